/*
 * Adds six-column "in" and "not in" filters to an OrmLite SqlExpression, for column sets typed
 * int?, then DateTime? or bool? columns, in the family shapes below. Every public method ends in
 * WBMultiInInternal with the same arguments: an array of six member names, the ids sequence, the
 * options, a negation flag, and an array of six table aliases. The two-type-parameter overloads
 * take lambdas over the query's own TResult and forward to their three-type-parameter twin with
 * Target set to TResult. The three-type-parameter overloads accept lambdas over any type Target.
 * In the "In" methods the flag is false, and in the "NotIn" methods it is true; nothing else
 * differs between them. This layer does no validation: null or empty ids, and null lambdas, reach
 * the helpers unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {

        /// <summary>
        /// Shape int?, DateTime?, DateTime?, DateTime?, bool?, bool?, with the negation flag false.
        /// The six lambdas are read twice, once by GetMemberNameFromExpression and once by
        /// GetTableAlias, and both arrays list them in filterColumn1 to filterColumn6 order. Slot i
        /// of the name array and slot i of the alias array therefore describe the same column, and
        /// swapping two lambdas at the call site moves both together. Target appears only as the
        /// lambda input type, so C# cannot infer it from untyped lambdas such as x =&gt; x.Id;
        /// callers must give the type arguments or typed lambda parameters.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression(),
                        filterColumn5.GetMemberNameFromExpression(),
                        filterColumn6.GetMemberNameFromExpression()
                    }, ids , options, false,
            new string[]{
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()}
            );


        /// <summary>
        /// Same column shape as the overload above, but negated, and for lambdas over the query's
        /// own row type. Because Target is fixed to TResult here, the compiler infers every type
        /// argument: TResult from the expression being extended and WBMultiType from ids. A call
        /// such as q.WBMultiNotIn(x =&gt; x.A, x =&gt; x.B, ...) then binds to this overload,
        /// provided each lambda's result type fits the declared int?, DateTime? or bool? slot.
        /// Non-nullable int, DateTime or bool members convert implicitly to the nullable types.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

        /// <summary>
        /// Negated counterpart of the first method: identical name and alias arrays built in the
        /// same order, with true passed as the negation flag. Only that flag separates "in" from
        /// "not in", so any change to how the arrays are assembled has to be made in both methods
        /// of a pair to keep them symmetric. The options argument defaults to
        /// default(WBMultiOptions) and, like ids, is handed on untouched.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression(),
                        filterColumn5.GetMemberNameFromExpression(),
                        filterColumn6.GetMemberNameFromExpression()
                    }, ids, options, true,
                            new string[]{
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()}
            );

        /// <summary>
        /// Shape int?, DateTime?, DateTime?, bool?, bool?, bool?, an int column, two dates and
        /// three flags. The overload chosen among these families is fixed by the lambdas' result
        /// types position by position. A bool member in slot 4 rules out the three-date shape, and
        /// a DateTime member there rules out this one. This overload only pins Target to TResult
        /// and delegates, so its behaviour is whatever the next method's is.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
            => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

        /// <summary>
        /// Builds the two parallel six-element arrays for the two-date shape and calls
        /// WBMultiInInternal with the flag false. Evaluation is left to right, so all six name
        /// lookups run before ids, options and the flag are passed, and the six alias lookups run
        /// last. An exception from any single lambda's lookup stops the call before
        /// WBMultiInInternal runs.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression(),
                        filterColumn5.GetMemberNameFromExpression(),
                        filterColumn6.GetMemberNameFromExpression()
                    }, ids , options, false,
            new string[]{
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()}
            );

        /// <summary>
        /// Negated two-date shape over the query's own row type. It forwards every argument,
        /// including options, in its original position to the three-type-parameter overload below
        /// with Target equal to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

        /// <summary>
        /// Same array construction as the two-date "In" overload, but passes true so
        /// WBMultiInInternal receives the negated request. The name array is built with new[] and
        /// the alias array with new string[]. Both hold exactly six entries, one per filterColumn
        /// parameter, and neither is filtered or de-duplicated here. If the same lambda is passed
        /// twice, its name and alias each appear twice.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression(),
                        filterColumn5.GetMemberNameFromExpression(),
                        filterColumn6.GetMemberNameFromExpression()
                    }, ids, options, true,
                            new string[]{
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()}
            );

        /// <summary>
        /// Shape int?, DateTime?, bool?, bool?, bool?, bool?, one date column among four flags. A
        /// thin adapter: setting Target to TResult lets callers write untyped lambdas against the
        /// queried type, without naming a second type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
            => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

        /// <summary>
        /// One-date shape with the flag false. Positions still line up one to one: for example,
        /// filterColumn2 supplies element 1 of both the name array and the alias array, and
        /// filterColumn6 supplies element 5 of both.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression(),
                        filterColumn5.GetMemberNameFromExpression(),
                        filterColumn6.GetMemberNameFromExpression()
                    }, ids , options, false,
            new string[]{
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()}
            );

        /// <summary>
        /// Negated one-date shape over TResult, forwarding unchanged to the Target-generic overload
        /// that follows.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

        /// <summary>
        /// One-date "not in" builder. Apart from the true flag, its body matches the one-date "In"
        /// method token for token, so the two must be changed together.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression(),
                        filterColumn5.GetMemberNameFromExpression(),
                        filterColumn6.GetMemberNameFromExpression()
                    }, ids, options, true,
                            new string[]{
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()}
            );

        /// <summary>
        /// Shape int?, bool?, bool?, bool?, bool?, bool?, an int column followed by five flag
        /// columns. Like the other two-type-parameter overloads, it fixes Target to TResult and
        /// delegates, letting the compiler infer every type argument.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
            => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

        /// <summary>
        /// Five-flag "in" builder: both six-element arrays in filterColumn order with the flag
        /// false, so the negated case differs only in that flag.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression(),
                        filterColumn5.GetMemberNameFromExpression(),
                        filterColumn6.GetMemberNameFromExpression()
                    }, ids , options, false,
            new string[]{
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias()}
            );

        /// <summary>
        /// Negated five-flag shape over the query's own row type. It forwards all six lambdas, ids
        /// and options to WBMultiNotIn with Target equal to TResult, which then builds the arrays
        /// and calls WBMultiInInternal with true.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }
}
