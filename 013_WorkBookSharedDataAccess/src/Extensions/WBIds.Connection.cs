using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// The connection form that 087's ProfitForecastService calls (Db.WBIn&lt;T, TType&gt;(expression, column, ids)):
        /// the same id filter as expression.WBIn(column, ids).
        /// </summary>
        public static SqlExpression<TResult> WBIn<TResult, TType>(this IDbConnection db, SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn, TType ids, WBMultiOption option = default(WBMultiOption))
            where TType : IEnumerable<int>
        {
            return WBIn<TResult, TResult, TType>(expression, filterColumn, ids, option);
        }
    }
}
