/*
 * Adds five-column variants of WBMultiIn and WBMultiNotIn to SqlExpression. Each turns its five
 * column selectors into member names and table aliases and hands them, with the ids and options,
 * to WBMultiInInternal. In every overload the first column is int?, and the other four follow one
 * of these patterns: int?, DateTime?, bool?, bool?; int? and three bool?; four string; three
 * string then DateTime?; or three string then bool?. Every overload that has a Target type
 * parameter calls WBMultiInInternal directly, passing false for In and true for NotIn. Every
 * overload with only TResult and WBMultiType calls the Target overload again with Target set to
 * TResult.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// This method is identical to WBMultiIn, but has the inverse affect
        /// and returns items wherein the parent record does not have the provided WBValues values
        /// </summary>
        public static SqlExpression<TResult> 
            WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The five member names are gathered into one array in order 1 to 5, and the five
            // aliases follow as separate arguments in the same order. The literal true marks this
            // as the NotIn form. Because Target is its own type parameter, the selectors may point
            // at members of a type other than the query's TResult. The ids sequence and options
            // are not enumerated or checked here; they go straight through.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new [] {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression()
            }, ids, options, true, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias());
        }

        /// <summary>
        /// This is the inclusive counterpart for one int?, one int? and three bool? columns. The
        /// body matches the NotIn overload with the same selector types except that it passes false
        /// instead of true.
        /// </summary>
        public static SqlExpression<TResult>
            WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Passing false is the only thing that separates this call from the NotIn version, so
            // swapping the flag would invert the query without any type error. Column order
            // matters: filterColumn1 fills slot one of both the name array and the alias list, and
            // so on through filterColumn5.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new [] {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression()
            }, ids, options, false, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias());
        }

        /// <summary>This method is identical to WBMultiIn, but has the inverse affect and returns items wherein the parent record does not have the provided WBValues values</summary>
        public static SqlExpression<TResult> 
            WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Target is fixed to TResult, so the five selectors name members of the query's own
            // row type. The int?, int?, DateTime?, bool?, bool? Target overload then does the
            // work, and options is forwarded unchanged, including when it was left at its default.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// This overload is chosen when all five lambdas read from TResult and return int?, int?,
        /// bool?, bool?, bool?. For example, r =&gt; r.A, r =&gt; r.B, r =&gt; r.C, r =&gt; r.D, r
        /// =&gt; r.E, where A and B are int? and C, D and E are bool?, resolve here.
        /// </summary>
        public static SqlExpression<TResult> 
            WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The call explicitly repeats TResult as the Target argument so that it resolves to
            // the three-type-parameter WBMultiIn rather than calling itself.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// This is the NotIn form for int?, int? and three bool? columns on the query's own type.
        /// It differs from the overload above only in which Target method it forwards to.
        /// </summary>
        public static SqlExpression<TResult> 
            WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This forwards to the Target NotIn overload with matching selector types, which
            // passes true to WBMultiInInternal.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// This is the Target-typed NotIn for int?, int?, bool?, bool?, bool? selectors. Apart from
        /// the third column's type, it is the same as the DateTime? variant at the top of the
        /// class.
        /// </summary>
        public static SqlExpression<TResult> 
            WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The column types play no part in the body. They only decide which overload the
            // compiler picks, so every Target overload builds the same name array and alias list.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new [] {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression()
            }, ids, options, true, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias());
        }

        /// <summary>
        /// This overload is chosen when the first selector returns int? and the other four return
        /// string, all on TResult. An example is r =&gt; r.Id followed by four string properties.
        /// </summary>
        public static SqlExpression<TResult> 
            WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwarding with Target equal to TResult reuses the Target overload, so the name and
            // alias extraction is written once per type combination.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// This is the Target-typed inclusive variant for one int? column and four string columns.
        /// </summary>
        public static SqlExpression<TResult> 
            WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // With false, WBMultiInInternal builds the inclusive filter. The names and aliases
            // come from the same five selectors in the same order as in every other overload here.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new [] {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression()
            }, ids, options, false, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias());
        }

        /// <summary>
        /// This is the NotIn form for int? plus four string columns, reading from TResult.
        /// </summary>
        public static SqlExpression<TResult> 
            WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The ids and options pass through unchanged to the Target NotIn overload for the same
            // selector types.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// This is the Target-typed NotIn for one int? column and four string columns. Its body
        /// matches the In version except for the flag.
        /// </summary>
        public static SqlExpression<TResult> 
            WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Passing true selects the inverted match inside WBMultiInInternal. Nothing else in
            // the argument list differs from the inclusive call with the same selector types.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new [] {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression()
            }, ids, options, true, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias());
        }

        /// <summary>
        /// This overload is chosen when the fifth selector returns DateTime? and the second to
        /// fourth return string, all on TResult.
        /// </summary>
        public static SqlExpression<TResult> 
            WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Target is set to TResult, so resolution lands on the Target WBMultiIn overload with
            // int?, string, string, string, DateTime? selectors.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// This is the Target-typed inclusive variant whose last column is DateTime? rather than
        /// string or bool?.
        /// </summary>
        public static SqlExpression<TResult> 
            WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The DateTime? selector in slot five is handled like the others: only its member name
            // and alias reach WBMultiInInternal, not its type.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new [] {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression()
            }, ids, options, false, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias());
        }

        /// <summary>
        /// This is the NotIn form of the int?, three string, DateTime? combination on TResult.
        /// </summary>
        public static SqlExpression<TResult> 
            WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This delegates to the matching Target NotIn overload with Target equal to TResult.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// This is the Target-typed NotIn for int?, three string and a DateTime? column.
        /// </summary>
        public static SqlExpression<TResult> 
            WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The true flag marks the inverted match. The aliases are listed column by column
            // after the flag, in the same order as the names in the array.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new [] {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression()
            }, ids, options, true, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias());
        }

        /// <summary>
        /// This overload is chosen when the fifth TResult selector returns bool? after an int? and
        /// three string selectors.
        /// </summary>
        public static SqlExpression<TResult> 
            WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This forwards with Target equal to TResult to the Target WBMultiIn overload for
            // int?, three string and bool?.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// This is the Target-typed inclusive variant ending in a bool? column.
        /// </summary>
        public static SqlExpression<TResult> 
            WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Passing false gives the inclusive filter. The five names and five aliases are
            // collected in column order, as in every overload here.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new [] {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression()
            }, ids, options, false, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias());
        }

        /// <summary>
        /// This is the NotIn form of the int?, three string, bool? combination on TResult.
        /// </summary>
        public static SqlExpression<TResult> 
            WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This forwards to the Target NotIn overload for the same selector types, keeping
            // options as given.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// This is the Target-typed NotIn for int?, three string and a bool? column.
        /// </summary>
        public static SqlExpression<TResult> 
            WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Passing true selects the inverted match. The rest of the call is the same as the
            // inclusive overload for these selector types.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new [] {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression()
            }, ids, options, true, filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias());
        }
    }
}
