/*
 * Adds four-column IN and NOT IN filters to an OrmLite SqlExpression, with one overload for each
 * combination of column value types. Each filter takes four lambdas that select members, a
 * sequence of WBMultiValues rows and optional WBMultiOptions. The overloads with two type
 * parameters set Target to TResult and forward to the matching overload with three type
 * parameters. That overload turns each lambda into a member name and a table alias and passes both
 * arrays to WBMultiInInternal. For the same column types, the In and NotIn variants differ only in
 * the boolean they pass: false for In, true for NotIn.
 */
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
        /// IN filter for an int?, string, string, DateTime? column set, where the columns are
        /// selected from Target rather than from TResult. Because Target may differ from the
        /// query's result type, the filter can name members of another table type. The alias is
        /// read from each lambda separately and passed on position by position.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Both arrays list the columns in the same order, so entry i of the alias array
            // belongs to entry i of the name array, and each array has exactly four entries.
            // Reordering one array without the other would pair a column with the wrong alias.
            // Every In overload here passes false.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression()},
                ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() });
        }


        /// <summary>
        /// NOT IN filter over the query's own type for int?, string, string, DateTime? columns. The
        /// four lambdas, ids and options pass through unchanged.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, int?>> filterColumn1,
    Expression<Func<TResult, string>> filterColumn2,
    Expression<Func<TResult, string>> filterColumn3,
    Expression<Func<TResult, DateTime?>> filterColumn4,
    IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
        {
            // Because all three type arguments are named, only overloads with three type
            // parameters can bind, so this call reaches the Target variant with the same column
            // types and never this method itself.
            return expression.WBMultiNotIn<TResult,TResult, WBMultiType>(
                    filterColumn1,
                    filterColumn2,
                    filterColumn3,
                    filterColumn4,
            ids, options);
        }

        /// <summary>
        /// Target variant of the NOT IN filter for int?, string, string, DateTime? columns. It
        /// builds names and aliases exactly as the In overload above does. A change to how either
        /// array is gathered must be repeated in every overload, because each one builds its arrays
        /// inline.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
Expression<Func<Target, int?>> filterColumn1,
Expression<Func<Target, string>> filterColumn2,
Expression<Func<Target, string>> filterColumn3,
Expression<Func<Target, DateTime?>> filterColumn4,
IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
        {
            // Every NotIn overload here passes true, which is the only argument that differs from
            // the matching In overload. Names and aliases keep the same column order.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression()},
                ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() });
        }
      

        /// <summary>
        /// IN filter over the query's own type where the fourth column is a nullable bool instead
        /// of a DateTime?. Setting Target to TResult means the four members are read from the
        /// result type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids ,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The three named type arguments route this call to the Target overload that takes
            // int?, string, string, bool? selectors.
            return expression.WBMultiIn<TResult,TResult, WBMultiType>( filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                ids, options);
        }


        /// <summary>
        /// Target variant of the int?, string, string, bool? IN filter. Each selector is converted
        /// once for its name and once for its alias, so each lambda is inspected twice.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Passes false together with four names and four aliases in matching order. The result
            // of WBMultiInInternal is returned directly, so the call can be chained like other
            // SqlExpression methods.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression()},
                ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() });
        }


        /// <summary>
        /// NOT IN filter over the query's own type for int?, string, string, bool? columns. It adds
        /// nothing of its own and forwards to the Target variant.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, int?>> filterColumn1,
    Expression<Func<TResult, string>> filterColumn2,
    Expression<Func<TResult, string>> filterColumn3,
    Expression<Func<TResult, bool?>> filterColumn4,
    IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
        {
            // Naming TResult twice fixes Target to the result type. The lambdas were already typed
            // against TResult, so they fit the Target overload without conversion.
            return expression.WBMultiNotIn<TResult,TResult, WBMultiType>(
                    filterColumn1,
                    filterColumn2,
                    filterColumn3,
                    filterColumn4,
            ids, options);
        }

        /// <summary>
        /// Target variant of the NOT IN filter for int?, string, string, bool? columns. It differs
        /// from the In version only in the flag it passes.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target,WBMultiType>(this SqlExpression<TResult> expression,
