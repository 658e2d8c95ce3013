/*
 * Extension overloads on an OrmLite SqlExpression add a multi-column IN or NOT IN filter over five
 * columns, picked by lambda selectors. Each column-type combination has a Target-typed overload
 * and, for most combinations, a shorter overload that fixes Target to the query's own TResult. The
 * shorter overload forwards to the Target overload. The Target overload turns the five selectors
 * into two index-aligned arrays, one of member names and one of table aliases. It then hands
 * these, the ids and the options to WBMultiInInternal, and the notIn flag alone chooses IN or NOT
 * IN.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Covers columns of types int?, int?, string, DateTime?, bool?, in that order. Target may
        /// differ from TResult, so the filter can name columns on a type other than the query's
        /// result type. The C# compiler picks this overload, rather than a sibling, from the
        /// selectors' result types: a bool? selector in fourth place would bind to the string,
        /// bool?, bool? family instead. The ids sequence is not enumerated or checked here, so
        /// empty or null input is handled, or not, inside WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Slot i holds the name read from filterColumn(i+1), so the argument order decides the
            // column order that WBMultiInInternal receives. Swapping two selectors of the same
            // type compiles but changes which column sits in which position.
            string[] columns = new string[5];
            // The selectors are expression trees, not delegates, so only their shape is read here
            // and no Target instance is needed.
            columns[0] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1);
            columns[1] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2);
            columns[2] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3);
            columns[3] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4);
            columns[4] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5);
            // Kept parallel to columns. Index is the only link between a column name and its alias
            // once both arrays are passed on, so the two fill orders must stay the same.
            string[] tableAlias = new string[5];
            // GetTableAlias is an extension on the selector expression. It runs once per selector,
            // so each column can carry its own alias.
            tableAlias[0] = filterColumn1.GetTableAlias();
            tableAlias[1] = filterColumn2.GetTableAlias();
            tableAlias[2] = filterColumn3.GetTableAlias();
            tableAlias[3] = filterColumn4.GetTableAlias();
            tableAlias[4] = filterColumn5.GetTableAlias();
            // notIn: false is the only argument that differs from the matching WBMultiNotIn
            // overload, which passes true with the same columns, aliases, ids and options.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, columns, ids, options, notIn: false, tableAlias);
        }

        /// <summary>
        /// For columns that all live on TResult itself. It adds no logic and passes every argument,
        /// options included, unchanged to the Target-typed NotIn overload below.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The three explicit type arguments, with Target set to TResult, make this call bind
            // to the Target-typed overload rather than back to this two-parameter method.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// NotIn counterpart of the overload at the top for int?, int?, string, DateTime?, bool?
        /// columns, with the same Target freedom.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Same five-slot name array as in the In form, filled from filterColumn1 through
            // filterColumn5 in order.
            string[] columns = new string[5];
            columns[0] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1);
            columns[1] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2);
            columns[2] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3);
            columns[3] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4);
            columns[4] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5);
            // Aliases at the same indexes as the names above.
            string[] tableAlias = new string[5];
            tableAlias[0] = filterColumn1.GetTableAlias();
            tableAlias[1] = filterColumn2.GetTableAlias();
            tableAlias[2] = filterColumn3.GetTableAlias();
            tableAlias[3] = filterColumn4.GetTableAlias();
            tableAlias[4] = filterColumn5.GetTableAlias();
            // Only notIn: true separates this from the matching WBMultiIn overload. Columns,
            // aliases, ids and options pass through unchanged, so any other difference in NotIn
            // behaviour comes from WBMultiInInternal.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, columns, ids, options, notIn: true, tableAlias);
        }

        /// <summary>
        /// TResult-only entry for int?, int?, string, bool?, bool? columns. With two bool?
        /// selectors in a row, only their order tells the fourth and fifth columns apart.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Explicit type arguments route the call to the Target overload below with Target =
            // TResult.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Builds the names and aliases for the int?, int?, string, bool?, bool? layout. Apart from
        /// the fourth selector's type, the body matches the top overload step for step.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Index i again maps to filterColumn(i+1), so this array lines up with tableAlias
            // below.
            string[] columns = new string[5];
            columns[0] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1);
            columns[1] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2);
            columns[2] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3);
            columns[3] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4);
            columns[4] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5);
            // Parallel alias array. Each entry comes from the same selector as the name at that
            // index.
            string[] tableAlias = new string[5];
            tableAlias[0] = filterColumn1.GetTableAlias();
            tableAlias[1] = filterColumn2.GetTableAlias();
            tableAlias[2] = filterColumn3.GetTableAlias();
            tableAlias[3] = filterColumn4.GetTableAlias();
            tableAlias[4] = filterColumn5.GetTableAlias();
            // notIn: false here, against true in the NotIn overload with the same column
            // types.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, columns, ids, options, notIn: false, tableAlias);
        }

        /// <summary>
        /// TResult-only NotIn entry for int?, int?, string, bool?, bool? columns. Options fall back
        /// to default when omitted, the same as in the In form.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Three type arguments select the Target overload that follows and keep this method
            // from calling itself.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// NotIn form of int?, int?, string, bool?, bool?. It differs from the overload above only
        /// by notIn: true.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Name extraction in the same fixed order as every other five-column overload in this
            // class part.
            string[] columns = new string[5];
            columns[0] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1);
            columns[1] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2);
            columns[2] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3);
            columns[3] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4);
            columns[4] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5);
            // Aliases per selector, kept at the same indexes as the names.
            string[] tableAlias = new string[5];
            tableAlias[0] = filterColumn1.GetTableAlias();
            tableAlias[1] = filterColumn2.GetTableAlias();
            tableAlias[2] = filterColumn3.GetTableAlias();
            tableAlias[3] = filterColumn4.GetTableAlias();
            tableAlias[4] = filterColumn5.GetTableAlias();
            // Hands over the same arrays and ids as the In form would. The In and NotIn results
            // can differ only inside WBMultiInInternal.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, columns, ids, options, notIn: true, tableAlias);
        }

        /// <summary>
        /// TResult-only In entry for int?, int?, DateTime?, DateTime?, DateTime? columns. With
        /// three DateTime? selectors, their order is the only thing that places each date column.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards with Target = TResult. The explicit arguments pick the Target overload.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Target-typed In form for int?, int?, DateTime?, DateTime?, DateTime? columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // filterColumn3 through filterColumn5 fill slots 2 to 4 of this array in argument
            // order.
            string[] columns = new string[5];
            columns[0] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1);
            columns[1] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2);
            columns[2] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3);
            columns[3] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4);
            columns[4] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5);
            // Aliases follow the same indexes, so slot 2 here belongs to the third selector's
            // column.
            string[] tableAlias = new string[5];
            tableAlias[0] = filterColumn1.GetTableAlias();
            tableAlias[1] = filterColumn2.GetTableAlias();
            tableAlias[2] = filterColumn3.GetTableAlias();
            tableAlias[3] = filterColumn4.GetTableAlias();
            tableAlias[4] = filterColumn5.GetTableAlias();
            // notIn is false, so this builds the inclusion form of the date-heavy filter.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, columns, ids, options, notIn: false, tableAlias);
        }

        /// <summary>
        /// TResult-only NotIn entry for the int?, int?, DateTime?, DateTime?, DateTime? layout.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Explicit three type arguments bind this call to the Target overload, not to this
            // one.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// NotIn form of int?, int?, DateTime?, DateTime?, DateTime?. It differs from the In form
        /// only by notIn: true.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The same index-to-selector mapping as the In form, so both forms see identical
            // column arrays.
            string[] columns = new string[5];
            columns[0] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1);
            columns[1] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2);
            columns[2] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3);
            columns[3] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4);
            columns[4] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5);
            // Alias array kept parallel to the names above.
            string[] tableAlias = new string[5];
            tableAlias[0] = filterColumn1.GetTableAlias();
            tableAlias[1] = filterColumn2.GetTableAlias();
            tableAlias[2] = filterColumn3.GetTableAlias();
            tableAlias[3] = filterColumn4.GetTableAlias();
            tableAlias[4] = filterColumn5.GetTableAlias();
            // Passes notIn: true. Everything else matches the In form's arguments.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, columns, ids, options, notIn: true, tableAlias);
        }

        /// <summary>
        /// TResult-only In entry for int?, int?, DateTime?, DateTime?, bool? columns. A bool? in
        /// the fourth place would bind to the family at the end of this class part instead.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Type arguments set Target to TResult and select the Target overload below.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Target-typed In form for int?, int?, DateTime?, DateTime?, bool? columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Slot 4 takes the bool? column and slots 2 and 3 take the two DateTime? columns, in
            // argument order.
            string[] columns = new string[5];
            columns[0] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1);
            columns[1] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2);
            columns[2] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3);
            columns[3] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4);
            columns[4] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5);
            // Each alias shares its index with the matching name.
            string[] tableAlias = new string[5];
            tableAlias[0] = filterColumn1.GetTableAlias();
            tableAlias[1] = filterColumn2.GetTableAlias();
            tableAlias[2] = filterColumn3.GetTableAlias();
            tableAlias[3] = filterColumn4.GetTableAlias();
            tableAlias[4] = filterColumn5.GetTableAlias();
            // Inclusion form. The NotIn overload for this layout sends the same arrays with notIn
            // set to true.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, columns, ids, options, notIn: false, tableAlias);
        }

        /// <summary>
        /// TResult-only NotIn entry for the int?, int?, DateTime?, DateTime?, bool? layout.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Explicit type arguments route the call to the Target-typed NotIn overload below.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// NotIn form of int?, int?, DateTime?, DateTime?, bool?. It differs from the In form only
        /// by notIn: true.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The names are built in the same fixed order as the In form, so both forms stay
            // comparable.
            string[] columns = new string[5];
            columns[0] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1);
            columns[1] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2);
            columns[2] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3);
            columns[3] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4);
            columns[4] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5);
            // Parallel aliases, one per selector.
            string[] tableAlias = new string[5];
            tableAlias[0] = filterColumn1.GetTableAlias();
            tableAlias[1] = filterColumn2.GetTableAlias();
            tableAlias[2] = filterColumn3.GetTableAlias();
            tableAlias[3] = filterColumn4.GetTableAlias();
            tableAlias[4] = filterColumn5.GetTableAlias();
            // Exclusion form for this layout. The ids and options are passed through unchanged.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, columns, ids, options, notIn: true, tableAlias);
        }

        /// <summary>
        /// TResult-only In entry for int?, int?, DateTime?, bool?, bool? columns. It is the last
        /// column layout in this class part.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards with Target = TResult through explicit type arguments, like the other short
            // overloads.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Target-typed In form for int?, int?, DateTime?, bool?, bool? columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Slot 2 holds the DateTime? column and slots 3 and 4 hold the bool? columns, in
            // argument order.
            string[] columns = new string[5];
            columns[0] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1);
            columns[1] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2);
            columns[2] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3);
            columns[3] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4);
            columns[4] = OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5);
            // Aliases kept index-aligned with the names, as WBMultiInInternal receives the two
            // arrays separately.
            string[] tableAlias = new string[5];
            tableAlias[0] = filterColumn1.GetTableAlias();
            tableAlias[1] = filterColumn2.GetTableAlias();
            tableAlias[2] = filterColumn3.GetTableAlias();
            tableAlias[3] = filterColumn4.GetTableAlias();
            tableAlias[4] = filterColumn5.GetTableAlias();
            // notIn is false, so this produces the inclusion filter for this layout.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, columns, ids, options, notIn: false, tableAlias);
        }
    }
}
