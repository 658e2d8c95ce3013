/*
 * Adds OrmLite SqlExpression filters that match or exclude rows by seven columns at once, compared
 * against a sequence of WBMultiValues-derived records. Each overload comes in two forms. The
 * two-type-argument form reads its columns from the query's own row type and forwards to the
 * three-type-argument form with Target set to TResult. The three-type-argument form turns every
 * selector into a member name and a table alias and hands them, with ids, options and a flag (true
 * from WBMultiNotIn, false from WBMultiIn), to WBMultiInInternal, whose result is returned.
 * Overloads differ only in which of the seven positions take string, DateTime or Boolean columns.
 */
#nullable enable
using System.Linq.Expressions;
using System.Collections.Generic;
using System;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions;

public static partial class WBIds
{

    /// <summary>
    /// Single-table exclusion for three string columns, two DateTime columns and two Boolean
    /// columns. Target is simply TResult here. TResult is inferred from expression and WBMultiType
    /// from ids, so a caller can write lambdas such as x =&gt; x.Code without stating type
    /// arguments. The call goes on to the overload below with the same seven selectors, in the same
    /// order, along with ids and options unchanged.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult,WBMultiType>
        (
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string?>> filterColumn1,
            Expression<Func<TResult, string?>> filterColumn2,
            Expression<Func<TResult, string?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, Boolean?>> filterColumn6,
            Expression<Func<TResult, Boolean?>> filterColumn7,
            IEnumerable<WBMultiType>? ids,
            WBMultiOptions options = default
    )   where WBMultiType : WBMultiValues =>
        expression.WBMultiNotIn<TResult,TResult,WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Does the work for the string, string, string, DateTime, DateTime, Boolean, Boolean
    /// exclusion. The name array and the seven alias arguments are built in the same column order,
    /// so element i of the array belongs with the i-th alias. Reordering one without the other
    /// would pair a column with the wrong table. The literal true is the only thing that separates
    /// this call from the matching WBMultiIn path. With implicitly typed lambdas Target cannot be
    /// inferred, so callers must spell out the type arguments.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>
        (
            this SqlExpression<TResult> expression,
            Expression<Func<Target, string?>> filterColumn1,
            Expression<Func<Target, string?>> filterColumn2,
            Expression<Func<Target, string?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, Boolean?>> filterColumn6,
            Expression<Func<Target, Boolean?>> filterColumn7,
            IEnumerable<WBMultiType>? ids,
            WBMultiOptions options = default
    )   where WBMultiType : WBMultiValues =>
            expression.WBMultiInInternal<TResult,Target,WBMultiType>(
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids, options, true,
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            );

    /// <summary>
    /// Single-table inclusion whose fourth column is DateTime and whose last three are Boolean.
    /// Overload resolution picks this form over the others by the return types of the selectors.
    /// For example, a call whose fourth lambda yields DateTime? and whose fifth yields bool? lands
    /// here rather than at the two-DateTime shape. It forwards to the three-type-argument WBMultiIn
    /// with TResult used as Target.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>
        (
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string?>> filterColumn1,
            Expression<Func<TResult, string?>> filterColumn2,
            Expression<Func<TResult, string?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, Boolean?>> filterColumn5,
            Expression<Func<TResult, Boolean?>> filterColumn6,
            Expression<Func<TResult, Boolean?>> filterColumn7,
            IEnumerable<WBMultiType>? ids,
            WBMultiOptions options = default
    )   where WBMultiType : WBMultiValues =>
        expression.WBMultiIn<TResult,TResult,WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Builds the inclusion filter for string, string, string, DateTime, Boolean, Boolean, Boolean
    /// columns read from Target. Each selector is read twice, once for its member name and once for
    /// its table alias. The seven names go in as one array, while the aliases follow as separate
    /// trailing arguments in matching order. It passes false as the flag and returns whatever
    /// WBMultiInInternal gives back, so the query can be chained further.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>
    (
            this SqlExpression<TResult> expression,
            Expression<Func<Target, string?>> filterColumn1,
            Expression<Func<Target, string?>> filterColumn2,
            Expression<Func<Target, string?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, Boolean?>> filterColumn5,
            Expression<Func<Target, Boolean?>> filterColumn6,
            Expression<Func<Target, Boolean?>> filterColumn7,
            IEnumerable<WBMultiType>? ids,
            WBMultiOptions options = default
    )   where WBMultiType : WBMultiValues =>
            expression.WBMultiInInternal<TResult,Target,WBMultiType>(
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids, options, false,
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            );

