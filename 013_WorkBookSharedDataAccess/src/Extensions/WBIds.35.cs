/*
 * Extension methods on an OrmLite SqlExpression that take six column selector lambdas and a
 * sequence of values derived from WBMultiValues, and hand them to WBMultiInInternal. Each call
 * passes two arrays: the columns' member names and their table aliases. It also passes a notIn
 * flag, true for the WBMultiNotIn overloads and false for the WBMultiIn overloads. The overloads
 * with two type parameters read all six columns from TResult, the query's own type. They forward
 * to the matching three-parameter overload with Target set to TResult. The three-parameter
 * overloads let the columns come from another type. Every overload returns whatever
 * WBMultiInInternal returns, so further filters can be chained onto the result.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.Models; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static.OrmLite;
// using WorkBook.Shared.ServiceModel.Static.System; (namespace held by no part)

namespace WorkBook.Shared.DataAccess.Extensions {
    public static partial class WBIds {
        #region Id1
        /// <summary>
        /// Excludes rows using six Target columns typed int?, int?, DateTime?, bool?, bool?, bool?.
        /// Both arrays are filled in the same column order, so index i of the names array and index
        /// i of the aliases array describe the same column. For example, index 2 of both holds what
        /// filterColumn3 yields for its name and its alias. Each selector is inspected twice, once
        /// for its name and once for its alias, and this happens before WBMultiInInternal runs. The
        /// ids sequence is not enumerated here; it is handed on as given, and so is options, which
        /// defaults to default(WBMultiOptions) when omitted.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues =>
            WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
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
                notIn:true,
                new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()
                }
            );
            /// <summary>
            /// Matches rows on six TResult columns typed int?, int?, bool?, bool?, bool?, bool?.
            /// The explicit type arguments &lt;TResult, TResult, WBMultiType&gt; make Target the
            /// same as TResult. Overload resolution then binds this call to the Target overload
            /// that follows, whose delegate types match. If a column type is changed here without
            /// the same change there, the call can bind to another shape or fail to compile.
            /// Nothing is computed in this method; it only rebinds the generic arguments.
            /// </summary>
            public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues =>
            WBMultiIn<TResult, TResult, WBMultiType>(
                expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                ids,
                options
            );
            /// <summary>
            /// Builds the six member names and six table aliases for the int?, int?, bool?×4 shape
            /// and calls WBMultiInInternal with notIn:false. This is the only difference from the
            /// WBMultiNotIn overload of the same shape further down. The name and alias arrays
            /// always have exactly six entries, in parameter order. Their length and order must
            /// stay in step with each other, because WBMultiInInternal receives them as separate
            /// arrays. Target only constrains which type the lambdas read from; the expression
            /// being built stays typed by TResult.
            /// </summary>
            public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues =>
            WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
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
            notIn:false,
            new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()
                }
            );
        /// <summary>
        /// The NotIn counterpart of the int?, int?, bool?×4 shape for columns on TResult itself.
        /// Setting Target to TResult routes the call to the three-parameter WBMultiNotIn below,
        /// which passes notIn:true. The arguments are forwarded in the same order, so filterColumn1
        /// here becomes filterColumn1 there and ends up at index 0 of both arrays.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues =>
            WBMultiNotIn<TResult, TResult, WBMultiType>(
                expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                ids,
                options
            );
        /// <summary>
        /// Same array construction as the WBMultiIn overload of this shape, but with notIn:true.
        /// Because the In and NotIn forms differ only in that flag, a change to how names or
        /// aliases are gathered has to be made in both, or the two will build different column
        /// lists for the same selectors. ids and options pass through untouched.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues =>
            WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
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
                notIn:true,
            new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()
                }
            );
            /// <summary>
            /// Matches on TResult columns typed int? followed by five string columns. It forwards
            /// with Target = TResult to the next overload, which has the identical int?, string×5
            /// delegate types. This shape is separate from the bool? and DateTime? shapes only
            /// because the selector return types differ. The arguments sent to WBMultiInInternal
            /// are built the same way for every shape.
            /// </summary>
            public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, string>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues =>
            WBMultiIn<TResult, TResult, WBMultiType>(
                expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                ids,
                options
            );
            /// <summary>
            /// The int?, string×5 In form for columns on any Target. The name array entries 1
            /// through 5 come from the string selectors and entry 0 from the int? selector. The
            /// alias array follows the same positions. notIn:false selects the matching mode in
            /// WBMultiInInternal.
            /// </summary>
            public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, string>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues =>
            WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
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
            notIn:false,
            new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()
                }
            );
        /// <summary>
        /// NotIn with TResult-typed int?, string×5 columns. It sets Target to TResult and forwards
        /// unchanged to the overload below, which supplies notIn:true. Values of WBMultiType in ids
        /// are not inspected at this level.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, string>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues =>
            WBMultiNotIn<TResult, TResult, WBMultiType>(
                expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                ids,
                options
            );
        /// <summary>
        /// Builds the same six-entry name and alias arrays as the int?, string×5 In overload and
        /// passes notIn:true. Positional order is the contract: filterColumn6 is always the last
        /// entry in both arrays, whatever the expression's own column layout is.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, string>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues =>
            WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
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
                notIn:true,
            new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()
                }
            );

            /// <summary>
            /// In form whose last column is DateTime? after int? and four string columns, all read
            /// from TResult. It forwards to the Target overload with the same delegate types. That
            /// overload is the one that calls WBMultiInInternal with notIn:false.
            /// </summary>
            public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues =>
            WBMultiIn<TResult, TResult, WBMultiType>(
                expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                ids,
                options
            );
            /// <summary>
            /// Collects names and aliases for the int?, string×4, DateTime? shape from selectors on
            /// Target. The sixth entry of each array comes from the DateTime? selector. The call
            /// then goes to WBMultiInInternal with notIn:false, passing ids and options unchanged.
            /// </summary>
            public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues =>
            WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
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
            notIn:false,
            new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()
                }
            );
        /// <summary>
        /// NotIn form for the int?, string×4, DateTime? shape on TResult. The explicit &lt;TResult,
        /// TResult, WBMultiType&gt; arguments make the call resolve to the overload below, not to
        /// the earlier WBMultiNotIn that takes DateTime? as its third column. That is because the
        /// position of the DateTime? delegate differs between the two.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues =>
            WBMultiNotIn<TResult, TResult, WBMultiType>(
                expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                ids,
                options
            );
        /// <summary>
        /// Builds the six-entry arrays for the int?, string×4, DateTime? shape and passes
        /// notIn:true. Apart from that flag, the arguments match the In overload of the same shape,
        /// so both produce identical name and alias arrays for identical selectors.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues =>
            WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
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
                notIn:true,
            new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()
                }
            );

            /// <summary>
            /// In form for an int? column, four string columns and a trailing bool? column on
            /// TResult. It forwards with Target = TResult to the overload below, whose delegate
            /// types match position by position.
            /// </summary>
            public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues =>
            WBMultiIn<TResult, TResult, WBMultiType>(
                expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                ids,
                options
            );
            /// <summary>
            /// Last overload in the region. It reads names and aliases from the int?, string×4,
            /// bool? selectors on Target, keeping parameter order in both arrays, and calls
            /// WBMultiInInternal with notIn:false. This shape has only this In pair here; it has no
            /// WBMultiNotIn counterpart among these overloads.
            /// </summary>
            public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        ) where WBMultiType : WBMultiValues =>
            WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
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
            notIn:false,
            new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()
                }
            );
        #endregion
    }
}
