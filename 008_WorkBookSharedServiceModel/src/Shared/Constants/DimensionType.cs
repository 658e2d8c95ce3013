namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Built-in dimension ids as int keys (dimension value overrides keyed by dimension id); the same ids as DimensionEnum.
	/// </summary>
	public static class DimensionType
	{
		public const int Department = (int)DimensionEnum.Department;
		// The resource team dimension: ResourcesService keeps teams in DimensionDetailCompany under dimension number 22.
		public const int ResourceTeam = 22;
		// The dimensions 074's job dimension edit check (JtalteVo.10) requires a value for; no file shows their ids,
		// so each has a value of its own.
		public const int Responsible = 3;
		public const int Group = 4;
		public const int Project = 5;
		public const int Activity = 6;
		public const int Cost = 7;
	}
}
