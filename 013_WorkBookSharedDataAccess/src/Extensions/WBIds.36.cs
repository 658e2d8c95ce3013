/*
 * Builds OrmLite SqlExpression filters that compare six columns at once against a collection of
 * WBMultiValues items, either to include matches (WBMultiIn) or to exclude them (WBMultiNotIn).
 * The overloads differ only in the CLR types of the six column selectors, so the compiler chooses
 * one from what the lambdas return. Each form with two type arguments sets Target to TResult and
 * forwards to the form with three type arguments. That form turns every selector into a member
 * name and a table alias and passes both arrays, the items, the options and a flag to
 * WBMultiInInternal. The flag is true in each WBMultiNotIn and false in each WBMultiIn, and the
 * expression that WBMultiInInternal returns is passed back to the caller.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
using ServiceStack.OrmLite.Expressions;
using ServiceStack.Text;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
// using WorkBook.Shared.ServiceModel.Data.General.Ids; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Required.Core.Options; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// NotIn shape for an int?, three string columns, a fourth string column and a bool?
        /// column, with every selector reading from TResult itself. It only fixes Target to
        /// TResult, so nulls, empty ids and options are handled exactly as in the overload it
        /// calls.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Writing out all three type arguments binds this call to the overload with a separate
            // Target, here set to TResult, so the selectors pass through without conversion.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Target lets the selectors read a type other than the one the query returns, and the
        /// alias array records which table each column belongs to. Unless the lambdas state their
        /// parameter type, C# cannot infer Target from them, so callers must give all three type
        /// arguments.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Two parallel six-entry arrays are built. Entry i of the names and entry i of the
            // aliases both come from the selector at parameter position i+1, so adding, removing
            // or reordering a selector in one array but not the other pairs a column with the
            // wrong alias. For x => x.Id as filterColumn1, entry 0 of the names is Id and entry 0
            // of the aliases is filterColumn1.GetTableAlias(). The literal true after options is
            // the exclusion flag.
            var result = WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[] {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
                }, ids, options, true,
                new[] {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()
                });
            // The expression from WBMultiInInternal goes back unchanged, so the caller can keep
            // chaining SqlExpression calls on it.
            return result;
        }

        #region WBClient

        /// <summary>
        /// In shape for an int?, three strings and two DateTime? columns, all read from TResult.
        /// ids is not enumerated here, so a lazy sequence is first read, if at all, inside
        /// WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1,
        Expression<Func<TResult, string>> filterColumn2,
        Expression<Func<TResult, string>> filterColumn3,
        Expression<Func<TResult, string>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        IEnumerable<WBMultiType> ids,
        WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        {
            // When options is omitted it arrives as default(WBMultiOptions) and is passed on as
            // is, because no default settings are filled in at this level.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Inclusion form of the DateTime? pair shape. It builds the same name and alias arrays as
        /// its NotIn counterpart further down, so any change to how columns are resolved has to be
        /// made in both places to keep In and NotIn consistent.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        {
            // false marks inclusion. Everything else matches the exclusion call, so the only
            // behaviour difference between this and the NotIn twin is what WBMultiInInternal does
            // with this flag.
            var result = WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[] {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
                }, ids, options, false,
                new[] {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()
                });
            // The built expression is returned directly, with no extra clauses added after the
            // internal call.
            return result;
        }

        /// <summary>
        /// NotIn shape for the int?, string, string, string, DateTime?, DateTime? columns on
        /// TResult. Overloads are told apart by the return types of their selectors, so one
        /// DateTime? selector returning string would send a call to a different overload.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        {
            // Forwards with Target equal to TResult. options, including its default value, reaches
            // the internal call unchanged.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Exclusion form of the DateTime? pair shape. No argument is checked here, so a null
        /// selector goes straight to GetMemberNameFromExpression or GetTableAlias, and null ids go
        /// straight to WBMultiInNames.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
        {
            // The six names are read in parameter order, and then the six aliases from the same
            // selectors. true selects exclusion, matching every other WBMultiNotIn in this class.
            var result = WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[] {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
                }, ids, options, true,
                new[] {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()
                });
            // The expression is returned as WBMultiInInternal produced it.
            return result;
        }

        #endregion

        #region WBClientWithBool

        /// <summary>
        /// In shape whose fifth column is DateTime? and whose sixth is bool?, read from TResult.
        /// The return type of the fifth selector decides the overload: a DateTime? lambda binds
        /// here, while the bool? pair shape is used only when the fifth selector returns bool?.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Pins Target to TResult and forwards the selectors, ids and options in their original
            // order.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Three-type-argument In form for the DateTime? and bool? shape. As in the other forms,
        /// the column order given here sets the position of each name and alias in the arrays
        /// handed to WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
                        Expression<Func<Target, int?>> filterColumn1,
                        Expression<Func<Target, string>> filterColumn2,
                        Expression<Func<Target, string>> filterColumn3,
                        Expression<Func<Target, string>> filterColumn4,
                        Expression<Func<Target, DateTime?>> filterColumn5,
                        Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // false requests inclusion. The arrays keep the selector order, so entry 4 is the
            // DateTime? column and entry 5 is the bool? column.
            var result = WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[] {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
                }, ids, options, false,
                new[] {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()
                });
            // The expression from the internal call is returned without change.
            return result;
        }

        /// <summary>
        /// NotIn counterpart of the DateTime? and bool? shape on TResult. With a fifth selector
        /// returning string, the compiler instead picks the first WBMultiNotIn in this class; with
        /// one returning DateTime?, it picks this one.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards with Target set to TResult, so the two-type-argument form adds no logic of
            // its own.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Exclusion form for DateTime? and bool? columns on Target. Callers whose selectors read
        /// from the query's own type can use the two-type-argument overload above and avoid naming
        /// Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
                        Expression<Func<Target, int?>> filterColumn1,
                        Expression<Func<Target, string>> filterColumn2,
                        Expression<Func<Target, string>> filterColumn3,
                        Expression<Func<Target, string>> filterColumn4,
                        Expression<Func<Target, DateTime?>> filterColumn5,
                        Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // true selects exclusion. The name and alias arrays stay index-aligned, with entry 5
            // coming from the bool? selector in both.
            var result = WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[] {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
                }, ids, options, true,
                new[] {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()
                });
            // Hands back the expression produced by WBMultiInInternal.
            return result;
        }

        /// <summary>
        /// In shape with bool? in both the fifth and sixth positions, read from TResult. Only the
        /// selector return types separate it from the DateTime? and bool? shape.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Explicit type arguments route this to the overload with a separate Target, here
            // TResult.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Three-type-argument In form for the two bool? columns. The flag and the array layout
        /// follow the same rules as every other form in this class.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
                        Expression<Func<Target, int?>> filterColumn1,
                        Expression<Func<Target, string>> filterColumn2,
                        Expression<Func<Target, string>> filterColumn3,
                        Expression<Func<Target, string>> filterColumn4,
                        Expression<Func<Target, bool?>> filterColumn5,
                        Expression<Func<Target, bool?>> filterColumn6,
                        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // false marks inclusion. Entries 4 and 5 of both arrays come from the two bool?
            // selectors, in that order.
            var result = WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[] {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
                }, ids, options, false,
                new[] {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()
                });
            // The resulting expression is returned to the caller unchanged.
            return result;
        }

        /// <summary>
        /// NotIn shape with two bool? columns after the int? column and three string columns, all
        /// on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards with Target equal to TResult and passes options through, even when it was
            // omitted.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Exclusion form for the two bool? columns on Target. A selector that returns a
        /// non-nullable bool still matches the bool? parameter through C#'s implicit nullable
        /// conversion of the lambda body.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // true selects exclusion. The six names and the six aliases are built from the same
            // selectors in the same order.
            var result = WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[] {
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
                }, ids, options, true,
                new[] {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()
                });
            // Returns the expression exactly as WBMultiInInternal produced it.
            return result;
        }

        /// <summary>
        /// In shape for an int?, two strings and three DateTime? columns on TResult. It forwards
        /// with Target set to TResult and adds no logic of its own.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Passing all three type arguments selects the overload with a separate Target whose
            // column types match these selectors.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        #endregion
    }
}
