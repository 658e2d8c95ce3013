/*
 * Adds six-column membership filters to an OrmLite SqlExpression. Each public method turns six
 * column selector lambdas into two parallel arrays, one of member names and one of table aliases,
 * and hands them to WBMultiInInternal together with the caller's value sets and options. The In
 * methods pass false as the fifth argument and the NotIn methods pass true; that flag is the only
 * difference between an In method and its NotIn twin. Overloads usually come in pairs for each
 * column-type shape: one keyed on a separate Target type, and one that fixes Target to TResult and
 * forwards to it. Nothing in these methods keeps state between calls.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Builds the NotIn filter for four string columns followed by two nullable DateTime
        /// columns, all selected on Target, which may be a different type from TResult. This shape
        /// has no companion overload keyed on TResult alone and no In counterpart here. Because
        /// Target is not fixed by any other argument, C# cannot infer it from untyped lambdas.
        /// Callers must name Target in the type arguments or give each lambda an explicitly typed
        /// parameter.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Each selector is read twice, once for its member name and once for its table alias.
            // Index i of both arrays belongs to filterColumn(i+1), so the two arrays must keep the
            // same length and the same order. For example, filterColumn5 ends up at index 4 in
            // both arrays. The true argument is the flag that every NotIn method passes.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression()
                },
                ids,
                options,
                true,
                new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()
                }
                );
        }

        /// <summary>
        /// In filter for four strings, a nullable DateTime and a nullable bool, where all six
        /// selectors read the queried type itself. Every selector is typed on TResult, which is
        /// inferred from the receiver expression, and WBMultiType is inferred from ids. A call can
        /// therefore omit all type arguments and use plain lambdas such as x =&gt; x.Code.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>
            (this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The three explicit type arguments, with Target set to TResult, bind this call to the
            // Target overload below rather than back to this method. ids and options are passed
            // through untouched, so the ids sequence is not enumerated at this point. When options
            // is omitted, default(WBMultiOptions) is forwarded.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                ids,
                options);
        }

        /// <summary>
        /// Target-typed In filter for the shape of four strings, a nullable DateTime and a nullable
        /// bool. The TResult-only overload above forwards here. Direct callers must make Target
        /// known, either as an explicit type argument or through typed lambda parameters, because
        /// no other argument fixes it.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Names and aliases are gathered in parameter order. Swapping two selectors therefore
            // swaps the positions at which the internal builder receives those columns. false is
            // the flag that every In method passes.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression() },
                ids,
                options,
                false,
                new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()
                }
                );
        }

        /// <summary>
        /// NotIn twin of the TResult-only In overload with four strings, a nullable DateTime and a
        /// nullable bool. All type arguments can be inferred from the receiver and from ids.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>
            (this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The explicit TResult, TResult, WBMultiType arguments route the call to the
            // Target-typed NotIn overload of the same column shape. Leaving them out could resolve
            // the call back to this method.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
               ids,
               options);
        }

        /// <summary>
        /// Target-typed NotIn filter for four strings, a nullable DateTime and a nullable bool. It
        /// differs from the matching In method only in the true flag it hands to the internal
        /// builder.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The two arrays must stay aligned index by index. Adding, removing or reordering an
            // entry in one array without the other would pair a member name with the wrong table
            // alias.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression() },
                ids,
                options,
                true,
                new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()
                }
                );
        }

        /// <summary>
        /// In filter for four strings followed by two nullable bool columns, with every selector
        /// typed on TResult so that no type arguments are needed at the call site.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>
            (this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the Target overload with Target fixed to TResult, keeping the selector
            // order and passing ids and options through as given.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                ids,
                options);
        }

        /// <summary>
        /// Target-typed In filter for four strings and two nullable bools. Each selector
        /// contributes one member name and one table alias at its own index, and the false flag
        /// marks the In form.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // GetMemberNameFromExpression and GetTableAlias run once per selector, in selector
            // order, before WBMultiInInternal is called. Any failure they raise for an unsupported
            // lambda therefore surfaces before any filter is built.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression() },
                ids,
                options,
                false,
                new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()
                }
                );
        }

        /// <summary>
        /// NotIn filter for four strings and two nullable bools, with every selector typed on
        /// TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>
            (this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Explicit type arguments pin the call to the Target-typed NotIn overload of the same
            // shape. ids and options are forwarded unchanged.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
               ids,
               options);
        }

        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The true argument here, against false in the matching In method, is the sole thing
            // that separates the two filters.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression() },
                ids,
                options,
                true,
                new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()
                }
                );
        }

        /// <summary>
        /// In filter for three strings followed by three nullable DateTime columns, with every
        /// selector typed on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>
            (this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Delegates to the Target-typed In overload of the three-string, three-DateTime shape,
            // with Target set to TResult.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                ids,
                options);
        }

        /// <summary>
        /// Target-typed In filter for three strings and three nullable DateTime columns. The
        /// DateTime selectors land at indexes 3, 4 and 5 of both arrays.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The arrays are built fresh on every call, so nothing is shared between queries.
            // false marks the In form.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression() },
                ids,
                options,
                false,
                new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()
                }
                );
        }

        /// <summary>
        /// NotIn filter for three strings and three nullable DateTime columns, with all selectors
        /// on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>
            (this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The explicit Target of TResult selects the Target-typed NotIn overload of this
            // shape. ids is not materialized here.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
               ids,
               options);
        }

        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Same name and alias collection as the In twin. The true flag hands the NotIn case to
            // the internal builder.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression() },
                ids,
                options,
                true,
                new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()
                }
                );
        }

        /// <summary>
        /// In filter for three strings, two nullable DateTime columns and one nullable bool, with
        /// every selector typed on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>
            (this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the Target-typed overload of the three-string, two-DateTime, one-bool
            // shape. That shape has no NotIn counterpart here.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                ids,
                options);
        }

        /// <summary>
        /// Target-typed In filter for three strings, two nullable DateTime columns and a nullable
        /// bool. Callers must make Target known, because only the lambdas mention it.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The bool column's name and alias sit at index 5 of the two arrays, after the
            // DateTime columns at indexes 3 and 4. false marks the In form.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression() },
                ids,
                options,
                false,
                new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()
                }
                );
        }
    }
}
