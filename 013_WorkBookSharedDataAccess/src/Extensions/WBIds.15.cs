/*
 * Extension methods on an OrmLite SqlExpression that filter on five columns at once against a
 * sequence of multi-value items, in an In form and a NotIn form. Each pair of overloads covers one
 * fixed set of column types: three int? columns, then a last two of string and DateTime?, string
 * and bool?, DateTime? and DateTime?, DateTime? and bool?, or bool? and bool?. The overload with
 * one result type forwards to the overload with a separate Target type, using TResult as the
 * Target. The Target overload turns each column lambda into a member name and a table alias, and
 * passes both five-element arrays to WBMultiInInternal with a flag. The flag is true for NotIn and
 * false for In.
 */
namespace WorkBook.Shared.DataAccess.Extensions
{
    using WorkBook.Shared.ServiceModel;
    using WorkBook.Shared.ServiceModel.Static;
    using WorkBook.Shared.ServiceModel.Static.OrmLite;
    using global::ServiceStack.OrmLite;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using WBOrmLite = WorkBook.Shared.ServiceModel.Static.OrmLite.OrmLiteExtensions;

    public static partial class WBIds
    {
        /// <summary>
        /// NotIn for three int? columns, a string and a DateTime?, with each column read from the
        /// result type itself. It sets Target to TResult and forwards every argument unchanged, so
        /// its behaviour is defined by the three-type-parameter overload. If options is omitted,
        /// default(WBMultiOptions) is passed on.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues =>
            expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

        /// <summary>
        /// Target lets the column lambdas name a type other than TResult, and each column's alias
        /// is read from its own lambda. Both arrays list the columns in parameter order, so index 2
        /// of the names array and index 2 of the aliases array both describe filterColumn3. The
        /// lambdas are not invoked here; they are only passed as expression trees to the two
        /// helpers. The true flag is what sets this NotIn apart from its In counterpart, whose
        /// arguments are otherwise built the same way.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues =>
           WBMultiInInternal<TResult, Target, WBMultiType>(expression,
               new string[] { WBOrmLite.GetMemberNameFromExpression(filterColumn1), WBOrmLite.GetMemberNameFromExpression(filterColumn2), WBOrmLite.GetMemberNameFromExpression(filterColumn3), WBOrmLite.GetMemberNameFromExpression(filterColumn4), WBOrmLite.GetMemberNameFromExpression(filterColumn5) },
               ids, options, true,
               new string[] { WBOrmLite.GetTableAlias(filterColumn1), WBOrmLite.GetTableAlias(filterColumn2), WBOrmLite.GetTableAlias(filterColumn3), WBOrmLite.GetTableAlias(filterColumn4), WBOrmLite.GetTableAlias(filterColumn5) });

        /// <summary>
        /// In for three int? columns, a string column and a bool? column, with each column read
        /// from TResult. It forwards to the Target overload with Target equal to TResult and passes
        /// ids and options on unchanged.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues =>
            expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

        /// <summary>
        /// The same pattern as the other Target overloads: one member name and one alias per
        /// column, five of each, in parameter order. The false flag marks the In form. Swapping the
        /// order of any two lambdas swaps their positions in both arrays together, so names and
        /// aliases stay paired.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues =>
            WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { WBOrmLite.GetMemberNameFromExpression(filterColumn1), WBOrmLite.GetMemberNameFromExpression(filterColumn2), WBOrmLite.GetMemberNameFromExpression(filterColumn3), WBOrmLite.GetMemberNameFromExpression(filterColumn4), WBOrmLite.GetMemberNameFromExpression(filterColumn5) },
                ids, options, false,
                new string[] { WBOrmLite.GetTableAlias(filterColumn1), WBOrmLite.GetTableAlias(filterColumn2), WBOrmLite.GetTableAlias(filterColumn3), WBOrmLite.GetTableAlias(filterColumn4), WBOrmLite.GetTableAlias(filterColumn5) });

        /// <summary>
        /// NotIn counterpart of the string/bool? In overload. It fixes Target to TResult and
        /// forwards to the overload below. The caller must pass a WBMultiType derived from
        /// WBMultiValues, as the generic constraint requires.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues =>
            expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

        /// <summary>
        /// It builds the names and aliases arrays exactly as the string/bool? In overload does, but
        /// passes true to WBMultiInInternal. The helper's result is returned directly as the new
        /// SqlExpression&lt;TResult&gt;.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues =>
           WBMultiInInternal<TResult, Target, WBMultiType>(expression,
               new string[] { WBOrmLite.GetMemberNameFromExpression(filterColumn1), WBOrmLite.GetMemberNameFromExpression(filterColumn2), WBOrmLite.GetMemberNameFromExpression(filterColumn3), WBOrmLite.GetMemberNameFromExpression(filterColumn4), WBOrmLite.GetMemberNameFromExpression(filterColumn5) },
               ids, options, true,
               new string[] { WBOrmLite.GetTableAlias(filterColumn1), WBOrmLite.GetTableAlias(filterColumn2), WBOrmLite.GetTableAlias(filterColumn3), WBOrmLite.GetTableAlias(filterColumn4), WBOrmLite.GetTableAlias(filterColumn5) });

        /// <summary>
        /// In for three int? columns followed by two DateTime? columns, read from TResult. Because
        /// its last two parameters are both DateTime?, a call whose fourth column is a string
        /// resolves to the earlier overloads instead.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues =>
            expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

