/*
 * Adds ServiceStack OrmLite query extensions that filter a SqlExpression by matching seven columns
 * together against a sequence of WBMultiValues-derived records. WBMultiIn keeps the rows that
 * match and WBMultiNotIn excludes them. The first column is always a string, and the overloads
 * differ only in how many of the remaining six are DateTime? rather than bool?. Two-type-parameter
 * overloads bind every column to the queried type and forward to their three-type-parameter twin.
 * The twin turns each column lambda into a member name and a table alias, then passes both arrays,
 * the ids, the options and a negate flag to WBMultiInInternal.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using FennoRel.Shared.ServiceModel.Static.OrmLite;

namespace FennoRel.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Inclusive filter for the string, five DateTime?, one bool? column layout. Target is a
        /// separate type parameter, so the columns can be members of a type other than TResult,
        /// with each lambda's table alias captured separately.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5,  Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = null) where WBMultiType : WBMultiValues
        {
            // Builds two parallel seven-element arrays in parameter order: names come from
            // GetMemberNameFromExpression and aliases from OrmLiteExtensions.GetTableAlias. Index
            // 0 of both describes filterColumn1 and index 6 describes filterColumn7, so editing
            // one array without the other pairs a name with the wrong alias. The false argument
            // requests the inclusive form.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false, new[] { OrmLiteExtensions.GetTableAlias(filterColumn1), OrmLiteExtensions.GetTableAlias(filterColumn2), OrmLiteExtensions.GetTableAlias(filterColumn3), OrmLiteExtensions.GetTableAlias(filterColumn4), OrmLiteExtensions.GetTableAlias(filterColumn5), OrmLiteExtensions.GetTableAlias(filterColumn6), OrmLiteExtensions.GetTableAlias(filterColumn7) });
        }

        /// <summary>
        /// Exclusive filter for the string, five DateTime?, one bool? layout, where every column is
        /// a member of TResult itself.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = null) where WBMultiType : WBMultiValues
        {
            // The three explicit type arguments bind this call to the overload with a separate
            // Target, setting Target to TResult. The ids and options, including a null options,
            // pass through unchanged.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Exclusive filter for the same string, five DateTime?, one bool? layout, with columns
        /// that may belong to Target rather than TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = null) where WBMultiType : WBMultiValues
        {
            // Builds the same name and alias arrays, in the same order, as the inclusive version.
            // Only the true flag differs, and it tells WBMultiInInternal to exclude matching rows
            // instead of keeping them.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, true, new[] { OrmLiteExtensions.GetTableAlias(filterColumn1), OrmLiteExtensions.GetTableAlias(filterColumn2), OrmLiteExtensions.GetTableAlias(filterColumn3), OrmLiteExtensions.GetTableAlias(filterColumn4), OrmLiteExtensions.GetTableAlias(filterColumn5), OrmLiteExtensions.GetTableAlias(filterColumn6), OrmLiteExtensions.GetTableAlias(filterColumn7) });
        }

        /// <summary>
        /// Inclusive filter for the string, four DateTime?, two bool? layout on TResult. The lambda
        /// return types tell these overloads apart, so the compiler picks this one when
        /// filterColumn6 returns bool? and filterColumn2 to filterColumn5 return DateTime?.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = null) where WBMultiType : WBMultiValues
        {
            // Forwards with Target set to TResult, so this layout shares the name and alias
            // extraction in the three-type-parameter overload below.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Inclusive filter for the string, four DateTime?, two bool? layout, with columns drawn
        /// from Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = null) where WBMultiType : WBMultiValues
        {
            // Packs member names and table aliases position by position, so filterColumn6 and
            // filterColumn7, the two bool? columns, sit at indexes 5 and 6. The false flag keeps
            // matching rows.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false, new[] { OrmLiteExtensions.GetTableAlias(filterColumn1), OrmLiteExtensions.GetTableAlias(filterColumn2), OrmLiteExtensions.GetTableAlias(filterColumn3), OrmLiteExtensions.GetTableAlias(filterColumn4), OrmLiteExtensions.GetTableAlias(filterColumn5), OrmLiteExtensions.GetTableAlias(filterColumn6), OrmLiteExtensions.GetTableAlias(filterColumn7) });
        }

        /// <summary>
        /// Exclusive filter for the string, four DateTime?, two bool? layout, with all columns on
        /// TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = null) where WBMultiType : WBMultiValues
        {
            // Supplies TResult as Target so that the exclusive overload below does the work.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Exclusive filter for the string, four DateTime?, two bool? layout, with columns drawn
        /// from Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = null) where WBMultiType : WBMultiValues
        {
            // Same array construction as the inclusive version of this layout; the true flag
            // selects exclusion.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, true, new[] { OrmLiteExtensions.GetTableAlias(filterColumn1), OrmLiteExtensions.GetTableAlias(filterColumn2), OrmLiteExtensions.GetTableAlias(filterColumn3), OrmLiteExtensions.GetTableAlias(filterColumn4), OrmLiteExtensions.GetTableAlias(filterColumn5), OrmLiteExtensions.GetTableAlias(filterColumn6), OrmLiteExtensions.GetTableAlias(filterColumn7) });
        }

        /// <summary>
        /// Inclusive filter for the string, three DateTime?, three bool? layout on TResult. A call
        /// whose fifth lambda returns bool? resolves here rather than to the four-DateTime?
        /// overloads.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = null) where WBMultiType : WBMultiValues
        {
            // Forwards to the three-type-parameter overload of this layout, with Target equal to
            // TResult.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Inclusive filter for the string, three DateTime?, three bool? layout, with columns drawn
        /// from Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = null) where WBMultiType : WBMultiValues
        {
            // The name array and the alias array are built from the same seven lambdas in the same
            // order, so WBMultiInInternal can rely on index i of both arrays referring to one
            // column. The false flag keeps matching rows.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false, new[] { OrmLiteExtensions.GetTableAlias(filterColumn1), OrmLiteExtensions.GetTableAlias(filterColumn2), OrmLiteExtensions.GetTableAlias(filterColumn3), OrmLiteExtensions.GetTableAlias(filterColumn4), OrmLiteExtensions.GetTableAlias(filterColumn5), OrmLiteExtensions.GetTableAlias(filterColumn6), OrmLiteExtensions.GetTableAlias(filterColumn7) });
        }

        /// <summary>
        /// Exclusive filter for the string, three DateTime?, three bool? layout on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = null) where WBMultiType : WBMultiValues
        {
            // Supplies TResult as Target so that the exclusive overload below builds the arrays.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Exclusive filter for the string, three DateTime?, three bool? layout, with columns drawn
        /// from Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = null) where WBMultiType : WBMultiValues
        {
            // Same extraction as the inclusive version of this layout, with the true flag so that
            // rows matching any entry in ids are excluded. Options stays null unless the caller
            // passes one.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, true, new[] { OrmLiteExtensions.GetTableAlias(filterColumn1), OrmLiteExtensions.GetTableAlias(filterColumn2), OrmLiteExtensions.GetTableAlias(filterColumn3), OrmLiteExtensions.GetTableAlias(filterColumn4), OrmLiteExtensions.GetTableAlias(filterColumn5), OrmLiteExtensions.GetTableAlias(filterColumn6), OrmLiteExtensions.GetTableAlias(filterColumn7) });
        }

        /// <summary>
        /// Inclusive filter for the string, two DateTime?, four bool? layout on TResult. For
        /// example, lambdas returning string, DateTime?, DateTime?, bool?, bool?, bool?, bool?
        /// resolve to this overload.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = null) where WBMultiType : WBMultiValues
        {
            // Forwards with Target set to TResult to the three-type-parameter WBMultiIn that has
            // the same column types, which performs the name and alias extraction.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }
    }
}
