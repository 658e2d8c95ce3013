/*
 * Adds OrmLite SqlExpression extension overloads that filter a query on seven columns at once,
 * matched against a sequence of WBMultiValues-derived rows. Each column shape comes in two forms.
 * One takes selectors over the query's own type TResult and forwards with Target set to TResult.
 * The other takes selectors over a separate Target type, turns each selector into a member name
 * and a table alias, and passes both arrays, ids, options and a flag to WBMultiInInternal,
 * returning the expression it gives back. WBMultiIn passes false and WBMultiNotIn passes true;
 * nothing else differs between them, and the selector types choose which overload applies.
 */
using ServiceStack.Data;
using System;
using ServiceStack.OrmLite;
using System.Collections;
using System.Collections.Generic;
using ServiceStack.OrmLite.Dapper;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
using ServiceStack;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Use Columns
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Fixes Target to TResult, so all seven selectors read the query's main type. This
            // call matches the Target overload with four int, two DateTime and one bool selector,
            // which sets the true flag. Only the type parameters and the alias source change;
            // options and ids are passed through untouched, so their defaults and null handling
            // are those of the target overload.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Use Alis for columns
        /// Example .WBMultiIn(x => x.SupportTargetUserType, x => x.Technology, x => x.Expertise, x => x.Level, x => x.DateCreated, x => x.ExcludeWbUser, x => x.)
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Builds two seven-element arrays in the same selector order, so index i of the names
            // and index i of the aliases both come from filterColumn i. Reordering one array
            // without the other would pair a column with the wrong alias. Each selector is read
            // twice, once by GetMemberNameFromExpression and once by GetTableAlias. Because Target
            // appears only in the lambda parameter types, C# cannot infer it from untyped lambdas.
            // Callers must either name all three type arguments or give the lambda parameter an
            // explicit type.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new string[]{
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression(),
            }, ids, options, true, new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
            });
        }


        /// <summary>
        /// Use Columns
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Shape is four int, one DateTime and two bool selectors. It differs from the first
            // NotIn shape in its sixth selector, which is bool? here rather than DateTime?, so a
            // lambda returning a DateTime? sixth column never binds to this overload. TResult
            // comes from the receiver and WBMultiType from ids, so plain calls on a SqlExpression
            // need no explicit type arguments.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Use Alis for columns
        /// Example .WBMultiIn(x => x.SupportTargetUserType, x => x.Technology, x => x.Expertise, x => x.Level, x => x.DateCreated, x => x.ExcludeWbUser, x => x.)
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Same array construction as the other Target overloads, with the flag false for the
            // In form. Selector order is kept exactly as given, so callers must list columns in
            // the same order each time the same ids are used. Changing the order changes which
            // name and alias sit at each position in the arrays passed on.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new string[]{
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression(),
            }, ids, options, false, new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
            });
        }



        /// <summary>
        /// Use Columns
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // NotIn counterpart of the overload above, with the same four int, one DateTime and
            // two bool column shape. It forwards with Target fixed to TResult and reaches the
            // Target overload below, which sets the true flag. The earlier NotIn shape takes a
            // DateTime sixth selector, so the sixth selector's type alone decides between the two.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Use Alis for columns
        /// Example .WBMultiIn(x => x.SupportTargetUserType, x => x.Technology, x => x.Expertise, x => x.Level, x => x.DateCreated, x => x.ExcludeWbUser, x => x.)
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Same pairing of member names with table aliases as the In overload of this shape.
            // The only difference is the true flag passed after options, which selects the NotIn
            // behaviour inside WBMultiInInternal. Swapping that literal is the single change that
            // turns this method into the matching In call.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new string[]{
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression(),
            }, ids, options, true, new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
            });
        }


        /// <summary>
        /// Use Columns
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Shape is four int selectors followed by three bool selectors, for example three flag
            // columns alongside four numeric keys. It forwards with Target equal to TResult, and
            // overload resolution lands on the Target overload with the same seven selector types.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Use Alis for columns
        /// Example .WBMultiIn(x => x.SupportTargetUserType, x => x.Technology, x => x.Expertise, x => x.Level, x => x.DateCreated, x => x.ExcludeWbUser, x => x.)
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Gathers names and aliases for the four int and three bool selectors in order and
            // passes the false flag. If a selector is not a plain member access, what happens
            // depends on GetMemberNameFromExpression and GetTableAlias, which run here before
            // WBMultiInInternal is reached.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new string[]{
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression(),
            }, ids, options, false, new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
            });
        }


        /// <summary>
        /// Use Columns
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // NotIn form of the four int, three bool shape. It forwards with Target fixed to
            // TResult, so every alias comes from selectors over the query's own type.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Use Alis for columns
        /// Example .WBMultiIn(x => x.SupportTargetUserType, x => x.Technology, x => x.Expertise, x => x.Level, x => x.DateCreated, x => x.ExcludeWbUser, x => x.)
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Passes true so WBMultiInInternal runs the NotIn path. The arrays match the In
            // overload of this shape index for index, so the same selectors and ids give the same
            // column layout in both forms.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new string[]{
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression(),
            }, ids, options, true, new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
            });
        }


        /// <summary>
        /// Use Columns
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6, Expression<Func<TResult, string>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Shape is three int selectors followed by four string selectors. Since string is a
            // reference type, the selector type is Func<TResult, string> rather than a nullable
            // wrapper. It forwards with Target set to TResult to the Target overload of the same
            // shape below.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Use Alis for columns
        /// Example .WBMultiIn(x => x.SupportTargetUserType, x => x.Technology, x => x.Expertise, x => x.Level, x => x.DateCreated, x => x.ExcludeWbUser, x => x.)
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6, Expression<Func<Target, string>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // Collects names and aliases for the three int and four string selectors, then passes
            // false. The string columns go through the same GetMemberNameFromExpression and
            // GetTableAlias calls as the value-typed ones, so the element type does not change how
            // the arrays are built here.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new string[]{
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression(),
            }, ids, options, false, new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
            });
        }

        /// <summary>
        /// Use Columns
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6, Expression<Func<TResult, string>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default(WBMultiOptions)) where WBMultiType : WBMultiValues
        {
            // NotIn form of the three int, four string shape. It calls the three-type-parameter
            // WBMultiNotIn overload whose selectors take this same int and string layout, with
            // Target fixed to TResult, and returns that expression unchanged.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }
    }
}
