/*
 * Adds fluent OrmLite SqlExpression filters that match, or exclude, rows by a combination of three
 * columns against a sequence of multi-value entries. Each column-type combination comes as a pair
 * of methods. One form has lambdas that read from the query type TResult; it only forwards, with
 * Target set to TResult. The other form has lambdas that read from a separate Target type. The
 * Target forms take the member name and table alias from each of the three lambdas, store them in
 * two arrays in the same column order, and pass them with ids and options to WBMultiInInternal.
 * The In and NotIn forms for the same columns differ only in the boolean they pass, false for In
 * and true for NotIn, and none of these methods does any filtering of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Shared.ServiceModel.Models; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Int, bool, bool column set. The WBMultiValues constraint on WBMultiType decides which
        /// entry types can be passed. Omitting options passes default(WBMultiOptions) unchanged to
        /// the Target form.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Supplying TResult as both type arguments picks the Target overload with the same
            // column types, so both entry points share one code path. Without the explicit type
            // arguments, the call could resolve back to this same method.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Use this form when the filtered columns are declared on a type other than the query's
        /// own TResult. The expression stays a SqlExpression&lt;TResult&gt;, and the Target lambdas
        /// only supply column names and aliases.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Both arrays are built in column order 1, 2, 3, so index i of the name array and
            // index i of the alias array come from the same lambda. Reordering one array without
            // the other would pair a column with the wrong alias. Example: for p => p.Code, p =>
            // p.Active, p => p.Flag, slot 0 of each array comes from the Code lambda. The ids
            // sequence is passed through without being enumerated here.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Negated counterpart of the int, bool, bool filter; it accepts the same arguments and
        /// constraint.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards to the NotIn Target overload rather than the In one, so the negation flag
            // is chosen there and is not lost on the way.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Same column and entry-type rules as the In form, for columns declared on Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Same name and alias collection as the matching In method. Passing true here is the
            // only difference from the In form, so any change to how columns are gathered has to
            // be made in both.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// All-string column set. This is the only pair in this part that requires WBMultiTexts
        /// instead of WBMultiValues, so a WBMultiValues-only entry type will not bind to these
        /// string-only overloads.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiTexts
        {
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Target form of the all-string filter; the lambdas must return string for all three
        /// columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiTexts
        {
            // As in the other Target forms, the columns stay in positions 1 to 3 of both arrays.
            // The false flag keeps matching rows.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Excludes rows whose three string columns match an entry; its constraint is WBMultiTexts,
        /// like its In partner.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiTexts
        {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Target form of the all-string exclusion.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiTexts
        {
            // Identical arrays to the all-string In call; only the true flag differs.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// String, string, DateTime? column set with WBMultiValues entries. The third column is a
        /// nullable date, so the lambda must return DateTime? rather than DateTime.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Target form for two string columns followed by a nullable date column.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Column order is fixed by the parameter order: the two string columns fill slots 0
            // and 1, and the date column fills slot 2.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Exclusion counterpart of the string, string, DateTime? filter.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Target form of that exclusion.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Passes true so the shared internal method receives the negated request for these
            // three columns.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// String, string, bool? column set. It differs from the all-string pair in its last column
        /// type and in requiring WBMultiValues.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Target form for two string columns and a nullable bool column.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Name and alias arrays follow the same slot layout as the other overloads, with the
            // bool column in slot 2.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Exclusion counterpart of the string, string, bool? filter.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Target form of that exclusion.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// String, DateTime?, DateTime? column set, where slots 1 and 2 both hold nullable dates.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Target form for one string column followed by two nullable date columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The two date columns keep their parameter order in slots 1 and 2. Swapping the
            // lambdas at the call site swaps which column each slot refers to.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Exclusion counterpart of the string, DateTime?, DateTime? filter.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Target form of that exclusion.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Same three names and aliases as the matching In method, with true passed as the
            // negation flag.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// String, DateTime?, bool? column set: one text, one nullable date and one nullable bool
        /// column, in that slot order.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Target form for the string, DateTime?, bool? combination.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Builds the two parallel arrays in the same order as the parameters and passes false.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Exclusion counterpart of the string, DateTime?, bool? filter.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Target form of that exclusion.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Passes true; the name and alias arrays are identical to those of the In call above.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// String, bool?, bool? column set with WBMultiValues entries. Only the TResult form of
        /// this combination appears in this part.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Fixes Target to TResult and forwards unchanged, so overload resolution picks the
            // Target overload with string, bool?, bool? lambdas.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }
    }
}
