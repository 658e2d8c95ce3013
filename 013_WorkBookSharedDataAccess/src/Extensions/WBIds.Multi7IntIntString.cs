/*
 * Extension methods on an OrmLite SqlExpression that filter on seven columns at once against a
 * sequence of WBMultiType values, in an inclusive (WBMultiIn) and a negated (WBMultiNotIn) form.
 * Each column-type combination comes as a pair: an overload whose lambdas read the queried type
 * TResult, which forwards with Target set to TResult, and an overload whose lambdas read a
 * separate type Target. The Target overload reads a member name and a table alias from each lambda
 * and passes them as two seven-element arrays, with ids, options and a boolean flag, to
 * WBMultiInInternal, which builds the condition. Every overload starts with int?, int?, string,
 * string, string; only columns six and seven vary.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// The compile-time return types of the seven lambdas pick the overload. Here column six
        /// must return string and column seven bool?. All columns come from TResult, the type the
        /// query is already built on.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Type arguments are given explicitly so Target is bound to TResult. Everything else
            // passes through unchanged, so the result matches calling the Target form with the
            // query's own type.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Target lets the seven columns belong to a type other than TResult. The alias read from
        /// each lambda travels with its member name so the two can be matched by position.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Both arrays follow parameter order, so filterColumn3's name and alias both sit at
            // index 2. Reordering one array and not the other would pair a column with another
            // column's alias. The false flag marks the inclusive form. ids and options are
            // forwarded as received; ids is not enumerated in this method.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new []{ filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias()});
        }

        /// <summary>
        /// Negated counterpart of the string/bool? overload above, with identical parameter types.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // This forwards to WBMultiNotIn, not WBMultiIn. Only the Target form sets the negation
            // flag, so routing to WBMultiIn would silently turn this into an inclusive filter.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Target form of the negated string/bool? filter. The caller chooses Target, and each
        /// lambda's table alias is read from the lambda itself.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The only difference from the inclusive call is the true flag passed to
            // WBMultiInInternal. Column names, aliases, ids and options are assembled exactly as
            // in WBMultiIn.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias()});
        }

        /// <summary>
        /// Two DateTime? lambdas in positions six and seven select this overload family. For
        /// example, a call whose sixth and seventh lambdas both return DateTime? resolves here
        /// rather than to the string/bool? overload.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards with Target = TResult. The optional options value, which is
            // default(WBMultiOptions) when omitted, is passed on unchanged.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Target variant of the DateTime?/DateTime? filter. It lets date columns from a type other
        /// than TResult take part, each with its own alias.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Each lambda is passed twice, once to GetMemberNameFromExpression and once to
            // GetTableAlias. In this method the lambdas are only handed to those two helpers,
            // never invoked. The false flag keeps the filter inclusive.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }

        /// <summary>
        /// Negated DateTime?/DateTime? overload for columns on TResult. The constraint WBMultiType
        /// : WBMultiValues applies here just as it does in the inclusive form.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Binds Target to TResult and stays on the NotIn path, so the negation flag is set by
            // the Target form.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Negated Target variant for two DateTime? columns. The return value is the same
        /// SqlExpression type, so further filters can be chained after it.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The true flag is the sole difference from the inclusive DateTime?/DateTime? call.
            // Keep the seven names and seven aliases in matching order whenever a column is added
            // or moved.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }

        /// <summary>
        /// Mixed combination: DateTime? in position six and bool? in position seven. A call with a
        /// sixth lambda returning string would not bind here, because position six is typed
        /// DateTime?.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Same-type shortcut. It only fixes Target to TResult and passes every argument
            // through unchanged.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Target form of the DateTime?/bool? filter. It reads each column's member name and alias
        /// from its lambda.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Builds the two arrays in parameter order and passes false, so WBMultiInInternal
            // receives the inclusive request for this column combination.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }

        /// <summary>
        /// Negated DateTime?/bool? overload for columns on TResult. It has the same parameter types
        /// as the inclusive overload and differs only by name.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Stays on the WBMultiNotIn path with Target = TResult, so the negation is not lost on
            // the way to WBMultiInInternal.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Negated Target variant of the DateTime?/bool? filter. ids and options reach
        /// WBMultiInInternal exactly as the caller supplied them.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Passes true as the negation flag. Apart from that flag, the array construction is
            // identical to the inclusive call above.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }

        /// <summary>
        /// Combination with bool? in both position six and position seven, inclusive only, for
        /// columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Fixes Target to TResult and calls the Target form of the bool?/bool? filter below.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Target form of the bool?/bool? filter. Each nullable boolean lambda contributes a member
        /// name and a table alias at its own position.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Passes false, so WBMultiInInternal receives the inclusive request. Both arrays again
            // hold exactly seven entries in parameter order.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }
    }
}
