/*
 * Builds multi-column IN and NOT IN filters on an OrmLite SqlExpression from seven typed column
 * selectors and a list of WBMultiValues items. Each method with a Target type parameter reads two
 * things from every selector: the member name and the value GetTableAlias gives for it. It then
 * calls WBMultiInInternal once with both arrays, the ids, the options and a flag. The In and NotIn
 * bodies differ only in that flag, false for In and true for NotIn. The two-type-parameter
 * overloads pin Target to TResult and forward, so every path ends in WBMultiInInternal.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Converters;
using WorkBook.Shared.ServiceModel.Static;
// using WorkBook.Shared.Configuration.ServiceModel; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static.OrmLite;
// using WorkBook.Shared.ServiceModel.Static.Logging; (namespace held by no part)
using Microsoft.Extensions.Logging;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        #region WBMultiNotIn

        /// <summary>
        /// NOT IN form whose selectors use Target instead of the query's own TResult, so columns
        /// can come from another mapped type. Its column types are two int?, two string, one
        /// DateTime? and two bool?. The positions of these types in the signature decide which
        /// overload a caller's lambdas bind to, so changing one parameter type moves calls to
        /// another overload or breaks them.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Both arrays are built in filterColumn1..7 order, so index i of the name array and
            // index i of the alias array describe the same selector. The fifth argument, true, is
            // the only thing that sets this call apart from an In call. The ids sequence and
            // options go through unread, so a null or empty ids is handled entirely inside
            // WBMultiInInternal.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression, new string[]
                {
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn7)
                },
                ids,
                options,
                true,
                new string[]
                {
                    OrmLiteExtensions.GetTableAlias(filterColumn1),
                    OrmLiteExtensions.GetTableAlias(filterColumn2),
                    OrmLiteExtensions.GetTableAlias(filterColumn3),
                    OrmLiteExtensions.GetTableAlias(filterColumn4),
                    OrmLiteExtensions.GetTableAlias(filterColumn5),
                    OrmLiteExtensions.GetTableAlias(filterColumn6),
                    OrmLiteExtensions.GetTableAlias(filterColumn7)
                }
            );
        }
        /// <summary>
        /// IN form for a query on a single type: all seven selectors take TResult, with column
        /// types int?, int?, string, string, bool?, bool?, bool?. It exists so callers need not
        /// repeat the result type as Target when they filter on the queried table itself.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2, 
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6, 
            Expression<Func<TResult, bool?>> filterColumn7, 
            IEnumerable<WBMultiType> ids, 
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Type arguments are given explicitly as TResult, TResult, WBMultiType. Overload
            // resolution then picks the three-parameter WBMultiIn with the same column-type
            // pattern rather than calling this method again. Dropping them could make the call
            // ambiguous.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options
            );
        }
        /// <summary>
        /// Three-parameter IN form with column types int?, int?, string, string, bool?, bool?,
        /// bool?. The two-parameter overload above forwards here with Target equal to TResult, and
        /// callers filtering on another type call it directly.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // false in the flag position marks this as the In variant; flipping it would produce
            // the same call that the matching NotIn overload makes. Each selector expression is
            // read twice, once for its name and once for its alias, and both arrays are rebuilt on
            // every call.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression, new string[]
                {
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn7)
                },
                ids,
                options,
                false,
                new string[]
                {
                    OrmLiteExtensions.GetTableAlias(filterColumn1),
                    OrmLiteExtensions.GetTableAlias(filterColumn2),
                    OrmLiteExtensions.GetTableAlias(filterColumn3),
                    OrmLiteExtensions.GetTableAlias(filterColumn4),
                    OrmLiteExtensions.GetTableAlias(filterColumn5),
                    OrmLiteExtensions.GetTableAlias(filterColumn6),
                    OrmLiteExtensions.GetTableAlias(filterColumn7)
                }
            );
        }
        /// <summary>
        /// NOT IN counterpart of the single-type overload at the top of this group, with the same
        /// int?, int?, string, string, bool?, bool?, bool? pattern. Like the other two-parameter
        /// forms, it only fills in Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Explicit type arguments route to the Target-based WBMultiNotIn with the matching
            // column-type pattern, the one that passes true. Options keep whatever the caller
            // gave, including the default value when none was passed.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options
            );
        }


        #endregion

        #region WBMultiIn


        /// <summary>
        /// Target-based NOT IN with column types int?, int?, string, string, bool?, bool?, bool?.
        /// It differs from the first method only in the fifth selector, bool? here against
        /// DateTime? there. That single parameter type is what the compiler uses to tell the two
        /// apart.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Same argument shape as the In call with these column types, except for the true
            // flag. The array order must match filterColumn1..7, since the names and aliases are
            // only linked to each other by index.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression, new string[]
                {
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn7)
                },
                ids,
                options,
                true,
                new string[]
                {
                    OrmLiteExtensions.GetTableAlias(filterColumn1),
                    OrmLiteExtensions.GetTableAlias(filterColumn2),
                    OrmLiteExtensions.GetTableAlias(filterColumn3),
                    OrmLiteExtensions.GetTableAlias(filterColumn4),
                    OrmLiteExtensions.GetTableAlias(filterColumn5),
                    OrmLiteExtensions.GetTableAlias(filterColumn6),
                    OrmLiteExtensions.GetTableAlias(filterColumn7)
                }
            );
        }


        #endregion

        #region WBMultiIn


        /// <summary>
        /// Target-based NOT IN for one pattern of int?, int?, string followed by four DateTime?
        /// selectors. Because DateTime? selectors need DateTime? members, a lambda on a
        /// non-nullable DateTime member would need a conversion or a different overload.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Both arrays are seven entries long, one per selector, whatever values the selectors
            // read. The true flag makes this the exclusion variant. Neither ids nor options is
            // inspected here, so an empty ids reaches WBMultiInInternal unchanged.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression, new string[]
                {
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn7)
                },
                ids,
                options,
                true,
                new string[]
                {
                    OrmLiteExtensions.GetTableAlias(filterColumn1),
                    OrmLiteExtensions.GetTableAlias(filterColumn2),
                    OrmLiteExtensions.GetTableAlias(filterColumn3),
                    OrmLiteExtensions.GetTableAlias(filterColumn4),
                    OrmLiteExtensions.GetTableAlias(filterColumn5),
                    OrmLiteExtensions.GetTableAlias(filterColumn6),
                    OrmLiteExtensions.GetTableAlias(filterColumn7)
                }
            );
        }
        /// <summary>
        /// Single-type IN form for the int?, int?, string, DateTime? ×4 pattern. It lets all seven
        /// selectors be written against the queried type without naming it twice in the type
        /// arguments.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards with Target set to TResult. The explicit type arguments make the compiler
            // pick the three-parameter WBMultiIn with the four DateTime? selectors instead of this
            // two-parameter method.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options
            );
        }
        /// <summary>
        /// Target-based IN for int?, int?, string and four DateTime? selectors, reached directly or
        /// through the overload above. The result is whatever WBMultiInInternal returns for the
        /// given expression.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // false selects In semantics. As in every method here, selector order fixes each
            // column's index in both arrays. For example, filterColumn4's name and alias both sit
            // at index 3.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression, new string[]
                {
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn7)
                },
                ids,
                options,
                false,
                new string[]
                {
                    OrmLiteExtensions.GetTableAlias(filterColumn1),
                    OrmLiteExtensions.GetTableAlias(filterColumn2),
                    OrmLiteExtensions.GetTableAlias(filterColumn3),
                    OrmLiteExtensions.GetTableAlias(filterColumn4),
                    OrmLiteExtensions.GetTableAlias(filterColumn5),
                    OrmLiteExtensions.GetTableAlias(filterColumn6),
                    OrmLiteExtensions.GetTableAlias(filterColumn7)
                }
            );
        }
        /// <summary>
        /// Single-type NOT IN for the int?, int?, string, DateTime? ×4 pattern. It is the same as
        /// the IN overload above in all but the method it forwards to.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Calls the Target-based WBMultiNotIn with four DateTime? selectors, which passes
            // true. The nine arguments keep their order, so filterColumn1 here stays filterColumn1
            // there.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options
            );
        }


        #endregion

        #region WBMultiIn


        /// <summary>
        /// Target-based NOT IN whose pattern is int?, int?, string, three DateTime? and a final
        /// bool?. The last selector's type separates it from the all-DateTime? overload above, so a
        /// bool? seventh lambda binds here.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The flag is true, so this builds the exclusion. The names and aliases go in as two
            // parallel arrays of seven. Reordering the entries of one array but not the other
            // would pair a column name with another selector's alias.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression, new string[]
                {
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn7)
                },
                ids,
                options,
                true,
                new string[]
                {
                    OrmLiteExtensions.GetTableAlias(filterColumn1),
                    OrmLiteExtensions.GetTableAlias(filterColumn2),
                    OrmLiteExtensions.GetTableAlias(filterColumn3),
                    OrmLiteExtensions.GetTableAlias(filterColumn4),
                    OrmLiteExtensions.GetTableAlias(filterColumn5),
                    OrmLiteExtensions.GetTableAlias(filterColumn6),
                    OrmLiteExtensions.GetTableAlias(filterColumn7)
                }
            );
        }
        /// <summary>
        /// Single-type IN form for the int?, int?, string, DateTime? ×3, bool? pattern. It passes
        /// TResult as Target so callers filtering their own table give only two type arguments, or
        /// let inference supply them.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Explicit type arguments send this to the Target-based WBMultiIn with the same seven
            // column types. Leaving them off could let the call bind back to this overload.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options
            );
        }
        /// <summary>
        /// Target-based IN for the int?, int?, string, DateTime? ×3, bool? pattern. Its body
        /// matches the NotIn overload with these types except for the flag.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // false marks inclusion. Seven names and seven aliases are read from the selectors in
            // parameter order. WBMultiInInternal receives them with the ids and options untouched,
            // and nothing is checked or filtered first.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression, new string[]
                {
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn7)
                },
                ids,
                options,
                false,
                new string[]
                {
                    OrmLiteExtensions.GetTableAlias(filterColumn1),
                    OrmLiteExtensions.GetTableAlias(filterColumn2),
                    OrmLiteExtensions.GetTableAlias(filterColumn3),
                    OrmLiteExtensions.GetTableAlias(filterColumn4),
                    OrmLiteExtensions.GetTableAlias(filterColumn5),
                    OrmLiteExtensions.GetTableAlias(filterColumn6),
                    OrmLiteExtensions.GetTableAlias(filterColumn7)
                }
            );
        }
        /// <summary>
        /// Single-type NOT IN for the int?, int?, string, DateTime? ×3, bool? pattern. It adds no
        /// logic of its own beyond fixing Target to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the Target-based WBMultiNotIn with matching column types, which builds
            // both arrays and calls WBMultiInInternal with true. Whatever that call returns is
            // returned unchanged.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options
            );
        }
        #endregion
    }
}
