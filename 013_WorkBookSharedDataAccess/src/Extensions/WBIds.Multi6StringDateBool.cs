/*
 * Adds six-column membership filters to an OrmLite SqlExpression, for fixed mixes of one string,
 * nullable DateTime and nullable bool columns. Each overload with a Target type parameter turns
 * its six column selectors into two parallel arrays, one of member names and one of table aliases.
 * It passes these, with the ids and options, to WBMultiInInternal, which builds the condition.
 * WBMultiIn passes false and WBMultiNotIn passes true as the fourth argument, so one shared
 * routine serves both the plain and the negated filter. Overloads with only two type parameters
 * fix Target to TResult and forward to the three-parameter overload for the same column mix.
 */
using ServiceStack;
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
        /// Negated filter over a string column, two nullable DateTime columns and three nullable
        /// bool columns on Target. Target appears only as a lambda parameter type, so it cannot be
        /// inferred, and C# then needs all three type arguments written out.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Both arrays are built in selector order, so index i of the name array and index i of
            // the alias array describe the same column. Reordering one array without the other
            // would pair a column with another selector's alias. The true argument selects the
            // negated form.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()}, ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// Mix of a string, a nullable DateTime, then four nullable bools, all on the queried type
        /// itself. TResult comes from the receiver and WBMultiType from ids, so callers can usually
        /// skip type arguments here, unlike the Target overloads.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // All three type arguments are named, with TResult repeated as Target, so the call
            // binds to the Target overload with the same six selector types.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);            
        }
        /// <summary>
        /// Target may differ from TResult, for example a joined table. Because GetTableAlias is
        /// called once per selector, each column keeps its own alias in the alias array.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Passing false asks WBMultiInInternal for the plain form. Apart from that flag, this
            // body matches the negated overload below.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// Negated counterpart of the string, DateTime?, four-bool? overload, with Target fixed to
        /// TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Forwards ids and options unchanged, so any handling of empty or null ids is decided
            // by WBMultiInInternal.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// Negated filter for the string, DateTime?, four-bool? mix on a Target type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Same arrays as the plain overload above, except that true is passed, so the two
            // differ only by this flag.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// Mix of a string and five nullable bools. Overload choice follows the selectors' return
        /// types. With x =&gt; x.Name, x =&gt; x.Active, and so on, a bool? second selector cannot
        /// convert to DateTime?, so this overload is chosen instead of the string, DateTime? one.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Target is set to TResult, so every selector refers to the receiver's own type.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// String plus five nullable bools on a Target type, in plain form.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Names and aliases keep the order filterColumn1 to filterColumn6. False marks the
            // plain form.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// Negated string-plus-five-bool? filter on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Binds to the negated Target overload of the same mix, with TResult used as Target.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// Negated string-plus-five-bool? filter on a Target type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // True marks the condition as negated. Both arrays hold six entries in selector order.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// Six nullable DateTime columns on the queried type. A selector returning bool? cannot
        /// bind here, so a final bool? column falls to the five-DateTime-plus-bool overload further
        /// down.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Forwards with Target equal to TResult. The options default is passed through
            // unchanged.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// Six nullable DateTime columns on a Target type, in plain form.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Six names and six aliases, both in selector order, then false for the plain form.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// Negated six-DateTime? filter on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Binds to the negated six-DateTime? Target overload, repeating TResult as Target.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// Negated six-DateTime? filter on a Target type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Same as the plain six-DateTime? body except for true, which selects the negated
            // form.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// Five nullable DateTime columns followed by one nullable bool, on the queried type. A
        /// sixth selector returning DateTime? fits the all-DateTime overload above, not this one.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Repeats TResult as Target, so the call binds to the three-type-parameter WBMultiIn
            // taking five DateTime? selectors and one bool? selector.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
    }

}
