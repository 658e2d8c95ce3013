/*
 * Adds seven-column IN and NOT IN filters to OrmLite SqlExpression queries, as overloads that
 * differ only in the types of the fifth to seventh columns: string or DateTime? in the middle
 * slots, and DateTime? or bool? in the last one. Each overload that takes only TResult passes its
 * arguments unchanged to the overload whose Target type parameter equals TResult. Each Target
 * overload turns its seven selectors into two parallel string arrays, one of member names and one
 * of table aliases. It passes them with ids, options and an exclusion flag to WBMultiInInternal,
 * which is false for In and true for NotIn. The value types therefore serve only to check each
 * selector at compile time, because every path ends in the same call shape.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions;

public static partial class WBIds
{

    /// <summary>
    /// Used when all seven columns belong to the query's own row type. With Target fixed to
    /// TResult, the call goes to the Target overload below with the same column types. For example,
    /// query.WBMultiIn(x =&gt; x.A, x =&gt; x.B, x =&gt; x.C, x =&gt; x.D, x =&gt; x.E, x =&gt;
    /// x.F, x =&gt; x.G, ids) with G a DateTime? property picks this overload. A bool? G would pick
    /// the bool? overload instead.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, int?>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, string>> filterColumn6,
        Expression<Func<TResult, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3,
        filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// The selectors are typed against Target rather than TResult, so the filtered columns may come
    /// from another type than the query's result type. That type is presumably one joined into the
    /// query, with each selector's alias passed alongside its name. Both arrays are filled in
    /// column order, so index i in each describes filterColumn(i+1). Any edit must keep the two
    /// arrays in step. Both arrays are built before the call, and ids is handed over without being
    /// enumerated here.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, int?>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, string>> filterColumn6,
        Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(expression,
        new string[]
        {
            filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        },
        ids,
        options, false,
        new string[]
        {
            filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()
        });

    /// <summary>
    /// Same column types as the DateTime? In overload above, but for exclusion. Target is fixed to
    /// TResult and the call goes to the matching Target NotIn overload, which differs from its In
    /// counterpart only in the flag it sets.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, int?>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, string>> filterColumn6,
        Expression<Func<TResult, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3,
        filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Identical to the DateTime? In overload except that it passes true as the exclusion flag, so
    /// one internal routine serves both IN and NOT IN. The member-name and alias arrays keep column
    /// order, seven entries each, matching the seven selectors.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, int?>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, string>> filterColumn6,
        Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(expression,
        new string[]
        {
            filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        },
        ids,
        options, true,
        new string[]
        {
            filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()
        });

    /// <summary>
    /// Variant whose seventh column is bool? rather than DateTime?. Overload resolution picks it
    /// from the seventh selector's return type. It forwards with Target equal to TResult, passing
    /// ids and options through untouched.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, int?>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, string>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3,
        filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Only the seventh selector's type differs from the DateTime? Target overload. The generated
    /// arrays and the false flag are built the same way, because WBMultiInInternal receives plain
    /// strings and never sees the column value types.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, int?>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, string>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(expression,
        new string[]
        {
            filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        },
        ids,
        options, false,
        new string[]
        {
            filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()
        });

    /// <summary>
    /// Exclusion form of the bool? seventh-column overload. It resolves Target to TResult and
    /// forwards every argument in its original order, including options, which keeps its default
    /// value when the caller omits it.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, int?>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, string>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3,
        filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Passes true so WBMultiInInternal builds an exclusion filter. The name and alias arrays are
    /// filled in the same column order as the In overloads, so swapping In for NotIn in a caller
    /// changes only the flag.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, int?>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, string>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(expression,
        new string[]
        {
            filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        },
        ids,
        options, true,
        new string[]
        {
            filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()
        });

    /// <summary>
    /// Variant with string in the fifth slot and DateTime? in both the sixth and seventh slots. A
    /// selector returning DateTime? in the sixth position lands here rather than in the string,
    /// string overloads, and the call forwards with Target equal to TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, int?>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3,
        filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Builds the same two seven-entry arrays as the other Target overloads, where index 5 now
    /// names a DateTime? column instead of a string one. The flag is false, so the rows kept are
    /// those whose column tuple appears in ids.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, int?>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(expression,
        new string[]
        {
            filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        },
        ids,
        options, false,
        new string[]
        {
            filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()
        });

    /// <summary>
    /// Exclusion counterpart of the string, DateTime?, DateTime? overload. It fixes Target to
    /// TResult and forwards ids and options unchanged, leaving every check on ids and options to
    /// the Target overload's callee.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, int?>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3,
        filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Sends true as the exclusion flag with the member names and aliases of all seven selectors,
    /// in declaration order. It differs from its In twin only in that flag.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, int?>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(expression,
        new string[]
        {
            filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        },
        ids,
        options, true,
        new string[]
        {
            filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()
        });

    /// <summary>
    /// Combines string in slot five, DateTime? in slot six and bool? in slot seven. Like the other
    /// single-type overloads, it only fixes Target to TResult and calls the three-type-parameter
    /// WBMultiIn with the same seven selectors, ids and options.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, int?>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
    ) where WBMultiType : WBMultiValues => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3,
        filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

}
