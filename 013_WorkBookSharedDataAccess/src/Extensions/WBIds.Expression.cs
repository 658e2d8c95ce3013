using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.DataAccess.Repository;
// using WorkBook.Shared.ServiceModel.Constants; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Request; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.RequestFilter; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {

        #region Expression In

        /// <summary>
        /// Generate SQL 'OR' or 'AND' based on the options.ClubTogether, choice for the filter and the array being passed for filtering
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues => WBMultiIn<TResult, TResult, WBMultiType>(expression: expression, filterColumn1: filterColumn1, filterColumn2: filterColumn2, filterColumn3: filterColumn3, filterColumn4: filterColumn4, filterColumn5: filterColumn5, filterColumn6: filterColumn6, ids: ids, options: options);

        /// <summary>
        /// Generate SQL 'OR' or 'AND' based on the options.ClubTogether, choice for the filter and the array being passed for filtering
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(expression: expression,
                filterColumns: new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids: ids,
                options: options,
                notIn: false,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });

        /// <summary>
        /// Generate SQL 'OR' or 'AND' based on the options.ClubTogether, choice for the filter and the array being passed for filtering
        /// NOT IN Variant
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues => WBMultiNotIn<TResult, TResult, WBMultiType>(expression: expression, filterColumn1: filterColumn1, filterColumn2: filterColumn2, filterColumn3: filterColumn3, filterColumn4: filterColumn4, filterColumn5: filterColumn5, filterColumn6: filterColumn6, ids: ids, options: options);

        /// <summary>
        /// Generate SQL 'OR' or 'AND' based on the options.ClubTogether, choice for the filter and the array being passed for filtering
        /// NOT IN Variant
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(expression: expression,
                filterColumns: new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids: ids,
                options: options,
                notIn: true,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        

        /// <summary>
        /// Generate SQL 'OR' or 'AND' based on the options.ClubTogether, choice for the filter and the array being passed for filtering
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues => WBMultiIn<TResult, TResult, WBMultiType>(expression: expression, filterColumn1: filterColumn1, filterColumn2: filterColumn2, filterColumn3: filterColumn3, filterColumn4: filterColumn4, filterColumn5: filterColumn5, filterColumn6: filterColumn6, ids: ids, options: options);

        /// <summary>
        /// Generate SQL 'OR' or 'AND' based on the options.ClubTogether, choice for the filter and the array being passed for filtering
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(expression: expression,
                filterColumns: new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids: ids,
                options: options,
                notIn: false,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });

        /// <summary>
        /// Generate SQL 'OR' or 'AND' based on the options.ClubTogether, choice for the filter and the array being passed for filtering
        /// NOT IN Variant
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues => WBMultiNotIn<TResult, TResult, WBMultiType>(expression: expression, filterColumn1: filterColumn1, filterColumn2: filterColumn2, filterColumn3: filterColumn3, filterColumn4: filterColumn4, filterColumn5: filterColumn5, filterColumn6: filterColumn6, ids: ids, options: options);

        /// <summary>
        /// Generate SQL 'OR' or 'AND' based on the options.ClubTogether, choice for the filter and the array being passed for filtering
        /// NOT IN Variant
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(expression: expression,
                filterColumns: new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids: ids,
                options: options,
                notIn: true,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });

        /// <summary>
        /// Generate SQL 'OR' or 'AND' based on the options.ClubTogether, choice for the filter and the array being passed for filtering
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues => WBMultiIn<TResult, TResult, WBMultiType>(expression: expression, filterColumn1: filterColumn1, filterColumn2: filterColumn2, filterColumn3: filterColumn3, filterColumn4: filterColumn4, filterColumn5: filterColumn5, filterColumn6: filterColumn6, ids: ids, options: options);

        /// <summary>
        /// Generate SQL 'OR' or 'AND' based on the options.ClubTogether, choice for the filter and the array being passed for filtering
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(expression: expression,
                filterColumns: new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids: ids,
                options: options,
                notIn: false,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });

        /// <summary> 
        /// Generate SQL 'OR' or 'AND' based on the options.ClubTogether, choice for the filter and the array being passed for filtering
        /// NOT IN Variant
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues => WBMultiNotIn<TResult, TResult, WBMultiType>(expression: expression, filterColumn1: filterColumn1, filterColumn2: filterColumn2, filterColumn3: filterColumn3, filterColumn4: filterColumn4, filterColumn5: filterColumn5, filterColumn6: filterColumn6, ids: ids, options: options);

        /// <summary>
        /// Generate SQL 'OR' or 'AND' based on the options.ClubTogether, choice for the filter and the array being passed for filtering
        /// NOT IN Variant
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(expression: expression,
                filterColumns: new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids: ids,
                options: options,
                notIn: true,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });

        /// <summary>
        /// Generate SQL 'OR' or 'AND' based on the options.ClubTogether, choice for the filter and the array being passed for filtering
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues => WBMultiIn<TResult, TResult, WBMultiType>(expression: expression, filterColumn1: filterColumn1, filterColumn2: filterColumn2, filterColumn3: filterColumn3, filterColumn4: filterColumn4, filterColumn5: filterColumn5, filterColumn6: filterColumn6, ids: ids, options: options);

        /// <summary>
        /// Generate SQL 'OR' or 'AND' based on the options.ClubTogether, choice for the filter and the array being passed for filtering
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues => WBMultiInInternal<TResult, Target, WBMultiType>(expression: expression,
                filterColumns: new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids: ids,
                options: options,
                notIn: false,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });

        /// <summary>
        /// Generate SQL 'OR' or 'AND' based on the options.ClubTogether, choice for the filter and the array being passed for filtering
        /// NOT IN Variant
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues => WBMultiNotIn<TResult, TResult, WBMultiType>(expression: expression, filterColumn1: filterColumn1, filterColumn2: filterColumn2, filterColumn3: filterColumn3, filterColumn4: filterColumn4, filterColumn5: filterColumn5, filterColumn6: filterColumn6, ids: ids, options: options);

        #endregion
    }
}
