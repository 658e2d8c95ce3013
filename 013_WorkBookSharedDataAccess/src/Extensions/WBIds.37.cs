/*
 * Adds six-column multi-value filter overloads to OrmLite SqlExpression queries, each taking typed
 * column lambdas and a sequence of WBMultiValues-derived items. Every overload ends in
 * WBMultiInInternal, either directly or by forwarding to a sibling that fixes Target to TResult.
 * The direct ones turn each lambda into a member name and a table alias, building two six-slot
 * arrays whose index i both describe filterColumn(i+1). They also pass a flag that is false for
 * WBMultiIn and true for WBMultiNotIn. The overloads differ only in slots four to six, which
 * follow int, string, string: DateTime/DateTime/DateTime, DateTime/DateTime/bool,
 * DateTime/bool/bool or bool/bool/bool.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions;

public static partial class WBIds
{
    #region expression
    /// <summary>
    /// Builds the inclusive form for a column shape of int, two strings and three DateTimes. The
    /// columns may belong to a type other than the query's own, so a joined table can be filtered.
    /// The lambdas' return types only limit which members the compiler accepts; at run time only
    /// each lambda's extracted name and alias reach the internal helper.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string?>> filterColumn2, Expression<Func<Target, string?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Both arrays are built in the same slot order, so the alias at index i qualifies the name
        // at index i; reordering one without the other would attach a column to the wrong table.
        // Passing false selects the inclusive variant, and ids and options go through unchanged.
        return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression()
        }, ids, options, false, new string?[]
        {
            filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
        });
    }

    /// <summary>
    /// Exclusion counterpart for the all-DateTime tail, used when every column lives on the queried
    /// type itself.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string?>> filterColumn2, Expression<Func<TResult, string?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Supplying TResult twice makes Target equal TResult, so every lambda is read against the
        // queried type and the three-parameter overload below does all the work.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }

    /// <summary>
    /// Exclusion form for int, string, string and three DateTimes, with the columns taken from
    /// Target, which may differ from TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string?>> filterColumn2, Expression<Func<Target, string?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Identical to the inclusive path except for true in the flag slot, which is the only
        // value that tells WBMultiInInternal to negate the match. Each GetTableAlias result is
        // typed string?, so any slot of the alias array may hold null.
        return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression()
        }, ids, options, true, new string?[]
        {
            filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
        });
    }

    /// <summary>
    /// Inclusive shortcut for the shape whose sixth column is a nullable bool, with all columns
    /// read from TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string?>> filterColumn2, Expression<Func<TResult, string?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Overload resolution picks the three-type-parameter WBMultiIn with the DateTime,
        // DateTime, bool tail, because the lambda types match it exactly.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }

    /// <summary>
    /// Same as the all-DateTime inclusive overload except that the sixth lambda returns bool?, so a
    /// flag column can take the last slot.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string?>> filterColumn2, Expression<Func<Target, string?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // All six names and then all six aliases are computed before WBMultiInInternal is entered,
        // so if either helper throws, the internal call is never reached.
        return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression()
        }, ids, options, false, new string?[]
        {
            filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
        });
    }

    /// <summary>
    /// Exclusion shortcut over TResult's own columns, with a bool? sixth column.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string?>> filterColumn2, Expression<Func<TResult, string?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Delegates with Target equal to TResult, and options keeps whatever value the caller gave
        // or its default.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }

    /// <summary>
    /// Negated variant for int, string, string, DateTime, DateTime and bool columns on Target.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string?>> filterColumn2, Expression<Func<Target, string?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Passing true marks the exclusion; any change to the column list here must be mirrored in
        // the alias list at the same positions.
        return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression()
        }, ids, options, true, new string?[]
        {
            filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
        });
    }

    /// <summary>
    /// Inclusive shortcut where the fifth and sixth columns are both bool? and all columns come
    /// from TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string?>> filterColumn2, Expression<Func<TResult, string?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Forwards to the overload directly below, whose parameter types match these lambdas slot
        // for slot.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }

    /// <summary>
    /// Two of the DateTime slots give way to bool? slots here. For example, filterColumn4 could
    /// select a date while filterColumn5 and filterColumn6 select two flags, possibly on a joined
    /// Target type.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string?>> filterColumn2, Expression<Func<Target, string?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // The flag is false, so this overload and its exclusion sibling differ only in that
        // argument and otherwise build the same arrays.
        return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression()
        }, ids, options, false, new string?[]
        {
            filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
        });
    }

    /// <summary>
    /// Exclusion shortcut for the DateTime, bool, bool tail on the queried type.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string?>> filterColumn2, Expression<Func<TResult, string?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Adds no logic; it only fixes Target to TResult and hands every argument across in order.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }

    /// <summary>
    /// Negated form of the DateTime, bool, bool shape with columns on Target.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string?>> filterColumn2, Expression<Func<Target, string?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // The alias array is typed string?[] explicitly, and its six entries must stay aligned
        // with the six names above.
        return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression()
        }, ids, options, true, new string?[]
        {
            filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
        });
    }

    /// <summary>
    /// Inclusive shortcut for a column shape whose last three columns are all bool?, read from
    /// TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string?>> filterColumn2, Expression<Func<TResult, string?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Resolves to the three-type-parameter overload with three bool? tail columns directly
        // below.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }

    /// <summary>
    /// This shape has no DateTime column at all: one int, two strings and three nullable flags,
    /// taken from Target.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string?>> filterColumn2, Expression<Func<Target, string?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Names and aliases are extracted per lambda in slot order, and false requests the
        // inclusive match.
        return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression()
        }, ids, options, false, new string?[]
        {
            filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
        });
    }

    /// <summary>
    /// Exclusion shortcut for the all-bool tail when every column lives on TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string?>> filterColumn2, Expression<Func<TResult, string?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Forwards with TResult used as Target; ids is passed as the same enumerable the caller
        // supplied.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }

    /// <summary>
    /// Negated variant of the int, string, string, bool, bool, bool shape with columns on Target.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string?>> filterColumn2, Expression<Func<Target, string?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // The only difference from the inclusive overload above is true in the flag slot, so a
        // change to either overload's column handling should be made to both.
        return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression()
        }, ids, options, true, new string?[]
        {
            filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
        });
    }
    #endregion
}
