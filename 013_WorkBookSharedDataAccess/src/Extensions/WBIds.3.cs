/*
 * Adds extension methods to an OrmLite SqlExpression that attach a filter over two or three
 * columns at once, with the values for those columns taken from the elements of ids. Overloads
 * come in pairs. The form with only TResult and WBMultiType takes selectors over the queried type
 * and forwards with Target set to TResult. The form with Target lets the selectors name members of
 * another type, such as a joined table. Each Target overload makes one call to WBMultiInInternal,
 * passing the selectors' member names as an array, ids, options, a flag that is true for every
 * NotIn and false for every In, and one table alias per selector. The selector return types
 * (string, DateTime?, bool?, int?) and the constraint on WBMultiType (WBMultiValues, WBMultiDates
 * or WBMultiIds) decide which overload a call binds to.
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
        #region In and Not In multiple columns by id/dates/bits

        /// <summary>
        /// NotIn for a string column paired with a DateTime? column. The compiler picks this over
        /// the string/bool? overload by the second lambda's return type, and a selector returning
        /// plain DateTime also binds here through the implicit lift to DateTime?.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, ids, options);

        /// <summary>
        /// Target appears only as the lambdas' input type, so C# cannot infer it from implicitly
        /// typed lambdas. Callers reach this overload by giving all three type arguments or by
        /// writing typed parameters such as (Customer c) =&gt; c.Code, while untyped x =&gt; x.Code
        /// calls bind to the two-parameter form. Names and aliases are built in the same order, so
        /// position 0 of each belongs to filterColumn1.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, true, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias());

        /// <summary>
        /// In for a string column and a bool? column. TResult comes from the expression the method
        /// is called on, so on a SqlExpression&lt;Order&gt; both selectors read Order members.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, ids, options);

        /// <summary>
        /// Apart from passing false instead of true, the argument list matches the NotIn at 29
        /// exactly, so any change to column order or alias handling here should be mirrored there
        /// to keep the two directions pairing columns alike.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, false, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias());

        /// <summary>
        /// NotIn for string and bool?; WBMultiType is inferred from the element type of ids and
        /// must meet the WBMultiValues constraint, or the call does not compile against this
        /// overload.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, ids, options);

        /// <summary>
        /// Passes true as the direction flag. The aliases follow the flag as trailing arguments,
        /// one per selector, each taken from its own lambda so the two columns may come from
        /// differently aliased tables.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, true, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias());

        /// <summary>
        /// In for two DateTime? columns. Unlike the mixed pairs, this group requires WBMultiType to
        /// meet WBMultiDates, so the element type of ids decides whether a two-date call compiles.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiDates
            => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, ids, options);

        /// <summary>
        /// Builds the two-name array from the date selectors and passes false, handing both columns
        /// and their aliases to WBMultiInInternal in selector order.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiDates
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, false, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias());

        /// <summary>
        /// NotIn for two DateTime? columns under the WBMultiDates constraint; only fixes Target to
        /// TResult and forwards every argument unchanged.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiDates
            => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, ids, options);

        /// <summary>
        /// Same call as the In at 35 except for the true flag; options, defaulting to
        /// default(WBMultiOptions) when omitted, is passed through untouched.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiDates
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, true, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias());

        /// <summary>
        /// In for a DateTime? column followed by a bool? column under WBMultiValues. Selector order
        /// matters: the first lambda must return DateTime? and the second bool? for this overload
        /// to apply.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, ids, options);

        /// <summary>
        /// Passes false; the DateTime? selector's name and alias take position 0 and the bool?
        /// selector's take position 1.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, false, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias());

        /// <summary>
        /// NotIn for the DateTime?/bool? pair, forwarding with Target equal to TResult so both
        /// lambdas read the queried type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, ids, options);

        /// <summary>
        /// Passes true; otherwise identical to the In at 47, including the order of names and
        /// aliases.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, true, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias());

        /// <summary>
        /// In for two bool? columns under WBMultiValues; non-nullable bool selectors also bind here
        /// through the lift to bool?.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, bool?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, ids, options);

        /// <summary>
        /// Builds a two-element name array from the bool? selectors and passes false with one alias
        /// per selector.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, bool?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, false, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias());

        /// <summary>
        /// NotIn for two bool? columns; forwards all arguments with Target fixed to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, bool?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, ids, options);

        /// <summary>
        /// Passes true; the array always has exactly two names here, matching the two aliases that
        /// follow the flag.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, bool?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, true, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias());

        /// <summary>
        /// In over three int? columns. This is the only shown group that requires WBMultiIds, so
        /// ids must meet that constraint rather than WBMultiValues.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiIds
            => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);

        /// <summary>
        /// The three names go into the array in selector order and the three aliases follow false
        /// in that same order, so filterColumn3's alias is the last argument.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiIds
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression()
            }, ids, options, false, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias());

        /// <summary>
        /// NotIn over three int? columns under WBMultiIds; fixes Target to TResult and forwards all
        /// three selectors.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiIds
            => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);

        /// <summary>
        /// Same three-name array and alias order as the In at 71, with true as the flag.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiIds
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression()
            }, ids, options, true, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias());

        /// <summary>
        /// In over two int? columns and a string column under WBMultiValues. Only the third
        /// lambda's return type separates this from the int?/int?/DateTime? group at 112.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);

        /// <summary>
        /// Passes false with a three-name array; the string selector's name and alias sit in the
        /// last position.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression()
            }, ids, options, false, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias());

        /// <summary>
        /// NotIn over int?, int? and string; forwards with Target set to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);

        /// <summary>
        /// Passes true; otherwise matches the In at 93 argument for argument.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression()
            }, ids, options, true, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias());

        /// <summary>
        /// In over two int? columns and a DateTime? column under WBMultiValues; a plain DateTime
        /// third selector also binds here.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);

        /// <summary>
        /// Passes false with three names and three aliases, the DateTime? selector's pair last.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression()
            }, ids, options, false, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias());

        /// <summary>
        /// NotIn over int?, int? and DateTime?; like the other two-parameter forms, it forwards to
        /// the same-named overload with Target set to TResult and passes every argument unchanged.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);

        #endregion
    }
}
