/*
 * Extension methods that add a four-column multi-value IN or NOT IN filter to an OrmLite
 * SqlExpression, with one overload set for each combination of string, DateTime? and bool? column
 * types. Each two-type-parameter overload forwards to its three-type-parameter twin with Target
 * set to TResult, so the columns are read from the query's own result type. The three-parameter
 * form reads a member name and a table alias from each of the four column lambdas, in column
 * order. It hands both arrays, the ids, the options and an In/NotIn flag to WBMultiInInternal,
 * which builds the condition. No state is kept between calls, and the flag is the only thing that
 * separates an In body from its NotIn twin.
 */
namespace WorkBook.Shared.DataAccess.Extensions {
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq.Expressions;

    using ServiceStack.Text;

    using Microsoft.Data.SqlClient;

    using ServiceStack;
    using ServiceStack.OrmLite;
    using ServiceStack.OrmLite.SqlServer;
    using ServiceStack.OrmLite.SqlServer.Converters;
    using ServiceStack.DataAnnotations;

    // using WorkBook.Shared.DataAccess.Services; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.Static;
    using WorkBook.Shared.ServiceModel.Static.OrmLite;
    // using WorkBook.Shared.ServiceModel.Static.Constants; (namespace held by no part)

    public static partial class WBIds {
        #region WBMultiNotIn String
        /// <summary>
        /// NotIn form for a string column followed by three DateTime? columns, with the columns
        /// taken from TResult itself. Naming all three type arguments in the call binds it to the
        /// three-parameter overload below, the only one with that many type parameters, instead of
        /// back to this one.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// Target may differ from TResult, so the four columns can come from another type used in
        /// the query. Implicitly typed lambdas cannot reveal Target, so callers of this overload
        /// state the type arguments or type the lambda parameters. ids is passed on without being
        /// enumerated here, and options is passed on unchanged.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues {
            // Member names are read in column order 1 to 4, so each name's position in the array
            // passed on below is its column's position in the parameter list.
            var id1 = filterColumn1.GetMemberNameFromExpression<Target, string>();
            var id2 = filterColumn2.GetMemberNameFromExpression<Target, DateTime?>();
            var id3 = filterColumn3.GetMemberNameFromExpression<Target, DateTime?>();
            var id4 = filterColumn4.GetMemberNameFromExpression<Target, DateTime?>();

            // Aliases are read from the same four lambdas in the same order, so index i of the
            // alias array belongs to the same column as index i of the name array.
            var t1 = filterColumn1.GetTableAlias();
            var t2 = filterColumn2.GetTableAlias();
            var t3 = filterColumn3.GetTableAlias();
            var t4 = filterColumn4.GetTableAlias();

            // The fourth argument, true, selects the NOT IN form. The In methods pass false here
            // and are otherwise built the same way.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { id1, id2, id3, id4 }, ids, options, true, new[] { t1, t2, t3, t4 });
        }
        #endregion

        #region WBMultiIn String
        /// <summary>
        /// In form for string, DateTime?, DateTime?, bool? columns on TResult. Only the third
        /// lambda's return type separates this set from the string, DateTime?, bool?, bool? set
        /// further down: a third lambda returning DateTime? lands here, and one returning bool?
        /// lands there.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues {
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// A lambda over a non-nullable bool property still binds to filterColumn4, because C#
        /// inserts a conversion to bool? into the expression tree. That conversion node is then
        /// part of what GetMemberNameFromExpression receives.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues {
            var id1 = filterColumn1.GetMemberNameFromExpression<Target, string>();
            var id2 = filterColumn2.GetMemberNameFromExpression<Target, DateTime?>();
            var id3 = filterColumn3.GetMemberNameFromExpression<Target, DateTime?>();
            var id4 = filterColumn4.GetMemberNameFromExpression<Target, bool?>();

            var t1 = filterColumn1.GetTableAlias();
            var t2 = filterColumn2.GetTableAlias();
            var t3 = filterColumn3.GetTableAlias();
            var t4 = filterColumn4.GetTableAlias();

