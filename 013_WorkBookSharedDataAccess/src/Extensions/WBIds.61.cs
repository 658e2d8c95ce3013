/*
 * Adds extension methods to OrmLite's SqlExpression that filter on seven columns at once, in
 * either a match (In) form or an excluded (NotIn) form. The overloads differ only in which column
 * types are accepted: two int? columns are followed by DateTime? and bool? columns in several
 * mixes. Each overload that takes only TResult and WBMultiType binds Target to TResult and
 * forwards to the overload that also takes Target. Each overload that takes Target reads a member
 * name and a table alias from every column selector. It then hands them, with the ids, the options
 * and an In/NotIn flag, to WBMultiInInternal.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants.Attributes;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions;

public static partial class WBIds
{
    /// <summary>
    /// Match form for two int? columns followed by five DateTime? columns, where the columns may
    /// come from a type other than TResult. Each of the seven selectors is read twice, once for its
    /// member name and once for its table alias. The two arrays are built in the same order, so
    /// index i in both always describes filterColumn(i+1); for example, filterColumn3 sits at index
    /// 2 of each. Reordering one array without the other would pair a name with the wrong alias.
    /// The false argument selects the match form, and the ids are passed through unchanged.
    /// </summary>
    [KCoverageIgnore]
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    )
        where WBMultiType : WBMultiValues =>
        WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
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
            false,
            new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            }
        );

    /// <summary>
    /// Exclusion form for two int? and five DateTime? columns, all selected from TResult itself.
    /// Nothing is computed here: the call names TResult twice in its type arguments, so Target
    /// becomes TResult and the three-type-parameter WBMultiNotIn with the same column types does
    /// the work. Callers get the shorter signature without having to name Target.
    /// </summary>
    [KCoverageIgnore]
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, DateTime?>> filterColumn3,
        Expression<Func<TResult, DateTime?>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    )
        where WBMultiType : WBMultiValues =>
        expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids,
            options
        );

    /// <summary>
    /// Exclusion form for two int? and five DateTime? columns on any Target type. It is built the
    /// same way as the matching In overload, with parallel name and alias arrays of seven entries
    /// each in selector order. The only difference is that it passes true instead of false to
    /// WBMultiInInternal. When options is omitted, the default value of WBMultiOptions is forwarded
    /// as is.
    /// </summary>
    [KCoverageIgnore]
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    )
        where WBMultiType : WBMultiValues =>
        WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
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
            new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            }
        );

    /// <summary>
    /// Match form whose seventh column is bool? instead of DateTime?, with all columns selected
    /// from TResult. Target is bound to TResult and the call goes to the three-type-parameter
    /// WBMultiIn that takes the same mix: two int?, four DateTime? and one bool?. A selector of a
    /// non-nullable property still fits these parameters, because C# wraps the member access in a
    /// conversion node inside the expression tree.
    /// </summary>
    [KCoverageIgnore]
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, DateTime?>> filterColumn3,
        Expression<Func<TResult, DateTime?>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    )
        where WBMultiType : WBMultiValues =>
        expression.WBMultiIn<TResult, TResult, WBMultiType>(
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids,
            options
        );

    /// <summary>
    /// Match form for two int?, four DateTime? and one bool? column on any Target type. The seven
    /// selectors become two seven-entry arrays, names first and then aliases, and both keep the
    /// positions of the parameters. For example, the bool? column filterColumn7 is always the last
    /// entry, at index 6, in each array. The false flag keeps this a match filter, and ids and
    /// options are passed through unchanged.
    /// </summary>
    [KCoverageIgnore]
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    )
        where WBMultiType : WBMultiValues =>
        WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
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
            false,
            new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            }
        );

    /// <summary>
    /// Exclusion form for two int?, four DateTime? and one bool? column, all on TResult. Naming
    /// TResult twice binds Target to TResult, and the call is forwarded to the three-type-parameter
    /// WBMultiNotIn with the same column types. Apart from that binding, all arguments are passed
    /// through in their original order.
    /// </summary>
    [KCoverageIgnore]
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, DateTime?>> filterColumn3,
        Expression<Func<TResult, DateTime?>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    )
        where WBMultiType : WBMultiValues =>
        expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids,
            options
        );

    /// <summary>
    /// Exclusion form for two int?, four DateTime? and one bool? column on any Target type. Member
    /// names and table aliases are collected in parameter order, just as in the matching In
    /// overload. The true flag passed to WBMultiInInternal is what turns this into the NotIn
    /// variant; the rest of the call is the same.
    /// </summary>
    [KCoverageIgnore]
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    )
        where WBMultiType : WBMultiValues =>
        WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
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
            new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            }
        );

    /// <summary>
    /// Match form with three DateTime? columns followed by two bool? columns, all selected from
    /// TResult. The call binds Target to TResult and forwards to the three-type-parameter WBMultiIn
    /// with the matching column types. The column order the caller gives is the order that
    /// WBMultiInInternal receives.
    /// </summary>
    [KCoverageIgnore]
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, DateTime?>> filterColumn3,
        Expression<Func<TResult, DateTime?>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, bool?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    )
        where WBMultiType : WBMultiValues =>
        expression.WBMultiIn<TResult, TResult, WBMultiType>(
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids,
            options
        );

    /// <summary>
    /// Match form for two int?, three DateTime? and two bool? columns on any Target type. Seven
    /// names and seven aliases are read from the selectors in parameter order, so the two bool?
    /// columns always sit at indexes 5 and 6. The false flag marks the match form; ids and options
    /// are passed through unchanged to WBMultiInInternal.
    /// </summary>
    [KCoverageIgnore]
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, bool?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    )
        where WBMultiType : WBMultiValues =>
        WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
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
            false,
            new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            }
        );

    /// <summary>
    /// Exclusion form for two int?, three DateTime? and two bool? columns, all on TResult. Target
    /// is bound to TResult by naming it twice. The call then goes to the three-type-parameter
    /// WBMultiNotIn with the same column types, keeping every argument in its position.
    /// </summary>
    [KCoverageIgnore]
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, DateTime?>> filterColumn3,
        Expression<Func<TResult, DateTime?>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, bool?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    )
        where WBMultiType : WBMultiValues =>
        expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids,
            options
        );

    /// <summary>
    /// Exclusion form for two int?, three DateTime? and two bool? columns on any Target type. The
    /// seven-entry name and alias arrays are built in parameter order, as in every Target overload
    /// here. Passing true instead of false is the only thing that separates this from the In
    /// overload with the same column types.
    /// </summary>
    [KCoverageIgnore]
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, bool?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    )
        where WBMultiType : WBMultiValues =>
        WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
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
            new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            }
        );

    /// <summary>
    /// Match form with two DateTime? columns followed by three bool? columns, all selected from
    /// TResult. The call binds Target to TResult and forwards every argument in order to the
    /// three-type-parameter WBMultiIn with the same mix: two int?, two DateTime? and three bool?.
    /// </summary>
    [KCoverageIgnore]
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, DateTime?>> filterColumn3,
        Expression<Func<TResult, DateTime?>> filterColumn4,
        Expression<Func<TResult, bool?>> filterColumn5,
        Expression<Func<TResult, bool?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    )
        where WBMultiType : WBMultiValues =>
        expression.WBMultiIn<TResult, TResult, WBMultiType>(
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids,
            options
        );
}
