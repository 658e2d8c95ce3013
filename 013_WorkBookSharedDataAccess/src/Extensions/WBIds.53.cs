/*
 * Adds seven-column IN and NOT IN filters to OrmLite SqlExpression queries through overloads that
 * differ only in the CLR types of the seven column selectors and in whether the negated form is
 * wanted. Each overload with type parameters TResult and WBMultiType treats the query's own row
 * type as the owner of the columns and forwards to the overload with an extra Target parameter,
 * setting Target to TResult. Each Target overload turns the seven selectors into two parallel
 * seven-slot string arrays, member names and table aliases. It passes them to WBMultiInInternal
 * with the ids, the options and a negation flag, and returns whatever expression that call
 * produces. None of these overloads enumerates ids or reads options; both are handed on unchanged.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel;
using static WorkBook.Shared.ServiceModel.Static.OrmLite.OrmLiteExtensions;
using ServiceStack.OrmLite;
using System.Linq.Expressions;
using System;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        #region WBMultiIn

        /// <summary>
        /// IN filter whose selectors return int?, int?, int?, string, string, DateTime?, bool?,
        /// written against the query's own row type. Every overload here takes seven selectors,
        /// then ids, then options, and slots one to four are always int?, int?, int?, string. The
        /// compiler therefore tells the overloads apart only by the return types of selectors five
        /// to seven, which are string, DateTime?, bool? for this one. Setting Target to TResult
        /// means the aliases gathered later come from selectors over the same type the query
        /// returns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

        /// <summary>
        /// Lets the selectors be written against a Target type other than the query's row type
        /// while still extending a SqlExpression of TResult. Both arrays are built in parameter
        /// order, so index i of the names array and index i of the aliases array both come from
        /// selector i+1. For example, filterColumn6 supplies the entry at index 5 in each array.
        /// That shared order pairs every column with its alias, and reordering one initializer
        /// without the other would break the pairing. The false argument requests the non-negated
        /// form. Each selector is read twice: once for its member name and once for its table
        /// alias.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                false,
                new string[] { filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias() });

        /// <summary>
        /// NOT IN counterpart of the string, string, DateTime?, bool? IN overload, with the same
        /// parameter list and the same forwarding that sets Target to TResult. The negation is
        /// chosen only in the Target overload it calls, not here.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

        /// <summary>
        /// Body matches the corresponding WBMultiIn Target overload except for true in the flag
        /// position. Any change to how names or aliases are collected has to be copied to both
        /// bodies, and to every other type variant in this region, so that IN and NOT IN keep
        /// addressing the same columns in the same slot order.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                true,
                new string[] { filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias() });

        /// <summary>
        /// IN variant whose selectors five to seven return string, bool?, bool?. It differs from
        /// the overload at the top only in that slot six is bool? rather than DateTime?. A selector
        /// for a nullable boolean column therefore lands on this overload rather than on the
        /// DateTime? one.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
           this SqlExpression<TResult> expression,
           Expression<Func<TResult, int?>> filterColumn1,
           Expression<Func<TResult, int?>> filterColumn2,
           Expression<Func<TResult, int?>> filterColumn3,
           Expression<Func<TResult, string>> filterColumn4,
           Expression<Func<TResult, string>> filterColumn5,
           Expression<Func<TResult, bool?>> filterColumn6,
           Expression<Func<TResult, bool?>> filterColumn7,
           IEnumerable<WBMultiType> ids,
           WBMultiOptions options = default) where WBMultiType : WBMultiValues
           => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

        /// <summary>
        /// Same name and alias collection as the other Target overloads, with false for the
        /// non-negated form. filterColumn6 and filterColumn7 are both bool? selectors, and their
        /// names and aliases still sit at indexes 5 and 6 of the two arrays, in that order.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                false,
                new string[] { filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias() });

        /// <summary>
        /// NOT IN entry point for the string, bool?, bool? column layout. It passes every argument
        /// through positionally to the Target overload, with Target set to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

        /// <summary>
        /// Negated twin of the string, bool?, bool? WBMultiIn Target overload. The arrays are built
        /// identically and only the flag differs, so a caller can switch between including and
        /// excluding the listed value tuples without changing its selectors.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression, 
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                true,
                new string[] { filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias() });

        /// <summary>
        /// IN variant whose selectors five to seven all return DateTime?. The signature is
        /// otherwise the same as the other entry points, so this overload is picked when those
        /// three selectors yield nullable DateTime values.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
           this SqlExpression<TResult> expression,
           Expression<Func<TResult, int?>> filterColumn1,
           Expression<Func<TResult, int?>> filterColumn2,
           Expression<Func<TResult, int?>> filterColumn3,
           Expression<Func<TResult, string>> filterColumn4,
           Expression<Func<TResult, DateTime?>> filterColumn5,
           Expression<Func<TResult, DateTime?>> filterColumn6,
           Expression<Func<TResult, DateTime?>> filterColumn7,
           IEnumerable<WBMultiType> ids,
           WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

        /// <summary>
        /// Builds the seven member names and seven aliases for the int?, int?, int?, string,
        /// DateTime?, DateTime?, DateTime? layout, in selector order. It passes false for the
        /// non-negated form. As in every Target overload, it neither checks nor shortens the
        /// selectors, so all seven array slots are filled on each call.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                false,
                new string[] { filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias() });

        /// <summary>
        /// NOT IN entry point for the three-DateTime? layout, forwarding to the Target overload
        /// with Target set to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

        /// <summary>
        /// Negated form for the three-DateTime? layout. It is the same as the WBMultiIn Target
        /// overload above except for true in the flag position. The ids sequence is passed straight
        /// through, so a deferred LINQ query supplied as ids is not run by this method.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression() },
                ids,
                options,
                true,
                new string[] { filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias() });

        /// <summary>
        /// IN variant whose selectors five to seven return DateTime?, DateTime?, bool?. Like the
        /// other entry points, it forwards every argument positionally to the Target overload with
        /// the same seven column types, setting Target to TResult, and passes options through
        /// exactly as the caller gave them or as its default.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

        #endregion WBMultiIn
    }
}
