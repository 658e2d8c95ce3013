/*
 * Adds inclusion and exclusion filters to a SqlExpression<TResult> that match three or four
 * columns at once against a sequence of value rows. Overloads with two type parameters take
 * columns on TResult itself and forward with Target fixed to TResult. Overloads with three type
 * parameters turn every column lambda into a member name and a table alias, then pass both arrays,
 * the rows, the options and a negate flag to WBMultiInInternal. The flag is false for WBMultiIn
 * and true for WBMultiNotIn, and that flag is the only difference between each paired body. The
 * row type is constrained to WBMultiIds for four int? columns, to WBMultiDates for three DateTime?
 * columns, and to WBMultiValues for every other mix.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
// using WorkBook.Utility.Static.Extensions; (namespace held by no part)

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Matches a String column and two Boolean? columns on Target against WBMultiValues rows.
        /// Target may differ from TResult, so the columns can come from a type other than the
        /// expression's result. The column names and their aliases are built in parameter order, so
        /// index 0, 1 and 2 of both arrays describe filterColumn1, filterColumn2 and filterColumn3.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, String>> filterColumn1, Expression<Func<Target, Boolean?>> filterColumn2, Expression<Func<Target, Boolean?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The named options: argument sits in its own position, which lets the positional
            // false follow it. Moving or renaming that parameter in WBMultiInInternal would break
            // every call in this file. false selects inclusion.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options: options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Excludes WBMultiValues rows over a String column and two Boolean? columns that all
        /// belong to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, String>> filterColumn1, Expression<Func<TResult, Boolean?>> filterColumn2, Expression<Func<TResult, Boolean?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Fixing Target to TResult routes this call to the three-type-parameter exclusion
            // overload with the same column types.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Builds the exclusion form of the String/Boolean?/Boolean? filter for columns on any
        /// Target type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, String>> filterColumn1, Expression<Func<Target, Boolean?>> filterColumn2, Expression<Func<Target, Boolean?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The name and alias arrays are built from the same three lambdas in the same order,
            // so the two arrays always have equal length and stay aligned by index. true makes
            // WBMultiInInternal negate the match.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options: options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Inclusion over three DateTime? columns on TResult. The rows must be WBMultiDates rather
        /// than WBMultiValues, which separates this overload from the DateTime?/DateTime?/Boolean?
        /// one further down.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiDates
        {
            // Called as a static method rather than with extension syntax, but it reaches the
            // Target overload with Target equal to TResult just the same.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Reduces three DateTime? column lambdas to names and aliases and passes them to
        /// WBMultiInInternal with negate set to false.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiDates
        {
            // Each column lambda is read twice, once for its name and once for its alias. A lambda
            // that one helper cannot read therefore fails before WBMultiInInternal is reached.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options: options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Exclusion over three DateTime? columns on TResult, checked against WBMultiDates rows.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiDates
        {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// The three-DateTime? exclusion body. It matches the inclusion body above except for the
        /// true flag.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiDates
        {
            // true asks WBMultiInInternal for the negated filter. The ids sequence and options are
            // handed over without being read or copied here.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options: options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Inclusion over two DateTime? columns followed by one Boolean? column, all on TResult.
        /// Because a Boolean? column is mixed in, the rows are WBMultiValues and not WBMultiDates.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, Boolean?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Target-typed inclusion for the DateTime?/DateTime?/Boolean? column mix.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, Boolean?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Column order matters: the first two names refer to the DateTime? members and the
            // third to the Boolean? member. WBMultiInInternal receives them only as positions in
            // the arrays.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options: options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Exclusion for the DateTime?/DateTime?/Boolean? mix on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, Boolean?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Target-typed exclusion for the DateTime?/DateTime?/Boolean? mix.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, Boolean?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options: options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Inclusion over one DateTime? column and two Boolean? columns on TResult, checked against
        /// WBMultiValues rows.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, Boolean?>> filterColumn2, Expression<Func<TResult, Boolean?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Target-typed inclusion for the DateTime?/Boolean?/Boolean? mix. When options is omitted,
        /// default(WBMultiOptions) is forwarded unchanged.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, Boolean?>> filterColumn2, Expression<Func<Target, Boolean?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Sends three names, three aliases and negate set to false to WBMultiInInternal.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options: options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Exclusion for the DateTime?/Boolean?/Boolean? mix on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, Boolean?>> filterColumn2, Expression<Func<TResult, Boolean?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Target-typed exclusion for the DateTime?/Boolean?/Boolean? mix.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, Boolean?>> filterColumn2, Expression<Func<Target, Boolean?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options: options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Inclusion over three Boolean? columns on TResult, checked against WBMultiValues rows.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, Boolean?>> filterColumn1, Expression<Func<TResult, Boolean?>> filterColumn2, Expression<Func<TResult, Boolean?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Target-typed inclusion over three Boolean? columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, Boolean?>> filterColumn1, Expression<Func<Target, Boolean?>> filterColumn2, Expression<Func<Target, Boolean?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options: options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Exclusion over three Boolean? columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, Boolean?>> filterColumn1, Expression<Func<TResult, Boolean?>> filterColumn2, Expression<Func<TResult, Boolean?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Target-typed exclusion over three Boolean? columns, and the last three-column overload
        /// in this group.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, Boolean?>> filterColumn1, Expression<Func<Target, Boolean?>> filterColumn2, Expression<Func<Target, Boolean?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Like every three-column call here, this one passes arrays of length 3. The arrays
            // alone tell WBMultiInInternal how many columns each row must cover.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }, ids, options: options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Inclusion over four int? columns on TResult. The rows are constrained to WBMultiIds, the
        /// only place in this file that uses that type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiIds
        {
            // Fixes Target to TResult and forwards to the four-int? Target overload.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }


        /// <summary>
        /// Four-column inclusion for int? members on any Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiIds
        {
            // Builds arrays of length 4 from filterColumn1 through filterColumn4 in order. With
            // four columns, for example, the alias at index 3 belongs to filterColumn4. The false
            // flag selects inclusion.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression() }, ids, options: options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() });
        }

        /// <summary>
        /// Exclusion over four int? columns on TResult, checked against WBMultiIds rows.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiIds
        {
            // Uses extension syntax to reach the four-int? Target exclusion overload with Target
            // equal to TResult.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }

        /// <summary>
        /// Four-column exclusion for int? members on any Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiIds
        {
            // Same as the four-column inclusion call except for true. The rows, options and
            // four-entry name and alias arrays are passed in the same positions.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression() }, ids, options: options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() });
        }

        /// <summary>
        /// Inclusion over three int? columns followed by one String column on TResult. Because a
        /// String column is mixed in, the rows are WBMultiValues rather than WBMultiIds.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, String>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards with Target fixed to TResult. The compiler binds this call to the Target
            // overload whose fourth column is a String lambda.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }

    }
}
