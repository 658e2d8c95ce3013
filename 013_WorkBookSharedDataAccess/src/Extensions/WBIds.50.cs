/*
 * Adds WBMultiIn and WBMultiNotIn overloads to OrmLite's SqlExpression. Each overload takes seven
 * column selectors and a sequence of items whose type derives from WBMultiValues. The overloads
 * differ only in the declared types of columns five to seven, so the compiler picks one from the
 * member types the caller's lambdas return. Forms with two type parameters forward to the matching
 * three-parameter form with Target set to TResult. The three-parameter forms turn each lambda into
 * a member name and a table alias, then pass both lists, the ids, the options and a boolean to
 * WBMultiInInternal. That boolean is false in every In form here and true in every NotIn form.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions;

public static partial class WBIds
{

    /// <summary>
    /// Lets the seven columns be read from Target instead of TResult, for columns typed int?, int?,
    /// int?, int?, string, DateTime? and bool?. Each lambda is used twice: once for its member name
    /// and once for its table alias. Both seven-element lists are built in the same argument order,
    /// so the name and the alias at one index describe the same column. Reordering the parameters
    /// reorders both lists together. The boolean passed is false, and the result is whatever
    /// WBMultiInInternal returns.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, int?>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues =>

        WBMultiInInternal<TResult, Target, WBMultiType>(expression,
            [
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression(),
                filterColumn7.GetMemberNameFromExpression(),
            ],
            ids, options, false,
            [
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias(),
            ]
        );

    /// <summary>
    /// Same-type NotIn form for columns typed int?, int?, int?, int?, string, DateTime? and bool?.
    /// All selectors range over TResult, so it calls the three-type-parameter NotIn with Target
    /// fixed to TResult and passes every argument through unchanged, ids and options included. It
    /// only forwards, so any change to how columns or values are read belongs in the Target
    /// overload it calls.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, int?>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues =>
        
        WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Target form of NotIn for columns typed int?, int?, int?, int?, string, DateTime? and bool?.
    /// It builds the member-name and table-alias lists exactly as the In form with the same column
    /// types does. The one difference is the boolean given to WBMultiInInternal, which is true
    /// here. That boolean is the only thing separating an In call from a NotIn call with the same
    /// arguments.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, int?>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues =>
        
        WBMultiInInternal<TResult, Target, WBMultiType>(expression,
            [
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression(),
                filterColumn7.GetMemberNameFromExpression(),
            ],
            ids, options, true,
            [
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias(),
            ]
        );

    /// <summary>
    /// Same-type In form for columns typed int?, int?, int?, int?, string, bool? and bool?. For
    /// example, suppose the fifth lambda returns a string member and the sixth and seventh return
    /// bool? members. That call binds here and not to a DateTime? variant, because a bool? result
    /// does not convert to DateTime?. The method then forwards to the Target form with Target set
    /// to TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, int?>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, bool?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues =>
        
        WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Target form of In for columns typed int?, int?, int?, int?, string, bool? and bool?. It
    /// reads a member name and a table alias from each selector in parameter order, and passes
    /// false as the boolean to WBMultiInInternal. The options argument defaults to
    /// default(WBMultiOptions) and goes through untouched, so any defaulting of options happens
    /// further down.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, int?>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, bool?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues =>

        WBMultiInInternal<TResult, Target, WBMultiType>(expression,
            [
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression(),
                filterColumn7.GetMemberNameFromExpression(),
            ],
            ids, options, false,
            [
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias(),
            ]
        );

    /// <summary>
    /// Same-type NotIn form for columns typed int?, int?, int?, int?, string, bool? and bool?. It
    /// forwards every argument to the three-type-parameter NotIn with Target fixed to TResult,
    /// which supplies the true boolean.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, int?>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, bool?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues =>

        WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Target form of NotIn for columns typed int?, int?, int?, int?, string, bool? and bool?. It
    /// mirrors the In form with the same column types except for the boolean, which is true here.
    /// The generic constraint requires each element of ids to be a WBMultiValues or derive from it;
    /// the sequence itself is passed on without being enumerated here.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, int?>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, bool?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues =>
        
        WBMultiInInternal<TResult, Target, WBMultiType>(expression,
            [
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression(),
                filterColumn7.GetMemberNameFromExpression(),
            ],
            ids, options, true,
            [
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias(),
            ]
        );

    /// <summary>
    /// Same-type In form for four int? columns followed by three DateTime? columns. A call whose
    /// last three lambdas all return DateTime? members resolves here. The method then forwards to
    /// the Target form with Target set to TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, int?>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues =>
        
        WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Target form of In for four int? columns followed by three DateTime? columns. Each selector
    /// gives one member name and one table alias, kept at the same index in both lists. The boolean
    /// passed to WBMultiInInternal is false.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, int?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues =>

        WBMultiInInternal<TResult, Target, WBMultiType>(expression,
            [
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression(),
                filterColumn7.GetMemberNameFromExpression(),
            ],
            ids, options, false,
            [
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias(),
            ]
        );

    /// <summary>
    /// Same-type NotIn form for four int? columns followed by three DateTime? columns. It forwards
    /// unchanged to the three-type-parameter NotIn with Target fixed to TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, int?>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues =>

        WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Target form of NotIn for four int? columns followed by three DateTime? columns. It builds
    /// the same two seven-element lists as the matching In form but passes true as the boolean to
    /// WBMultiInInternal.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, int?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues =>
        
        WBMultiInInternal<TResult, Target, WBMultiType>(expression,
            [
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression(),
                filterColumn7.GetMemberNameFromExpression(),
            ],
            ids, options, true,
            [
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias(),
            ]
        );

    /// <summary>
    /// Same-type In form for columns typed int?, int?, int?, int?, DateTime?, DateTime? and bool?.
    /// A call whose seventh lambda returns bool? while the fifth and sixth return DateTime? binds
    /// here, not to the all-DateTime? variant. It forwards every argument to the Target form with
    /// Target set to TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, int?>> filterColumn2,
        Expression<Func<TResult, int?>> filterColumn3,
        Expression<Func<TResult, int?>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues =>
        
        WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

    /// <summary>
    /// Target form of In for columns typed int?, int?, int?, int?, DateTime?, DateTime? and bool?.
    /// Like every Target form in this class, it evaluates all seven selectors for both name and
    /// alias before the single call to WBMultiInInternal. It passes false as the boolean, so
    /// callers needing exclusion with these column types must use a NotIn form.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1,
        Expression<Func<Target, int?>> filterColumn2,
        Expression<Func<Target, int?>> filterColumn3,
        Expression<Func<Target, int?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default) where WBMultiType : WBMultiValues =>

        WBMultiInInternal<TResult, Target, WBMultiType>(expression,
            [
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression(),
                filterColumn7.GetMemberNameFromExpression(),
            ],
            ids, options, false,
            [
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias(),
                filterColumn7.GetTableAlias(),
            ]
        );
}
