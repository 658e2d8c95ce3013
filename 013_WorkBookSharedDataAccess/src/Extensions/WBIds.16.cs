/*
 * Adds extension methods on OrmLite's SqlExpression that filter a query on a combination of five
 * columns, either as an IN match or as a NOT IN match against a sequence of WBMultiValues items.
 * The overloads are told apart by the value type at each of the five column positions (int?,
 * string, DateTime? or bool?) and by whether they include or exclude. Overloads with two type
 * parameters take lambdas over the query's own result type and forward to the three-parameter form
 * with Target set to TResult. Three-parameter overloads turn each lambda into a member name and a
 * table alias, and put them into two five-element arrays in argument order. They pass both arrays,
 * with the ids, options and a notIn flag, to WBMultiInInternal. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
// using WorkBook.Shared.Constants.Database; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Static.Database; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions;

/// <summary>
/// These overloads have been created for searching for column values that are regular NVARCHAR or INT columns that are system generated
/// or true entity columns (user defined values).
///
/// For any raw WBId columns (meaning their values exist once in WBIds table) all the overloads below will query against the tWBIds table instead of the
/// Entity table. For any other column type (not WBId ones), they will all query against the Entity tables.
///
/// If you want to query using generic (non system generated) column values, use WBIn from WBExtensions.cs
/// </summary>
public static partial class WBIds
{
    /// <summary>
    /// NOT IN form for three int? columns followed by two bool? columns. Target is the type the
    /// lambdas read from and need not be TResult, so a column can be named on another table type in
    /// the query. GetTableAlias is called per column, so the five columns do not have to share an
    /// alias. The name and alias arrays are built in the same order, so index 0 in both describes
    /// filterColumn1 and index 4 describes filterColumn5. Reordering the arguments therefore
    /// changes which column sits at each position handed to WBMultiInInternal.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()], ids, options, notIn: true, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);

    /// <summary>
    /// Convenience IN form for int?, int?, string, string, string columns on the result type
    /// itself. TResult is fixed by the extension receiver and WBMultiType by ids, so a call such as
    /// query.WBMultiIn(x =&gt; x.A, x =&gt; x.B, x =&gt; x.C, x =&gt; x.D, x =&gt; x.E, ids)
    /// compiles without type arguments. The three-parameter form cannot infer Target from
    /// implicitly typed lambdas, so it would need explicit type arguments. The forward names all
    /// three type arguments, with TResult repeated as Target, so it reaches the overload below and
    /// cannot call itself.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

    /// <summary>
    /// IN form for int?, int?, string, string, string columns read from Target. The body matches
    /// the NOT IN counterpart further down except for notIn: false. Options is passed on unchanged,
    /// including when the caller leaves it at default(WBMultiOptions). Filtering and any handling
    /// of empty or duplicate ids happen inside WBMultiInInternal.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()], ids, options, notIn: false, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);

    /// <summary>
    /// Convenience NOT IN form for int?, int?, string, string, string columns on the result type.
    /// It forwards to WBMultiNotIn rather than WBMultiIn, so the exclusion choice is made by the
    /// three-parameter overload it reaches. Swapping the forward to WBMultiIn would silently turn
    /// the filter into an inclusion.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

    /// <summary>
    /// NOT IN form for int?, int?, string, string, string columns on Target. It builds the same two
    /// arrays as the IN form with notIn: true. A change to how names or aliases are gathered has to
    /// be made in both bodies to keep the pair consistent.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()], ids, options, notIn: true, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);

    /// <summary>
    /// Convenience IN form where the fifth column is DateTime? rather than string. Overload
    /// resolution picks this one over the all-string version from the lambda's return type. A
    /// lambda returning a DateTime? property at position five therefore never binds to the string
    /// overloads.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

    /// <summary>
    /// IN form for int?, int?, string, string, DateTime? columns on Target. The DateTime? column
    /// goes through the same name and alias extraction as the others. Any type-specific treatment
    /// of its values is left to WBMultiInInternal, which receives only names and aliases, not the
    /// column types.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()], ids, options, notIn: false, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);

    /// <summary>
    /// Convenience NOT IN form for int?, int?, string, string, DateTime? columns on TResult. It
    /// forwards with Target equal to TResult, so the lambdas and the query share one type and alias
    /// lookup runs against that type.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

    /// <summary>
    /// NOT IN form for int?, int?, string, string, DateTime? columns on Target. It differs from the
    /// IN form above only in notIn: true. Both arrays still hold exactly five entries in the order
    /// of filterColumn1 through filterColumn5.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()], ids, options, notIn: true, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);

    /// <summary>
    /// Convenience IN form where the fifth column is bool?. The compiler picks it over the string
    /// and DateTime? variants from the last lambda's return type. A non-nullable bool member
    /// converts to bool?, so a lambda returning bool also fits here.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

    /// <summary>
    /// IN form for int?, int?, string, string, bool? columns on Target. It passes notIn: false and
    /// collects the five names and aliases in argument order for WBMultiInInternal.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()], ids, options, notIn: false, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);

    /// <summary>
    /// Convenience NOT IN form for int?, int?, string, string, bool? columns on TResult. It
    /// forwards to the three-parameter WBMultiNotIn with TResult repeated as Target, keeping the
    /// exclusion flag decided there.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

    /// <summary>
    /// NOT IN form for int?, int?, string, string, bool? columns on Target. Only notIn: true
    /// separates it from the IN overload above. Name and alias for column N share index N-1 in
    /// their arrays.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()], ids, options, notIn: true, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);

    /// <summary>
    /// Convenience IN form where both the fourth and fifth columns are DateTime?. Position four is
    /// matched on DateTime? as well, so a string lambda there selects a different overload, and no
    /// overload in this set takes a DateTime? column at position four followed by a string at
    /// position five.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

    /// <summary>
    /// IN form for int?, int?, string, DateTime?, DateTime? columns on Target. It builds the
    /// five-entry name and alias arrays in argument order and passes notIn: false.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()], ids, options, notIn: false, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);

    /// <summary>
    /// Convenience NOT IN form for int?, int?, string, DateTime?, DateTime? columns on TResult. It
    /// forwards to WBMultiNotIn with Target set to TResult, so the exclusion is decided by the
    /// overload below.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

    /// <summary>
    /// NOT IN form for int?, int?, string, DateTime?, DateTime? columns on Target. It matches the
    /// IN form above apart from notIn: true, with names and aliases paired by index in the two
    /// arrays.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()], ids, options, notIn: true, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);

    /// <summary>
    /// Convenience IN form for int?, int?, string, DateTime?, bool? columns on TResult. Like the
    /// other two-parameter overloads, it relies on the explicit type arguments to select the
    /// three-parameter WBMultiIn whose column types match position by position.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
}
