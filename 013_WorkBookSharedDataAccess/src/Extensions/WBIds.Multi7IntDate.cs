/*
 * Adds seven-column multi-value IN and NOT IN filters to OrmLite SqlExpression queries, where each
 * column is chosen by a lambda returning int?, DateTime? or bool?. Every overload starts with one
 * int column and then takes date and bool columns in one of three mixes: four dates and two bools,
 * three and three, or one date and five bools. Overloads with two type parameters bind the columns
 * to the query's own TResult table by forwarding with Target set to TResult. Overloads with three
 * type parameters turn each lambda into a member name and a table alias. They pass both arrays,
 * the ids and the options to WBMultiInInternal, with a flag that is true for NOT IN and false for
 * IN.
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

        #region WBMultiIn OR WBMultiNotIn
        /// <summary>
        /// This function may map a column name that belongs to another table joined in a relation query
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
            where WBMultiType : WBMultiValues
        {
            // NOT IN for an int column, four date columns and two bool columns, the only mix here
            // with four dates. Both arrays are built from the same seven lambdas in the same
            // order, so index i of the names and index i of the aliases describe the same column.
            // Any reordering must be done in both arrays at once, or a name would be paired with
            // another column's alias. The true flag asks WBMultiInInternal for the negated filter.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }

        /// <summary>
        /// This functions uses the FROM table definition as target for the column reference
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
            where WBMultiType : WBMultiValues
        {
            // Supplies TResult as Target, so every lambda reads a property of the FROM table, and
            // the three-parameter WBMultiIn for the int, three-date, three-bool mix does the work.
            // The ids and options, including the default options value when the caller leaves it
            // out, pass through unchanged.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// This function may map a column name that belongs to another table joined in a relation query
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
            where WBMultiType : WBMultiValues
        {
            // IN for the int, three-date, three-bool mix. Target can differ from TResult, so
            // besides the member name, each lambda's table alias is read with GetTableAlias and
            // passed in a parallel array in the same column order. The false flag selects a
            // positive match.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }

        /// <summary>
        /// This functions uses the FROM table definition as target for the column reference
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
            where WBMultiType : WBMultiValues
        {
            // NOT IN counterpart of the forwarder above for the int, three-date, three-bool mix.
            // It pins Target to TResult and hands everything to the three-parameter WBMultiNotIn
            // of the same mix, which then sets the negation flag.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// This function may map a column name that belongs to another table joined in a relation query
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions))
            where WBMultiType : WBMultiValues
        {
            // Builds the name and alias arrays exactly as the IN overload for this mix does; only
            // the final flag differs, true here. A change to how one of these two methods extracts
            // columns should be mirrored in the other to keep IN and NOT IN symmetric.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }

        /// <summary>
        /// This functions uses the FROM table definition as target for the column reference
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The lambda return types, not the parameter count, separate this overload from the
            // three-date one. A bool? selector in the third position picks this int, one-date,
            // five-bool mix, while a DateTime? selector picks the other. This forwarder then pins
            // Target to TResult.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// This function may map a column name that belongs to another table joined in a relation query
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // IN for the int, one-date, five-bool mix, possibly on a joined Target table. The
            // seven member names and seven aliases are collected in column order, one to seven,
            // and WBMultiInInternal receives false to build a positive match over the ids.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });
        }

        /// <summary>
        /// This functions uses the FROM table definition as target for the column reference
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // NOT IN forwarder for the int, one-date, five-bool mix. It calls WBMultiNotIn with
            // Target equal to TResult, passing the seven selectors, ids and options in their
            // original order, so the negated filter applies to columns of the FROM table.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        #endregion
    }
}
