/*
 * Adds chaining extension methods to OrmLite's SqlExpression that filter a query on seven columns
 * at once against a sequence of WBMultiValues-derived items, either as an inclusion (WBMultiIn) or
 * an exclusion (WBMultiNotIn). The caller's column selectors return string, DateTime? or bool?,
 * and those types decide which overload is chosen. Overloads with only TResult and WBMultiType as
 * type parameters forward to the matching overload with an explicit Target equal to TResult. Those
 * Target overloads reduce each selector to a member name and a table alias, in selector order.
 * They pass both lists, the ids, the options and an exclusion flag to WBMultiInInternal and return
 * its result.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions;

public static partial class WBIds
{
    /// <summary>
    /// Exclusion form for five string columns followed by two bool? columns, read from Target.
    /// Target need not be the query's TResult. Because the alias from each selector is passed next
    /// to its member name, every column reaches the helper paired with the alias it was taken from.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>
        (this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Both arrays are filled in selector order, so position i in each describes the same
        // column: the fifth name and the fifth alias both come from filterColumn5. Reordering one
        // array without the other would pair names with the wrong aliases. The true argument
        // requests exclusion, and every WBMultiIn overload passes false. After this point the
        // selector types no longer matter, because only names and aliases are passed on.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>([
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()], ids, options, true, [
            filterColumn1.GetTableAlias(),
            filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(),
            filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()]);
    }

    /// <summary>
    /// Use this when all seven columns (four string, three DateTime?) belong to the query's own
    /// TResult, so callers do not have to spell out a separate Target. Every argument, including
    /// options and its default, is forwarded unchanged.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>
        (this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // The explicit type arguments, with TResult repeated as Target, direct the call to the
        // three-type-parameter overload that has the same column types.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Inclusion form for four string columns followed by three DateTime? columns on Target. The
    /// ids sequence is never enumerated here, so what an empty or null sequence does, and when it
    /// is read, is decided entirely by WBMultiInInternal.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>
        (this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // The false argument asks for inclusion. Apart from this flag, the call is identical to
        // the one in the matching WBMultiNotIn overload, so any change to how names or aliases are
        // gathered has to be made in both.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>([
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()], ids, options, false, [
            filterColumn1.GetTableAlias(),
            filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(),
            filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()]);
    }

    /// <summary>
    /// Exclusion counterpart of the TResult-only inclusion overload above, with the same four
    /// string and three DateTime? column shape. It fixes Target to TResult and delegates.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>
        (this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Forwards to the Target overload below, passing ids and options without modifying them.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Excludes rows whose seven Target columns (four string, three DateTime?) match an entry in
    /// ids. Apart from the flag value, the logic is the same as the inclusion overload above.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>
        (this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // true marks exclusion. The seven names and seven aliases stay index-aligned because both
        // lists are written in the order filterColumn1 to filterColumn7.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>([
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()], ids, options, true, [
            filterColumn1.GetTableAlias(),
            filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(),
            filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()]);
    }

    /// <summary>
    /// TResult-only inclusion for four string columns, two DateTime? columns and a final bool?
    /// column. It differs from the earlier overloads only in the seventh selector's type, and that
    /// type alone separates the two at compile time.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>
        (this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Target is set to TResult so that the columns are read from the query's own result type.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Inclusion on Target columns shaped as string, string, string, string, DateTime?, DateTime?,
    /// bool?. As elsewhere, the selector types are only checked by the compiler; the helper
    /// receives names and aliases.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>
        (this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // false requests inclusion. Each selector is read twice, once for its member name and once
        // for its alias, and the same index in both arrays refers to the same selector.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>([
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()], ids, options, false, [
            filterColumn1.GetTableAlias(),
            filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(),
            filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()]);
    }

    /// <summary>
    /// Exclusion counterpart for four string columns, two DateTime? columns and one bool? column,
    /// all taken from TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>
        (this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Delegates with Target equal to TResult, so this overload and the Target overload below
        // produce the same result for the same arguments.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Exclusion on Target columns shaped as four strings, two DateTime? and one bool?. The options
    /// value reaches the helper unchanged, and when the caller omits it, default(WBMultiOptions) is
    /// passed.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>
        (this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // true selects exclusion. The arrays are built inline, so a new pair is allocated on every
        // call and this method holds no state between calls.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>([
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()], ids, options, true, [
            filterColumn1.GetTableAlias(),
            filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(),
            filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()]);
    }

    /// <summary>
    /// TResult-only inclusion for four string columns, one DateTime? column and two bool? columns.
    /// Selector five is the only DateTime? here, and selectors six and seven must return bool?.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>
        (this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Forwards to the three-type-parameter overload with the same column types, with Target
        // given as TResult.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Inclusion on Target columns shaped as four strings, one DateTime? and two bool?. The result
    /// is whatever WBMultiInInternal returns, so callers can keep chaining on it.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>
        (this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // false marks inclusion, and aliases are collected in the same order as names. Swapping
        // two selectors therefore swaps both their names and their aliases in the lists passed to
        // the helper.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>([
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()], ids, options, false, [
            filterColumn1.GetTableAlias(),
            filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(),
            filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()]);
    }

    /// <summary>
    /// Exclusion counterpart for four string columns, one DateTime? column and two bool? columns,
    /// all on TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>
        (this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Supplies TResult as Target and passes all seven selectors, ids and options through in
        // their original order.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Exclusion on Target columns shaped as four strings, one DateTime? and two bool?. Like every
    /// overload in this class, it does no work of its own before handing off to WBMultiInInternal.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>
        (this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // true requests exclusion. Only this flag distinguishes the call from the one in the
        // matching inclusion overload, so the two have to be kept in step when changed.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>([
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()], ids, options, true, [
            filterColumn1.GetTableAlias(),
            filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(),
            filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()]);
    }

    /// <summary>
    /// TResult-only inclusion for four string columns followed by three bool? columns. The ids and
    /// options are passed on unchanged and are not inspected here.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>
        (this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // The explicit type arguments send the call to the three-type-parameter WBMultiIn whose
        // column types are four string and three bool?, with Target set to TResult.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }
}
