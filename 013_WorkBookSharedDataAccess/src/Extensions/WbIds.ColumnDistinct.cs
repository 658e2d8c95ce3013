using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
	public static partial class WBIds
	{
		/// <summary>
		/// The distinct values of one column of the rows the expression selects, run as WBSelect runs an expression (so a WBIn
		/// id table in it goes as its table-valued parameter). Written from its caller, 087's profit forecast view (the forecast
		/// rows a user is responsible for); no file of the first commit declares it.
		/// </summary>
		public static HashSet<TKey> WBColumnDistinct<T, TKey>(this IDbConnection db, SqlExpression<T> expression, Expression<Func<T, TKey>> field)
		{
			var column = Expression.Lambda<Func<T, object>>(Expression.Convert(field.Body, typeof(object)), field.Parameters);
			return db.WBSelect<T, TKey>(expression.SelectDistinct(column)).ToHashSet();
		}
	}
}
