/*
 * Extends ServiceStack OrmLite's SqlExpression with WBMultiIn and WBMultiNotIn overloads that
 * filter a query on seven columns at once against a sequence of WBMultiValues items. Each overload
 * fixes one mix of column types: three int? columns first, then strings, with DateTime? or bool?
 * in the last one or two slots. Overloads with two type parameters take selectors over the query's
 * own row type and forward to the matching three-parameter overload with Target set to TResult.
 * The three-parameter overloads turn the selectors into two parallel arrays, column names and
 * table aliases. They pass those arrays, the ids, the options and an In/NotIn flag to the shared
 * WBMultiInInternal helper and return its result unchanged, keeping no state between calls.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Handles seven columns where the last four are all strings, with the selectors typed over
        /// Target rather than TResult, so the columns can come from another table joined into the
        /// query. Target only appears as a lambda parameter type, so C# cannot infer it from
        /// untyped lambdas such as x =&gt; x.Code, and callers must spell out all three type
        /// arguments.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, string>> filterColumn6,
            Expression<Func<Target, string>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The two arrays are built in the same column order, so position i of the name array
            // and position i of the alias array describe the same selector. For example,
            // filterColumn3 lands at index 2 in both. The flag is true here, as in every
            // WBMultiNotIn overload. ids and options pass through untouched and are not enumerated
            // at this level.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
                               filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
                               filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(),
                               filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                true,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
                               filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
                               filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }

        /// <summary>
        /// Convenience form for columns on the query's own row type: TResult is inferred from the
        /// expression being extended and WBMultiType from ids, so a call needs no explicit type
        /// arguments. A seventh property of plain DateTime also binds here, because a lambda
        /// returning DateTime converts implicitly to Func&lt;TResult, DateTime?&gt;.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, string>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The explicit type arguments pin this call to the three-parameter overload with
            // Target equal to TResult, instead of leaving overload resolution to choose among the
            // other seven-selector WBMultiIn signatures.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2,
                                                                        filterColumn3, filterColumn4,
                                                                        filterColumn5, filterColumn6,
                                                                        filterColumn7, ids, options);
        }

        /// <summary>
        /// Three-parameter WBMultiIn for three int?, three string and one DateTime? column. Here
        /// Target is named separately from TResult, so the filtered columns need not belong to the
        /// result type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, string>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The flag is false here, matching every other WBMultiIn overload; that flag is the
            // only argument that differs from the WBMultiNotIn overload with the same column
            // types. Each selector is read twice, once for its member name and once for its table
            // alias, and both reads must refer to the same column for the arrays to stay aligned.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
                               filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
                               filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(),
                               filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                false,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
                               filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
                               filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }

        /// <summary>
        /// Row-type shortcut for the int?, string, string, string, DateTime? column mix. It lets a
        /// caller write expression.WBMultiNotIn(x =&gt; x.A, ..., ids) without type arguments,
        /// since both remaining type parameters come from the receiver and from ids.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, string>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the three-parameter WBMultiNotIn whose last selector is DateTime?. The
            // explicit type arguments select it with Target = TResult, so aliases are taken from
            // selectors over the result type.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3,
                                                                          filterColumn4, filterColumn5, filterColumn6,
                                                                          filterColumn7, ids, options);
        }

        /// <summary>
        /// Three-parameter WBMultiNotIn whose seventh column is bool?. A non-nullable bool property
        /// also fits this slot through the implicit bool to bool? conversion in the lambda body.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, string>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Same assembly of the names and aliases as the other overloads; only the declared
            // selector types differ. The flag passed is true, the WBMultiNotIn value.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
                               filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
                               filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(),
                               filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                true,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
                               filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
                               filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }

        /// <summary>
        /// Row-type shortcut for a WBMultiIn whose seventh column is bool?. It is chosen over the
        /// DateTime? and string variants purely by the type the seventh lambda returns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, string>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Delegates to the three-parameter bool? overload of WBMultiIn. Target is fixed to
            // TResult, so the selectors are reused unchanged as Expression<Func<Target, ...>>
            // values.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3,
                                                                       filterColumn4, filterColumn5, filterColumn6,
                                                                       filterColumn7, ids, options);
        }

        /// <summary>
        /// Three-parameter WBMultiIn for three int?, three string and one bool? column. Its body
        /// matches the other WBMultiIn overloads, so any change to how names or aliases are
        /// gathered has to be repeated in each of them.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, string>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The flag is false, so the helper receives the same input it gets from the DateTime?
            // WBMultiIn variant. Apart from the flag, only the column types chosen by the caller
            // distinguish the two.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
                       filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
                       filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(),
                       filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                false,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
                       filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
                       filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }

        /// <summary>
        /// Row-type shortcut for the bool? WBMultiNotIn variant. Overload resolution separates it
        /// from the WBMultiIn of the same shape only by the method name.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, string>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the three-parameter WBMultiNotIn taking a bool? seventh selector,
            // declared earlier in the class. The explicit type arguments keep this call from
            // binding to itself.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3,
                                                                          filterColumn4, filterColumn5, filterColumn6,
                                                                          filterColumn7, ids, options);
        }

        /// <summary>
        /// Three-parameter WBMultiNotIn with one DateTime? column last. It is the target of the
        /// two-parameter DateTime? WBMultiNotIn shortcut declared earlier in the class.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, string>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Passes true as the flag. The name array and alias array each always hold seven
            // entries, one per selector, in parameter order.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
                               filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
                               filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(),
                               filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                true,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
                               filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
                               filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }

        /// <summary>
        /// Row-type shortcut for the mix with two DateTime? columns in slots six and seven, after
        /// three int? and two string columns. A sixth selector returning string would not bind here
        /// but to one of the overloads that take a string in that slot.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the three-parameter WBMultiIn with two DateTime? selectors, with Target
            // set to TResult.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3,
                                                                          filterColumn4, filterColumn5, filterColumn6,
                                                                          filterColumn7, ids, options);
        }

        /// <summary>
        /// Three-parameter WBMultiIn for three int?, two string and two DateTime? columns. Callers
        /// supply Target explicitly when the columns live on a joined type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The flag is false. filterColumn6 and filterColumn7 end up at indexes 5 and 6 of both
            // arrays, after the three int? and two string columns.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
                               filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
                               filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(),
                               filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                false,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
                               filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
                               filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }

        /// <summary>
        /// Row-type shortcut for the two-DateTime? WBMultiNotIn variant. Its inference behaves like
        /// the other two-parameter overloads: TResult comes from the expression and WBMultiType
        /// from ids.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the three-parameter WBMultiNotIn with two DateTime? selectors. The
            // explicit type arguments fix Target to TResult.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3,
                                                                          filterColumn4, filterColumn5, filterColumn6,
                                                                          filterColumn7, ids, options);
        }

        /// <summary>
        /// Three-parameter WBMultiNotIn for three int?, two string and two DateTime? columns. It is
        /// the last of the seven-column type mixes and the target of the preceding shortcut.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Passes true, the WBMultiNotIn flag, along with the seven names and seven aliases
            // gathered in parameter order. The helper's return value is handed straight back to
            // the caller.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
                               filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
                               filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(),
                               filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                true,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
                               filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
                               filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }
    }
}
