using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
	/// <summary>
	/// A select of rows of <typeparamref name="T"/> whose query joins other tables (the second type argument names the
	/// table the caller's joins reach): the query is started from <typeparamref name="T"/>, the caller builds it (joins,
	/// filters, distinct) and it runs once on the connection (087's chart of accounts, dimensions by cost codes).
	/// </summary>
	public static class SelectMultiFluentExtensions
	{
		public static async Task<List<T>> SelectMultiFluentAsync<T, TJoined>(this IDbConnection db, Action<SqlExpression<T>> buildQuery)
		{
			var q = db.From<T>();
			buildQuery(q);
			return await db.SelectAsync(q);
		}
	}
}
