/*
 * Adds multi-column IN and NOT IN filters to an OrmLite SqlExpression, each taking six column
 * selectors plus a sequence of WBMultiValues items. The overloads differ only in the type of the
 * later selectors: a string, DateTime? or bool? sixth column, or string fifth and sixth columns.
 * Each overload with only TResult and WBMultiType forwards to its three-type counterpart with
 * Target set to TResult. The three-type overloads turn the selectors into a name array and an
 * alias array and pass both to WBMultiInInternal. That call differs between IN and NOT IN only in
 * its boolean argument.
 */
namespace WorkBook.Shared.DataAccess.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using ServiceStack.DataAnnotations;
    using ServiceStack.Logging;
    using ServiceStack.OrmLite;
    using ServiceStack.OrmLite.Converters;
    using WorkBook.Shared.ServiceModel.Static.OrmLite;
    public static partial class WBIds
    {
        /// <summary>
        /// Three-type IN overload for five int? columns and a string sixth column. Target can
        /// differ from TResult, so the selectors may name columns of a type other than the one the
        /// query returns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4,
            Expression<Func<Target, int?>> filterColumn5,
            Expression<Func<Target, string>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Both arrays are built in the same parameter order, so index i in each describes the
            // same column. For example, a table alias read from filterColumn3 sits at index 2,
            // next to that selector's member name. Reordering either array would pair names with
            // the wrong aliases. The false argument marks this as the IN form, and ids and options
            // pass through unchanged.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids, options, false,
                new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// NOT IN overload for callers whose selectors are typed on TResult itself, so they can
        /// leave out a separate Target type argument.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, int?>> filterColumn4,
            Expression<Func<TResult, int?>> filterColumn5,
            Expression<Func<TResult, string>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The explicit type arguments <TResult, TResult, WBMultiType> select the three-type
            // overload declared next, with Target bound to the query's own row type.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// Three-type NOT IN overload for the string sixth column. It mirrors the IN overload above
        /// except for the flag it passes to WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4,
            Expression<Func<Target, int?>> filterColumn5,
            Expression<Func<Target, string>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Same name and alias arrays as the IN form, built in the same column order. The only
            // difference is true in place of false, which selects the NOT IN form inside
            // WBMultiInInternal.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids, options, true,
                new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        // Date
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, int?>> filterColumn4,
            Expression<Func<TResult, int?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the three-type DateTime? overload with Target equal to TResult, so every
            // selector resolves against the query's own type.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// Three-type IN overload whose sixth selector returns DateTime?. The first five columns
        /// are still int?, as in the string variant.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4,
            Expression<Func<Target, int?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // GetMemberNameFromExpression and GetTableAlias are each called once per selector, six
            // times in all. The six-element arrays therefore line up index by index with
            // filterColumn1 through filterColumn6. The false flag requests IN.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids, options, false,
                new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// DateTime? NOT IN entry point for selectors typed on TResult. It holds no logic of its
        /// own and only forwards.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, int?>> filterColumn4,
            Expression<Func<TResult, int?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Explicit type arguments bind Target to TResult, so the call reaches the three-type
            // DateTime? NOT IN overload below.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// Three-type NOT IN overload for the DateTime? sixth column. Callers that need IN
        /// semantics use the overload above, which differs only in its flag.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4,
            Expression<Func<Target, int?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Passes true so WBMultiInInternal builds the negated filter. The name and alias
            // arrays keep filterColumn1 at index 0 through filterColumn6 at index 5, as in every
            // other overload.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids, options, true,
                new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        // Bool
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, int?>> filterColumn4,
            Expression<Func<TResult, int?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Binds Target to TResult and forwards to the three-type bool? IN overload, passing
            // ids and options through.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// Three-type IN overload whose sixth selector returns bool?. Only the selector's type
        /// differs from the DateTime? and string versions, and the same call to WBMultiInInternal
        /// follows.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4,
            Expression<Func<Target, int?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Arrays are index-aligned as in the other overloads, and false selects IN. Six
            // selectors always yield six names and six aliases, whatever the ids sequence holds.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids, options, false,
                new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// bool? NOT IN entry point for selectors typed on the query's own TResult. It forwards
        /// with Target equal to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, int?>> filterColumn4,
            Expression<Func<TResult, int?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The explicit three type arguments route this call to the bool? NOT IN overload that
            // takes a separate Target.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// Three-type NOT IN overload for a bool? sixth column. It builds the same arrays as its IN
        /// counterpart.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4,
            Expression<Func<Target, int?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The true flag is the only change from the bool? IN call, and it selects the NOT IN
            // form inside WBMultiInInternal.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids, options, true,
                new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        // String
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, int?>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, string>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards the string-string IN variant to its three-type overload, with Target bound
            // to TResult.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// Three-type IN overload where both the fifth and sixth selectors return string and only
        /// the first four are int?.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, string>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Member names and aliases are collected in parameter order, so the two string columns
            // occupy indexes 4 and 5 of both arrays. The false flag requests IN.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids, options, false,
                new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// NOT IN entry point for the variant with two string columns, taking selectors typed on
        /// TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, int?>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, string>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Supplies TResult as Target and forwards every argument unchanged to the three-type
            // NOT IN overload with two string columns.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
    }
}
