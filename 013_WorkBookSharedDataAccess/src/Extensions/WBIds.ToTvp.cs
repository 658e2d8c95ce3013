using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace WorkBook.Shared.DataAccess.Extensions
{
	/// <summary>
	/// Written from its callers (029 TimeEntryVisualizationService passes resource ids to the table functions
	/// fnTimeregDailyOverview / fnMaterialExpenseDailyOverview with it); no file of the first commit declares it.
	/// </summary>
	public static partial class WBIds
	{
		/// <summary>
		/// The ids as a table-valued parameter of the int table type (one IDValue column, each id once), as
		/// CreateUniqueIdsSqlParameter builds it; the OrmLite connection sends a DataTable value as a structured parameter.
		/// </summary>
		public static DataTable ToTvp(this IEnumerable<int> ids)
		{
			var dataTable = GetDataTable(typeof(int));
			var dt = new DataTable(dataTable);
			dt.Columns.Add("IDValue", typeof(int));
			foreach (var id in ids.Distinct())
				dt.Rows.Add(id);

			return dt;
		}
	}
}
