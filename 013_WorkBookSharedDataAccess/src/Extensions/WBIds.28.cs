/*
 * Extension methods add multi-column IN and NOT IN filters to an OrmLite SqlExpression, with each
 * overload taking six column selectors of fixed nullable types plus a sequence of
 * WBMultiValues-derived items. Every overload that takes a Target type reduces its selectors to
 * two parallel string arrays, one of member names and one of table aliases, and hands them with
 * the items and options to WBMultiInInternal. The boolean passed next to the options is false for
 * WBMultiIn and true for WBMultiNotIn, and it is the only difference between each matching pair.
 * Overloads with only TResult and WBMultiType forward to their Target twin with Target set to
 * TResult, so the query's own type supplies the columns.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions {
    public static partial class WBIds {

        #region MultiValue

        /// <summary>
        /// NOT IN form for four int? columns followed by two string columns, read from Target. Both
        /// arrays are built in selector order, so index 0 of the names and index 0 of the aliases
        /// come from filterColumn1, and so on through index 5. Swapping two selectors swaps their
        /// positions in both arrays. The true argument marks this call as the negated form for
        /// WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues {
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }

        #region Simple Targets
        /// <summary>
        /// Single-type shortcut for four int? columns, a string and a DateTime?, with every
        /// selector written against TResult itself. The explicit three type arguments make the call
        /// bind to the Target overload below instead of back to this method. Options default to
        /// default(WBMultiOptions) and are passed along unchanged.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues {
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// Builds the name and alias arrays from six selectors on Target (int?, int?, int?, int?,
        /// string, DateTime?) and passes false, giving the IN form. Target may differ from TResult,
        /// which lets the columns come from another type in the query. Each selector is read twice,
        /// once by GetMemberNameFromExpression and once by GetTableAlias, and all six names are
        /// gathered before any alias.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues {
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// Negated twin of the TResult-only int?/string/DateTime? shortcut. It fixes Target to
        /// TResult and forwards every argument unchanged, so the column-type pattern must match the
        /// Target overload exactly for the call to bind there.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// Same array construction as the IN overload with int?, string and DateTime? columns, but
        /// it passes true, so WBMultiInInternal receives the negated flag. The items sequence and
        /// options go through as given, and this method does not check them for null or emptiness.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues {
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// TResult-only shortcut for four int? columns, a string column and a bool? column. It
        /// forwards to the Target overload with the same selectors, items and options, adding only
        /// Target = TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues {
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// IN form for selectors on Target ending in string and bool?. Only the member name and
        /// table alias of each selector reach WBMultiInInternal, so the declared column types act
        /// only to choose the overload and to check the lambdas at compile time.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues {
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// Negated shortcut for the int?, string, bool? column pattern on TResult. It passes its
        /// arguments straight to the Target version of WBMultiNotIn with the same types.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// NOT IN form for Target selectors ending in string and bool?. It builds the same two
        /// six-element arrays in selector order and passes true as the negation flag.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues {
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// TResult-only shortcut whose last two columns are both DateTime?. It forwards to the
        /// Target overload with matching parameter types, so selectors written against TResult
        /// reach the shared array-building code.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues {
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// IN form for four int? columns and two DateTime? columns on Target. As in the other
        /// overloads, filterColumn1 through filterColumn6 fill array positions 0 through 5 of both
        /// the name array and the alias array, and false selects the non-negated path.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues {
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// Negated shortcut for the pattern of four int? columns and two DateTime? columns on
        /// TResult. It relies on the explicit type arguments to bind to the Target overload below.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        /// <summary>
        /// NOT IN form for four int? columns and two DateTime? columns on Target. It passes true so
        /// that WBMultiInInternal builds the negated condition from the same name and alias arrays
        /// as its IN counterpart.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues {
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        }
        /// <summary>
        /// TResult-only shortcut whose last two columns are DateTime? and bool?. It forwards with
        /// Target = TResult to a WBMultiIn overload with that same column pattern, passing the
        /// items and options through unchanged.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues {
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        #endregion

        #endregion

    }
}
