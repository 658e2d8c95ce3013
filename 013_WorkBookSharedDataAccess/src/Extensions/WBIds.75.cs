/*
 * Adds seven-column IN and NOT IN filters to an OrmLite SqlExpression, where each row of ids is
 * checked against a tuple of seven columns. Each public overload turns its seven column selectors
 * into two parallel seven-entry arrays, one of member names and one of table aliases. It hands
 * them, together with ids, options and a bool argument, to WBMultiInInternal, which produces the
 * returned SqlExpression. Overloads with two type parameters pin Target to TResult and forward to
 * the three-parameter form. The four shapes differ only in which selectors return string,
 * DateTime? or bool?, and each In method differs from its NotIn twin only in that bool (false for
 * In, true for NotIn).
 */
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions;

public static partial class WBIds
{
    /// <summary>
    /// Shape string, string, DateTime?, bool? x4, for columns declared on TResult itself. The type
    /// arguments are written out with Target set to TResult, so the call binds to the
    /// three-type-parameter overload below and does not recurse into this one. C# picks this shape
    /// over the string, string, bool? x5 shape only by the return type of filterColumn3, so a
    /// DateTime? lambda there lands here.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, string>> filterColumn1, Expression<System.Func<TResult, string>> filterColumn2, Expression<System.Func<TResult, System.DateTime?>> filterColumn3, Expression<System.Func<TResult, bool?>> filterColumn4, Expression<System.Func<TResult, bool?>> filterColumn5, Expression<System.Func<TResult, bool?>> filterColumn6, Expression<System.Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    /// <summary>
    /// Target lets the selectors point at a type other than TResult, while the expression keeps its
    /// TResult type. Both arrays are built from filterColumn1 to filterColumn7 in that order, so
    /// index i of the names and index i of the aliases come from the same selector. Reordering the
    /// parameters moves both entries together. Each selector is read twice, once for its name and
    /// once for its alias. Passing false selects the IN form, and options is forwarded as received,
    /// including its default value when the caller omits it.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, string>> filterColumn1, Expression<System.Func<Target, string>> filterColumn2, Expression<System.Func<Target, System.DateTime?>> filterColumn3, Expression<System.Func<Target, bool?>> filterColumn4, Expression<System.Func<Target, bool?>> filterColumn5, Expression<System.Func<Target, bool?>> filterColumn6, Expression<System.Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
    /// <summary>
    /// Negated twin of the string, string, DateTime?, bool? x4 wrapper. Like the In version, it
    /// fixes Target to TResult and forwards every argument unchanged, so it cannot behave
    /// differently from the Target overload when both types are the same.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, string>> filterColumn1, Expression<System.Func<TResult, string>> filterColumn2, Expression<System.Func<TResult, System.DateTime?>> filterColumn3, Expression<System.Func<TResult, bool?>> filterColumn4, Expression<System.Func<TResult, bool?>> filterColumn5, Expression<System.Func<TResult, bool?>> filterColumn6, Expression<System.Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    /// <summary>
    /// Builds the same seven-entry name and alias arrays as the matching In overload. The only
    /// difference is the true passed to WBMultiInInternal, which turns the filter into its NOT IN
    /// form. To keep the In and NotIn pair symmetric, change both bodies together.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, string>> filterColumn1, Expression<System.Func<Target, string>> filterColumn2, Expression<System.Func<Target, System.DateTime?>> filterColumn3, Expression<System.Func<Target, bool?>> filterColumn4, Expression<System.Func<Target, bool?>> filterColumn5, Expression<System.Func<Target, bool?>> filterColumn6, Expression<System.Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
    /// <summary>
    /// Shape string, string, bool? x5, for columns on TResult. It resolves separately from the
    /// DateTime? shape above because filterColumn3 here must be a bool? selector. Target is fixed
    /// to TResult before forwarding.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, string>> filterColumn1, Expression<System.Func<TResult, string>> filterColumn2, Expression<System.Func<TResult, bool?>> filterColumn3, Expression<System.Func<TResult, bool?>> filterColumn4, Expression<System.Func<TResult, bool?>> filterColumn5, Expression<System.Func<TResult, bool?>> filterColumn6, Expression<System.Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    /// <summary>
    /// Three-type-parameter IN body for the string, string, bool? x5 shape. The arrays pair each
    /// column's member name with its alias by position 0 to 6, and false is passed as the bool
    /// argument. Apart from the selector types, the body is identical to the other In bodies in
    /// this class.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, string>> filterColumn1, Expression<System.Func<Target, string>> filterColumn2, Expression<System.Func<Target, bool?>> filterColumn3, Expression<System.Func<Target, bool?>> filterColumn4, Expression<System.Func<Target, bool?>> filterColumn5, Expression<System.Func<Target, bool?>> filterColumn6, Expression<System.Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
    /// <summary>
    /// NotIn wrapper for the string, string, bool? x5 shape. It forwards with Target equal to
    /// TResult, so every column is resolved against the queried type itself.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, string>> filterColumn1, Expression<System.Func<TResult, string>> filterColumn2, Expression<System.Func<TResult, bool?>> filterColumn3, Expression<System.Func<TResult, bool?>> filterColumn4, Expression<System.Func<TResult, bool?>> filterColumn5, Expression<System.Func<TResult, bool?>> filterColumn6, Expression<System.Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    /// <summary>
    /// NOT IN body for the string, string, bool? x5 shape. It builds the same name and alias arrays
    /// as the In body above, but passes true, so only the bool argument separates the two filters.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, string>> filterColumn1, Expression<System.Func<Target, string>> filterColumn2, Expression<System.Func<Target, bool?>> filterColumn3, Expression<System.Func<Target, bool?>> filterColumn4, Expression<System.Func<Target, bool?>> filterColumn5, Expression<System.Func<Target, bool?>> filterColumn6, Expression<System.Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
    /// <summary>
    /// Shape string followed by six DateTime? columns, on TResult. Because filterColumn7 is
    /// DateTime? here, calls whose last selector returns bool? go to the string, DateTime? x5,
    /// bool? overload instead.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, string>> filterColumn1, Expression<System.Func<TResult, System.DateTime?>> filterColumn2, Expression<System.Func<TResult, System.DateTime?>> filterColumn3, Expression<System.Func<TResult, System.DateTime?>> filterColumn4, Expression<System.Func<TResult, System.DateTime?>> filterColumn5, Expression<System.Func<TResult, System.DateTime?>> filterColumn6, Expression<System.Func<TResult, System.DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    /// <summary>
    /// IN body for string plus six DateTime? columns. The seven names and seven aliases are
    /// gathered in parameter order and passed with false. ids must be a sequence of a WBMultiValues
    /// type, the same constraint every overload in this class carries.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, string>> filterColumn1, Expression<System.Func<Target, System.DateTime?>> filterColumn2, Expression<System.Func<Target, System.DateTime?>> filterColumn3, Expression<System.Func<Target, System.DateTime?>> filterColumn4, Expression<System.Func<Target, System.DateTime?>> filterColumn5, Expression<System.Func<Target, System.DateTime?>> filterColumn6, Expression<System.Func<Target, System.DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
    /// <summary>
    /// NotIn wrapper for string plus six DateTime? columns. It only fixes Target to TResult, and
    /// all arguments, including a defaulted options, go through unchanged.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, string>> filterColumn1, Expression<System.Func<TResult, System.DateTime?>> filterColumn2, Expression<System.Func<TResult, System.DateTime?>> filterColumn3, Expression<System.Func<TResult, System.DateTime?>> filterColumn4, Expression<System.Func<TResult, System.DateTime?>> filterColumn5, Expression<System.Func<TResult, System.DateTime?>> filterColumn6, Expression<System.Func<TResult, System.DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    /// <summary>
    /// NOT IN body for string plus six DateTime? columns. It differs from the In body above only in
    /// passing true. The name and alias arrays are still built in the order filterColumn1 to
    /// filterColumn7, so each index keeps its pairing.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, string>> filterColumn1, Expression<System.Func<Target, System.DateTime?>> filterColumn2, Expression<System.Func<Target, System.DateTime?>> filterColumn3, Expression<System.Func<Target, System.DateTime?>> filterColumn4, Expression<System.Func<Target, System.DateTime?>> filterColumn5, Expression<System.Func<Target, System.DateTime?>> filterColumn6, Expression<System.Func<Target, System.DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
    /// <summary>
    /// Shape string, DateTime? x5, bool?, on TResult. It is told apart from the six-DateTime? shape
    /// solely by filterColumn7 returning bool?. It forwards to the Target overload that follows,
    /// with Target equal to TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, string>> filterColumn1, Expression<System.Func<TResult, System.DateTime?>> filterColumn2, Expression<System.Func<TResult, System.DateTime?>> filterColumn3, Expression<System.Func<TResult, System.DateTime?>> filterColumn4, Expression<System.Func<TResult, System.DateTime?>> filterColumn5, Expression<System.Func<TResult, System.DateTime?>> filterColumn6, Expression<System.Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    /// <summary>
    /// Joined-table form of the string, DateTime? x5, bool? shape that the overload above forwards
    /// to. It passes false to WBMultiInInternal, so rows must match a combination.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, string>> filterColumn1, Expression<System.Func<Target, System.DateTime?>> filterColumn2, Expression<System.Func<Target, System.DateTime?>> filterColumn3, Expression<System.Func<Target, System.DateTime?>> filterColumn4, Expression<System.Func<Target, System.DateTime?>> filterColumn5, Expression<System.Func<Target, System.DateTime?>> filterColumn6, Expression<System.Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
}
