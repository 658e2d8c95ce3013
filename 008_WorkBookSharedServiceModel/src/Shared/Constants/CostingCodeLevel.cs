namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The two levels of a costing code (CostingCode.Level, an int column): a level 1 code has no parent and says whether
	/// tasks may use it, a level 2 code hangs under a level 1 parent (020's costing code setup validation). Parent is 1,
	/// Child is 2.
	/// </summary>
	public enum CostingCodeLevel
	{
		Parent = 1,
		Child = 2
	}
}