        /// <summary>
        /// Both DateTime? columns pass through the same GetMemberNameFromExpression and
        /// GetTableAlias calls as the int? columns. Only the lambda's return type differs from the
        /// other overloads, so the type of each column affects which overload is chosen, not how
        /// its name and alias are found.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues =>
            WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { WBOrmLite.GetMemberNameFromExpression(filterColumn1), WBOrmLite.GetMemberNameFromExpression(filterColumn2), WBOrmLite.GetMemberNameFromExpression(filterColumn3), WBOrmLite.GetMemberNameFromExpression(filterColumn4), WBOrmLite.GetMemberNameFromExpression(filterColumn5) },
                ids, options, false,
                new string[] { WBOrmLite.GetTableAlias(filterColumn1), WBOrmLite.GetTableAlias(filterColumn2), WBOrmLite.GetTableAlias(filterColumn3), WBOrmLite.GetTableAlias(filterColumn4), WBOrmLite.GetTableAlias(filterColumn5) });

        /// <summary>
        /// NotIn for the three int? plus two DateTime? shape, with columns read from TResult. It
        /// forwards with Target equal to TResult, and options defaults the same way as in the In
        /// form.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues =>
            expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

        /// <summary>
        /// It builds the same two five-element arrays as the DateTime?/DateTime? In overload and
        /// differs only in passing true. Each of the ten helper calls receives one column lambda,
        /// so a lambda that yields no member name or alias affects only its own slot in the arrays.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues =>
           WBMultiInInternal<TResult, Target, WBMultiType>(expression,
               new string[] { WBOrmLite.GetMemberNameFromExpression(filterColumn1), WBOrmLite.GetMemberNameFromExpression(filterColumn2), WBOrmLite.GetMemberNameFromExpression(filterColumn3), WBOrmLite.GetMemberNameFromExpression(filterColumn4), WBOrmLite.GetMemberNameFromExpression(filterColumn5) },
               ids, options, true,
               new string[] { WBOrmLite.GetTableAlias(filterColumn1), WBOrmLite.GetTableAlias(filterColumn2), WBOrmLite.GetTableAlias(filterColumn3), WBOrmLite.GetTableAlias(filterColumn4), WBOrmLite.GetTableAlias(filterColumn5) });

        /// <summary>
        /// In for three int? columns, a DateTime? column and a bool? column, with each read from
        /// TResult. It forwards to the Target overload with Target equal to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues =>
            expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

        /// <summary>
        /// The names and aliases arrays keep column order. Slot 3 holds the DateTime? column and
        /// slot 4 the bool? column, so WBMultiInInternal receives them in that order. The false
        /// flag selects the In form.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues =>
            WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { WBOrmLite.GetMemberNameFromExpression(filterColumn1), WBOrmLite.GetMemberNameFromExpression(filterColumn2), WBOrmLite.GetMemberNameFromExpression(filterColumn3), WBOrmLite.GetMemberNameFromExpression(filterColumn4), WBOrmLite.GetMemberNameFromExpression(filterColumn5) },
                ids, options, false,
                new string[] { WBOrmLite.GetTableAlias(filterColumn1), WBOrmLite.GetTableAlias(filterColumn2), WBOrmLite.GetTableAlias(filterColumn3), WBOrmLite.GetTableAlias(filterColumn4), WBOrmLite.GetTableAlias(filterColumn5) });

        /// <summary>
        /// NotIn for the DateTime?/bool? shape. It fixes Target to TResult and forwards ids and
        /// options unchanged to the overload below.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues =>
            expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

        /// <summary>
        /// It builds the same arrays as the DateTime?/bool? In overload and passes true, so the In
        /// and NotIn forms for this shape differ only in that flag.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues =>
           WBMultiInInternal<TResult, Target, WBMultiType>(expression,
               new string[] { WBOrmLite.GetMemberNameFromExpression(filterColumn1), WBOrmLite.GetMemberNameFromExpression(filterColumn2), WBOrmLite.GetMemberNameFromExpression(filterColumn3), WBOrmLite.GetMemberNameFromExpression(filterColumn4), WBOrmLite.GetMemberNameFromExpression(filterColumn5) },
               ids, options, true,
               new string[] { WBOrmLite.GetTableAlias(filterColumn1), WBOrmLite.GetTableAlias(filterColumn2), WBOrmLite.GetTableAlias(filterColumn3), WBOrmLite.GetTableAlias(filterColumn4), WBOrmLite.GetTableAlias(filterColumn5) });

        /// <summary>
        /// In for three int? columns followed by two bool? columns, with columns read from TResult.
        /// It forwards to the Target overload with Target equal to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues =>
            expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

        /// <summary>
        /// Both bool? columns have their member names and aliases taken in parameter order, like
        /// the other columns. The false flag marks In. The result of WBMultiInInternal is returned
        /// as the new expression.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues =>
            WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { WBOrmLite.GetMemberNameFromExpression(filterColumn1), WBOrmLite.GetMemberNameFromExpression(filterColumn2), WBOrmLite.GetMemberNameFromExpression(filterColumn3), WBOrmLite.GetMemberNameFromExpression(filterColumn4), WBOrmLite.GetMemberNameFromExpression(filterColumn5) },
                ids, options, false,
                new string[] { WBOrmLite.GetTableAlias(filterColumn1), WBOrmLite.GetTableAlias(filterColumn2), WBOrmLite.GetTableAlias(filterColumn3), WBOrmLite.GetTableAlias(filterColumn4), WBOrmLite.GetTableAlias(filterColumn5) });

        /// <summary>
        /// NotIn for the bool?/bool? shape, with columns read from TResult. It forwards every
        /// argument to WBMultiNotIn with Target equal to TResult, in the same way as the other
        /// single-type overloads.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues =>
            expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
    }
}
