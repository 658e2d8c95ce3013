/*
 * Adds OrmLite SqlExpression extension overloads that filter a query on seven columns at once
 * against the ids sequence of WBMultiType values, either as an In filter or as a NotIn filter.
 * Each three-type-parameter overload turns its seven column lambdas into two parallel arrays, one
 * from GetMemberNameFromExpression and one from GetTableAlias, and passes both, with ids and
 * options, to the shared WBMultiInInternal. The only thing that tells In from NotIn is the boolean
 * passed there: false for In, true for NotIn. Each two-type-parameter overload fixes Target to
 * TResult and forwards. Overloads differ only in the types their seven column lambdas must return.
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
        /// NotIn filter over seven columns of Target: an int? column, a DateTime? column, then five
        /// bool? columns. Target may differ from the query's TResult. No overload in this file
        /// fixes Target to TResult for this mix, so callers supply all three type arguments. If
        /// options is left out, default(WBMultiOptions) is passed; a new() default parameter value
        /// is only legal when WBMultiOptions is a struct.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Both arrays are built from the same lambdas in parameter order, so index i of the
            // names and index i of the aliases describe the same column. Reordering one array
            // without the other would pair a column name with another column's alias. Each lambda
            // is read twice, once per array, and true selects the NotIn form.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids, options, true,
                new[]
                {
                    filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        }

        /// <summary>
        /// In filter over columns of the queried type itself: an int? column followed by six bool?
        /// columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
           this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
           Expression<Func<TResult, bool?>> filterColumn7,
           IEnumerable<WBMultiType> ids,
           WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Passing TResult as Target makes this call bind to the three-type-parameter
            // int?/bool? In overload below, so both entry points share one body and one call to
            // WBMultiInInternal.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Same int? then six bool? layout, but the lambdas are typed over Target, so the filtered
        /// columns can belong to a type other than TResult. The alias array is filled from the same
        /// lambdas as the name array, so each column keeps its own alias.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // false selects the In form. Apart from that flag, the arguments match the NotIn
            // overload further down value for value. A change to how the name or alias arrays are
            // built has to be repeated in every copy in this file to keep In and NotIn consistent.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids, options, false,
                new[]
                {
                    filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        }

        /// <summary>
        /// NotIn counterpart of the int?/bool? In overload on TResult: the seven columns are read
        /// from the queried type itself.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
           this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
           Expression<Func<TResult, bool?>> filterColumn7,
           IEnumerable<WBMultiType> ids,
           WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Fixes Target to TResult and binds to the three-type-parameter int?/bool? NotIn
            // overload just below.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// NotIn over an int? column and six bool? columns read from Target. The body is the same
        /// as the matching In overload except for the flag.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // true asks WBMultiInInternal for the NotIn form. The names and aliases stay aligned
            // by position, with the first column's name and alias first in their arrays.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids, options, true,
                new[]
                {
                    filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        }


        /// <summary>
        /// NotIn over seven string columns of Target. The compiler picks this overload over the
        /// nullable-typed ones purely by the lambdas' return types. A set of lambdas that mixes
        /// string and other property types will not bind here unless its mix matches one of the
        /// other overloads exactly.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6,
            Expression<Func<Target, string>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Same call shape as every other three-type-parameter overload. Only the column types
            // and the true flag set this one apart.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids, options, true,
                new[]
                {
                    filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        }


        /// <summary>
        /// In filter over seven string columns of TResult itself, for queries whose filtered
        /// columns all live on the queried type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
           this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6,
            Expression<Func<TResult, string>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Fixes Target to TResult and binds to the all-string three-type-parameter In overload
            // that follows.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, filterColumn7, ids, options);
        }


        /// <summary>
        /// In filter over seven string columns read from Target. Target can be a type other than
        /// TResult, and each column's alias is taken from its own lambda.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6,
            Expression<Func<Target, string>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // false selects the In form. The seven names and seven aliases are handed over as two
            // equal-length arrays whose positions correspond.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids, options, false,
                new[]
                {
                    filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        }

        /// <summary>
        /// NotIn over seven string columns of TResult itself.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
           this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6,
            Expression<Func<TResult, string>> filterColumn7,
           IEnumerable<WBMultiType> ids,
           WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Fixes Target to TResult; with seven string lambdas the call binds to the all-string
            // three-type-parameter NotIn overload defined earlier in this file.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// In filter on TResult where the first six columns are strings and the seventh is a
        /// DateTime? column.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Fixes Target to TResult and binds to the six-string-plus-DateTime? In overload that
            // follows, because the seventh lambda returns DateTime?.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, filterColumn7,  ids, options);
        }

        /// <summary>
        /// In filter over six string columns and a DateTime? seventh column, all read from Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // false selects the In form. The DateTime? column goes last in both arrays because it
            // is the seventh parameter, keeping it aligned with the other six.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids, options, false,
                new[]
                {
                    filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        }

        /// <summary>
        /// NotIn on TResult with six string columns and a DateTime? seventh.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Fixes Target to TResult and binds to the six-string-plus-DateTime? NotIn overload
            // below.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, filterColumn7,  ids, options);
        }

        /// <summary>
        /// NotIn over six string columns and a DateTime? seventh, all read from Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // true selects the NotIn form. The names and aliases follow parameter order, so the
            // DateTime? column is at the last index of each array.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids, options, true,
                new[]
                {
                    filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        }

        /// <summary>
        /// In filter on TResult with six string columns and a bool? seventh column. This is the
        /// only overload in this file with that mix.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1, 
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3, 
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5, 
            Expression<Func<TResult, string>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = new WBMultiOptions()) where WBMultiType : WBMultiValues
        {
            // Forwards with Target set to TResult. The seventh lambda keeps its bool? type, so the
            // call binds to the three-type-parameter In overload that takes six string columns and
            // a bool? seventh, not to the all-string or DateTime? variants.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, filterColumn7, ids, options);
        }
    }
}
