/*
 * Adds WBMultiIn and WBMultiNotIn extension overloads to OrmLite's SqlExpression for a filter over
 * seven selected columns. Each pair of overloads fixes one mix of column types: an int? and a
 * string always come first, followed by string, DateTime? or bool? columns. The overloads with two
 * type parameters fix Target to TResult and forward to a three-parameter overload. The
 * three-parameter overloads only gather a member name and a table alias from each selector and
 * pass them, with ids, options and a boolean flag, to WBMultiInInternal, whose result is returned
 * unchanged.
 */
using ServiceStack.OrmLite;

using System;
using System.Collections.Generic;
using System.Linq.Expressions;

// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions;

public static partial class WBIds
{
    /// <summary>
    /// Shape: int?, string, string, then four bool? columns, all selected from TResult itself.
    /// Because every selector is typed on TResult, callers need not name a second entity type. The
    /// call below spells out all three type arguments. That binds it to the Target overload
    /// declared next, with Target equal to TResult, and it cannot bind back to this two-parameter
    /// method. ids and options go through untouched, and options falls back to its default value
    /// when omitted.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, string>> filterColumn2,
        Expression<Func<TResult, string>> filterColumn3,
        Expression<Func<TResult, bool?>> filterColumn4,
        Expression<Func<TResult, bool?>> filterColumn5,
        Expression<Func<TResult, bool?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiIn<TResult, TResult, WBMultiType>(
            expression,
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids,
            options);

    /// <summary>
    /// Target may be a different type from TResult, so the seven columns can come from another
    /// table's type while the expression still yields TResult. Each selector is read twice.
    /// GetMemberNameFromExpression fills the first array and GetTableAlias fills the second, and
    /// index i of both arrays describes filterColumn i+1. Because the arrays are parallel,
    /// reordering one without the other would pair a column with the wrong alias. The literal false
    /// is the only argument that differs from the matching WBMultiNotIn overload.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, string>> filterColumn2,
        Expression<Func<Target, string>> filterColumn3,
        Expression<Func<Target, bool?>> filterColumn4,
        Expression<Func<Target, bool?>> filterColumn5,
        Expression<Func<Target, bool?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[]{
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
            new[]{
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            });

    /// <summary>
    /// Same column shape as the WBMultiIn overload above (int?, string, string, four bool?) but on
    /// the NotIn path. It fixes Target to TResult by giving all three type arguments explicitly, so
    /// the call reaches the three-parameter WBMultiNotIn below and not this method. It does no work
    /// of its own beyond that forwarding.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, string>> filterColumn2,
        Expression<Func<TResult, string>> filterColumn3,
        Expression<Func<TResult, bool?>> filterColumn4,
        Expression<Func<TResult, bool?>> filterColumn5,
        Expression<Func<TResult, bool?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiNotIn<TResult, TResult, WBMultiType>(
            expression,
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids,
            options);

    /// <summary>
    /// Builds the same two parallel seven-element arrays of member names and table aliases as the
    /// In overload with this shape. The only difference is that it passes true to
    /// WBMultiInInternal. Any change to how names or aliases are gathered must be mirrored in the
    /// In overload, or the two paths would read different columns for the same selectors.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, string>> filterColumn2,
        Expression<Func<Target, string>> filterColumn3,
        Expression<Func<Target, bool?>> filterColumn4,
        Expression<Func<Target, bool?>> filterColumn5,
        Expression<Func<Target, bool?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[]{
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
            new[]{
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            });

    /// <summary>
    /// Shape: int?, string, then five DateTime? columns, all on TResult. Like the other
    /// two-parameter overloads, it forwards with explicit type arguments &lt;TResult, TResult,
    /// WBMultiType&gt; to the Target-typed overload that has the same column types. The optional
    /// options argument passes through as given, or as its default.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, string>> filterColumn2,
        Expression<Func<TResult, DateTime?>> filterColumn3,
        Expression<Func<TResult, DateTime?>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiIn<TResult, TResult, WBMultiType>(
            expression,
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids,
            options);

    /// <summary>
    /// The DateTime? shape of the In path. Argument evaluation in C# runs left to right, so the
    /// seven GetMemberNameFromExpression calls finish before the seven GetTableAlias calls. Each
    /// filterColumn keeps the same array index in both arrays. The false flag is the only
    /// difference from the NotIn overload with this shape.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, string>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[]{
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
            new[]{
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            });

    /// <summary>
    /// The NotIn form for int?, string and five DateTime? columns on TResult. It binds Target to
    /// TResult and hands every argument, unchanged and in the same order, to the three-parameter
    /// WBMultiNotIn overload with this shape.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, string>> filterColumn2,
        Expression<Func<TResult, DateTime?>> filterColumn3,
        Expression<Func<TResult, DateTime?>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiNotIn<TResult, TResult, WBMultiType>(
            expression,
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids,
            options);

    /// <summary>
    /// Mirrors the DateTime? In overload above, except that it passes true to WBMultiInInternal.
    /// The name array and the alias array still follow filterColumn1 through filterColumn7 in
    /// order.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, string>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[]{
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
            new[]{
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            });

    /// <summary>
    /// Shape: int?, string, four DateTime? columns and a final bool? column, all on TResult.
    /// Overloads are told apart only by these selector return types. A caller's lambdas must
    /// therefore return exactly these nullable types, or the call will resolve to another overload
    /// or fail to compile.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, string>> filterColumn2,
        Expression<Func<TResult, DateTime?>> filterColumn3,
        Expression<Func<TResult, DateTime?>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiIn<TResult, TResult, WBMultiType>(
            expression,
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids,
            options);

    /// <summary>
    /// The In overload for int?, string, four DateTime? and one bool? column, with the columns
    /// typed on Target. The selectors feed the parallel member-name and table-alias arrays index by
    /// index. It returns whatever WBMultiInInternal produces from the false flag.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, string>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[]{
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
            new[]{
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            });

    /// <summary>
    /// NotIn counterpart for int?, string, four DateTime? and one bool? column, all on TResult. The
    /// explicit type arguments route it to the Target-typed WBMultiNotIn with this same shape.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, string>> filterColumn2,
        Expression<Func<TResult, DateTime?>> filterColumn3,
        Expression<Func<TResult, DateTime?>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiNotIn<TResult, TResult, WBMultiType>(
            expression,
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids,
            options);

    /// <summary>
    /// Gathers names and aliases in the same order as its In twin, and passes true in place of
    /// false. It is the last Target-typed overload here. Its seventh selector is the only one typed
    /// bool? in this shape.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, string>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[]{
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
            new[]{
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias()
            });

    /// <summary>
    /// Shape: int?, string, three DateTime? columns and two bool? columns, selected from TResult.
    /// Like the other two-parameter overloads, it forwards with Target set to TResult. The call
    /// goes to the three-parameter WBMultiIn whose selectors have these same types, and ids and
    /// options pass through untouched.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, string>> filterColumn2,
        Expression<Func<TResult, DateTime?>> filterColumn3,
        Expression<Func<TResult, DateTime?>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, bool?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiIn<TResult, TResult, WBMultiType>(
            expression,
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids,
            options);
}
