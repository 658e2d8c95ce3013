/*
 * Adds OrmLite SqlExpression filters that test seven columns together against a sequence of
 * WBMultiValues-derived items, with an inclusion form (WBMultiIn) and an exclusion form
 * (WBMultiNotIn). Each overload fixes one pattern of column types: int?, int?, DateTime?,
 * DateTime?, bool? ×3; int?, int?, DateTime?, bool? ×4; int?, int?, bool? ×5; or int? followed by
 * six string columns. Overloads with two type parameters take selectors over the query's own row
 * type and forward to the three-parameter overload, passing TResult as Target. The three-parameter
 * overloads turn each selector into a member name and a table alias, then pass both arrays, the
 * ids, the options and a negate flag to WBMultiInInternal and return its result unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Inclusion filter for columns typed int?, int?, DateTime?, DateTime?, bool?, bool?, bool?
        /// on a Target type that may differ from the query's row type. Target appears only as a
        /// lambda parameter type, so C# cannot infer it from untyped lambdas, and callers must name
        /// all three type arguments.
        /// </summary>
        public static ServiceStack.OrmLite.SqlExpression<TResult> WBMultiIn<TResult, Target,WBMultiType>(this ServiceStack.OrmLite.SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
            where  WBMultiType : WBMultiValues
        {
            // The name array and the alias array are built in the same selector order, so index i
            // of each refers to filterColumnN with N = i + 1. Keep the two arrays in step when
            // editing. The false argument selects the inclusion form.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false,
                new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }
        /// <summary>
        /// Same-table exclusion form of the DateTime?/DateTime? pattern. TResult is inferred from
        /// the extended expression and WBMultiType from ids, so a caller can write the lambdas
        /// without naming any types.
        /// </summary>
        public static ServiceStack.OrmLite.SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this ServiceStack.OrmLite.SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
            where WBMultiType : WBMultiValues
        {
            // Three type arguments are given explicitly, so this call can only bind to a
            // three-parameter overload and cannot call itself again. Because filterColumn4 is a
            // DateTime? selector, it resolves to the overload just below rather than the one whose
            // fourth column is bool?.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }
        /// <summary>
        /// Exclusion filter for the int?, int?, DateTime?, DateTime?, bool? ×3 pattern, with
        /// columns taken from Target. It mirrors the inclusion overload above and differs only in
        /// the negate flag.
        /// </summary>
        public static ServiceStack.OrmLite.SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this ServiceStack.OrmLite.SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
            where WBMultiType : WBMultiValues
        {
            // Passing true asks WBMultiInInternal for the negated condition. The names, aliases,
            // ids and options are built exactly as in the inclusion form, so both forms stay in
            // step.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, true,
                                    new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }
        /// <summary>
        /// Same-table inclusion form for the int?, int?, DateTime?, then four bool? pattern. Its
        /// fourth selector is bool?, and that is the only thing that separates it from the
        /// two-DateTime overloads.
        /// </summary>
        public static ServiceStack.OrmLite.SqlExpression<TResult> WBMultiIn<TResult,WBMultiType>(this ServiceStack.OrmLite.SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
           where WBMultiType : WBMultiValues
        {
            // Forwards with Target set to TResult. The selectors already have the type
            // Expression<Func<TResult, …>>, so no conversion happens and every argument, options
            // included, passes through unchanged.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }
        /// <summary>
        /// Inclusion filter for the one-DateTime pattern over Target. Each selector goes through
        /// GetMemberNameFromExpression and GetTableAlias, so a column on a type other than the
        /// query's own row type can still be named with its alias.
        /// </summary>
        public static ServiceStack.OrmLite.SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this ServiceStack.OrmLite.SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
           where WBMultiType : WBMultiValues
        {
            // Both helper extensions are called once per selector, 14 calls in total. The arrays
            // always have length seven, matching the number of selector parameters.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false,
                                    new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }
        /// <summary>
        /// Same-table exclusion form for the int?, int?, DateTime?, bool? ×4 pattern.
        /// </summary>
        public static ServiceStack.OrmLite.SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this ServiceStack.OrmLite.SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
            where WBMultiType : WBMultiValues
        {
            // The call uses extension syntax with explicit type arguments. Overload choice among
            // the three-parameter candidates follows the lambda types, here DateTime? in position
            // three and bool? in position four.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }
        /// <summary>
        /// Exclusion filter for the one-DateTime pattern over Target. When no options are supplied,
        /// default(WBMultiOptions) is passed on as given; this code does not read or change it.
        /// </summary>
        public static ServiceStack.OrmLite.SqlExpression<TResult> WBMultiNotIn<TResult, Target,WBMultiType>(this ServiceStack.OrmLite.SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
           where WBMultiType : WBMultiValues
        {
            // The negate flag is true here. Apart from that flag, the call is identical to the
            // inclusion overload for the same column pattern.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, true,
                                    new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }
        /// <summary>
        /// Same-table inclusion form where columns three to seven are all bool?. Because int? and
        /// bool? have no implicit conversion between them, selector types keep this overload apart
        /// from the DateTime? variants.
        /// </summary>
        public static ServiceStack.OrmLite.SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this ServiceStack.OrmLite.SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
            where WBMultiType : WBMultiValues
        {
            // Forwards to the Target overload of the same bool? pattern with Target set to
            // TResult.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }
        /// <summary>
        /// Inclusion filter over Target for two int? columns followed by five bool? columns.
        /// </summary>
        public static ServiceStack.OrmLite.SqlExpression<TResult> WBMultiIn<TResult, Target,WBMultiType>(this ServiceStack.OrmLite.SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
            where WBMultiType : WBMultiValues
        {
            // The ids sequence is passed through without being enumerated here. Whether it is read
            // once or several times is up to WBMultiInInternal.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false,
                                            new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }
        /// <summary>
        /// Same-table exclusion form for two int? columns followed by five bool? columns.
        /// </summary>
        public static ServiceStack.OrmLite.SqlExpression<TResult> WBMultiNotIn<TResult,WBMultiType>(this ServiceStack.OrmLite.SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
            where WBMultiType : WBMultiValues
        {
            // The explicit type arguments make this bind to the three-parameter overload below,
            // because no two-parameter WBMultiNotIn accepts three type arguments.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }
        /// <summary>
        /// Exclusion filter over Target for the two-int?, five-bool? pattern. It produces the
        /// negated counterpart of the overload that sends false.
        /// </summary>
        public static ServiceStack.OrmLite.SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this ServiceStack.OrmLite.SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
            where WBMultiType : WBMultiValues
        {
            // Column names and aliases are computed eagerly before the call, so a selector that
            // GetMemberNameFromExpression cannot resolve fails here, before WBMultiInInternal
            // runs.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, true,
                                    new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }
        /// <summary>
        /// Same-table inclusion form for one int? column followed by six string columns. String is
        /// a reference type, so these selectors are not wrapped in Nullable the way the value-type
        /// columns are.
        /// </summary>
        public static ServiceStack.OrmLite.SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this ServiceStack.OrmLite.SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6, Expression<Func<TResult, string>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
           where WBMultiType : WBMultiValues
        {
            // Unlike the other same-table overloads, this one calls the target method with
            // static-method syntax rather than extension syntax. Both forms bind to the same
            // three-parameter overload with Target set to TResult.
            return WBMultiIn<TResult, TResult,WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }
        /// <summary>
        /// Inclusion filter over Target for one int? column and six string columns.
        /// </summary>
        public static ServiceStack.OrmLite.SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this ServiceStack.OrmLite.SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6, Expression<Func<Target, string>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
           where WBMultiType : WBMultiValues
        {
            // The arrays follow the same positional layout as the other overloads: the int? column
            // at index 0 and the six string columns at indexes 1 to 6, each name paired with the
            // alias at the same index.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false,
                                    new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }
    }
}
