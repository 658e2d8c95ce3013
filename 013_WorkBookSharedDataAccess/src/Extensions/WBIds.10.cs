/*
 * Adds extension overloads on OrmLite's SqlExpression that filter a query by four columns at once,
 * either matching against a sequence of id tuples (WBMultiIn) or excluding them (WBMultiNotIn).
 * Each overload fixes one mix of column types (int?, DateTime?, bool?, string), so the selectors a
 * caller passes decide which overload the compiler picks. Overloads with two type parameters bind
 * Target to TResult and forward to the three-parameter form. That form turns every selector into a
 * member name and a table alias and passes both four-element arrays, the ids, the options and an
 * exclusion flag to WBMultiInInternal, whose result is returned unchanged. No state is kept
 * between calls.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
using System.Linq.Expressions;

namespace WorkBook.Shared.DataAccess.Extensions;

public static partial class WBIds
{

  #region Process
  /// <summary>
  /// Takes columns typed int?, DateTime?, DateTime?, DateTime? from Target, which may differ from
  /// TResult, so the filter can name columns of another type joined into the query. Untyped lambdas
  /// cannot infer Target, so callers reach this overload with explicit type arguments or typed
  /// lambda parameters such as (Target t) =&gt; t.Col. The name array and the alias array are both
  /// built in selector order, so index 0 of each describes filterColumn1 and index 3 describes
  /// filterColumn4. Reordering one array and not the other would pair a column with another
  /// selector's alias.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                        [
                          filterColumn1.GetMemberNameFromExpression<Target, int?>(),
                          filterColumn2.GetMemberNameFromExpression<Target, DateTime?>(),
                          filterColumn3.GetMemberNameFromExpression<Target, DateTime?>(),
                          filterColumn4.GetMemberNameFromExpression<Target, DateTime?>()
                        ],
                        ids,
                        options,
                        false,
                        [
                          filterColumn1.GetTableAlias(),
                          filterColumn2.GetTableAlias(),
                          filterColumn3.GetTableAlias(),
                          filterColumn4.GetTableAlias()
                        ]);

  /// <summary>
  /// Excluding form for int?, DateTime?, DateTime?, DateTime? columns that belong to the query's
  /// own row type. TResult comes from the receiver and WBMultiType from ids, so plain lambdas like
  /// x =&gt; x.Col resolve here. The call then goes on to the Target overload below with Target set
  /// to TResult, and passes options through, which is default(WBMultiOptions) when omitted.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);

  /// <summary>
  /// Same name and alias arrays as the matching WBMultiIn above, with one difference: the flag
  /// handed to WBMultiInInternal is true instead of false. Every WBMultiNotIn in this class passes
  /// true in that position and every WBMultiIn passes false, so that flag alone separates inclusion
  /// from exclusion. Each selector is read twice, once by GetMemberNameFromExpression and once by
  /// GetTableAlias.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                        [
                          filterColumn1.GetMemberNameFromExpression<Target, int?>(),
                          filterColumn2.GetMemberNameFromExpression<Target, DateTime?>(),
                          filterColumn3.GetMemberNameFromExpression<Target, DateTime?>(),
                          filterColumn4.GetMemberNameFromExpression<Target, DateTime?>()
                        ],
                        ids,
                        options,
                        true,
                        [
                          filterColumn1.GetTableAlias(),
                          filterColumn2.GetTableAlias(),
                          filterColumn3.GetTableAlias(),
                          filterColumn4.GetTableAlias()
                        ]);

  /// <summary>
  /// Matching form for int?, DateTime?, DateTime?, bool? columns on TResult. Having a bool?
  /// selector in fourth place is what separates this overload from the one with three DateTime?
  /// columns. The element type of ids must derive from WBMultiValues, like every overload here
  /// except the all-string ones. It forwards with Target bound to TResult.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);

  /// <summary>
  /// Builds names and aliases for int?, DateTime?, DateTime?, bool? selectors on Target and calls
  /// WBMultiInInternal with the flag false. The type arguments given to GetMemberNameFromExpression
  /// mirror each selector's declared result type, so changing a parameter's type means changing the
  /// matching type argument too.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                        [
                          filterColumn1.GetMemberNameFromExpression<Target, int?>(),
                          filterColumn2.GetMemberNameFromExpression<Target, DateTime?>(),
                          filterColumn3.GetMemberNameFromExpression<Target, DateTime?>(),
                          filterColumn4.GetMemberNameFromExpression<Target, bool?>()
                        ],
                        ids,
                        options,
                        false,
                        [
                          filterColumn1.GetTableAlias(),
                          filterColumn2.GetTableAlias(),
                          filterColumn3.GetTableAlias(),
                          filterColumn4.GetTableAlias()
                        ]);

  /// <summary>
  /// Excluding counterpart for int?, DateTime?, DateTime?, bool? columns on the query's own type.
  /// It adds no logic of its own: it binds Target to TResult and delegates, so any change in
  /// behaviour belongs in the Target overload or in WBMultiInInternal.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);

  /// <summary>
  /// Passes the flag true for int?, DateTime?, DateTime?, bool? columns. The array order ties
  /// filterColumn1 to the first slot, so a caller's selector order decides which value of each id
  /// tuple is compared with which column, whatever mapping WBMultiInInternal applies.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                        [
                          filterColumn1.GetMemberNameFromExpression<Target, int?>(),
                          filterColumn2.GetMemberNameFromExpression<Target, DateTime?>(),
                          filterColumn3.GetMemberNameFromExpression<Target, DateTime?>(),
                          filterColumn4.GetMemberNameFromExpression<Target, bool?>()
                        ],
                        ids,
                        options,
                        true,
                        [
                          filterColumn1.GetTableAlias(),
                          filterColumn2.GetTableAlias(),
                          filterColumn3.GetTableAlias(),
                          filterColumn4.GetTableAlias()
                        ]);

  /// <summary>
  /// Matching form for int?, DateTime?, bool?, bool? columns on TResult, forwarding to the Target
  /// overload with Target equal to TResult. Because both of the last two selectors are bool?,
  /// swapping them still compiles, so the order the caller writes them in is the only thing that
  /// keeps the columns matched to their slots.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);

  /// <summary>
  /// Three-parameter matching form for int?, DateTime?, bool?, bool?. The alias array is built from
  /// the same four selectors in the same order as the name array, with the flag false, and
  /// WBMultiInInternal receives all five values positionally.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                        [
                          filterColumn1.GetMemberNameFromExpression<Target, int?>(),
                          filterColumn2.GetMemberNameFromExpression<Target, DateTime?>(),
                          filterColumn3.GetMemberNameFromExpression<Target, bool?>(),
                          filterColumn4.GetMemberNameFromExpression<Target, bool?>()
                        ],
                        ids,
                        options,
                        false,
                        [
                          filterColumn1.GetTableAlias(),
                          filterColumn2.GetTableAlias(),
                          filterColumn3.GetTableAlias(),
                          filterColumn4.GetTableAlias()
                        ]);

  /// <summary>
  /// Excluding form for int?, DateTime?, bool?, bool? columns on TResult. The signature is the same
  /// as the WBMultiIn just above apart from the method name, so the name alone decides inclusion or
  /// exclusion once the call reaches WBMultiInInternal.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);

  /// <summary>
  /// Passes true to WBMultiInInternal for int?, DateTime?, bool?, bool? selectors on Target.
  /// Everything else matches the WBMultiIn of the same shape.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                        [
                          filterColumn1.GetMemberNameFromExpression<Target, int?>(),
                          filterColumn2.GetMemberNameFromExpression<Target, DateTime?>(),
                          filterColumn3.GetMemberNameFromExpression<Target, bool?>(),
                          filterColumn4.GetMemberNameFromExpression<Target, bool?>()
                        ],
                        ids,
                        options,
                        true,
                        [
                          filterColumn1.GetTableAlias(),
                          filterColumn2.GetTableAlias(),
                          filterColumn3.GetTableAlias(),
                          filterColumn4.GetTableAlias()
                        ]);

  /// <summary>
  /// Matching form for int?, bool?, bool?, bool? columns on TResult. It forwards unchanged, so
  /// options and ids reach WBMultiInInternal exactly as the caller gave them.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);

  /// <summary>
  /// Resolves names with type arguments int?, bool?, bool?, bool? and one alias per selector, then
  /// calls WBMultiInInternal with the flag false. The first column stays int? here as in every
  /// non-string overload of this group.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                        [
                          filterColumn1.GetMemberNameFromExpression<Target, int?>(),
                          filterColumn2.GetMemberNameFromExpression<Target, bool?>(),
                          filterColumn3.GetMemberNameFromExpression<Target, bool?>(),
                          filterColumn4.GetMemberNameFromExpression<Target, bool?>()
                        ],
                        ids,
                        options,
                        false,
                        [
                          filterColumn1.GetTableAlias(),
                          filterColumn2.GetTableAlias(),
                          filterColumn3.GetTableAlias(),
                          filterColumn4.GetTableAlias()
                        ]);

  /// <summary>
  /// Excluding form for int?, bool?, bool?, bool? columns on TResult, delegating to the Target
  /// version with Target set to TResult.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);

  /// <summary>
  /// Three-parameter excluding form for int?, bool?, bool?, bool?. The two four-element arrays stay
  /// index-aligned and the flag is true.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                        [
                          filterColumn1.GetMemberNameFromExpression<Target, int?>(),
                          filterColumn2.GetMemberNameFromExpression<Target, bool?>(),
                          filterColumn3.GetMemberNameFromExpression<Target, bool?>(),
                          filterColumn4.GetMemberNameFromExpression<Target, bool?>()
                        ],
                        ids,
                        options,
                        true,
                        [
                          filterColumn1.GetTableAlias(),
                          filterColumn2.GetTableAlias(),
                          filterColumn3.GetTableAlias(),
                          filterColumn4.GetTableAlias()
                        ]);

  /// <summary>
  /// Matching form for four string columns on TResult. Its constraint is WBMultiTexts instead of
  /// WBMultiValues, so the element type of ids must derive from WBMultiTexts. That constraint,
  /// together with the string selectors, keeps this overload apart from the mixed-type ones during
  /// overload resolution.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiTexts
    => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);

  /// <summary>
  /// String version of the Target form. Every selector goes through
  /// GetMemberNameFromExpression&lt;Target, string&gt;, and the flag passed to WBMultiInInternal is
  /// false.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiTexts
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                        [
                          filterColumn1.GetMemberNameFromExpression<Target, string>(),
                          filterColumn2.GetMemberNameFromExpression<Target, string>(),
                          filterColumn3.GetMemberNameFromExpression<Target, string>(),
                          filterColumn4.GetMemberNameFromExpression<Target, string>()
                        ],
                        ids,
                        options,
                        false,
                        [
                          filterColumn1.GetTableAlias(),
                          filterColumn2.GetTableAlias(),
                          filterColumn3.GetTableAlias(),
                          filterColumn4.GetTableAlias()
                        ]);

  /// <summary>
  /// Excluding form for four string columns on TResult with a WBMultiTexts-derived id type. It
  /// forwards with Target bound to TResult.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiTexts
    => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);

  /// <summary>
  /// Passes true for four string selectors on Target, building names and aliases in selector order
  /// like the other Target overloads.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiTexts
    => WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                        [
                          filterColumn1.GetMemberNameFromExpression<Target, string>(),
                          filterColumn2.GetMemberNameFromExpression<Target, string>(),
                          filterColumn3.GetMemberNameFromExpression<Target, string>(),
                          filterColumn4.GetMemberNameFromExpression<Target, string>()
                        ],
                        ids,
                        options,
                        true,
                        [
                          filterColumn1.GetTableAlias(),
                          filterColumn2.GetTableAlias(),
                          filterColumn3.GetTableAlias(),
                          filterColumn4.GetTableAlias()
                        ]);

  /// <summary>
  /// Matching form for string, string, string, DateTime? columns on TResult. Unlike the all-string
  /// overloads, it constrains WBMultiType to WBMultiValues. It forwards to WBMultiIn&lt;TResult,
  /// TResult, WBMultiType&gt; with the same four selectors, ids and options.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
  #endregion Process

}
