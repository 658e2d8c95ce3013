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
	}
}
