using System;

namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// An enum member's number, as 056's EmployeeDbContext writes DepartmentType members into its SQL (x.ToInt()).
	/// </summary>
	public static class EnumExtensions
	{
		public static int ToInt(this Enum value) => Convert.ToInt32(value);
	}
}
