/*
 * Extension methods on OrmLite's SqlExpression that filter a query by a sequence of WBMultiValues
 * items against seven columns at once. Each public overload takes seven column selectors, whose
 * value types differ by overload, plus the items and a WBMultiOptions value. Every call ends in
 * WBMultiInInternal with two parallel seven-element arrays: column member names and table aliases.
 * A flag passed to it is true for the NotIn variants and false for the In variants. The
 * two-type-parameter overloads fix Target to TResult and forward to the three-type-parameter
 * overloads, which do the array building.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions;

public static partial class WBIds
{
    #region 7 columns
    /// <summary>
    /// NotIn filter for five int? columns followed by two string? columns, where all selectors are
    /// written against the query's own result type; it forwards to the overload below with Target
    /// set to TResult, so both paths produce identical arguments for WBMultiInInternal.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, Expression<Func<TResult, string?>> filterColumn6, Expression<Func<TResult, string?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // The explicit type arguments pin Target to TResult, which makes the compiler pick the
        // three-parameter overload with the same int?, int?, int?, int?, int?, string?, string?
        // selector shape instead of recursing into this method.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Target lets the selectors address a type other than the query's result type, for example a
    /// joined table. The two arrays handed to WBMultiInInternal must stay index-aligned: entry 0 of
    /// each describes filterColumn1 and entry 6 describes filterColumn7, so reordering one array
    /// without the other pairs a column name with the wrong alias.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, Expression<Func<Target, string?>> filterColumn6, Expression<Func<Target, string?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // The fourth argument, true, marks this as the negated form; the In counterparts pass
        // false and are otherwise built the same way.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        }, ids
            , options
            , true
            , new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            });
    }

    /// <summary>
    /// In filter whose seventh column is a DateTime? rather than a string?, with selectors typed on
    /// TResult; overload resolution distinguishes this from the string? form only by the seventh
    /// lambda's return type.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, Expression<Func<TResult, string?>> filterColumn6, Expression<Func<TResult, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // Forwards with Target fixed to TResult so the same name and alias extraction below is
        // reused.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Builds the column-name and table-alias arrays in selector order and passes false, so
    /// WBMultiInInternal receives the non-negated flag. Options defaults to default(WBMultiOptions)
    /// when the caller omits it.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, Expression<Func<Target, string?>> filterColumn6, Expression<Func<Target, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // Names come from GetMemberNameFromExpression and aliases from GetTableAlias, each called
        // once per selector, so a selector's name and alias end up at the same array index.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        }, ids
            , options
            , false
            , new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            });
    }

    /// <summary>
    /// Negated twin of the In overload with a DateTime? seventh column, selectors typed on TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, Expression<Func<TResult, string?>> filterColumn6, Expression<Func<TResult, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // Target is pinned to TResult, so resolution lands on the Target overload directly below,
        // which has the same selector types.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Same column shape as the In version above: five int?, one string?, one DateTime?. The only
    /// difference in the call is the true flag passed to WBMultiInInternal.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, Expression<Func<Target, string?>> filterColumn6, Expression<Func<Target, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // The id sequence is passed through as given; no copying, filtering or null check happens
        // at this level.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        }, ids
            , options
            , true
            , new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            });
    }

    /// <summary>
    /// In filter with five int?, one string? and a bool? seventh column, selectors written against
    /// the result type.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, Expression<Func<TResult, string?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // Forwards to the Target overload with the bool? signature, reusing its array
        // construction.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Three-type-parameter form of the bool? In filter. Building the column names and aliases is
    /// the same as in every other overload here; only the declared selector types and the false
    /// flag distinguish it.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, Expression<Func<Target, string?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // Order of the array entries follows filterColumn1 through filterColumn7 exactly, matching
        // the alias array passed a few arguments later.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        }, ids
            , options
            , false
            , new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            });
    }

    /// <summary>
    /// Negated bool? variant with selectors typed on TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, Expression<Func<TResult, string?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // Explicit generic arguments send this call to the Target overload that follows rather
        // than back to this one.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Passes true so WBMultiInInternal applies the NotIn form. The bool? seventh selector yields a
    /// member name and alias just like the other six.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, Expression<Func<Target, string?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // Both arrays are always length seven here, one slot per selector parameter, regardless of
        // the element type each selector returns.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        }, ids
            , options
            , true
            , new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            });
    }

    /// <summary>
    /// In filter where columns six and seven are both DateTime? and the first five are int?,
    /// selectors typed on TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // Fixes Target to TResult and forwards to the two-DateTime? overload below.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Three-type-parameter form for the int?×5, DateTime?×2 shape. Like the others, the false flag
    /// marks the non-negated filter.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // Member names and table aliases are gathered in the same order so index i in each array
        // refers to filterColumn(i+1).
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        }, ids
            , options
            , false
            , new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            });
    }

    /// <summary>
    /// Negated form of the two-DateTime? filter with selectors on TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // Forwards with Target set to TResult to the NotIn overload that takes the int?×5,
        // DateTime?×2 selector shape on Target, which builds the arrays and passes true.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }
    #endregion
}
