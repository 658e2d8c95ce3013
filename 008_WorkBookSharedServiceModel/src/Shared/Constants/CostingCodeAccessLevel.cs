namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// CostingCode.Level of a job-level and a task-level costing code (087's CostingCodeQuerier asks level 1 codes of
	/// jobs and level 2 codes of tasks; its CostingCodeCostEntryValidator compares CostingCodeAccess.Level with these).
	/// </summary>
	public static class CostingCodeAccessLevel
	{
		public const int Job = 1;
		public const int Task = 2;
	}
}
