/*
 * Adds overloads of the WBMultiIn and WBMultiNotIn extensions on an OrmLite SqlExpression that
 * filter on seven columns at once. Each column is picked by a lambda returning a nullable DateTime
 * or nullable bool. Overloads with a Target type parameter turn every lambda into a member name
 * and a table alias, gather them into two seven-element arrays in parameter order, and pass both
 * arrays, the ids and the options to WBMultiInInternal. Overloads without Target repeat the call
 * with Target set to TResult. A WBMultiIn and a WBMultiNotIn of the same column shape differ only
 * in the flag passed on: false for In, true for NotIn.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// This shape takes four DateTime? selectors followed by three bool? selectors, read from
        /// Target rather than from TResult. The alias that GetTableAlias reads from each lambda
        /// travels alongside that lambda's member name.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression, 
            System.Linq.Expressions.Expression<Func<Target, Nullable<DateTime>>> filterColumn1,
            System.Linq.Expressions.Expression<Func<Target, Nullable<DateTime>>> filterColumn2,
            System.Linq.Expressions.Expression<Func<Target, Nullable<DateTime>>> filterColumn3,
            System.Linq.Expressions.Expression<Func<Target, Nullable<DateTime>>> filterColumn4,
            System.Linq.Expressions.Expression<Func<Target, Nullable<bool>>> filterColumn5,
            System.Linq.Expressions.Expression<Func<Target, Nullable<bool>>> filterColumn6,
            System.Linq.Expressions.Expression<Func<Target, Nullable<bool>>> filterColumn7,
            IEnumerable<WBMultiType> ids, 
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The names array and the aliases array are parallel: index 0 of each comes from
            // filterColumn1 and index 6 from filterColumn7. Adding, removing or reordering a
            // column must happen at the same place in both arrays, or a column gets another
            // column's alias. ids and options are handed on unchanged, and ids is not enumerated
            // in this method.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression, 
                new string[] 
                { 
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                }, 
                ids, 
                options, 
                false,  
                new string[] 
                { 
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });

        }

        /// <summary>
        /// This is the NotIn form of the four-plus-three shape for columns on the expression's own
        /// row type. Setting Target to TResult lets these Func&lt;TResult, ...&gt; lambdas fit the
        /// Target overload, so the arrays are built only there.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression, 
            System.Linq.Expressions.Expression<Func<TResult, Nullable<DateTime>>> filterColumn1,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<DateTime>>> filterColumn2,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<DateTime>>> filterColumn3,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<DateTime>>> filterColumn4,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn5,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn6,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn7,
            IEnumerable<WBMultiType> ids, 
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The three explicit type arguments select the Target overload. With only TResult and
            // WBMultiType listed, this call would bind back to this same method and recurse
            // without end.
            return WBMultiNotIn<TResult, TResult, WBMultiType>( 
                expression, 
                filterColumn1, 
                filterColumn2,
                filterColumn3,
                filterColumn4, 
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids, 
                options);

        }

        /// <summary>
        /// This has the same column shape as the first WBMultiIn in the file. The only difference
        /// in the call below is true instead of false for the flag.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            System.Linq.Expressions.Expression<Func<Target, Nullable<DateTime>>> filterColumn1,
            System.Linq.Expressions.Expression<Func<Target, Nullable<DateTime>>> filterColumn2,
            System.Linq.Expressions.Expression<Func<Target, Nullable<DateTime>>> filterColumn3,
            System.Linq.Expressions.Expression<Func<Target, Nullable<DateTime>>> filterColumn4,
            System.Linq.Expressions.Expression<Func<Target, Nullable<bool>>> filterColumn5,
            System.Linq.Expressions.Expression<Func<Target, Nullable<bool>>> filterColumn6,
            System.Linq.Expressions.Expression<Func<Target, Nullable<bool>>> filterColumn7,
            IEnumerable<WBMultiType> ids, 
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Every GetMemberNameFromExpression and GetTableAlias call runs before
            // WBMultiInInternal is entered, because C# evaluates arguments first. Any exception
            // from those helpers therefore surfaces before any work is done on expression.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                }, 
                ids, 
                options, 
                true,
                     new string[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        }

        /// <summary>
        /// This is the three-DateTime?-plus-four-bool? shape on TResult. With implicitly typed
        /// lambdas, Target cannot be inferred, because it appears only as a lambda parameter type.
        /// Such calls therefore bind to these TResult overloads. To reach the Target overloads,
        /// give the type arguments explicitly or type the lambda parameter.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression, 
            System.Linq.Expressions.Expression<Func<TResult, Nullable<DateTime>>> filterColumn1,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<DateTime>>> filterColumn2,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<DateTime>>> filterColumn3,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn4,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn5,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn6,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn7,
            IEnumerable<WBMultiType> ids, 
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This forwards with Target = TResult. As above, the explicit three type arguments
            // keep the call from resolving to this method itself.
            return WBMultiIn<TResult, TResult, WBMultiType>( 
                expression, 
                filterColumn1, 
                filterColumn2,
                filterColumn3,
                filterColumn4, 
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids, 
                options);

        }

        /// <summary>
        /// This is the three-plus-four In on Target's columns. It mirrors the four-plus-three
        /// version except that filterColumn4 is a bool? selector, which changes the lambda types
        /// but not what reaches WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression, 
            System.Linq.Expressions.Expression<Func<Target, Nullable<DateTime>>> filterColumn1,
            System.Linq.Expressions.Expression<Func<Target, Nullable<DateTime>>> filterColumn2,
            System.Linq.Expressions.Expression<Func<Target, Nullable<DateTime>>> filterColumn3,
            System.Linq.Expressions.Expression<Func<Target, Nullable<bool>>> filterColumn4,
            System.Linq.Expressions.Expression<Func<Target, Nullable<bool>>> filterColumn5,
            System.Linq.Expressions.Expression<Func<Target, Nullable<bool>>> filterColumn6,
            System.Linq.Expressions.Expression<Func<Target, Nullable<bool>>> filterColumn7,
            IEnumerable<WBMultiType> ids, 
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The seven names and seven aliases are paired by index as in the other overloads.
            // false is the value every WBMultiIn here passes.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression, 
                new string[] 
                { 
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                }, 
                ids, 
                options, 
                false,  
                new string[] 
                { 
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        }

        /// <summary>
        /// This is the NotIn counterpart of the three-plus-four WBMultiIn on TResult's columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression, 
            System.Linq.Expressions.Expression<Func<TResult, Nullable<DateTime>>> filterColumn1,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<DateTime>>> filterColumn2,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<DateTime>>> filterColumn3,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn4,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn5,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn6,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn7,
            IEnumerable<WBMultiType> ids, 
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwarding relies on position, so filterColumn1 to filterColumn7 must stay in the
            // target overload's order. Swapping a DateTime? slot with a bool? slot would not
            // compile. Swapping two slots of the same type would silently change which column sits
            // at which index.
            return WBMultiNotIn<TResult, TResult, WBMultiType>( 
                expression, 
                filterColumn1, 
                filterColumn2, 
                filterColumn3,
                filterColumn4, 
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids, 
                options);

        }

        /// <summary>
        /// This is the three-plus-four NotIn on Target's columns. It is identical to the matching
        /// WBMultiIn above apart from the flag.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            System.Linq.Expressions.Expression<Func<Target, Nullable<DateTime>>> filterColumn1,
            System.Linq.Expressions.Expression<Func<Target, Nullable<DateTime>>> filterColumn2,
            System.Linq.Expressions.Expression<Func<Target, Nullable<DateTime>>> filterColumn3,
            System.Linq.Expressions.Expression<Func<Target, Nullable<bool>>> filterColumn4,
            System.Linq.Expressions.Expression<Func<Target, Nullable<bool>>> filterColumn5,
            System.Linq.Expressions.Expression<Func<Target, Nullable<bool>>> filterColumn6,
            System.Linq.Expressions.Expression<Func<Target, Nullable<bool>>> filterColumn7,
            IEnumerable<WBMultiType> ids, 
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // true is the flag value used by every WBMultiNotIn in this file. The arrays follow
            // the same parameter-order pairing as elsewhere.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                }, 
                ids, 
                options, 
                true,
                new string[] 
                { 
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        }

        /// <summary>
        /// This third shape takes one DateTime? selector and six bool? selectors on TResult. It
        /// still has seven columns, like every overload here.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression, 
            System.Linq.Expressions.Expression<Func<TResult, Nullable<DateTime>>> filterColumn1,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn2,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn3,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn4,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn5,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn6,
            System.Linq.Expressions.Expression<Func<TResult, Nullable<bool>>> filterColumn7,
            IEnumerable<WBMultiType> ids, 
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This forwards with Target = TResult to the three-type-argument WBMultiIn that takes
            // one DateTime? and six bool? selectors, keeping all seven selectors in their original
            // order.
            return WBMultiIn<TResult, TResult, WBMultiType>( 
                expression, 
                filterColumn1, 
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids, 
                options);

        }
    }

}