Expression<Func<Target, int?>> filterColumn1,
Expression<Func<Target, string>> filterColumn2,
Expression<Func<Target, string>> filterColumn3,
Expression<Func<Target, bool?>> filterColumn4,
IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
        {
            // Passes true with the column names and aliases in selector order, first to fourth.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression()},
                ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() });
        }
        

        /// <summary>
        /// IN filter over the query's own type for int?, string, DateTime?, DateTime? columns,
        /// where the third and fourth columns are both nullable dates.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the three-type-parameter In overload with the same column types, setting
            // Target to TResult.
            return expression.WBMultiIn<TResult,TResult, WBMultiType>( filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                ids, options);
        }


        /// <summary>
        /// Target variant of the int?, string, DateTime?, DateTime? IN filter. The declared
        /// selector types are the only thing that distinguishes it from its sibling overloads, and
        /// they choose which overload a caller's lambdas bind to.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Passes false and two parallel four-entry arrays, names first and then aliases, with
            // entry i of each describing selector i.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression()},
                ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() });
        }


        /// <summary>
        /// NOT IN filter over the query's own type for int?, string, DateTime?, DateTime? columns.
        /// It forwards without changing any argument.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
    IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
        {
            // Naming three type arguments keeps this call off its own two-parameter overload and
            // on the Target variant with two DateTime? selectors.
            return expression.WBMultiNotIn<TResult,TResult, WBMultiType>(
                    filterColumn1,
                    filterColumn2,
                    filterColumn3,
                    filterColumn4,
            ids, options);
        }

        /// <summary>
        /// Target variant of the NOT IN filter for int?, string, DateTime?, DateTime? columns. It
        /// has the same body shape as its In counterpart.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
Expression<Func<Target, int?>> filterColumn1,
Expression<Func<Target, string>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
        {
            // Passes true, and the name and alias arrays follow the order of the selectors.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression()},
                ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() });
        }


        /// <summary>
        /// IN filter over the query's own type for int?, string, DateTime?, bool? columns, mixing a
        /// nullable date and a nullable flag in the last two positions.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards everything unchanged to the Target variant with matching selector types,
            // using TResult as Target.
            return expression.WBMultiIn<TResult,TResult, WBMultiType>(filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                ids,options);
        }


        /// <summary>
        /// Target variant of the int?, string, DateTime?, bool? IN filter. ids and options are not
        /// inspected here and go straight through to WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Passes false with both arrays built column by column in the same order.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression()},
                ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() });
        }


        /// <summary>
        /// NOT IN filter over the query's own type for int?, string, DateTime?, bool? columns. It
        /// only sets Target to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, int?>> filterColumn1,
    Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
    IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
        {
            // Named type arguments select the three-parameter NotIn overload with DateTime? and
            // bool? selectors in the third and fourth positions.
            return expression.WBMultiNotIn<TResult,TResult, WBMultiType>(
                    filterColumn1,
                    filterColumn2,
                    filterColumn3,
                    filterColumn4,
            ids, options);
        }

        /// <summary>
        /// Target variant of the NOT IN filter for int?, string, DateTime?, bool? columns. Its body
        /// matches the In version except for the flag.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
Expression<Func<Target, int?>> filterColumn1,
Expression<Func<Target, string>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, bool?>> filterColumn4,
IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
        {
            // Passes true with the four names and four aliases in selector order.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression()},
                ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() });
        }


        /// <summary>
        /// IN filter over the query's own type for int?, string, bool?, bool? columns, with two
        /// nullable flags in the last two positions.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the three-type-parameter In overload with the same four selector types,
            // setting Target to TResult.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                ids, options);
        }


        /// <summary>
        /// Target variant of the int?, string, bool?, bool? IN filter. It reads a name and an alias
        /// from each of the four selectors.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Passes false, and the alias array is built in the same column order as the name
            // array.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression()},
                ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() });
        }


        /// <summary>
        /// NOT IN filter over the query's own type for int?, string, bool?, bool? columns. It
        /// passes every argument on unchanged.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, int?>> filterColumn1,
    Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
    IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
        {
            // Naming three type arguments binds this call to the Target NotIn overload with two
            // bool? selectors rather than to this method.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
                    filterColumn1,
                    filterColumn2,
                    filterColumn3,
                    filterColumn4,
            ids, options);
        }

        /// <summary>
        /// Target variant of the NOT IN filter for int?, string, bool?, bool? columns. It follows
        /// the same extraction pattern as every Target overload here.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
Expression<Func<Target, int?>> filterColumn1,
Expression<Func<Target, string>> filterColumn2,
        Expression<Func<Target, bool?>> filterColumn3,
        Expression<Func<Target, bool?>> filterColumn4,
IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
        {
            // Passes true with names and aliases in matching order, which makes this a NOT IN
            // counterpart of the In overload above.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression()},
                ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() });
        }


        /// <summary>
        /// IN filter over the query's own type for an int? column followed by three DateTime?
        /// columns, with no string column.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the In overload that takes Target selectors of int?, DateTime?,
            // DateTime?, DateTime?, with Target set to TResult.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1,
                filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
    }
}