    /// <summary>
    /// Exclusion counterpart of the single-table inclusion form above, with the same column shape:
    /// three strings, one DateTime, three Booleans. Its parameter list matches that form exactly,
    /// so only the method name decides between matching and excluding. The options default of
    /// default(WBMultiOptions) is passed through untouched when the caller omits it.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult,WBMultiType>
        (
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string?>> filterColumn1,
            Expression<Func<TResult, string?>> filterColumn2,
            Expression<Func<TResult, string?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, Boolean?>> filterColumn5,
            Expression<Func<TResult, Boolean?>> filterColumn6,
            Expression<Func<TResult, Boolean?>> filterColumn7,
            IEnumerable<WBMultiType>? ids,
            WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues =>
        expression.WBMultiNotIn<TResult,TResult,WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Three-type-argument exclusion for string, string, string, DateTime, Boolean, Boolean,
    /// Boolean columns. It differs from the matching WBMultiIn only in sending true instead of
    /// false. The name array and alias arguments must keep the same column order. A null ids
    /// sequence is not checked here; it reaches WBMultiInInternal as given.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>
    (
            this SqlExpression<TResult> expression,
            Expression<Func<Target, string?>> filterColumn1,
            Expression<Func<Target, string?>> filterColumn2,
            Expression<Func<Target, string?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, Boolean?>> filterColumn5,
            Expression<Func<Target, Boolean?>> filterColumn6,
            Expression<Func<Target, Boolean?>> filterColumn7,
            IEnumerable<WBMultiType>? ids,
            WBMultiOptions options = default
    )   where WBMultiType : WBMultiValues =>
            expression.WBMultiInInternal<TResult,Target,WBMultiType>(
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids, options, true,
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            );

    /// <summary>
    /// Single-table inclusion for three string columns followed by four Boolean columns. It
    /// forwards to the three-type-argument overload with Target equal to TResult, keeping the
    /// selector order. Because this shape has no DateTime position, any lambda in positions four to
    /// seven must produce a Boolean? value for this overload to apply.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>
        (
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string?>> filterColumn1,
            Expression<Func<TResult, string?>> filterColumn2,
            Expression<Func<TResult, string?>> filterColumn3,
            Expression<Func<TResult, Boolean?>> filterColumn4,
            Expression<Func<TResult, Boolean?>> filterColumn5,
            Expression<Func<TResult, Boolean?>> filterColumn6,
            Expression<Func<TResult, Boolean?>> filterColumn7,
            IEnumerable<WBMultiType>? ids,
            WBMultiOptions options = default
    )  where WBMultiType : WBMultiValues =>
        expression.WBMultiIn<TResult,TResult,WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Inclusion with three string columns and four Boolean columns, where the columns may belong
    /// to a Target type other than the query's row type. The alias taken from each selector travels
    /// with it, so a column can come from a joined table. It passes false and the seven names in
    /// selector order, with aliases in the same order, to WBMultiInInternal.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>
    (
            this SqlExpression<TResult> expression,
            Expression<Func<Target, string?>> filterColumn1,
            Expression<Func<Target, string?>> filterColumn2,
            Expression<Func<Target, string?>> filterColumn3,
            Expression<Func<Target, Boolean?>> filterColumn4,
            Expression<Func<Target, Boolean?>> filterColumn5,
            Expression<Func<Target, Boolean?>> filterColumn6,
            Expression<Func<Target, Boolean?>> filterColumn7,
            IEnumerable<WBMultiType>? ids,
            WBMultiOptions options = default
    )  where WBMultiType : WBMultiValues =>
        expression.WBMultiInInternal<TResult,Target,WBMultiType>(
            new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression(),
                filterColumn7.GetMemberNameFromExpression()
            },
            ids, options, false,
            filterColumn1.GetTableAlias(),
            filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(),
            filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()
        );

