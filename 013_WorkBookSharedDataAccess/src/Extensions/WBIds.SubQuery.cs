using System;
using System.Linq;
using System.Linq.Expressions;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// WBNotIn on a sub-select (ids that another query selects), as 061's briefing content search calls it: the rows whose
    /// column is not among the sub-select's values (NOT ... IN (SELECT ...), the sub-select's parameters joined in).
    /// </summary>
    public static class WBIdsSubQueryExtensions
    {
        public static SqlExpression<TResult> WBNotIn<TResult, TSub>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn, SqlExpression<TSub> subQuery)
        {
            var sqlIn = typeof(Sql).GetMethods()
                .Single(m => m.Name == nameof(Sql.In) && m.GetParameters()[1].ParameterType.IsGenericType
                    && m.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(SqlExpression<>))
                .MakeGenericMethod(typeof(int?), typeof(TSub));

            var notIn = Expression.Lambda<Func<TResult, bool>>(
                Expression.Not(Expression.Call(sqlIn, filterColumn.Body, Expression.Constant(subQuery))),
                filterColumn.Parameters);

            return expression.And(notIn);
        }
    }
}
