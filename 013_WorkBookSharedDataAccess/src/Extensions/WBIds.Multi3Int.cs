/*
 * Adds filter extensions to OrmLite SqlExpression queries that match three columns at once against
 * a sequence of WBMultiValues records, in an inclusive (WBMultiIn) and an exclusive (WBMultiNotIn)
 * form. Each overload turns its three column selectors into two parallel string arrays, one of
 * member names and one of table aliases. It passes them, with the ids and options, to
 * WBMultiInInternal, which builds the condition; the flag it passes is true for every WBMultiNotIn
 * and false for every WBMultiIn. Overloads with only TResult and WBMultiType forward to the
 * matching three-type-parameter overload with Target set to TResult, so every path ends in that
 * one internal call. The overloads differ only in the declared types of the second and third
 * columns; the first column is always int?.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Exclusive filter for an int?, int?, DateTime? column triple whose selectors are written
        /// against Target, which need not be the query's TResult, so the columns can belong to
        /// another table type in the query.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // Both arrays are built from filterColumn1, filterColumn2 and filterColumn3 in that
            // order, so entry i of the name array and entry i of the alias array describe the same
            // column; reordering one array without the other would pair a name with the wrong
            // alias. The true flag selects the exclusive form.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression
                                                                   , new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }
                                                                   , ids
                                                                   , options
                                                                   , true
                                                                   , new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Inclusive filter for int?, int?, bool? columns on the query's own type; the selectors'
        /// declared return types are what let the compiler pick this overload over its siblings.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
           // The explicit three type arguments bind this call to the three-type-parameter overload
           // with Target equal to TResult; naming only two would resolve back to this same method
           // and recurse without end.
           return  WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Inclusive int?, int?, bool? filter with selectors on Target; each column's alias is read
        /// from its own selector, so the three columns are not forced to share one alias.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // The false flag selects the inclusive form; ids and options reach the internal method
            // unchanged, and options keeps its default value when the caller leaves it out.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression
                                                                   , new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }
                                                                   , ids
                                                                   , options, false
                                                                   , new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Exclusive counterpart of the int?, int?, bool? filter for columns declared on TResult
        /// itself.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwarding with Target equal to TResult means each alias is whatever GetTableAlias
            // yields for a selector on the query's own type.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Exclusive int?, int?, bool? filter whose selectors may name members of a type other than
        /// TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // Each selector is read twice, once by GetMemberNameFromExpression and once by
            // GetTableAlias; the arrays match the inclusive overload's, and only the true flag
            // differs.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression
                                                                    , new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }
                                                                    , ids
                                                                    , options
                                                                    , true
                                                                    , new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Inclusive filter for int?, string, string columns on TResult; string is a reference
        /// type, so these two selectors carry no nullable marker, unlike the int? column.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // Same forwarding pattern: the explicit Target argument of TResult routes the call to
            // the general overload with identical column types.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);

        }

        /// <summary>
        /// Inclusive int?, string, string filter with selectors on Target, used when the filtered
        /// columns are reached through a type other than the query result.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // Names and aliases are collected in column order 1, 2, 3 and stay index-aligned;
            // false requests the inclusive form from the internal method.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression
                                                                   , new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }
                                                                   , ids
                                                                   , options
                                                                   , false
                                                                   , new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Exclusive int?, string, string filter for columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The explicit type arguments pick the three-type-parameter WBMultiNotIn with the same
            // string selector types, not this method.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Exclusive int?, string, string filter with selectors on Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // Passes true so the internal method builds the exclusive form over the same
            // index-aligned name and alias arrays the inclusive overload would build.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression
                                                                    , new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }
                                                                    , ids
                                                                    , options
                                                                    , true
                                                                    , new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Inclusive filter for int?, string, DateTime? columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Supplying TResult for both the query and Target types sends the call to the general
            // int?, string, DateTime? overload.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);
        }
        /// <summary>
        /// Inclusive int?, string, DateTime? filter with selectors on Target; the DateTime? third
        /// column separates it from the string, string variant during overload resolution.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // The false flag sits on the same line as options here, but the argument order is the
            // same as in every other internal call: expression, names, ids, options, flag,
            // aliases.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression
                                                                   , new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }
                                                                   , ids
                                                                   , options, false
                                                                   , new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Exclusive int?, string, DateTime? filter for columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards with Target bound to TResult so alias and name extraction run against the
            // query's own type.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Exclusive int?, string, DateTime? filter with selectors on Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // The true flag selects the exclusive form; the alias array is built last, in the same
            // column order as the name array.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression
                                                                    , new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }
                                                                    , ids
                                                                    , options
                                                                    , true
                                                                    , new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Inclusive filter for int?, string, bool? columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // The explicit type argument list routes to the general int?, string, bool? overload
            // with Target equal to TResult.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);

        }

        /// <summary>
        /// Inclusive int?, string, bool? filter with selectors on Target, so the bool? column may
        /// come from a type other than the query result.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // Names and aliases stay index-aligned in column order; false requests the inclusive
            // form.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression
                                                                   , new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }
                                                                   , ids
                                                                   , options
                                                                   , false
                                                                   , new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Exclusive int?, string, bool? filter for columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Binds explicitly to the three-type-parameter exclusive overload; dropping the Target
            // argument would make this method call itself.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Exclusive int?, string, bool? filter with selectors on Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // The true flag selects the exclusive form; ids and options are forwarded as received,
            // with no filtering or copying done here.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression
                                                                    , new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }
                                                                    , ids
                                                                    , options
                                                                    , true
                                                                    , new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Inclusive filter for int?, DateTime?, DateTime? columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Routes to the general int?, DateTime?, DateTime? overload with Target equal to
            // TResult.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Inclusive int?, DateTime?, DateTime? filter with selectors on Target; the second and
        /// third columns share a type, so only their order tells them apart.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // Because columns two and three have the same type, swapping their selectors still
            // compiles but changes which column sits at each array position.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression
                                                                   , new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }
                                                                   , ids
                                                                   , options, false
                                                                   , new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Exclusive filter for int?, DateTime?, DateTime? columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Explicit type arguments send the call to the general exclusive overload with
            // matching DateTime? selectors.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Exclusive int?, DateTime?, DateTime? filter with selectors on Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // The true flag selects the exclusive form over index-aligned name and alias arrays in
            // column order 1, 2, 3.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression
                                                                    , new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }
                                                                    , ids
                                                                    , options
                                                                    , true
                                                                    , new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Inclusive filter for int?, DateTime?, bool? columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards to the general int?, DateTime?, bool? overload with Target bound to
            // TResult.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Inclusive int?, DateTime?, bool? filter with selectors on Target, letting each column
        /// carry its own table alias.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // The false flag selects the inclusive form; the names and aliases are gathered in the
            // same column order so their positions match.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression
                                                                   , new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }
                                                                   , ids
                                                                   , options
                                                                   , false
                                                                   , new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }

        /// <summary>
        /// Exclusive filter for int?, DateTime?, bool? columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Explicit type arguments bind this to the general exclusive overload instead of
            // recursing into this one.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, ids, options);
        }

        /// <summary>
        /// Exclusive int?, DateTime?, bool? filter with selectors on Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // The true flag selects the exclusive form; as in every overload here, all condition
            // building is left to WBMultiInInternal.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression
                                                                    , new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression() }
                                                                    , ids
                                                                    , options
                                                                    , true
                                                                    , new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias() });
        }
    }
}