            // false marks this as the IN variant, and every other argument matches its NotIn twin
            // below.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { id1, id2, id3, id4 }, ids, options, false, new[] { t1, t2, t3, t4 });
        }
        #endregion

        #region WBMultiNotIn1 String
        /// <summary>
        /// NotIn counterpart of the string, DateTime?, DateTime?, bool? In methods above. For the
        /// same lambdas and ids, it differs from them only in the flag handed to WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// Worked case: for lambdas over a code, a start date, an end date and a flag, the name
        /// array holds GetMemberNameFromExpression's result for each lambda in that order. The
        /// alias array holds each lambda's alias at the matching index.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues {
            var id1 = filterColumn1.GetMemberNameFromExpression<Target, string>();
            var id2 = filterColumn2.GetMemberNameFromExpression<Target, DateTime?>();
            var id3 = filterColumn3.GetMemberNameFromExpression<Target, DateTime?>();
            var id4 = filterColumn4.GetMemberNameFromExpression<Target, bool?>();

            var t1 = filterColumn1.GetTableAlias();
            var t2 = filterColumn2.GetTableAlias();
            var t3 = filterColumn3.GetTableAlias();
            var t4 = filterColumn4.GetTableAlias();

            // true requests the NOT IN condition for these four columns.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { id1, id2, id3, id4 }, ids, options, true, new[] { t1, t2, t3, t4 });
        }
        #endregion

        #region WBMultiIn1 String
        /// <summary>
        /// In form with one DateTime? column and two bool? columns after the string column, read
        /// from TResult. WBMultiType must be a WBMultiValues, as in every set here except the
        /// all-DateTime? one, which asks for WBMultiDates.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues {
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// Each GetMemberNameFromExpression call gets the exact type arguments of its own column
        /// (string, DateTime?, bool?, bool?), so the generic helper matches the lambda's declared
        /// signature.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues {
            var id1 = filterColumn1.GetMemberNameFromExpression<Target, string>();
            var id2 = filterColumn2.GetMemberNameFromExpression<Target, DateTime?>();
            var id3 = filterColumn3.GetMemberNameFromExpression<Target, bool?>();
            var id4 = filterColumn4.GetMemberNameFromExpression<Target, bool?>();

            var t1 = filterColumn1.GetTableAlias();
            var t2 = filterColumn2.GetTableAlias();
            var t3 = filterColumn3.GetTableAlias();
            var t4 = filterColumn4.GetTableAlias();

            // false selects the IN variant for this column mix.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { id1, id2, id3, id4 }, ids, options, false, new[] { t1, t2, t3, t4 });
        }
        #endregion

        #region WBMultiNotIn1 String
        /// <summary>
        /// NotIn counterpart for string, DateTime?, bool?, bool? columns, forwarding with Target
        /// set to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// Column order matters. Swapping two lambdas of the same type, such as the two bool?
        /// columns, still compiles but swaps their positions in both arrays given to
        /// WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues {
            var id1 = filterColumn1.GetMemberNameFromExpression<Target, string>();
            var id2 = filterColumn2.GetMemberNameFromExpression<Target, DateTime?>();
            var id3 = filterColumn3.GetMemberNameFromExpression<Target, bool?>();
            var id4 = filterColumn4.GetMemberNameFromExpression<Target, bool?>();

            var t1 = filterColumn1.GetTableAlias();
            var t2 = filterColumn2.GetTableAlias();
            var t3 = filterColumn3.GetTableAlias();
            var t4 = filterColumn4.GetTableAlias();

            // true selects NOT IN; the rest of the call is identical to the In body above.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { id1, id2, id3, id4 }, ids, options, true, new[] { t1, t2, t3, t4 });
        }
        #endregion

        #region WBMultiIn2 String
        /// <summary>
        /// In form for one string column and three bool? columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues {
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// All eight helper calls finish before WBMultiInInternal runs, so the name and alias
        /// arrays each hold four entries by the time the condition is built.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues {
            var id1 = filterColumn1.GetMemberNameFromExpression<Target, string>();
            var id2 = filterColumn2.GetMemberNameFromExpression<Target, bool?>();
            var id3 = filterColumn3.GetMemberNameFromExpression<Target, bool?>();
            var id4 = filterColumn4.GetMemberNameFromExpression<Target, bool?>();

            var t1 = filterColumn1.GetTableAlias();
            var t2 = filterColumn2.GetTableAlias();
            var t3 = filterColumn3.GetTableAlias();
            var t4 = filterColumn4.GetTableAlias();

            // false selects IN.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { id1, id2, id3, id4 }, ids, options, false, new[] { t1, t2, t3, t4 });
        }
        #endregion

        #region WBMultiNotIn2 String
        /// <summary>
        /// NotIn form for a string column plus three bool? columns, delegating with Target equal to
        /// TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// This body is the same as the In body above apart from the flag. A change to how names or
        /// aliases are gathered has to be repeated in every set in this class part so they stay
        /// alike.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues {
            var id1 = filterColumn1.GetMemberNameFromExpression<Target, string>();
            var id2 = filterColumn2.GetMemberNameFromExpression<Target, bool?>();
            var id3 = filterColumn3.GetMemberNameFromExpression<Target, bool?>();
            var id4 = filterColumn4.GetMemberNameFromExpression<Target, bool?>();

            var t1 = filterColumn1.GetTableAlias();
            var t2 = filterColumn2.GetTableAlias();
            var t3 = filterColumn3.GetTableAlias();
            var t4 = filterColumn4.GetTableAlias();

            // true selects NOT IN.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { id1, id2, id3, id4 }, ids, options, true, new[] { t1, t2, t3, t4 });
        }
        #endregion

        #region WBMultiIn DateTime
        /// <summary>
        /// In form for four DateTime? columns. Unlike the string-led sets, this one requires
        /// WBMultiType to be a WBMultiDates rather than a WBMultiValues.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiDates {
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// Every column here is DateTime?, so all four helper calls use the same type arguments.
        /// Lambdas over non-nullable DateTime properties also bind, through an implicit conversion
        /// to DateTime? that C# places in the tree.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiDates {
            var id1 = filterColumn1.GetMemberNameFromExpression<Target, DateTime?>();
            var id2 = filterColumn2.GetMemberNameFromExpression<Target, DateTime?>();
            var id3 = filterColumn3.GetMemberNameFromExpression<Target, DateTime?>();
            var id4 = filterColumn4.GetMemberNameFromExpression<Target, DateTime?>();

            var t1 = filterColumn1.GetTableAlias();
            var t2 = filterColumn2.GetTableAlias();
            var t3 = filterColumn3.GetTableAlias();
            var t4 = filterColumn4.GetTableAlias();

            // false selects IN.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { id1, id2, id3, id4 }, ids, options, false, new[] { t1, t2, t3, t4 });
        }
        #endregion

        #region WBMultiNotIn DateTime
        /// <summary>
        /// NotIn form for four DateTime? columns, also constrained to WBMultiDates.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiDates {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// Names and aliases are gathered as in every other set. Only the all-DateTime? column
        /// types and the WBMultiDates constraint on ids set this one apart.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiDates {
            var id1 = filterColumn1.GetMemberNameFromExpression<Target, DateTime?>();
            var id2 = filterColumn2.GetMemberNameFromExpression<Target, DateTime?>();
            var id3 = filterColumn3.GetMemberNameFromExpression<Target, DateTime?>();
            var id4 = filterColumn4.GetMemberNameFromExpression<Target, DateTime?>();

            var t1 = filterColumn1.GetTableAlias();
            var t2 = filterColumn2.GetTableAlias();
            var t3 = filterColumn3.GetTableAlias();
            var t4 = filterColumn4.GetTableAlias();

            // true selects NOT IN.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { id1, id2, id3, id4 }, ids, options, true, new[] { t1, t2, t3, t4 });
        }
        #endregion

        #region WBMultiIn3 String
        /// <summary>
        /// In form where three DateTime? columns come before a bool? column, read from TResult. It
        /// cannot clash with the string-led sets, since a lambda returning string never converts to
        /// DateTime?. The bool? fourth column keeps it apart from the all-DateTime? set.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues {
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// ids must be WBMultiValues here even though three of the columns are dates, unlike the
        /// all-DateTime? set, which requires WBMultiDates.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues {
            var id1 = filterColumn1.GetMemberNameFromExpression<Target, DateTime?>();
            var id2 = filterColumn2.GetMemberNameFromExpression<Target, DateTime?>();
            var id3 = filterColumn3.GetMemberNameFromExpression<Target, DateTime?>();
            var id4 = filterColumn4.GetMemberNameFromExpression<Target, bool?>();

            var t1 = filterColumn1.GetTableAlias();
            var t2 = filterColumn2.GetTableAlias();
            var t3 = filterColumn3.GetTableAlias();
            var t4 = filterColumn4.GetTableAlias();

            // false selects IN, giving the same call shape as the other In methods, with this
            // column mix.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { id1, id2, id3, id4 }, ids, options, false, new[] { t1, t2, t3, t4 });
        }
        #endregion
    }
}
