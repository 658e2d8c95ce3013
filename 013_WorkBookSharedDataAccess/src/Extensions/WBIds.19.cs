/*
 * Adds WBMultiIn and WBMultiNotIn extension methods to an OrmLite SqlExpression that filter on
 * five columns at once against a sequence of items derived from WBMultiValues. Each overload is
 * keyed by the value types of its five column selectors, so the compiler picks one from the member
 * types the caller's lambdas return. The forms with two type parameters use the query's row type
 * as the column owner and forward to the three-type-parameter form. That form turns each selector
 * into a column name and a table alias and hands both arrays, the items, the options and an
 * include or exclude flag to WBMultiInInternal. For any column shape, the In and NotIn forms
 * differ only in that flag.
 */
namespace WorkBook.Shared.DataAccess.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using ServiceStack.OrmLite;
    // using WorkBook.Shared.ServiceModel.WBModels; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.Static.OrmLite;

    public static partial class WBIds
    {
        /// <summary>
        /// Shape int?, string, string, DateTime?, DateTime? with every selector reading from the
        /// queried row type, so callers need not name a separate Target type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // The three explicit type arguments bind this call to the Target overload, because
            // only methods with three type parameters can match; without them the call could
            // resolve back to this two-type-parameter method.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Target is the type the five selectors read from, which may differ from TResult, for
        /// example a joined table, while the query keeps its SqlExpression&lt;TResult&gt; type. The
        /// default new WBMultiOptions() compiles only because WBMultiOptions is a value type, so
        /// omitting the argument passes a default-initialized instance.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>>  filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // filterColumns and tableAliases are parallel arrays: index 0 holds the first
            // selector's column name and its alias, through index 4 for the fifth. Reordering one
            // list without the other would pair a column with the wrong alias. The ids sequence is
            // passed on without being enumerated here.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                filterColumns: new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                },
                ids: ids,
                options: options,
                notIn: false,
                tableAliases: new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                });
        }

        /// <summary>
        /// Excluding counterpart of the int?, string, string, DateTime?, DateTime? shape over the
        /// row type itself.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // As in the including form, the explicit type arguments keep this call from binding to
            // this two-type-parameter method again.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Excluding form of the joined-table overload. Only notIn differs from the matching
        /// WBMultiIn, so the two should be changed together.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // The column names and aliases are worked out from the selector expressions on every
            // call, and nothing is cached, so each query build reads the lambdas again.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                filterColumns: new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                },
                ids: ids,
                options: options,
                notIn: true,
                tableAliases: new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                });
        }

        /// <summary>
        /// Shape int?, string, string, DateTime?, bool?. Only the fifth selector's type differs
        /// from the first pair of overloads, so a bool? member in last place binds a call here
        /// instead of to the DateTime? form.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Explicit type arguments route the call to the Target form of this same shape rather
            // than back to this method.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// The body matches every other Target form. The selector types only decide which overload
        /// a call binds to, because WBMultiInInternal receives plain strings and the column types
        /// are not passed on.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // notIn false asks WBMultiInInternal for the including form of the filter.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                filterColumns: new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                },
                ids: ids,
                options: options,
                notIn: false,
                tableAliases: new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                });
        }

        /// <summary>
        /// Excluding form of the int?, string, string, DateTime?, bool? shape with the row type as
        /// column owner.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // The three type arguments select the Target overload with the same five selector
            // types.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Apart from notIn, this matches the including Target form of this shape, so changes to
        /// the argument lists belong in both.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // notIn true requests the excluding filter; the column and alias arrays are built
            // exactly as in the including call.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                filterColumns: new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                },
                ids: ids,
                options: options,
                notIn: true,
                tableAliases: new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                });
        }

        /// <summary>
        /// Shape int?, string, string, bool?, bool?, where the fourth selector is bool? instead of
        /// DateTime?, so a call binds here when both trailing members are nullable booleans.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Explicit type arguments forward to the Target form of this shape, with TResult
            // standing in for Target.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// The selectors may read from a type other than the query's row type. Each one still
        /// contributes exactly one name and one alias at its own position.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Five names and five aliases are always passed, one per selector, and notIn false
            // chooses the including filter.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                filterColumns: new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                },
                ids: ids,
                options: options,
                notIn: false,
                tableAliases: new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                });
        }

        /// <summary>
        /// Excluding form of the int?, string, string, bool?, bool? shape over the row type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Forwards with Target equal to TResult; the explicit arguments prevent binding back
            // to this method.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Mirrors the including Target form of this shape in everything except the flag.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Column names and aliases stay in selector order, so the first array entry of each
            // always refers to the int? selector.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                filterColumns: new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                },
                ids: ids,
                options: options,
                notIn: true,
                tableAliases: new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                });
        }

        /// <summary>
        /// Shape int?, string, DateTime?, DateTime?, DateTime?. Here the third selector is
        /// DateTime? rather than string, which separates it from the first shape for overload
        /// binding.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5,  IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Forwards to the Target form of the same shape with the row type as Target.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Target form of the int?, string, DateTime?, DateTime?, DateTime? shape. Nothing in its
        /// body depends on which selectors are dates.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // notIn false gives the including filter; the arrays follow the same index pairing as
            // every other overload.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                filterColumns: new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                },
                ids: ids,
                options: options,
                notIn: false,
                tableAliases: new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                });
        }

        /// <summary>
        /// Excluding form of the int?, string, DateTime?, DateTime?, DateTime? shape over the row
        /// type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Explicit type arguments route the call to the excluding Target form of this shape.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Same arguments as the including Target form of this shape apart from notIn.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // notIn true requests the excluding filter from the shared internal builder.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                filterColumns: new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                },
                ids: ids,
                options: options,
                notIn: true,
                tableAliases: new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                });
        }

        /// <summary>
        /// Shape int?, string, DateTime?, DateTime?, bool?. A bool? fifth member separates it from
        /// the all-date form above.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Forwards to the Target form of this shape with TResult as Target, naming all three
            // type arguments so the call cannot resolve to this method.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
    }
}
