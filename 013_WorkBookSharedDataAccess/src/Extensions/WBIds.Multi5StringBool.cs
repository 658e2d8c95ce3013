/*
 * Adds five-column membership filters to OrmLite SqlExpression queries, with one overload pair for
 * each mix of string, DateTime? and bool? column selectors. Each two-generic overload uses the
 * query's own row type for the columns and forwards to the three-generic form with Target set to
 * TResult. Each three-generic form reads a member name and a table alias from every selector. It
 * passes both arrays, the ids, the options and an exclusion flag to WBMultiInInternal, which
 * builds the condition. In and NotIn bodies are identical except that the flag is false for In and
 * true for NotIn.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Filters on a string column plus four bool? columns, all on the query's own row type. It
        /// spells out the type arguments as TResult, TResult, WBMultiType so the call binds to the
        /// three-generic overload. With inferred arguments it could resolve back to this more
        /// specific two-generic overload and recurse. Because Target equals TResult, each selector
        /// already has the exact parameter type the callee expects.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, bool?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>
            WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

        /// <summary>
        /// The selectors may point at a Target type other than TResult, for example a joined table,
        /// so each column's alias comes from its own selector. Both arrays are built in parameter
        /// order, so slot i of the names always matches slot i of the aliases. Swapping two
        /// selectors moves both entries together. The false flag keeps rows that match the ids.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, bool?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>
            expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
            }, ids, options, false, new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias()
            });

        /// <summary>
        /// This is the exclusion counterpart of the string-and-bool overload above. It forwards
        /// with Target set to TResult, and the explicit type arguments make sure the three-generic
        /// WBMultiNotIn is chosen rather than this method itself.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, bool?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>
            WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

        /// <summary>
        /// It builds the same paired name and alias arrays as the matching WBMultiIn. The only
        /// difference is that it passes true as the flag to WBMultiInInternal. When options is
        /// omitted, default(WBMultiOptions) is passed through unchanged.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, bool?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>
            expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
            }, ids, options, true, new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias()
            });

        /// <summary>
        /// Filters on five DateTime? columns of the query's row type. The blank line before the
        /// body changes nothing. The call forwards to the three-generic overload with Target equal
        /// to TResult. The type arguments are explicit so overload resolution cannot pick this
        /// method again.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1,
            Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>

            WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

        /// <summary>
        /// Works like the string variant but every selector yields a DateTime? value. Column names
        /// and aliases are read once per selector in the order filterColumn1 to filterColumn5, so
        /// position, not column name, links each entry across the two arrays. The false flag asks
        /// for an inclusive match.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1,
            Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>
            expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
            }, ids, options, false, new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias()
            });

        /// <summary>
        /// Exclusion filter over five DateTime? columns of TResult. Callers who need columns from
        /// another table must call the three-generic overload directly and name Target. This form
        /// always treats the query's own type as the column source.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1,
            Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>
            WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

        /// <summary>
        /// Passing true is the only thing that separates this body from the five-DateTime
        /// WBMultiIn. A change to how names or aliases are collected must be copied into every
        /// overload in this class, because each one builds its arrays inline rather than through a
        /// shared helper.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1,
            Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>
            expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
            }, ids, options, true, new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias()
            });

        /// <summary>
        /// Takes four DateTime? columns followed by one bool? column, which must come last. For a
        /// bool column in another position, another overload is required. As with the other pairs,
        /// the explicit type arguments send the call to the three-generic overload with Target set
        /// to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1,
            Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>
            WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

        /// <summary>
        /// Collects the four DateTime? member names and then the bool? member name, with the
        /// aliases in the same order. WBMultiInInternal therefore receives five names whatever the
        /// column types are. The value types declared in the selectors are not carried into the
        /// call.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1,
            Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>
            expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
            }, ids, options, false, new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias()
            });

        /// <summary>
        /// Exclusion version of the four-DateTime, one-bool overload. It forwards unchanged,
        /// passing options straight through, whether the caller supplied a value or left it at its
        /// default.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1,
            Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>
            WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

        /// <summary>
        /// Matches the four-DateTime, one-bool WBMultiIn except that the flag is true. Any selector
        /// that resolves to a different member still occupies the same slot in both arrays, so the
        /// alias always stays with its own column.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1,
            Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>
            expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
            }, ids, options, true, new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias()
            });

        /// <summary>
        /// Takes three DateTime? columns followed by two bool? columns, all on TResult. It forwards
        /// with explicit type arguments to keep resolution on the three-generic overload and avoid
        /// calling itself.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1,
            Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>
            WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

        /// <summary>
        /// Builds the name and alias arrays from three DateTime? selectors and two bool? selectors
        /// in declaration order, then requests an inclusive match. Each selector is read twice:
        /// once for its member name and once for its table alias.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1,
            Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>
            expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
            }, ids, options, false, new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias()
            });

        /// <summary>
        /// Exclusion form of the three-DateTime, two-bool overload. It only fixes Target to TResult
        /// and passes every argument through in order.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1,
            Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>
            WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

        /// <summary>
        /// Identical to the three-DateTime, two-bool WBMultiIn apart from the true flag. Because
        /// the In and NotIn versions of each column mix are separate copies, a change to one must
        /// be mirrored in the other.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1,
            Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>
            expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
            }, ids, options, true, new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias()
            });

        /// <summary>
        /// Takes two DateTime? columns followed by three bool? columns on the query's row type.
        /// Like the other two-generic forms, it sets Target to TResult. Overload resolution then
        /// picks the three-generic WBMultiIn whose selector types match this column mix.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1,
            Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues =>
            WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
    }
}
