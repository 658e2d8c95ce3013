/*
 * Builds multi-column IN and NOT IN filters on an OrmLite SqlExpression from six typed column
 * lambdas and a sequence of WBMultiValues rows. Every overload shares the same first four column
 * types (three int?, one string?) and differs only in the fifth and sixth, so the compiler picks
 * an overload from what those two lambdas return. Two-type-parameter overloads set Target to
 * TResult and forward to a three-type-parameter overload. That overload turns each lambda into a
 * member name and a table alias and hands both arrays to WBMultiInInternal, with false for IN and
 * true for NOT IN.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Abstract;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
using static WorkBook.Shared.ServiceModel.Static.OrmLite.OrmLiteExtensions;

namespace WorkBook.Shared.DataAccess.Extensions;

public static partial class WBIds
{
    /// <summary>
    /// Column lambdas here are written against the query's own result type, so Target is fixed to
    /// TResult and every argument, including ids and options, is forwarded unchanged to the
    /// three-type-parameter WBMultiIn with string?, string?, bool? in slots four to six.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>>? filterColumn1,
        Expression<Func<TResult, int?>>? filterColumn2,
        Expression<Func<TResult, int?>>? filterColumn3,
        Expression<Func<TResult, string?>>? filterColumn4,
        Expression<Func<TResult, string?>>? filterColumn5,
        Expression<Func<TResult, bool?>>? filterColumn6,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

    /// <summary>
    /// Target lets the column lambdas be typed against a class other than TResult, for example a
    /// joined table, while the returned expression stays SqlExpression&lt;TResult&gt;. Both arrays
    /// are built positionally: slot 0 of the names array and slot 0 of the aliases array both come
    /// from filterColumn1, and so on up to slot 5. Reordering one array and not the other would
    /// pair a member name with another column's alias. The literal false passed after options
    /// selects the IN form in WBMultiInInternal. ids is passed along as given and is not enumerated
    /// here.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>>? filterColumn1,
        Expression<Func<Target, int?>>? filterColumn2,
        Expression<Func<Target, int?>>? filterColumn3,
        Expression<Func<Target, string?>>? filterColumn4,
        Expression<Func<Target, string?>>? filterColumn5,
        Expression<Func<Target, bool?>>? filterColumn6,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(
        expression,
        new string[] {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
        },
        ids,
        options,
        false,
        new string[] {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()
        }
    );

    /// <summary>
    /// Same shape as the IN wrapper above it, with string?, string?, bool? in slots four to six,
    /// but it forwards to the NOT IN overload. Only the method called differs; the arguments reach
    /// it in the same order.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>>? filterColumn1,
        Expression<Func<TResult, int?>>? filterColumn2,
        Expression<Func<TResult, int?>>? filterColumn3,
        Expression<Func<TResult, string?>>? filterColumn4,
        Expression<Func<TResult, string?>>? filterColumn5,
        Expression<Func<TResult, bool?>>? filterColumn6,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

    /// <summary>
    /// Identical to the IN builder for these column types except for the literal true passed after
    /// options, which is the only thing that makes WBMultiInInternal produce the negated filter.
    /// Arguments are evaluated left to right, so all six member names are resolved before any table
    /// alias is read.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>>? filterColumn1,
        Expression<Func<Target, int?>>? filterColumn2,
        Expression<Func<Target, int?>>? filterColumn3,
        Expression<Func<Target, string?>>? filterColumn4,
        Expression<Func<Target, string?>>? filterColumn5,
        Expression<Func<Target, bool?>>? filterColumn6,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(
        expression,
        new []{
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
        },
        ids,
        options,
        true,
        new string[] {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()
        }
    );

    /// <summary>
    /// Overload for int?, int?, int?, string?, DateTime?, DateTime? columns. It binds Target to
    /// TResult and forwards to the matching three-type-parameter WBMultiIn, passing the default
    /// WBMultiOptions value through untouched when the caller omits options.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>>? filterColumn1,
        Expression<Func<TResult, int?>>? filterColumn2,
        Expression<Func<TResult, int?>>? filterColumn3,
        Expression<Func<TResult, string?>>? filterColumn4,
        Expression<Func<TResult, DateTime?>>? filterColumn5,
        Expression<Func<TResult, DateTime?>>? filterColumn6,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

    /// <summary>
    /// Builds the six-slot names and aliases arrays for the two DateTime? columns in slots five and
    /// six. Beyond choosing this overload, the differing lambda types have no effect here, because
    /// each lambda is reduced to a string before the call. The internal builder therefore receives
    /// the same kind of arguments it gets from the string? and bool? variants, with false selecting
    /// IN.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>>? filterColumn1,
        Expression<Func<Target, int?>>? filterColumn2,
        Expression<Func<Target, int?>>? filterColumn3,
        Expression<Func<Target, string?>>? filterColumn4,
        Expression<Func<Target, DateTime?>>? filterColumn5,
        Expression<Func<Target, DateTime?>>? filterColumn6,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(
        expression,
        new string[] {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
        },
        ids,
        options,
        false,
        new string[] {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()
        }
    );

    /// <summary>
    /// NOT IN counterpart for the DateTime?, DateTime? column set; it forwards to the
    /// three-type-parameter WBMultiNotIn with Target equal to TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>>? filterColumn1,
        Expression<Func<TResult, int?>>? filterColumn2,
        Expression<Func<TResult, int?>>? filterColumn3,
        Expression<Func<TResult, string?>>? filterColumn4,
        Expression<Func<TResult, DateTime?>>? filterColumn5,
        Expression<Func<TResult, DateTime?>>? filterColumn6,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

    /// <summary>
    /// Mirrors the DateTime?, DateTime? IN builder but passes true as the negation flag. Keep its
    /// two arrays in the same column order as the IN variant so that a query switched between IN
    /// and NOT IN compares the same columns.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>>? filterColumn1,
        Expression<Func<Target, int?>>? filterColumn2,
        Expression<Func<Target, int?>>? filterColumn3,
        Expression<Func<Target, string?>>? filterColumn4,
        Expression<Func<Target, DateTime?>>? filterColumn5,
        Expression<Func<Target, DateTime?>>? filterColumn6,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(
        expression,
        new string[] {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
        },
        ids,
        options,
        true,
        new string[] {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()
        }
    );

    /// <summary>
    /// Overload for a DateTime? fifth column and a bool? sixth column. With the query type as
    /// Target, it forwards straight to the three-type-parameter WBMultiIn for these types.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>>? filterColumn1,
        Expression<Func<TResult, int?>>? filterColumn2,
        Expression<Func<TResult, int?>>? filterColumn3,
        Expression<Func<TResult, string?>>? filterColumn4,
        Expression<Func<TResult, DateTime?>>? filterColumn5,
        Expression<Func<TResult, bool?>>? filterColumn6,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

    /// <summary>
    /// Reduces the int?, int?, int?, string?, DateTime?, bool? lambdas to positional member names
    /// and table aliases and calls WBMultiInInternal with false. A caller matching rows on three
    /// ids, a code, a date and a flag, with lambdas typed against a joined class, lands here with
    /// Target set to that class.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>>? filterColumn1,
        Expression<Func<Target, int?>>? filterColumn2,
        Expression<Func<Target, int?>>? filterColumn3,
        Expression<Func<Target, string?>>? filterColumn4,
        Expression<Func<Target, DateTime?>>? filterColumn5,
        Expression<Func<Target, bool?>>? filterColumn6,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(
        expression,
        new string[] {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
        },
        ids,
        options,
        false,
        new string[] {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()
        }
    );

    /// <summary>
    /// NOT IN wrapper for the DateTime?, bool? column set; apart from calling WBMultiNotIn, it
    /// passes exactly what its IN sibling passes.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>>? filterColumn1,
        Expression<Func<TResult, int?>>? filterColumn2,
        Expression<Func<TResult, int?>>? filterColumn3,
        Expression<Func<TResult, string?>>? filterColumn4,
        Expression<Func<TResult, DateTime?>>? filterColumn5,
        Expression<Func<TResult, bool?>>? filterColumn6,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

    /// <summary>
    /// Negated builder for the DateTime?, bool? column set. It differs from the IN version only in
    /// the true flag, so any change to the arrays should be made in both methods together.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>>? filterColumn1,
        Expression<Func<Target, int?>>? filterColumn2,
        Expression<Func<Target, int?>>? filterColumn3,
        Expression<Func<Target, string?>>? filterColumn4,
        Expression<Func<Target, DateTime?>>? filterColumn5,
        Expression<Func<Target, bool?>>? filterColumn6,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(
        expression,
        new string[] {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
        },
        ids,
        options,
        true,
        new string[] {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()
        }
    );

    /// <summary>
    /// Overload for two bool? columns in slots five and six, binding Target to TResult and
    /// forwarding to the three-type-parameter WBMultiIn for that column set.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>>? filterColumn1,
        Expression<Func<TResult, int?>>? filterColumn2,
        Expression<Func<TResult, int?>>? filterColumn3,
        Expression<Func<TResult, string?>>? filterColumn4,
        Expression<Func<TResult, bool?>>? filterColumn5,
        Expression<Func<TResult, bool?>>? filterColumn6,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

    /// <summary>
    /// Builds the names and aliases arrays for the bool?, bool? column set in the same slot order
    /// as every other builder in this class, then calls WBMultiInInternal with false for the IN
    /// form.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>>? filterColumn1,
        Expression<Func<Target, int?>>? filterColumn2,
        Expression<Func<Target, int?>>? filterColumn3,
        Expression<Func<Target, string?>>? filterColumn4,
        Expression<Func<Target, bool?>>? filterColumn5,
        Expression<Func<Target, bool?>>? filterColumn6,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(
        expression,
        new string[] {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
        },
        ids,
        options,
        false,
        new string[] {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()
        }
    );

    /// <summary>
    /// NOT IN wrapper for the bool?, bool? column set; it forwards to the three-type-parameter
    /// WBMultiNotIn with these column types, using TResult as Target.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>>? filterColumn1,
        Expression<Func<TResult, int?>>? filterColumn2,
        Expression<Func<TResult, int?>>? filterColumn3,
        Expression<Func<TResult, string?>>? filterColumn4,
        Expression<Func<TResult, bool?>>? filterColumn5,
        Expression<Func<TResult, bool?>>? filterColumn6,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
}
