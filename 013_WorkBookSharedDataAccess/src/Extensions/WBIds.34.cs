/*
 * Adds inclusion and exclusion filters to an OrmLite SqlExpression that match six columns at once
 * against a sequence of WBMultiValues-derived items. The overloads differ only in the value types
 * of the six columns (int?, DateTime? and bool? in set mixes) and in whether the columns belong to
 * the query's own type or to another type Target. Each two-generic overload fixes Target to
 * TResult and forwards to its three-generic counterpart. The three-generic overloads turn each
 * column lambda into a member name and a table alias and hand both arrays, the items, the options
 * and an exclusion flag to WBMultiInInternal. The file holds no state; each method returns
 * whatever WBMultiInInternal or the forwarded overload returns.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
// using WorkBook.Shared.ServiceModel.Constants.Data; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Inclusion filter on columns of Target, typed int?, int? and four DateTime?, so the
        /// columns can come from a joined type rather than TResult. The WBMultiValues constraint on
        /// WBMultiType lets every overload pass ids straight to WBMultiInInternal with no
        /// conversion.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Builds two six-element arrays in the same column order, so index i of the names
            // array and index i of the aliases array describe the same column. Reordering one
            // array without the other would pair a column name with the wrong alias. The false
            // argument marks this as the inclusion form; it is the only argument that differs from
            // the matching NotIn body.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression() }, ids, options, false, new[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias() });
        }

        /// <summary>
        /// Exclusion filter for the int?, int?, four DateTime? signature when all six columns
        /// belong to the query's own type TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Supplies TResult as Target so the three-generic overload below handles the call; ids
            // and options are passed through unchanged.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1,filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Three-generic exclusion overload for the int?, int?, four DateTime? signature; the
        /// columns may belong to any type Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Same name and alias arrays as the inclusion overload at the top, but with true as
            // the flag, which is how WBMultiInInternal is told to build the exclusion form. Each
            // filter lambda is read twice, once for its member name and once for its table alias.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression() }, ids, options, true, new[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias() });
        }

        /// <summary>
        /// Inclusion filter when the sixth column is bool? instead of DateTime?, with all columns
        /// on TResult. The changed lambda type is what lets overload resolution choose this
        /// signature.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the three-generic WBMultiIn with Target set to TResult; the explicit
            // type arguments make that overload the one chosen.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Three-generic inclusion overload for int?, int?, three DateTime? and one bool? column on
        /// Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Column types play no part here: every lambda becomes just a name and an alias, so
            // this body matches the other inclusion bodies and only the accepted lambda types
            // differ. For example, if filterColumn6 selects a bool? property, its name and alias
            // sit at index 5 of each array.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression() }, ids, options, false, new[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias() });
        }

        /// <summary>
        /// Exclusion filter on TResult for the signature ending in one bool? column after three
        /// DateTime? columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Sets Target to TResult and forwards; options keeps whatever value the caller gave,
            // or its default.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Three-generic exclusion overload for int?, int?, three DateTime? and one bool? column on
        /// Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The true flag requests exclusion; the six names and six aliases still follow the
            // parameter order from filterColumn1 to filterColumn6.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression() }, ids, options, true, new[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias() });
        }

        /// <summary>
        /// Inclusion filter on TResult where the last two columns are bool? and the middle two are
        /// DateTime?.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Explicit generic arguments send this call to the three-generic WBMultiIn of the same
            // column signature, with Target equal to TResult.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Three-generic inclusion overload for int?, int?, two DateTime? and two bool? columns on
        /// Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Passes false for inclusion; WBMultiInInternal gets the same kind of arrays as every
            // other overload, so a change to their layout has to be made the same way in all of
            // them.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression() }, ids, options, false, new[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias() });
        }

        /// <summary>
        /// Exclusion filter on TResult for the int?, int?, two DateTime?, two bool? signature.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards with Target set to TResult, keeping the argument order unchanged.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Three-generic exclusion overload for int?, int?, two DateTime? and two bool? columns on
        /// Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Same array construction as the matching inclusion overload above; true is the only
            // difference and selects exclusion.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression() }, ids, options, true, new[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias() });
        }

        /// <summary>
        /// Inclusion filter on TResult whose last three columns are bool?, leaving one DateTime?
        /// column in third place.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Sets Target to TResult and defers to the three-generic overload that takes the same
            // column types.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Three-generic inclusion overload for int?, int?, one DateTime? and three bool? columns
        /// on Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Builds the name and alias arrays in parameter order and passes false, so the call
            // asks WBMultiInInternal for the inclusion form, as every WBMultiIn overload here
            // does.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression() }, ids, options, false, new[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias() });
        }

        /// <summary>
        /// Exclusion filter on TResult for the int?, int?, one DateTime?, three bool? signature.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the three-generic WBMultiNotIn with Target equal to TResult, passing ids
            // and options as given.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
    }
}
