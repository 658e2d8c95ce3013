/*
 * Adds ServiceStack OrmLite SqlExpression extension methods that filter a query on six columns at
 * once, in a matching form (WBMultiIn) and an excluding form (WBMultiNotIn). The overloads cover
 * four column-type shapes, each with two string selectors first and then a mix of DateTime? and
 * bool? selectors. The compiler picks the shape from what each selector lambda returns.
 * Two-type-parameter overloads take selectors over TResult and forward with Target set to TResult.
 * The three-type-parameter overloads turn each selector into a member name and a table alias, then
 * pass both six-element collections, the ids, the options and a notIn flag to WBMultiInInternal.
 */
using ServiceStack.Text;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
using IOLite = ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    #pragma warning disable
    public static partial class WBIds
    {
        /// <summary>
        /// First shape, read from the query's own row type TResult: two string columns, three
        /// DateTime? columns and one bool? column. The selectors, ids and options go to the Target
        /// overload of the same shape unchanged. No check is made here on null or empty ids; what
        /// happens then is decided by WBMultiInInternal.
        /// </summary>
        public static IOLite.SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this IOLite.SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, Nullable<bool>>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Giving all three type arguments limits the candidates to the Target overloads, and
            // the parameter types then pick the WBMultiNotIn of this same shape. Supplying only
            // two type arguments would bind back to this method and recurse.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4,
                filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// WBMultiIn for the string, string, DateTime?, DateTime?, DateTime?, bool? shape, with
        /// selectors over Target, which may differ from the query's TResult. Example: selectors
        /// returning Code, Name, Start, End, Due and Active, where Start, End and Due are DateTime?
        /// and Active is bool?, can only bind here. A bool? lambda in the fifth slot would not
        /// convert to Func&lt;Target, DateTime?&gt;, so it would go to the second shape instead.
        /// </summary>
        public static IOLite.SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this IOLite.SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, Nullable<bool>>> filterColumn6,
            IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Each selector is read twice, once for its member name and once for its table alias,
            // in order 1 to 6. Index i of the name collection and index i of the alias collection
            // therefore describe the same column. Reordering one collection without the other
            // would pair a column name with another selector's alias. The positional false fills
            // the notIn slot, so this is the matching form.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(),
                                                                                filterColumn2.GetMemberNameFromExpression(),
                                                                                filterColumn3.GetMemberNameFromExpression(),
                                                                                filterColumn4.GetMemberNameFromExpression(),
                                                                                filterColumn5.GetMemberNameFromExpression(),
                                                                                filterColumn6.GetMemberNameFromExpression()],
                                                                    ids, options, false,
                                                                    [filterColumn1.GetTableAlias(),
                                                                     filterColumn2.GetTableAlias(),
                                                                     filterColumn3.GetTableAlias(),
                                                                     filterColumn4.GetTableAlias(),
                                                                     filterColumn5.GetTableAlias(),
                                                                     filterColumn6.GetTableAlias()]
                                                                    );
        }

        /// <summary>
        /// Excluding counterpart of the overload above, with the same six-column shape. The
        /// two-parameter WBMultiNotIn of this shape arrives here with TResult as Target.
        /// </summary>
        public static IOLite.SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this IOLite.SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, Nullable<bool>>> filterColumn6,
            IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // notIn: true is the only thing that sets this body apart from the WBMultiIn body
            // of the same column shape. Keep the name and alias arrays in matching order here too.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(),
                                                                                filterColumn2.GetMemberNameFromExpression(),
                                                                                filterColumn3.GetMemberNameFromExpression(),
                                                                                filterColumn4.GetMemberNameFromExpression(),
                                                                                filterColumn5.GetMemberNameFromExpression(),
                                                                                filterColumn6.GetMemberNameFromExpression()],
                                                                    ids, options, notIn: true,
                                                                    [filterColumn1.GetTableAlias(),
                                                                     filterColumn2.GetTableAlias(),
                                                                     filterColumn3.GetTableAlias(),
                                                                     filterColumn4.GetTableAlias(),
                                                                     filterColumn5.GetTableAlias(),
                                                                     filterColumn6.GetTableAlias()]
                                                                    );
        }

        /// <summary>
        /// Second shape over TResult: two string columns, two DateTime? columns and two bool?
        /// columns. It differs from the first shape only in the fifth selector returning bool?
        /// instead of DateTime?, and that single return type decides which overload a call binds
        /// to.
        /// </summary>
        public static IOLite.SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this IOLite.SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, Nullable<bool>>> filterColumn5, Expression<Func<TResult, Nullable<bool>>> filterColumn6,
            IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards to the Target overload of the same shape with Target fixed to TResult. The
            // selector expressions, ids and options are passed on in position as given.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4,
                                                filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Matching form for the string, string, DateTime?, DateTime?, bool?, bool? shape. Target
        /// lets the selectors name members of a type other than the one the query returns.
        /// GetTableAlias is called on each selector, so every column carries its own alias into
        /// WBMultiInInternal.
        /// </summary>
        public static IOLite.SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this IOLite.SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, Nullable<bool>>> filterColumn5, Expression<Func<Target, Nullable<bool>>> filterColumn6,
            IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Arguments are evaluated left to right. All six member names are read first, then ids
            // and options are passed, then all six aliases are read. Both collections follow
            // selector order, so they stay paired by index. notIn: false selects the matching
            // form.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(),
                                                                                filterColumn2.GetMemberNameFromExpression(),
                                                                                filterColumn3.GetMemberNameFromExpression(),
                                                                                filterColumn4.GetMemberNameFromExpression(),
                                                                                filterColumn5.GetMemberNameFromExpression(),
                                                                                filterColumn6.GetMemberNameFromExpression()],
                                                                    ids, options,
                                                                    notIn: false,
                                                                    [filterColumn1.GetTableAlias(),
                                                                     filterColumn2.GetTableAlias(),
                                                                     filterColumn3.GetTableAlias(),
                                                                     filterColumn4.GetTableAlias(),
                                                                     filterColumn5.GetTableAlias(),
                                                                     filterColumn6.GetTableAlias()]
                                                                    );
        }

        /// <summary>
        /// Excluding entry for the second shape over TResult, where the fifth and sixth selectors
        /// both return bool?.
        /// </summary>
        public static IOLite.SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this IOLite.SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, Nullable<bool>>> filterColumn5, Expression<Func<TResult, Nullable<bool>>> filterColumn6,
            IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The explicit <TResult, TResult, WBMultiType> arguments route the call to the Target
            // WBMultiNotIn of this shape. With only two type arguments, the call would resolve
            // back to this overload.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4,
                                                                filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Excluding form of the second shape, with selectors over Target.
        /// </summary>
        public static IOLite.SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this IOLite.SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, Nullable<bool>>> filterColumn5, Expression<Func<Target, Nullable<bool>>> filterColumn6,
            IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // notIn: true turns the match into an exclusion. Both arrays still follow selector
            // order.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(),
                                                                                filterColumn2.GetMemberNameFromExpression(),
                                                                                filterColumn3.GetMemberNameFromExpression(),
                                                                                filterColumn4.GetMemberNameFromExpression(),
                                                                                filterColumn5.GetMemberNameFromExpression(),
                                                                                filterColumn6.GetMemberNameFromExpression()],
                                                                    ids, options, notIn: true,
                                                                    [filterColumn1.GetTableAlias(),
                                                                     filterColumn2.GetTableAlias(),
                                                                     filterColumn3.GetTableAlias(),
                                                                     filterColumn4.GetTableAlias(),
                                                                     filterColumn5.GetTableAlias(),
                                                                     filterColumn6.GetTableAlias()]
                                                                    );
        }

        /// <summary>
        /// Third shape over TResult: two strings, one DateTime? and three bool? selectors. A call
        /// whose third selector returns DateTime? and whose fourth returns bool? binds here, not to
        /// the second shape.
        /// </summary>
        public static IOLite.SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this IOLite.SqlExpression<TResult> expression,
              Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2,
              Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, Nullable<bool>>> filterColumn4,
              Expression<Func<TResult, Nullable<bool>>> filterColumn5, Expression<Func<TResult, Nullable<bool>>> filterColumn6,
              IEnumerable<WBMultiType> ids
              , WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Same forwarding as the other TResult overloads. Target becomes TResult and every
            // argument passes through in position.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4,
                                                filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Matching form of the third shape, with selectors over Target.
        /// </summary>
        public static IOLite.SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this IOLite.SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, Nullable<bool>>> filterColumn4,
            Expression<Func<Target, Nullable<bool>>> filterColumn5, Expression<Func<Target, Nullable<bool>>> filterColumn6,
            IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The argument order is six names, then ids, options and notIn: false, then six
            // aliases. The two collections sit on either side of the flag and must still be kept
            // index-aligned with the selector order.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(),
                                                                                filterColumn2.GetMemberNameFromExpression(),
                                                                                filterColumn3.GetMemberNameFromExpression(),
                                                                                filterColumn4.GetMemberNameFromExpression(),
                                                                                filterColumn5.GetMemberNameFromExpression(),
                                                                                filterColumn6.GetMemberNameFromExpression()],
                                                                    ids, options,
                                                                    notIn: false,
                                                                    [filterColumn1.GetTableAlias(),
                                                                     filterColumn2.GetTableAlias(),
                                                                     filterColumn3.GetTableAlias(),
                                                                     filterColumn4.GetTableAlias(),
                                                                     filterColumn5.GetTableAlias(),
                                                                     filterColumn6.GetTableAlias()]
                                                                    );
        }

        /// <summary>
        /// Excluding entry for the third shape over TResult.
        /// </summary>
        public static IOLite.SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this IOLite.SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, Nullable<bool>>> filterColumn4,
            Expression<Func<TResult, Nullable<bool>>> filterColumn5, Expression<Func<TResult, Nullable<bool>>> filterColumn6,
            IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards to the Target WBMultiNotIn of this shape with Target set to TResult. The
            // explicit type arguments keep it from binding back to this method.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4,
                                                                filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Excluding form of the third shape over Target, where selectors four to six return bool?.
        /// </summary>
        public static IOLite.SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this IOLite.SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, Nullable<bool>>> filterColumn4,
            Expression<Func<Target, Nullable<bool>>> filterColumn5, Expression<Func<Target, Nullable<bool>>> filterColumn6,
            IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This call differs from the matching WBMultiIn body only in notIn: true.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(),
                                                                                filterColumn2.GetMemberNameFromExpression(),
                                                                                filterColumn3.GetMemberNameFromExpression(),
                                                                                filterColumn4.GetMemberNameFromExpression(),
                                                                                filterColumn5.GetMemberNameFromExpression(),
                                                                                filterColumn6.GetMemberNameFromExpression()],
                                                                    ids, options, notIn: true,
                                                                    [filterColumn1.GetTableAlias(),
                                                                     filterColumn2.GetTableAlias(),
                                                                     filterColumn3.GetTableAlias(),
                                                                     filterColumn4.GetTableAlias(),
                                                                     filterColumn5.GetTableAlias(),
                                                                     filterColumn6.GetTableAlias()]
                                                                    );
        }

        /// <summary>
        /// Fourth shape over TResult: two string selectors followed by four bool? selectors, with
        /// no DateTime? column. A call whose third selector returns bool? can only bind to this
        /// shape.
        /// </summary>
        public static IOLite.SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this IOLite.SqlExpression<TResult> expression,
              Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, Nullable<bool>>> filterColumn3, Expression<Func<TResult, Nullable<bool>>> filterColumn4,
            Expression<Func<TResult, Nullable<bool>>> filterColumn5, Expression<Func<TResult, Nullable<bool>>> filterColumn6,
            IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards with Target fixed to TResult. The explicit type arguments choose the Target
            // overloads, and the selector return types then pick this same shape.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4,
                                                filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Matching form of the fourth shape, with selectors over Target.
        /// </summary>
        public static IOLite.SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this IOLite.SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, Nullable<bool>>> filterColumn3, Expression<Func<Target, Nullable<bool>>> filterColumn4,
            Expression<Func<Target, Nullable<bool>>> filterColumn5, Expression<Func<Target, Nullable<bool>>> filterColumn6,
            IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Name i and alias i both come from filterColumn i. notIn: false selects the matching
            // form rather than the excluding one.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(),
                                                                                filterColumn2.GetMemberNameFromExpression(),
                                                                                filterColumn3.GetMemberNameFromExpression(),
                                                                                filterColumn4.GetMemberNameFromExpression(),
                                                                                filterColumn5.GetMemberNameFromExpression(),
                                                                                filterColumn6.GetMemberNameFromExpression()],
                                                                    ids, options,
                                                                    notIn: false,
                                                                    [filterColumn1.GetTableAlias(),
                                                                     filterColumn2.GetTableAlias(),
                                                                     filterColumn3.GetTableAlias(),
                                                                     filterColumn4.GetTableAlias(),
                                                                     filterColumn5.GetTableAlias(),
                                                                     filterColumn6.GetTableAlias()]
                                                                    );
        }

        /// <summary>
        /// Excluding entry for the fourth shape over TResult.
        /// </summary>
        public static IOLite.SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this IOLite.SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, Nullable<bool>>> filterColumn3, Expression<Func<TResult, Nullable<bool>>> filterColumn4,
            Expression<Func<TResult, Nullable<bool>>> filterColumn5, Expression<Func<TResult, Nullable<bool>>> filterColumn6,
            IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards to the Target WBMultiNotIn of the same shape, ending in four bool?
            // selectors, with Target equal to TResult.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4,
                                                                filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Excluding form of the fourth shape over Target. It is the last of the eight Target
        /// overloads here, each of which calls WBMultiInInternal the same way except for the notIn
        /// value.
        /// </summary>
        public static IOLite.SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this IOLite.SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, Nullable<bool>>> filterColumn3, Expression<Func<Target, Nullable<bool>>> filterColumn4,
            Expression<Func<Target, Nullable<bool>>> filterColumn5, Expression<Func<Target, Nullable<bool>>> filterColumn6,
            IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // notIn: true makes this an exclusion. Name and alias arrays stay aligned by
            // selector position.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, [filterColumn1.GetMemberNameFromExpression(),
                                                                                filterColumn2.GetMemberNameFromExpression(),
                                                                                filterColumn3.GetMemberNameFromExpression(),
                                                                                filterColumn4.GetMemberNameFromExpression(),
                                                                                filterColumn5.GetMemberNameFromExpression(),
                                                                                filterColumn6.GetMemberNameFromExpression()],
                                                                    ids, options, notIn: true,
                                                                    [filterColumn1.GetTableAlias(),
                                                                     filterColumn2.GetTableAlias(),
                                                                     filterColumn3.GetTableAlias(),
                                                                     filterColumn4.GetTableAlias(),
                                                                     filterColumn5.GetTableAlias(),
                                                                     filterColumn6.GetTableAlias()]
                                                                    );
        }
    }
    #pragma warning restore
}
