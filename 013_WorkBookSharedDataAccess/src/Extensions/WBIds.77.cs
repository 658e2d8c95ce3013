/*
 * Adds WBMultiIn and WBMultiNotIn extension overloads to an OrmLite SqlExpression, each matching
 * seven nullable DateTime or bool columns against a sequence of WBMultiValues items. Every
 * overload that takes a Target type reads each of the seven column lambdas twice, once for its
 * member name and once for its table alias. It then hands both arrays, the ids, the options and a
 * notIn flag to WBMultiInInternal, which builds the condition. The overloads that take only
 * TResult forward to their Target twins with Target set to TResult, so the columns are read off
 * the query's own row type.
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
        /// Matches seven DateTime? columns on Target as an IN condition. Target may differ from
        /// TResult, so the columns can come from a type other than the one the query returns. The
        /// lambdas are never run: only the member names and aliases read from them matter, so their
        /// return types just limit which properties compile here.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The two arrays are parallel: slot i of the name array and slot i of the alias array
            // both come from filterColumn(i+1). So filterColumn3 lands at index 2 in each.
            // Reordering one array without the other would pair a column name with another
            // column's alias.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() },
                ids: ids,
                options,
                notIn: false,
                tableAliases: new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }
        /// <summary>
        /// The NOT IN form for seven DateTime? columns on the query's own row type. It passes
        /// TResult as Target and forwards every argument unchanged, including options, which stays
        /// at its default when the caller omits it.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        /// <summary>
        /// The same argument shape as the seven-DateTime? WBMultiIn overload. The body differs from
        /// it only in the notIn flag, so any change to how names or aliases are gathered must be
        /// made in both.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // notIn: true is the only thing that turns this call into the negated form. Column
            // names, aliases, ids and options are built exactly as in the IN overload.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() },
                ids: ids,
                options,
                notIn: true,
                tableAliases: new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }
        /// <summary>
        /// A column-type variant: columns one to six are DateTime? and column seven is bool?. It
        /// uses the query's own row type and forwards to the three-type-parameter WBMultiIn with
        /// Target = TResult. The order of the columns is kept, so the bool? column stays in the
        /// seventh slot.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        /// <summary>
        /// Accepts six DateTime? columns followed by one bool? column on Target. The mix of types
        /// exists only at the signature. Once the names are taken, every column is passed to
        /// WBMultiInInternal as a string, so the body matches the all-DateTime? version.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Each lambda is evaluated for its name before any alias is read, because C# evaluates
            // arguments left to right. This ordering matters only if GetMemberNameFromExpression
            // or GetTableAlias has side effects.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() },
                ids: ids,
                options,
                notIn: false,
                tableAliases: new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }
        /// <summary>
        /// The NOT IN counterpart of the six-DateTime?, one-bool? overload on the query's own row
        /// type. It forwards with Target = TResult, and ids and options are passed through
        /// untouched.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        /// <summary>
        /// A negated match over six DateTime? columns and a trailing bool? column on Target. It
        /// keeps the same parallel name and alias arrays as its IN twin, so both must change
        /// together.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Only notIn: true separates this call from the IN overload above. ids is passed as
            // given, with no copy or check made here, so empty or null sequences are handled
            // entirely by WBMultiInInternal.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() },
                ids: ids,
                options,
                notIn: true,
                tableAliases: new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }
        /// <summary>
        /// A third column pattern: five DateTime? columns, then bool? in slots six and seven. It
        /// uses the query's own row type and forwards with Target = TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        /// <summary>
        /// Matches five DateTime? columns and two bool? columns on Target. The seven-element arrays
        /// keep the caller's order, so the two bool? members sit at indexes 5 and 6 of both arrays.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The IN call for the five-DateTime?, two-bool? pattern. Its body is the same as every
            // other Target overload here apart from the notIn value, since the column types never
            // reach WBMultiInInternal.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() },
                ids: ids,
                options,
                notIn: false,
                tableAliases: new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }
        /// <summary>
        /// The NOT IN form of the five-DateTime?, two-bool? pattern on the query's own row type. It
        /// forwards all nine arguments in order to the Target overload below it.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        /// <summary>
        /// A negated match over five DateTime? columns and two bool? columns on Target. Both
        /// seven-element arrays are built fresh on each call, and WBMultiInInternal receives the
        /// same number of names as aliases.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // notIn: true selects the negated condition. Apart from that, the arguments and the
            // array construction repeat the IN overload for this column pattern.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() },
                ids: ids,
                options,
                notIn: true,
                tableAliases: new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }
        /// <summary>
        /// A fourth pattern, four DateTime? columns followed by three bool? columns, on the query's
        /// own row type. It forwards to the three-type-parameter WBMultiIn with Target = TResult,
        /// keeping the column order and the default options.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }
}
