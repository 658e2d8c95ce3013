/*
 * Builds query filters that match several columns at once against a set of WBMultiType items, in
 * an In or a NotIn form, as chained extension methods on OrmLite SqlExpression queries. Each
 * overload fixes how many columns there are (five or six) and the type of each one, so the lambdas
 * are type-checked at compile time. Overloads with only TResult and WBMultiType forward to the
 * matching overload that has an extra Target type, with Target set to TResult. The Target
 * overloads turn each lambda into a member name and a table alias, put them in two lists in the
 * same column order, and pass both lists with the ids and options to the shared WBMultiInInternal.
 * In and NotIn differ only in the boolean they pass: false for In, true for NotIn.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Matches five Target columns (two nullable dates, then three nullable flags) against ids.
        /// Target is its own type parameter, separate from TResult, so the lambdas can name columns
        /// of a type other than the one the query returns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Each lambda is read twice, once for its member name and once for its table alias.
            // Index i in the name list and index i in the alias list therefore describe the same
            // column. If a column is added, removed or reordered, both lists must change the same
            // way, or a name would be paired with another column's alias.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()],
                ids, options, false, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);
        }


        /// <summary>
        /// NotIn form of the date, date, flag, flag, flag shape for columns on TResult itself. The
        /// explicit type arguments select the three-type-parameter NotIn overload below.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // TResult is passed as both TResult and Target, so lambdas typed on TResult fit the
            // Target overload's parameters exactly.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Same as the five-column In overload above, except that it passes true as the fourth
        /// argument to WBMultiInInternal where that overload passes false.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // ids and options are passed on unchanged. A null or empty ids is not checked here, so
            // what happens in that case is decided by WBMultiInInternal.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()],
                ids, options, true, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);
        }



        /// <summary>
        /// In form for one nullable date followed by four nullable flags on TResult. It differs
        /// from the date, date, flag, flag, flag shape only in the type of the second column, and
        /// that difference is enough for the compiler to tell the two overloads apart.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The explicit <TResult, TResult, WBMultiType> arguments together with the second
            // lambda returning bool? select the date-plus-four-flags Target overload, not the
            // two-date one.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// For example, with lambdas a, b, c, d, e, the name list holds the five member names in
        /// the order a to e. The alias list holds each lambda's alias in that same order.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // false selects the In form. The NotIn twin below is identical apart from this one
            // argument, so a change to one call should be made to the other as well.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()],
                ids, options, false, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);
        }


        /// <summary>
        /// NotIn form of the date-plus-four-flags shape for TResult's own columns. It forwards with
        /// Target set to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// Passes true to WBMultiInInternal, with the same names, aliases, ids and options as the
        /// date-plus-four-flags In overload.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()],
                ids, options, true, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);
        }
        /// <summary>
        /// In form for five nullable flag columns on TResult. Because the first lambda returns
        /// bool? rather than DateTime?, this overload is chosen over the date-led shapes.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, bool?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the all-flags Target overload with Target set to TResult.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// All five columns are nullable flags from Target. The lists are built exactly as in the
        /// date-led overloads, so only the compile-time column types differ.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, bool?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The five names and five aliases are built in the same lambda order.
            // WBMultiInInternal receives false as the In form.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()],
                ids, options, false, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);
        }

        /// <summary>
        /// NotIn form for five nullable flag columns on TResult, forwarding with Target set to
        /// TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, bool?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The explicit type arguments bind this call to the all-flags NotIn overload directly
            // below.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Same column handling as the all-flags In overload, except that it passes true to
        /// WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, bool?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression()],
                ids, options, true, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias()]);
        }

        /// <summary>
        /// In form for six nullable int columns on TResult. This is the first shape in this file
        /// with six columns rather than five.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5,
            Expression<Func<TResult, int?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards all six lambdas with Target set to TResult. The sixth one is passed just
            // before ids, so argument order still matches the Target overload.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Six nullable int columns from Target, turned into six names and six aliases for
        /// WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5,
            Expression<Func<Target, int?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Both lists grow to six entries here, so WBMultiInInternal receives six columns
            // instead of the five in the earlier shapes. The sixth name and sixth alias both come
            // from filterColumn6.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()],
                ids, options, false, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()]);
        }

        /// <summary>
        /// NotIn form for six nullable int columns on TResult, forwarding with Target set to
        /// TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5,
            Expression<Func<TResult, int?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Binds to the six-int NotIn Target overload below, with each lambda kept in its
            // position.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Passes true where the six-int In overload passes false. Columns, aliases, ids and
        /// options are handled the same way.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5,
            Expression<Func<Target, int?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The six-entry name and alias lists are built in the same order as in the six-int In
            // overload, so columns keep the same positions in both forms.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()],
                ids, options, true, [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()]);
        }

        /// <summary>
        /// In form for five nullable int columns followed by one string column on TResult. The
        /// string-typed sixth lambda is what keeps this overload apart from the six-int one.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5,
            Expression<Func<TResult, string>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Calls the three-type-parameter overload with the same five-int-plus-string shape,
            // with Target set to TResult.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
    }
}