    /// <summary>
    /// Single-table exclusion for three string columns and four Boolean columns, with TResult
    /// standing in for Target. TResult and WBMultiType are inferred from expression and ids, so
    /// plain lambdas are enough at the call site. The ids and options are handed on unchanged to
    /// the overload below.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult,WBMultiType>
        (
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string?>> filterColumn1,
            Expression<Func<TResult, string?>> filterColumn2,
            Expression<Func<TResult, string?>> filterColumn3,
            Expression<Func<TResult, Boolean?>> filterColumn4,
            Expression<Func<TResult, Boolean?>> filterColumn5,
            Expression<Func<TResult, Boolean?>> filterColumn6,
            Expression<Func<TResult, Boolean?>> filterColumn7,
            IEnumerable<WBMultiType>? ids,
            WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues =>
        expression.WBMultiNotIn<TResult,TResult,WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Exclusion over string, string, string, Boolean, Boolean, Boolean, Boolean columns read from
    /// Target. It builds the same name array and alias list as the matching WBMultiIn but sets the
    /// flag to true. Adding a column here would mean extending both the array and the alias
    /// arguments at the same index.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>
    (
            this SqlExpression<TResult> expression,
            Expression<Func<Target, string?>> filterColumn1,
            Expression<Func<Target, string?>> filterColumn2,
            Expression<Func<Target, string?>> filterColumn3,
            Expression<Func<Target, Boolean?>> filterColumn4,
            Expression<Func<Target, Boolean?>> filterColumn5,
            Expression<Func<Target, Boolean?>> filterColumn6,
            Expression<Func<Target, Boolean?>> filterColumn7,
            IEnumerable<WBMultiType>? ids,
            WBMultiOptions options = default
    )   where WBMultiType : WBMultiValues =>
            expression.WBMultiInInternal<TResult,Target,WBMultiType>(
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids, options, true,
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            );

    /// <summary>
    /// Single-table inclusion for two string columns followed by five DateTime columns. Of all the
    /// shapes here it has the most DateTime positions. It is chosen when the third through seventh
    /// selectors all yield DateTime? values, and it forwards to the three-type-argument WBMultiIn
    /// with TResult as Target.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>
        (
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string?>> filterColumn1,
            Expression<Func<TResult, string?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType>? ids,
            WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues =>
        expression.WBMultiIn<TResult,TResult,WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Inclusion for two string and five DateTime columns read from Target. Each selector gives one
    /// entry in the name array and one alias argument, both in column order. The call sends false
    /// together with ids and options to WBMultiInInternal, and the resulting expression is returned
    /// so that further clauses can be chained onto it.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>
    (
            this SqlExpression<TResult> expression,
            Expression<Func<Target, string?>> filterColumn1,
            Expression<Func<Target, string?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType>? ids,
            WBMultiOptions options = default
    )   where WBMultiType : WBMultiValues =>
            expression.WBMultiInInternal<TResult,Target,WBMultiType>(
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids, options, false,
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            );

    /// <summary>
    /// Single-table exclusion for two string and five DateTime columns, with TResult supplied as
    /// Target. The seven selectors, ids and options go unchanged to the three-type-argument form
    /// that follows. Its parameter list is identical to the inclusion overload above, so only the
    /// method name picks exclusion over matching.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>
        (
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string?>> filterColumn1,
            Expression<Func<TResult, string?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType>? ids,
            WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues =>
        expression.WBMultiNotIn<TResult,TResult,WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Excludes rows whose two text columns and five date columns, read from Target, match a set in
    /// ids; the overload above forwards here. It passes true to WBMultiInInternal.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>
    (
            this SqlExpression<TResult> expression,
            Expression<Func<Target, string?>> filterColumn1,
            Expression<Func<Target, string?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType>? ids,
            WBMultiOptions options = default
    )   where WBMultiType : WBMultiValues =>
            expression.WBMultiInInternal<TResult,Target,WBMultiType>(
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids,
                options,
                true,
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            );

}
