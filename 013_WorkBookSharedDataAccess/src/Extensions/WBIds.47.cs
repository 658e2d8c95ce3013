/*
 * Adds overloads of the WBMultiIn and WBMultiNotIn extensions to OrmLite's SqlExpression, each
 * filtering on a fixed set of seven columns picked by lambda selectors. Every overload ends in
 * WBMultiInInternal, either directly or through one forwarding call. That call gets two
 * seven-element arrays, member names and table aliases, built in the same selector order, plus a
 * flag that is false for WBMultiIn and true for WBMultiNotIn. The two-type-argument forms reuse
 * TResult as the selector type. The three-argument forms let the selectors read another type,
 * Target.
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
		
        #region WBMultiIn

        /// <summary>
        /// Target form with six int? selectors and a string seventh selector. It makes one call,
        /// and its result is whatever WBMultiInInternal returns for these arrays with the flag set
        /// to false. The ids sequence and options are handed over untouched; nothing here
        /// enumerates ids, checks it for null or empty, or inspects options.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, Expression<Func<Target, int?>> filterColumn6,
            Expression<Func<Target, string>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The names array and the aliases array must stay index-aligned: entry i of each comes
            // from the same selector, so for seven selectors index 0 describes filterColumn1 and
            // index 6 describes filterColumn7. Adding, dropping or reordering a selector in one
            // list but not the other would pair a column name with another column's alias. Every
            // WBMultiIn overload in this region passes false here.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [
                    filterColumn1.GetMemberNameFromExpression(),
				    filterColumn2.GetMemberNameFromExpression(),
				    filterColumn3.GetMemberNameFromExpression(),
				    filterColumn4.GetMemberNameFromExpression(),
				    filterColumn5.GetMemberNameFromExpression(),
				    filterColumn6.GetMemberNameFromExpression(),
				    filterColumn7.GetMemberNameFromExpression()
                ],
                ids,
                options,
                false,
                [
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                ]);
        }

        /// <summary>
        /// NotIn form for selectors written against TResult itself, with six int? columns and a
        /// string seventh column. When options is omitted, its default value travels down to
        /// WBMultiInInternal unchanged.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, Expression<Func<TResult, int?>> filterColumn6,
            Expression<Func<TResult, string>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Naming TResult as both the query type and Target binds this call to the
            // three-argument WBMultiNotIn overload with the same selector types. That overload
            // builds the arrays and sets the flag. This method adds nothing of its own.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, filterColumn7, ids, options);
        }

        //Specified target
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, Expression<Func<Target, int?>> filterColumn6,
            Expression<Func<Target, string>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Builds exactly the same arrays as the string-seventh WBMultiIn Target overload. The
            // only difference between the two calls is the flag, which is true here and in every
            // other WBMultiNotIn overload.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [
                    filterColumn1.GetMemberNameFromExpression(),
				    filterColumn2.GetMemberNameFromExpression(),
				    filterColumn3.GetMemberNameFromExpression(),
				    filterColumn4.GetMemberNameFromExpression(),
				    filterColumn5.GetMemberNameFromExpression(),
				    filterColumn6.GetMemberNameFromExpression(),
				    filterColumn7.GetMemberNameFromExpression()
                ],
                ids,
                options,
                true,
                [
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                ]);
        }


        /// With DateTime
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, Expression<Func<TResult, int?>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the Target WBMultiIn overload whose seventh selector is DateTime?. In
            // the DateTime?, bool? and single-string forms the first six selectors are all int?,
            // so the compiler picks among these forwards by the seventh selector's return type
            // alone.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, filterColumn7, ids, options);
        }

        //Specified target
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, Expression<Func<Target, int?>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // DateTime? Target form of WBMultiIn. The code calls GetMemberNameFromExpression and
            // GetTableAlias on filterColumn7 just as it does on the int? selectors. Its different
            // type only decides which overload a caller reaches. The flag is false, as in the
            // other WBMultiIn calls.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [
                    filterColumn1.GetMemberNameFromExpression(),
				    filterColumn2.GetMemberNameFromExpression(),
				    filterColumn3.GetMemberNameFromExpression(),
				    filterColumn4.GetMemberNameFromExpression(),
				    filterColumn5.GetMemberNameFromExpression(),
				    filterColumn6.GetMemberNameFromExpression(),
				    filterColumn7.GetMemberNameFromExpression()
                ],
                ids,
                options,
                false,
                [
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                ]);
        }

        /// <summary>
        /// NotIn counterpart of the DateTime? form for selectors on TResult. It has the same
        /// parameter list as the DateTime? WBMultiIn above, apart from its name.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, Expression<Func<TResult, int?>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Binds to the three-argument DateTime? WBMultiNotIn overload because TResult is
            // supplied twice. The flag value comes from that overload, not from this one.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, filterColumn7, ids, options);
        }

        //Specified target
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, Expression<Func<Target, int?>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Same name and alias arrays as the DateTime? WBMultiIn Target call. Only the final
            // boolean differs: it is true here, which marks the NotIn mode for WBMultiInInternal.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [
                    filterColumn1.GetMemberNameFromExpression(),
				    filterColumn2.GetMemberNameFromExpression(),
				    filterColumn3.GetMemberNameFromExpression(),
				    filterColumn4.GetMemberNameFromExpression(),
				    filterColumn5.GetMemberNameFromExpression(),
				    filterColumn6.GetMemberNameFromExpression(),
				    filterColumn7.GetMemberNameFromExpression()
                ],
                ids,
                options,
                true,
                [
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                ]);
        }

        /// With bool
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, Expression<Func<TResult, int?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Bool form for selectors on TResult. A caller whose seventh lambda returns bool?
            // lands here rather than in the DateTime? or string overloads, then forwards with
            // TResult doubling as Target.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, filterColumn7, ids, options);
        }

        //Specified target
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, Expression<Func<Target, int?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // bool? Target form of WBMultiIn. Selector order fixes array order, so filterColumn7
            // (the bool? column) always sits at index 6 of both arrays, as it does in every other
            // overload in this region.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [
                    filterColumn1.GetMemberNameFromExpression(),
				    filterColumn2.GetMemberNameFromExpression(),
				    filterColumn3.GetMemberNameFromExpression(),
				    filterColumn4.GetMemberNameFromExpression(),
				    filterColumn5.GetMemberNameFromExpression(),
				    filterColumn6.GetMemberNameFromExpression(),
				    filterColumn7.GetMemberNameFromExpression()
                ],
                ids,
                options,
                false,
                [
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                ]);
        }

        /// <summary>
        /// NotIn counterpart of the bool? form for selectors on TResult. It passes ids and options
        /// through without looking at them.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, Expression<Func<TResult, int?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Reaches the three-argument bool? WBMultiNotIn overload by supplying TResult as
            // Target. All array building and flag selection happens in that overload.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, filterColumn7, ids, options);
        }

        //Specified target
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, Expression<Func<Target, int?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // bool? Target form of WBMultiNotIn. It repeats the bool? WBMultiIn Target arrays
            // element for element and passes true as the flag, so the two differ only in that
            // value.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [
                    filterColumn1.GetMemberNameFromExpression(),
				    filterColumn2.GetMemberNameFromExpression(),
				    filterColumn3.GetMemberNameFromExpression(),
				    filterColumn4.GetMemberNameFromExpression(),
				    filterColumn5.GetMemberNameFromExpression(),
				    filterColumn6.GetMemberNameFromExpression(),
				    filterColumn7.GetMemberNameFromExpression()
                ],
                ids,
                options,
                true,
                [
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                ]);
        }

        /// With string
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, Expression<Func<TResult, string>> filterColumn6,
            Expression<Func<TResult, string>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // In this form both the sixth and seventh selectors return string, and only the first
            // five are int?. That distinguishes it from the string-seventh overload at the top of
            // the region, whose sixth selector is int?. It forwards with TResult as Target.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, filterColumn7, ids, options);
        }

        //Specified target
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, Expression<Func<Target, string>> filterColumn6,
            Expression<Func<Target, string>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Target form with two string selectors. A string sixth column changes neither the
            // array length nor the alignment: index 5 of each array still comes from
            // filterColumn6, and the flag is false as for every WBMultiIn.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [
                    filterColumn1.GetMemberNameFromExpression(),
				    filterColumn2.GetMemberNameFromExpression(),
				    filterColumn3.GetMemberNameFromExpression(),
				    filterColumn4.GetMemberNameFromExpression(),
				    filterColumn5.GetMemberNameFromExpression(),
				    filterColumn6.GetMemberNameFromExpression(),
				    filterColumn7.GetMemberNameFromExpression()
                ],
                ids,
                options,
                false,
                [
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                ]);
        }
		#endregion
	}
}
