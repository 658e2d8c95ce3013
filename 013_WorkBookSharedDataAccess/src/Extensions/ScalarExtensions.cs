/*
 * Wraps OrmLite scalar reads for counts, existence checks and single rows. The count and exists
 * helpers rewrite the caller's SqlExpression in place, so the expression passed in keeps the new
 * SELECT, and for exists the LIMIT, afterwards.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static class ScalarExtensions
    {
        /// <summary>
        /// Enumerable.Single throws unless the select returns exactly one value, which suits
        /// aggregates such as COUNT(*).
        /// </summary>
        public static async Task<TResult> WBScalarAsync<T, TResult>(this IDbConnection db, SqlExpression<T> expression)
        {
            return PrepareResultForWBScalar<TResult>(await WBIds.WBSelectAsync<T, TResult>(db, expression));
        }

        public static async Task<int> WBCountAsync<T>(this IDbConnection db, SqlExpression<T> expression)
        {
            PrepareSqlExpressionForWBCount<T>(expression);

            return await db.WBScalarAsync<T, int>(expression);
        }

        public static bool WBExists<T>(this IDbConnection db, SqlExpression<T> expression)
        {
            PrepareSqlExpressionForWBExists<T>(expression);

            // The select is the literal 'exists' on at most one row, so the scalar is non-null
            // exactly when some row matches.
            var scalarResult = db.Scalar<string>(expression);

            return scalarResult != null;
        }

        /// <summary>
        /// The first row the expression selects, or null when it selects none (OrmLite's Single).
        /// </summary>
        public static async Task<T> WBSingleAsync<T>(this IDbConnection db, SqlExpression<T> expression)
        {
            return await db.SingleAsync(expression);
        }

        public static async Task<T> WBSingleAsync<T>(this IDbConnection db, System.Linq.Expressions.Expression<Func<T, bool>> predicate)
        {
            return await db.WBSingleAsync(db.From<T>().Where(predicate));
        }

        public static async Task<bool> WBExistsAsync<T>(this IDbConnection db, SqlExpression<T> expression)
        {
            PrepareSqlExpressionForWBExists<T>(expression);

            var scalarResult = await db.ScalarAsync<string>(expression);

            return scalarResult != null;
        }

        static TResult PrepareResultForWBScalar<TResult>(IEnumerable<TResult> enumerable)
        {
            return enumerable.Single();
        }

        static void PrepareSqlExpressionForWBCount<T>(SqlExpression<T> expression)
        {
            // Replaces whatever columns the expression selected before.
            expression.Select("COUNT(*)");
        }

        static void PrepareSqlExpressionForWBExists<T>(SqlExpression<T> expression)
        {
            // Limit(1) lets the database stop at the first match, and the literal means no column
            // value needs to be read.
            expression.Limit(1).Select("'exists'");
        }
    }
}
