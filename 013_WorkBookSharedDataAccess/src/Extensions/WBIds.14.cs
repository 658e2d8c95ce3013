/*
 * Adds multi-column filter overloads to OrmLite SqlExpression builders, for five selected columns
 * whose types come in a handful of fixed combinations (four int? columns plus a string, DateTime?
 * or bool?; three int? columns plus two strings; three int? columns plus a string and a
 * DateTime?). Each overload that takes only TResult forwards to its Target twin with Target set to
 * TResult, so the selectors refer to the query's own row type. Each Target overload reads a member
 * name and a table alias from every selector and hands both arrays, the ids and options, and an
 * In/NotIn flag to WBMultiInInternal. All the SQL is built there; these methods only shape the
 * arguments and pick the flag.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
// using WorkBook.Shared.DataAccess.Models; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Target is a separate type parameter, so the five selectors may name members of a type
        /// other than TResult; both arrays are built in selector order, so index i of the names and
        /// index i of the aliases always describe the same column.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, string>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The false flag marks the In form; the NotIn overloads pass true and are otherwise
            // identical. Both arrays are built left to right, so each selector is read twice, once
            // for its member name and once for its alias, and the two arrays always have five
            // entries in the order filterColumn1 to filterColumn5.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression() }, ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias() });
        }

        /// <summary>
        /// The NotIn counterpart for four int? columns and a string column, for when every selector
        /// reads the query's own row type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
           where WBMultiType : WBMultiValues
        {
            // The explicit three type arguments bind the call to the Target overload, with Target
            // fixed to TResult; the optional options value, which defaults to default, is passed
            // on unchanged.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// The NotIn form for four int? columns and a string column whose selectors may read a type
        /// other than TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, string>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
          where WBMultiType : WBMultiValues
        {
            // Same argument shaping as the In overload for these column types; only the trailing
            // flag differs (true here).
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression() }, ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias() });
        }

        /// <summary>
        /// For four int? columns and a DateTime? fifth column, with selectors over TResult itself.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the Target overload below, with Target set to TResult.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// The overload that does the work for the int?, int?, int?, int?, DateTime? combination.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The DateTime? selector goes through the same name and alias extraction as the int?
            // selectors, so from here on WBMultiInInternal sees the column only as a name and an
            // alias.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression() }, ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias() });
        }

        /// <summary>
        /// NotIn for the int? and DateTime? combination over TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
          where WBMultiType : WBMultiValues
        {
            // Same routing as the other single-type wrappers; without the explicit TResult,
            // TResult type arguments the call would not be pinned to the Target overload.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// Excludes rows that match the given sets, for four int? columns plus a DateTime? column
        /// on any Target type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
          where WBMultiType : WBMultiValues
        {
            // Flag true, with the same five-entry name and alias arrays as the In version.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression() }, ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias() });
        }

        /// <summary>
        /// The combination with a nullable bool as its fifth column, with selectors over TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards with Target set to TResult.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// In form for four int? columns and a bool? column on a Target type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Flag false; the bool? selector is reduced to its member name and alias like the
            // rest.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression() }, ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias() });
        }
        /// <summary>
        /// NotIn over TResult for the bool? combination.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
          where WBMultiType : WBMultiValues
        {
            // Routes to the Target NotIn overload through explicit type arguments.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// NotIn on a Target type for four int? columns and a bool? column.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
          where WBMultiType : WBMultiValues
        {
            // Flag true; aside from the selector types, the body matches the other Target
            // overloads.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression() }, ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias() });
        }

        /// <summary>
        /// Three int? columns followed by two string columns, with selectors over TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards with Target set to TResult, keeping the same column order.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// In form for the int?, int?, int?, string, string combination on a Target type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The two string selectors fill positions four and five of both arrays, so their order
            // here decides which name and alias WBMultiInInternal sees at those indexes.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression() }, ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias() });
        }

        /// <summary>
        /// NotIn over TResult for three int? columns and two string columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
          where WBMultiType : WBMultiValues
        {
            // Explicit type arguments send this call to the Target NotIn overload for these column
            // types.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// NotIn on a Target type for the int?, int?, int?, string, string combination.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
          where WBMultiType : WBMultiValues
        {
            // Flag true, with the same array construction as the In version.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression() }, ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias() });
        }

        /// <summary>
        /// In over TResult for three int? columns, a string column and a DateTime? column; for this
        /// combination the file declares In overloads and no NotIn overloads.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards with Target set to TResult.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// In form on a Target type for the int?, int?, int?, string, DateTime? combination.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Flag false; names and aliases follow selector order, with the string column fourth
            // and the DateTime? column fifth.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression() }, ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias() });
        }
    }
}
