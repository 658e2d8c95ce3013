/*
 * Builds the arguments for filtering an OrmLite SqlExpression on six columns at once against a
 * sequence of WBMultiType values, and hands the work to WBMultiInInternal. The public overloads
 * differ only in the value types their six column selectors return, so the compiler picks one from
 * the lambdas written at the call site. Two-type-parameter overloads fix Target to TResult and
 * forward to the matching three-type-parameter overload. That overload turns the selectors into
 * two parallel string arrays and passes them on with the ids, the options and a boolean flag. No
 * state is kept between calls; each call returns whatever WBMultiInInternal returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

using ServiceStack;
using ServiceStack.OrmLite;

// using WorkBook.Shared.Constants.Core; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static.OrmLite;

using WorkBook.Utility.Abstractions;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        #region Multi Generic Id

        /// <summary>
        /// Takes three int? selectors, then a string selector, then two bool? selectors, all over
        /// Target, and passes true as the flag, the value every WBMultiNotIn body here uses. Two
        /// arrays are built eagerly: one from GetMemberNameFromExpression and one from
        /// GetTableAlias. Each array holds one entry per selector, in the order filterColumn1 to
        /// filterColumn6. Entry i of the name array and entry i of the alias array come from the
        /// same selector, so reordering one list without the other breaks that pairing. The ids
        /// sequence is passed through without being read here.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6
              , IEnumerable<WBMultiType> ids
              , WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
            new string[] {
                filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()
            },
            ids,
            options,
            true,
            new string[] {
                filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
            }
        );
        /// <summary>
        /// Forwards with Target set to TResult, so all six selectors read members of the queried
        /// type itself. The call resolves to the overload that takes int?, int?, int?, DateTime?,
        /// DateTime?, DateTime? selectors with the In flag false. When options is omitted, the
        /// default value of WBMultiOptions is forwarded unchanged.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6
              , IEnumerable<WBMultiType> ids
              , WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        /// <summary>
        /// Selector shapes here are three int? and three DateTime?. Target may differ from TResult,
        /// so the columns can belong to another type than the expression's result type; each one's
        /// alias is collected next to its name. The fourth argument to WBMultiInInternal is false,
        /// which is the only difference from the WBMultiNotIn body with the same selector types.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6
              , IEnumerable<WBMultiType> ids
              , WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
            new string[] {
                filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()
            },
            ids,
            options,
            false,
            new string[] {
                filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
            }
        );
        /// <summary>
        /// Same selector shape as the WBMultiIn overload above (three int?, three DateTime?), but
        /// it forwards to the WBMultiNotIn three-parameter form. For example, x =&gt; x.A, x =&gt;
        /// x.B, x =&gt; x.C, x =&gt; x.D1, x =&gt; x.D2, x =&gt; x.D3 over TResult reaches
        /// WBMultiInInternal with the flag true and Target equal to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6
              , IEnumerable<WBMultiType> ids
              , WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        /// <summary>
        /// Built the same way as the WBMultiIn overload with identical selector types, except that
        /// the flag passed is true. Because both arrays are filled by calling an extension on each
        /// selector, every selector is evaluated twice per call: once for its name and once for its
        /// alias.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6
              , IEnumerable<WBMultiType> ids
              , WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
            new string[] {
                filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()
            },
            ids,
            options,
            true,
            new string[] {
                filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
            }
        );
        /// <summary>
        /// The sixth selector returns bool? rather than DateTime?. Lambdas returning int?, int?,
        /// int?, DateTime?, DateTime?, bool? therefore bind here and not to the all-DateTime?
        /// overload. The call forwards with Target equal to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6
              , IEnumerable<WBMultiType> ids
              , WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        /// <summary>
        /// This is the three-parameter target of the overload above. It passes the six names and
        /// six aliases in selector order, with the flag false. Only the selector types differ from
        /// the other WBMultiIn bodies; the array building and the forwarding are the same.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6
              , IEnumerable<WBMultiType> ids
              , WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
            new string[] {
                filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()
            },
            ids,
            options,
            false,
            new string[] {
                filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
            }
        );
        /// <summary>
        /// Mirrors the WBMultiIn overload with two DateTime? selectors and one bool? selector, and
        /// routes to WBMultiNotIn so the flag becomes true. The generic constraint still requires
        /// each item type to be a WBMultiValues.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6
              , IEnumerable<WBMultiType> ids
              , WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        /// <summary>
        /// Gives WBMultiInInternal the same arrays as its WBMultiIn twin for int?, int?, int?,
        /// DateTime?, DateTime?, bool? selectors, but with true as the flag.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6
              , IEnumerable<WBMultiType> ids
              , WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
            new string[] {
                filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()
            },
            ids,
            options,
            true,
            new string[] {
                filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
            }
        );
        /// <summary>
        /// Covers three int?, one DateTime? and two bool? selectors. It forwards with Target equal
        /// to TResult, so the columns come from the result type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6
              , IEnumerable<WBMultiType> ids
              , WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        /// <summary>
        /// The flag is false. Entries in the name and alias arrays keep the positions of
        /// filterColumn1 to filterColumn6, with the DateTime? column at index 3 and the two bool?
        /// columns at indexes 4 and 5.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6
              , IEnumerable<WBMultiType> ids
              , WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
            new string[] {
                filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()
            },
            ids,
            options,
            false,
            new string[] {
                filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
            }
        );
        /// <summary>
        /// Same selector types as the overload two above (three int?, one DateTime?, two bool?). It
        /// forwards to the three-parameter WBMultiNotIn, keeping ids and options unchanged.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6
              , IEnumerable<WBMultiType> ids
              , WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        /// <summary>
        /// The body is identical to the matching WBMultiIn form except that the flag is true; the
        /// names and aliases are gathered in the same six-slot order.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6
              , IEnumerable<WBMultiType> ids
              , WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
            new string[] {
                filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()
            },
            ids,
            options,
            true,
            new string[] {
                filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
            }
        );
        /// <summary>
        /// Handles three int? selectors followed by three bool? selectors over TResult. It forwards
        /// to the three-parameter WBMultiIn with Target equal to TResult, passing the selectors,
        /// ids and options in their given order.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6
              , IEnumerable<WBMultiType> ids
              , WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

        #endregion
    }
}
