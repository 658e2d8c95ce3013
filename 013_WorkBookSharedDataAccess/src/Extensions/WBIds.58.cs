using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
using ServiceStack.OrmLite;
using WorkBook.Utility;
// using WorkBook.Shared.Constants.Classes; (namespace held by no part)
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.DataAccess.Extensions {
    public static partial class WBIds {
        #region Or False

        /// <summary>
        /// Adds Equals to this expression, if <paramref name="ids"/> is not null
        /// </summary>
        /// <typeparam name="TResult">Class from which to search</typeparam>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

        /// <summary>
        /// Adds Equals to this expression, if <paramref name="ids"/> is not null
        /// </summary>
        /// <typeparam name="TResult">Class from which to search</typeparam>
        /// <typeparam name="Target">Class from which to look for filterColumn</typeparam>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids,     WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });

        #endregion

        #region Or True

        /// <summary>
        /// Adds Equals to this expression, if <paramref name="ids"/> is not null
        /// </summary>
        /// <typeparam name="TResult">Class from which to search</typeparam>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
            => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

        /// <summary>
        /// Adds Equals to this expression, if <paramref name="ids"/> is not null
        /// </summary>
        /// <typeparam name="TResult">Class from which to search</typeparam>
        /// <typeparam name="Target">Class from which to look for filterColumn</typeparam>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids,     WBMultiOptions  options = new WBMultiOptions()) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });

        #endregion

        #region And False

        /// <summary>
        /// Adds Equals to this expression, if <paramref name="ids"/> is not null
        /// </summary>
        /// <typeparam name="TResult">Class from which to search</typeparam>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

        /// <summary>
        /// Adds Equals to this expression, if <paramref name="ids"/> is not null
        /// </summary>
        /// <typeparam name="TResult">Class from which to search</typeparam>
        /// <typeparam name="Target">Class from which to look for filterColumn</typeparam>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids,     WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });

        #endregion

        #region And True

        /// <summary>
        /// Adds Equals to this expression, if <paramref name="ids"/> is not null
        /// </summary>
        /// <typeparam name="TResult">Class from which to search</typeparam>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
            => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

        /// <summary>
        /// Adds Equals to this expression, if <paramref name="ids"/> is not null
        /// </summary>
        /// <typeparam name="TResult">Class from which to search</typeparam>
        /// <typeparam name="Target">Class from which to look for filterColumn</typeparam>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids,     WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });


        #endregion

        #region Or False

        /// <summary>
        /// Adds Equals to this expression, if <paramref name="ids"/> is not null
        /// </summary>
        /// <typeparam name="TResult">Class from which to search</typeparam>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

        /// <summary>
        /// Adds Equals to this expression, if <paramref name="ids"/> is not null
        /// </summary>
        /// <typeparam name="TResult">Class from which to search</typeparam>
        /// <typeparam name="Target">Class from which to look for filterColumn</typeparam>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids,     WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });

        #endregion

        #region And True

        /// <summary>
        /// Adds Equals to this expression, if <paramref name="ids"/> is not null
        /// </summary>
        /// <typeparam name="TResult">Class from which to search</typeparam>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
            => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

        /// <summary>
        /// Adds Equals to this expression, if <paramref name="ids"/> is not null
        /// </summary>
        /// <typeparam name="TResult">Class from which to search</typeparam>
        /// <typeparam name="Target">Class from which to look for filterColumn</typeparam>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids,     WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias() });

        #endregion

        #region Or False

        /// <summary>
        /// Adds Equals to this expression, if <paramref name="ids"/> is not null
        /// </summary>
        /// <typeparam name="TResult">Class from which to search</typeparam>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

        #endregion

    }
}
