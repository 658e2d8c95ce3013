/*
 * Builds seven-column In and NotIn filters on an OrmLite SqlExpression for several mixes of int?,
 * DateTime? and bool? column types, and each mix comes in two forms. The two-type-parameter form
 * takes column selectors typed on TResult and forwards them, with Target set to TResult, to the
 * three-type-parameter form. The three-type-parameter form lets the selectors point at another
 * type, such as a joined table. It turns each selector into a member name and a table alias and
 * passes both arrays, the ids, the options and a notIn flag to WBMultiInInternal. Each method
 * returns that call's result, so the filters can be chained onto the expression.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Takes three int? columns and then four DateTime? columns, all read from TResult. Because
        /// the explicit type arguments fix Target to TResult, the compiler binds the call to the
        /// three-type-parameter WBMultiNotIn with the same column types. The ids and options are
        /// passed on unchanged, so this wrapper adds no checks for null or empty input.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
                Expression<Func<TResult, int?>> filterColumn1,
                Expression<Func<TResult, int?>> filterColumn2,
                Expression<Func<TResult, int?>> filterColumn3,
                Expression<Func<TResult, DateTime?>> filterColumn4,
                Expression<Func<TResult, DateTime?>> filterColumn5,
                Expression<Func<TResult, DateTime?>> filterColumn6,
                Expression<Func<TResult, DateTime?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Target may differ from TResult, so a selector can name a column of a joined type rather
        /// than of the queried one. This is why a table alias is read from every selector as well
        /// as its member name. The notIn flag is set to true, which tells WBMultiInInternal to
        /// build the exclusion form.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
                Expression<Func<Target, int?>> filterColumn1,
                Expression<Func<Target, int?>> filterColumn2,
                Expression<Func<Target, int?>> filterColumn3,
                Expression<Func<Target, DateTime?>> filterColumn4,
                Expression<Func<Target, DateTime?>> filterColumn5,
                Expression<Func<Target, DateTime?>> filterColumn6,
                Expression<Func<Target, DateTime?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Both arrays are filled in the order filterColumn1 to filterColumn7, so index k of
            // the names array and index k of the aliases array describe the same column.
            // WBMultiInInternal receives the columns only by position, so any reordering must
            // change both arrays together and keep the parameter order intact.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                    expression,
                    new[] {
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
                    notIn: true,
                    tableAliases: new[] {
                        filterColumn1.GetTableAlias(),
                        filterColumn2.GetTableAlias(),
                        filterColumn3.GetTableAlias(),
                        filterColumn4.GetTableAlias(),
                        filterColumn5.GetTableAlias(),
                        filterColumn6.GetTableAlias(),
                        filterColumn7.GetTableAlias()
                    });
        }

        /// <summary>
        /// This is the In form for three int? columns, two DateTime? columns and one bool? column
        /// in the seventh place. The seventh selector's bool? type is what the compiler uses to
        /// pick the matching three-type-parameter overload when Target is set to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
                Expression<Func<TResult, int?>> filterColumn1,
                Expression<Func<TResult, int?>> filterColumn2,
                Expression<Func<TResult, int?>> filterColumn3,
                Expression<Func<TResult, DateTime?>> filterColumn4,
                Expression<Func<TResult, DateTime?>> filterColumn5,
                Expression<Func<TResult, DateTime?>> filterColumn6,
                Expression<Func<TResult, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// This has the same column shape as the TResult-only wrapper above, but lets the selectors
        /// target another type. notIn is false here, so WBMultiInInternal builds the inclusion
        /// form.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
                Expression<Func<Target, int?>> filterColumn1,
                Expression<Func<Target, int?>> filterColumn2,
                Expression<Func<Target, int?>> filterColumn3,
                Expression<Func<Target, DateTime?>> filterColumn4,
                Expression<Func<Target, DateTime?>> filterColumn5,
                Expression<Func<Target, DateTime?>> filterColumn6,
                Expression<Func<Target, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The body is identical to the NotIn version of this shape apart from the notIn
            // argument. An edit to how the names or aliases are gathered should be made in every
            // overload, since each one builds its own arrays.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                    expression,
                    new[] {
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
                    notIn: false,
                    tableAliases: new[] {
                        filterColumn1.GetTableAlias(),
                        filterColumn2.GetTableAlias(),
                        filterColumn3.GetTableAlias(),
                        filterColumn4.GetTableAlias(),
                        filterColumn5.GetTableAlias(),
                        filterColumn6.GetTableAlias(),
                        filterColumn7.GetTableAlias()
                    });
        }

        /// <summary>
        /// This is the NotIn counterpart of the In wrapper with a bool? seventh column. It has the
        /// same signature apart from the method name, and the column types decide which NotIn
        /// overload the forwarding call binds to.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
                Expression<Func<TResult, int?>> filterColumn1,
                Expression<Func<TResult, int?>> filterColumn2,
                Expression<Func<TResult, int?>> filterColumn3,
                Expression<Func<TResult, DateTime?>> filterColumn4,
                Expression<Func<TResult, DateTime?>> filterColumn5,
                Expression<Func<TResult, DateTime?>> filterColumn6,
                Expression<Func<TResult, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Takes three int?, three DateTime? and one bool? selector on Target. notIn is true.
        /// options keeps its default(WBMultiOptions) value when the caller leaves it out.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
                Expression<Func<Target, int?>> filterColumn1,
                Expression<Func<Target, int?>> filterColumn2,
                Expression<Func<Target, int?>> filterColumn3,
                Expression<Func<Target, DateTime?>> filterColumn4,
                Expression<Func<Target, DateTime?>> filterColumn5,
                Expression<Func<Target, DateTime?>> filterColumn6,
                Expression<Func<Target, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Each selector is used twice, once to get its member name and once to get its table
            // alias. Both results come from the same expression, so a column and its alias cannot
            // drift apart within one call.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                    expression,
                    new[] {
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
                    notIn: true,
                    tableAliases: new[] {
                        filterColumn1.GetTableAlias(),
                        filterColumn2.GetTableAlias(),
                        filterColumn3.GetTableAlias(),
                        filterColumn4.GetTableAlias(),
                        filterColumn5.GetTableAlias(),
                        filterColumn6.GetTableAlias(),
                        filterColumn7.GetTableAlias()
                    });
        }

        /// <summary>
        /// Takes three int? columns, two DateTime? columns and two bool? columns in the sixth and
        /// seventh places, all on TResult. It forwards with Target equal to TResult and leaves
        /// every argument unchanged.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
                Expression<Func<TResult, int?>> filterColumn1,
                Expression<Func<TResult, int?>> filterColumn2,
                Expression<Func<TResult, int?>> filterColumn3,
                Expression<Func<TResult, DateTime?>> filterColumn4,
                Expression<Func<TResult, DateTime?>> filterColumn5,
                Expression<Func<TResult, bool?>> filterColumn6,
                Expression<Func<TResult, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// notIn is false. Only the column types separate this overload from the In overload above
        /// that takes three DateTime? columns. A caller whose sixth selector yields bool? rather
        /// than DateTime? binds here.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
                Expression<Func<Target, int?>> filterColumn1,
                Expression<Func<Target, int?>> filterColumn2,
                Expression<Func<Target, int?>> filterColumn3,
                Expression<Func<Target, DateTime?>> filterColumn4,
                Expression<Func<Target, DateTime?>> filterColumn5,
                Expression<Func<Target, bool?>> filterColumn6,
                Expression<Func<Target, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The seven names and seven aliases go to WBMultiInInternal in matching order. For
            // example, if filterColumn6 selects a bool? column on a joined type, element 5 of both
            // arrays holds that column's name and that type's alias.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                    expression,
                    new[] {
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
                    notIn: false,
                    tableAliases: new[] {
                        filterColumn1.GetTableAlias(),
                        filterColumn2.GetTableAlias(),
                        filterColumn3.GetTableAlias(),
                        filterColumn4.GetTableAlias(),
                        filterColumn5.GetTableAlias(),
                        filterColumn6.GetTableAlias(),
                        filterColumn7.GetTableAlias()
                    });
        }

        /// <summary>
        /// Takes three int? columns, one DateTime? column and three bool? columns in the fifth to
        /// seventh places. The forwarding call has explicit type arguments and TResult-typed
        /// selectors, so the compiler binds it to a three-type-parameter WBMultiNotIn whose
        /// parameters accept that exact column order. If the column types of this wrapper change,
        /// they must still match such an overload, or the call will bind elsewhere or fail to
        /// compile.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
                Expression<Func<TResult, int?>> filterColumn1,
                Expression<Func<TResult, int?>> filterColumn2,
                Expression<Func<TResult, int?>> filterColumn3,
                Expression<Func<TResult, DateTime?>> filterColumn4,
                Expression<Func<TResult, bool?>> filterColumn5,
                Expression<Func<TResult, bool?>> filterColumn6,
                Expression<Func<TResult, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }
    }
}
