/*
 * Builds seven-column include and exclude filters on an OrmLite SqlExpression, in overloads that
 * differ only by the value types of the seven column lambdas. Each overload with just TResult and
 * WBMultiType forwards to a three-type-parameter twin, setting Target to TResult. Each twin turns
 * its seven lambdas into two parallel arrays, column names and table aliases, and hands them, with
 * the ids and options, to WBMultiInInternal. WBMultiIn and WBMultiNotIn reach that same routine
 * and differ only in the boolean they pass: false for include, true for exclude.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
// using WorkBook.Shared.ServiceModel.DatabaseTables; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Static;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
// using WorkBook.Shared.ServiceModel.Types; (namespace held by no part)

namespace WorkBook.Shared.DataAccess.Extensions;

/// <summary>
/// WBIds extensions
/// </summary>
public static partial class WBIds
{
    #region WBMultiIn+NotIn 7 filterColumn

    /// <summary>
    /// An SQL expression has included those ids.
    /// 7 filter columns
    /// DateTime?
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, string>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
    {
        // Both arrays list the columns in parameter order 1 to 7, so entry i of the names and
        // entry i of the aliases come from the same lambda. Reordering one array without the other
        // would pair a column with another column's alias. Target is independent of TResult, so
        // the lambdas may read members of a type other than the query's. Target appears only as a
        // lambda parameter type, so the compiler cannot infer it from untyped lambdas such as x =>
        // x.Id. A caller must name all three type arguments or write typed lambda parameters.
        return WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[]
            {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn7),
            },
            ids,
            options,
            false,
            new[]
            {
                OrmLiteExtensions.GetTableAlias(filterColumn1),
                OrmLiteExtensions.GetTableAlias(filterColumn2),
                OrmLiteExtensions.GetTableAlias(filterColumn3),
                OrmLiteExtensions.GetTableAlias(filterColumn4),
                OrmLiteExtensions.GetTableAlias(filterColumn5),
                OrmLiteExtensions.GetTableAlias(filterColumn6),
                OrmLiteExtensions.GetTableAlias(filterColumn7)
            }
        );
    }

    /// <summary>
    /// An SQL expression has excluded those ids.
    /// 7 filter columns
    /// DateTime?
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, string>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
    {
        // Naming three type arguments limits the call to the three-type-parameter overloads, so it
        // cannot resolve back into this method. Passing TResult as Target makes the already-typed
        // lambdas fit the twin directly below, whose seven columns are int?, int?, int?, string,
        // DateTime?, DateTime?, bool?. The arguments are already expression objects, so their
        // exact delegate types decide which twin is chosen. Here the sixth column is DateTime?,
        // which rules out the bool?-sixth variants later in the region.
        return WBMultiNotIn<TResult, TResult, WBMultiType>(
            expression,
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

    /// <summary>
    /// An SQL expression has excluded those ids.
    /// 7 filter columns
    /// DateTime?
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, string>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
    {
        // The arrays are built exactly as in the include twin above, and true is the only change,
        // marking this call as an exclusion. Both helpers run seven times each on every call, and
        // a fresh pair of arrays is made every time. Nothing is cached between calls. The ids
        // sequence is not read or checked here: empty, null or duplicate entries go on to
        // WBMultiInInternal unchanged, so their handling is decided there.
        return WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[]
            {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn7),
            },
            ids,
            options,
            true,
            new[]
            {
                OrmLiteExtensions.GetTableAlias(filterColumn1),
                OrmLiteExtensions.GetTableAlias(filterColumn2),
                OrmLiteExtensions.GetTableAlias(filterColumn3),
                OrmLiteExtensions.GetTableAlias(filterColumn4),
                OrmLiteExtensions.GetTableAlias(filterColumn5),
                OrmLiteExtensions.GetTableAlias(filterColumn6),
                OrmLiteExtensions.GetTableAlias(filterColumn7)
            }
        );
    }

    /// <summary>
    /// An SQL expression has included those ids.
    /// 7 filter columns
    /// DateTime? and bool?
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, string>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, bool?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
    {
        // Same shape as the first include overload except that filterColumn6 is bool? instead of
        // DateTime?. Because the forwarded lambdas are typed Expression<Func<TResult, bool?>> in
        // that slot, resolution picks the twin directly below and never the first overload in the
        // region. For example, with columns (int?, int?, int?, string, DateTime?, bool?, bool?),
        // only one three-type-parameter WBMultiIn in this region accepts all seven delegate types.
        return WBMultiIn<TResult, TResult, WBMultiType>(
            expression,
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

    /// <summary>
    /// An SQL expression has included those ids.
    /// 7 filter columns
    /// DateTime? and bool?
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, string>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, bool?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
    {
        // A lambda whose property is a plain bool or int can still be passed where bool? or int?
        // is expected. In that case C# wraps the member access in a conversion node inside the
        // expression tree. The names and aliases are read from the lambdas as written, and the
        // same order rule holds: slot 6 of both arrays belongs to the bool? column filterColumn6.
        // options is handed on as given. When the caller omits it, the default value of
        // WBMultiOptions is passed.
        return WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[]
            {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn7),
            },
            ids,
            options,
            false,
            new[]
            {
                OrmLiteExtensions.GetTableAlias(filterColumn1),
                OrmLiteExtensions.GetTableAlias(filterColumn2),
                OrmLiteExtensions.GetTableAlias(filterColumn3),
                OrmLiteExtensions.GetTableAlias(filterColumn4),
                OrmLiteExtensions.GetTableAlias(filterColumn5),
                OrmLiteExtensions.GetTableAlias(filterColumn6),
                OrmLiteExtensions.GetTableAlias(filterColumn7)
            }
        );
    }

    /// <summary>
    /// An SQL expression has excluded those ids.
    /// 7 filter columns
    /// DateTime? and bool?
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, string>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, bool?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
    {
        // Forwards with TResult as Target to the exclude twin directly below, whose sixth slot is
        // bool?. The explicit <TResult, TResult, WBMultiType> is what keeps the call from choosing
        // this same two-type-parameter overload again. WBMultiType is carried through unchanged
        // and stays bound by the WBMultiValues constraint. Any ids sequence the caller built for
        // the include form can therefore be reused here as it is.
        return WBMultiNotIn<TResult, TResult, WBMultiType>(
            expression,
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

    /// <summary>
    /// An SQL expression has excluded those ids.
    /// 7 filter columns
    /// DateTime? and bool?
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, string>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, bool?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
    {
        // The exclude counterpart of the bool?-sixth include twin: the same seven names and
        // aliases in the same order, with true as the flag. A change to the column list of one
        // twin must be mirrored in the other. If the two drift apart, include and exclude calls
        // with the same lambdas would send different column sets to WBMultiInInternal.
        return WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[]
            {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn7),
            },
            ids,
            options,
            true,
            new[]
            {
                OrmLiteExtensions.GetTableAlias(filterColumn1),
                OrmLiteExtensions.GetTableAlias(filterColumn2),
                OrmLiteExtensions.GetTableAlias(filterColumn3),
                OrmLiteExtensions.GetTableAlias(filterColumn4),
                OrmLiteExtensions.GetTableAlias(filterColumn5),
                OrmLiteExtensions.GetTableAlias(filterColumn6),
                OrmLiteExtensions.GetTableAlias(filterColumn7)
            }
        );
    }

    /// <summary>
    /// An SQL expression has included those ids.
    /// 7 filter columns
    /// bool?
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, string>> filterColumn4,
        Expression<Func<TResult, bool?>> filterColumn5,
        Expression<Func<TResult, bool?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
    {
        // Third column shape: int?, int?, int?, string, then bool? in slots 5, 6 and 7, with no
        // DateTime? column. Forwarding with TResult as Target lands on the twin directly below. A
        // caller whose fifth lambda returns DateTime? cannot reach this overload and gets one of
        // the earlier shapes instead.
        return WBMultiIn<TResult, TResult, WBMultiType>(
            expression,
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

    /// <summary>
    /// An SQL expression has included those ids.
    /// 7 filter columns
    /// bool?
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, string>> filterColumn4,
        Expression<Func<Target, bool?>> filterColumn5,
        Expression<Func<Target, bool?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
    {
        // Builds the include filter for the all-bool? tail. Names and aliases are collected one
        // lambda at a time and in the same sequence, so a lambda whose alias lookup differs from
        // its neighbours' still lines up at its own index. The call passes false, so this overload
        // and its exclude twin below hand WBMultiInInternal identical arrays for identical
        // lambdas.
        return WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[]
            {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn7),
            },
            ids,
            options,
            false,
            new[]
            {
                OrmLiteExtensions.GetTableAlias(filterColumn1),
                OrmLiteExtensions.GetTableAlias(filterColumn2),
                OrmLiteExtensions.GetTableAlias(filterColumn3),
                OrmLiteExtensions.GetTableAlias(filterColumn4),
                OrmLiteExtensions.GetTableAlias(filterColumn5),
                OrmLiteExtensions.GetTableAlias(filterColumn6),
                OrmLiteExtensions.GetTableAlias(filterColumn7)
            }
        );
    }

    /// <summary>
    /// An SQL expression has excluded those ids.
    /// 7 filter columns
    /// bool?
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, string>> filterColumn4,
        Expression<Func<TResult, bool?>> filterColumn5,
        Expression<Func<TResult, bool?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
    {
        // Exclude form of the all-bool? tail. Setting Target to TResult means every alias read
        // here comes from a lambda over the query's own type. The explicit type arguments route
        // the call to the twin directly below and nowhere else.
        return WBMultiNotIn<TResult, TResult, WBMultiType>(
            expression,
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

    /// <summary>
    /// An SQL expression has excluded those ids.
    /// 7 filter columns
    /// bool?
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, string>> filterColumn4,
        Expression<Func<Target, bool?>> filterColumn5,
        Expression<Func<Target, bool?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
    {
        // Passes true with the same name and alias arrays as the include twin above, so the two
        // calls differ only in that flag. The seventh entry of each array comes from
        // filterColumn7. Adding an eighth column would mean extending both arrays together and
        // adding a new overload family, since every signature here fixes the count at seven.
        return WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[]
            {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn7),
            },
            ids,
            options,
            true,
            new[]
            {
                OrmLiteExtensions.GetTableAlias(filterColumn1),
                OrmLiteExtensions.GetTableAlias(filterColumn2),
                OrmLiteExtensions.GetTableAlias(filterColumn3),
                OrmLiteExtensions.GetTableAlias(filterColumn4),
                OrmLiteExtensions.GetTableAlias(filterColumn5),
                OrmLiteExtensions.GetTableAlias(filterColumn6),
                OrmLiteExtensions.GetTableAlias(filterColumn7)
            }
        );
    }

    /// <summary>
    /// An SQL expression has included those ids.
    /// 7 filter columns
    /// DateTime?
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, DateTime?>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
    {
        // Fourth column shape: three int? columns followed by four DateTime? columns, with no
        // string or bool? column. Forwarding with TResult as Target reaches the include twin
        // directly below. A lambda returning string in slot 4 does not fit here, and resolution
        // falls back to one of the string-in-slot-4 shapes above.
        return WBMultiIn<TResult, TResult, WBMultiType>(
            expression,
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

    /// <summary>
    /// An SQL expression has included those ids.
    /// 7 filter columns
    /// DateTime?
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
    {
        // Builds the include filter for the four-DateTime? shape, using the same ordered name and
        // alias arrays and false as the other include twins. As with every three-type-parameter
        // overload here, the method adds nothing beyond reading seven names and seven aliases. The
        // SqlExpression it returns is whatever WBMultiInInternal returns for the given expression.
        // Callers can chain further filters on that result.
        return WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[]
            {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn7),
            },
            ids,
            options,
            false,
            new[]
            {
                OrmLiteExtensions.GetTableAlias(filterColumn1),
                OrmLiteExtensions.GetTableAlias(filterColumn2),
                OrmLiteExtensions.GetTableAlias(filterColumn3),
                OrmLiteExtensions.GetTableAlias(filterColumn4),
                OrmLiteExtensions.GetTableAlias(filterColumn5),
                OrmLiteExtensions.GetTableAlias(filterColumn6),
                OrmLiteExtensions.GetTableAlias(filterColumn7)
            }
        );
    }

    #endregion
}
