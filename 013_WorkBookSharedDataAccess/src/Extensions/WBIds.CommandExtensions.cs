using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;

namespace WorkBook.Shared.DataAccess.Extensions
{
	/// <summary>
	/// The table-valued id parameters as extensions of the command they are added to (092's approval helpers call them so).
	/// </summary>
	public static partial class WBIds
	{
		public static SqlParameter CreateUniqueIdsSqlParameter(this IDbCommand dbCommand, string parameterName, IEnumerable<int> ids) =>
			CreateUniqueIdsSqlParameter(parameterName, ids);

		public static SqlParameter CreateMultiUniqueValuesSqlParameter(this IDbCommand dbCommand, string parameterName, IEnumerable<WBMultiValues> ids) =>
			CreateMultiUniqueValuesSqlParameter(parameterName, ids);
	}
}
