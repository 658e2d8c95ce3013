/*
 * Adds four- and five-column multi-value filters to an OrmLite SqlExpression. Each column is given
 * as a lambda returning DateTime?, bool?, int? or string. The overloads come in pairs: the one
 * whose lambdas are over TResult calls the matching overload with Target set to TResult, and that
 * Target overload does the work. It turns every lambda into a member name and a table alias, packs
 * them into two parallel collections, and hands them, with ids and options, to WBMultiInInternal.
 * In overloads pass false and NotIn overloads pass true as the fourth argument, and no state is
 * kept between calls.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Exclusion filter over three DateTime? columns and a trailing bool? column. All four
        /// lambdas are typed on the query's own TResult, so callers need no second type argument.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Three explicit type arguments select the Target overload below rather than this one,
            // so this is a single forward and not a recursive call. Target equals TResult, and ids
            // and options pass through untouched.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }

        /// <summary>
        /// Target may differ from TResult, so the lambdas can read members of another type used in
        /// the query while the returned expression stays typed on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Both collections are built in argument order, so index i in each comes from the same
            // lambda. Reordering one without the other would pair a column with the wrong alias.
            // The true argument is what separates this body from the In bodies. ids is only passed
            // along, so a lazy sequence is not enumerated here.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>([filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression()], ids, options, true, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias()]);
        }

        /// <summary>
        /// Inclusion filter over two DateTime? columns followed by two bool? columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards with Target equal to TResult to the overload directly below, which has the
            // same column types.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }

        /// <summary>
        /// Same column pattern as the forwarder above, but the lambdas may be over any Target type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The false flag selects inclusion. An omitted options argument arrives here as
            // default(WBMultiOptions) and is forwarded unchanged.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>([filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression()], ids, options, false, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias()]);
        }

        /// <summary>
        /// Exclusion counterpart of the two-DateTime?, two-bool? inclusion overload, with an
        /// identical parameter list.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Pins Target to TResult and forwards to the Target overload below.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }

        /// <summary>
        /// Target form of the two-DateTime?, two-bool? exclusion filter.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This differs from the matching In body only in the true flag, so both filters build
            // the same column and alias lists.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>([filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression()], ids, options, true, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias()]);
        }

        /// <summary>
        /// Inclusion filter over one DateTime? column followed by three bool? columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards with Target equal to TResult, so resolution picks the overload right below
            // with the same column types.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }

        /// <summary>
        /// Target form of the one-DateTime?, three-bool? inclusion filter.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Four names and four aliases, taken in argument order, plus false for inclusion.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>([filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression()], ids, options, false, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias()]);
        }

        /// <summary>
        /// Exclusion filter over one DateTime? column and three bool? columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Pins Target to TResult and forwards, passing ids and options as received.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }

        /// <summary>
        /// Target form of the one-DateTime?, three-bool? exclusion filter.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Same lists as the inclusion body above, with true as the flag.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>([filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression()], ids, options, true, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias()]);
        }

        /// <summary>
        /// Inclusion filter where all four columns are bool? lambdas over TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, bool?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards to the all-bool? Target overload below.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }

        /// <summary>
        /// Target form of the all-bool? inclusion filter.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, bool?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Builds four names and four aliases in argument order and passes false.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>([filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression()], ids, options, false, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias()]);
        }

        /// <summary>
        /// Exclusion filter over four bool? columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, bool?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Pins Target to TResult and forwards to the overload below.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }

        /// <summary>
        /// Target form of the all-bool? exclusion filter.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, bool?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Same four-column lists as the all-bool? inclusion body, with true as the flag.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>([filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression()], ids, options, true, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias()]);
        }

        /// <summary>
        /// Five-column inclusion filter with every column an int? lambda over TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards five lambdas with Target equal to TResult to the five-int? overload below.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Target form of the five-int? inclusion filter.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
{
            // Both collections get five entries in argument order, so the name and alias at each
            // index come from the same lambda. The flag is false.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>([filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()], ids, options, false, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);
        }

        /// <summary>
        /// Five-column exclusion filter over int? lambdas typed on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Pins Target to TResult and forwards to the five-int? exclusion overload below.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Target form of the five-int? exclusion filter.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Same five-column lists as the inclusion body above, with true as the flag.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>([filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()], ids, options, true, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);
        }

        /// <summary>
        /// Mixed five-column inclusion filter: four int? columns and a string fifth column, all
        /// over TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards with Target set to TResult to a WBMultiIn whose fifth lambda returns
            // string. The five-int? Target overload above cannot take this call, because an
            // Expression<Func<TResult, string>> does not convert to one returning int?.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
    }
}
