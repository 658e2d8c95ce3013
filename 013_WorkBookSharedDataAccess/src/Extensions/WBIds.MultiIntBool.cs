/*
 * Extension methods on OrmLite's SqlExpression add a filter that matches or excludes rows by five
 * columns taken together against a list of multi-value entries. Each overload takes five column
 * selectors whose types fix the column shape, in one of several int/DateTime/bool/string
 * combinations. Overloads without a Target parameter forward to the matching Target overload with
 * Target set to TResult. Each Target overload turns the selectors into two parallel five-element
 * arrays, member names and table aliases, and hands them with the entries and options to
 * WBMultiInInternal. The In and NotIn variants differ only in the boolean they pass.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Exclusion overload for the shape int?, three DateTime?, bool?, with every column read
        /// from the query's own row type TResult; it adds nothing beyond forwarding.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<TResult, int?>> filterColumn1,
            Expression<System.Func<TResult, System.DateTime?>> filterColumn2,
            Expression<System.Func<TResult, System.DateTime?>> filterColumn3,
            Expression<System.Func<TResult, System.DateTime?>> filterColumn4,
            Expression<System.Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Giving all three type arguments, with Target equal to TResult, sends the call to the
            // Target overload of the same column shape, since the selector types rule out the
            // others. If a new shape is added to only one of the pair, this call no longer
            // compiles.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// Target may differ from TResult, so the five columns can belong to another table type in
        /// the query. All five selectors share the one Target type, so they cannot mix tables.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<Target, int?>> filterColumn1,
            Expression<System.Func<Target, System.DateTime?>> filterColumn2,
            Expression<System.Func<Target, System.DateTime?>> filterColumn3,
            Expression<System.Func<Target, System.DateTime?>> filterColumn4,
            Expression<System.Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Here the typed selectors become plain names and aliases, so past this point the
            // column types only decide which overload compiles. Array slot i in both arrays comes
            // from filterColumn(i+1), so the name and alias of one column always share an index.
            // The fifth argument, true, is what sets the NotIn forms apart from the In forms.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression()
            }, ids, options,true,
            new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias()
            });
        }

        /// <summary>
        /// Inclusion overload for the shape int?, two DateTime?, two bool?, read from TResult
        /// itself.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<TResult, int?>> filterColumn1,
            Expression<System.Func<TResult, System.DateTime?>> filterColumn2,
            Expression<System.Func<TResult, System.DateTime?>> filterColumn3,
            Expression<System.Func<TResult, bool?>> filterColumn4,
            Expression<System.Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards with Target equal to TResult. The explicit type arguments select the Target
            // overload of this exact selector shape, so options and entries pass through
            // untouched.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// Target form for the int?, DateTime?, DateTime?, bool?, bool? shape. The ids sequence is
        /// handed on as received, neither counted nor copied here, so an empty sequence also goes
        /// straight to WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<Target, int?>> filterColumn1,
            Expression<System.Func<Target, System.DateTime?>> filterColumn2,
            Expression<System.Func<Target, System.DateTime?>> filterColumn3,
            Expression<System.Func<Target, bool?>> filterColumn4,
            Expression<System.Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Same argument layout as every other Target overload: names first, then entries and
            // options, then the mode flag, here false for inclusion, then aliases. Reordering the
            // selectors in either array would pair a name with the wrong alias or the wrong entry
            // field.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression()
            }, ids, options, false,
            new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias()
            });
        }

        /// <summary>
        /// Exclusion counterpart of the int?, DateTime?, DateTime?, bool?, bool? inclusion
        /// overload, with columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<TResult, int?>> filterColumn1,
            Expression<System.Func<TResult, System.DateTime?>> filterColumn2,
            Expression<System.Func<TResult, System.DateTime?>> filterColumn3,
            Expression<System.Func<TResult, bool?>> filterColumn4,
            Expression<System.Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Same forwarding pattern as the other TResult-only overloads: Target becomes TResult,
            // and options keeps default(WBMultiOptions) when the caller omits it.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// Exclusion Target form for the two-DateTime, two-bool shape. Its signature matches the
        /// inclusion form above, so only the method name decides the mode.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<Target, int?>> filterColumn1,
            Expression<System.Func<Target, System.DateTime?>> filterColumn2,
            Expression<System.Func<Target, System.DateTime?>> filterColumn3,
            Expression<System.Func<Target, bool?>> filterColumn4,
            Expression<System.Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Passes true as the mode flag. Otherwise the call is identical to the inclusion form,
            // so a change to the argument layout has to be made in both.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression()
            }, ids, options, true,
            new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias()
            });
        }

        /// <summary>
        /// Inclusion overload for int?, one DateTime?, three bool?, on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<TResult, int?>> filterColumn1,
            Expression<System.Func<TResult, System.DateTime?>> filterColumn2,
            Expression<System.Func<TResult, bool?>> filterColumn3,
            Expression<System.Func<TResult, bool?>> filterColumn4,
            Expression<System.Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards to the Target overload with Target equal to TResult. Overload resolution
            // relies on the bool? selector in third position to tell this shape from the
            // two-DateTime shapes.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// Target form for int?, DateTime?, bool?, bool?, bool?. The order of the five selectors is
        /// the order in which column values are matched, so filterColumn1 pairs with the first
        /// value of each entry.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<Target, int?>> filterColumn1,
            Expression<System.Func<Target, System.DateTime?>> filterColumn2,
            Expression<System.Func<Target, bool?>> filterColumn3,
            Expression<System.Func<Target, bool?>> filterColumn4,
            Expression<System.Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Builds the five names and then the five aliases, each from filterColumn1 to
            // filterColumn5 in order, and passes false for inclusion.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression()
            }, ids, options, false,
            new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias()
            });
        }

        /// <summary>
        /// Exclusion overload for int?, DateTime?, bool?, bool?, bool?, reading all columns from
        /// TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<TResult, int?>> filterColumn1,
            Expression<System.Func<TResult, System.DateTime?>> filterColumn2,
            Expression<System.Func<TResult, bool?>> filterColumn3,
            Expression<System.Func<TResult, bool?>> filterColumn4,
            Expression<System.Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Same pattern as the other TResult-only overloads: Target is set to TResult so the
            // Target overload's name and alias extraction does the work.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// Exclusion Target form for one DateTime? and three bool? columns; the selectors must all
        /// point at members of Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<Target, int?>> filterColumn1,
            Expression<System.Func<Target, System.DateTime?>> filterColumn2,
            Expression<System.Func<Target, bool?>> filterColumn3,
            Expression<System.Func<Target, bool?>> filterColumn4,
            Expression<System.Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Passes true, marking exclusion, with the same parallel name and alias arrays as the
            // inclusion form of this shape.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression()
            }, ids, options, true,
            new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias()
            });
        }

        /// <summary>
        /// Inclusion overload for an int? column followed by four bool? columns, on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<TResult, int?>> filterColumn1,
            Expression<System.Func<TResult, bool?>> filterColumn2,
            Expression<System.Func<TResult, bool?>> filterColumn3,
            Expression<System.Func<TResult, bool?>> filterColumn4,
            Expression<System.Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The explicit TResult, TResult, WBMultiType arguments pick the int?-plus-four-bool?
            // Target overload; an argument list cast to other types would bind elsewhere or fail
            // to compile.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// Target form for int? and four bool? columns. As in every overload here, WBMultiType must
        /// derive from WBMultiValues, which is what lets WBMultiInInternal read the entries.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<Target, int?>> filterColumn1,
            Expression<System.Func<Target, bool?>> filterColumn2,
            Expression<System.Func<Target, bool?>> filterColumn3,
            Expression<System.Func<Target, bool?>> filterColumn4,
            Expression<System.Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Collects names and aliases for the int-and-four-bool shape and passes false for
            // inclusion; the alias array lets columns of a joined Target be told apart from those
            // of TResult.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression()
            }, ids, options, false,
            new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias()
            });
        }

        /// <summary>
        /// Exclusion overload for int? plus four bool? columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<TResult, int?>> filterColumn1,
            Expression<System.Func<TResult, bool?>> filterColumn2,
            Expression<System.Func<TResult, bool?>> filterColumn3,
            Expression<System.Func<TResult, bool?>> filterColumn4,
            Expression<System.Func<TResult, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards with Target equal to TResult; no entries are read or filtered at this
            // level.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// Exclusion Target form for int? plus four bool? columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<Target, int?>> filterColumn1,
            Expression<System.Func<Target, bool?>> filterColumn2,
            Expression<System.Func<Target, bool?>> filterColumn3,
            Expression<System.Func<Target, bool?>> filterColumn4,
            Expression<System.Func<Target, bool?>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Passes true for exclusion, with the same ordered name and alias arrays as the
            // inclusion form.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[]
            {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression()
            }, ids, options, true,
            new[]
            {
                filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(),
                filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(),
                filterColumn5.GetTableAlias()
            });
        }
        /// <summary>
        /// Inclusion overload for five string columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<TResult, string>> filterColumn1,
            Expression<System.Func<TResult, string>> filterColumn2,
            Expression<System.Func<TResult, string>> filterColumn3,
            Expression<System.Func<TResult, string>> filterColumn4,
            Expression<System.Func<TResult, string>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards to the five-string Target overload with Target equal to TResult.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
        /// <summary>
        /// Target form for five string columns. Unlike the nullable value-type shapes, every
        /// selector has the same type, so only position tells the columns apart.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<Target, string>> filterColumn1,
            Expression<System.Func<Target, string>> filterColumn2,
            Expression<System.Func<Target, string>> filterColumn3,
            Expression<System.Func<Target, string>> filterColumn4,
            Expression<System.Func<Target, string>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues

        {
            // Same extraction as the other shapes, with false for inclusion: index 0 of both
            // arrays comes from filterColumn1 and index 4 from filterColumn5.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[]
            {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression()
            }, ids, options, false,
            new[]
            {
            filterColumn1.GetTableAlias(),
            filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias()
            });
        }

        /// <summary>
        /// Exclusion overload for five string columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<System.Func<TResult, string>> filterColumn1,
            Expression<System.Func<TResult, string>> filterColumn2,
            Expression<System.Func<TResult, string>> filterColumn3,
            Expression<System.Func<TResult, string>> filterColumn4,
            Expression<System.Func<TResult, string>> filterColumn5,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards with Target equal to TResult to the five-string WBMultiNotIn Target
            // overload, which this partial class must supply for the call to bind.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
    }
}
