/*
 * Adds SqlExpression filters that keep rows whose DateTime or bool column, or whose pair of
 * columns, matches a supplied set of values, or in the NotIn forms does not match it. The
 * single-column overloads copy each value into a row object, WBMultiDates for dates and
 * WBMultiValues for bools, and hand that list on as a one-column match. The two-column overloads
 * pass the caller's row objects through unchanged. Every path ends in WBMultiInInternal with
 * parallel arrays of member names and table aliases taken from the selectors, the options, and a
 * flag that is false for In and true for NotIn. Overloads without a Target parameter forward with
 * Target set to TResult, so their selectors read from the query's own type.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        #region WBIn<TResult, Target, TType>(IEnumerable<DateTime?>

        /// <summary>
        /// Target is the type the selector reads from and may differ from TResult, so a joined
        /// table's column can be filtered; its alias comes from GetTableAlias. The selector yields
        /// DateTime? but ids holds non-nullable DateTime, so a null cannot be part of the set.
        /// </summary>
        public static SqlExpression<TResult> WBIn<TResult, Target, TType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn, TType ids, WBMultiOption option = default) where TType : IEnumerable<DateTime>
        {
            // Wrapping each date in its own WBMultiDates lets the single-column case reuse the
            // multi-column routine; only Value1 is set, matching the one-entry column array below.
            // An empty ids gives an empty list, which is still forwarded.
            List<WBMultiDates> newids = new List<WBMultiDates>();
            ids.Each(x => { newids.Add(new WBMultiDates { Value1 = x }); });
            // Both arrays hold one entry from the same selector, so position 0 in each refers to
            // the same column. The false argument is the only thing that separates this In filter
            // from the matching NotIn overload below.
            return expression.WBMultiInInternal<TResult, Target, WBMultiDates>(new[] { filterColumn.GetMemberNameFromExpression() }, newids, (WBMultiOptions)option, false, new[] { filterColumn.GetTableAlias() });
        }

        #endregion

        #region WBNotIn<TResult>(IEnumerable<DateTime?>

        /// <summary>
        /// Shortcut for a column on the query's own type; it fixes Target and TType so callers need
        /// not write generic arguments.
        /// </summary>
        public static SqlExpression<TResult> WBNotIn<TResult>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn, IEnumerable<DateTime> ids, WBMultiOption option = default)
        {
            // Setting Target to TResult and TType to IEnumerable<DateTime> resolves to the
            // three-parameter date NotIn overload, which does the conversion.
            return expression.WBNotIn<TResult, TResult, IEnumerable<DateTime>>(filterColumn, ids, option);
        }

        /// <summary>
        /// Takes any concrete date collection type, but forwards it as IEnumerable&lt;DateTime&gt;,
        /// so TType is used only for this call's type check.
        /// </summary>
        public static SqlExpression<TResult> WBNotIn<TResult, TType>(this SqlExpression<TResult> expression, Expression<Func<TResult, DateTime?>> filterColumn, TType ids, WBMultiOption option = default) where TType : IEnumerable<DateTime>
        {
            return expression.WBNotIn<TResult, TResult, IEnumerable<DateTime>>(filterColumn, ids, option);
        }

        /// <summary>
        /// For a column on another type, such as a joined table, when the collection is a plain
        /// IEnumerable&lt;DateTime&gt;.
        /// </summary>
        public static SqlExpression<TResult> WBNotIn<TResult, Target>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn, IEnumerable<DateTime> ids, WBMultiOption option = default)
        {
            return expression.WBNotIn<TResult, Target, IEnumerable<DateTime>>(filterColumn, ids, option);
        }

        #endregion

        #region WBNotIn<TResult, Target, TType>(IEnumerable<DateTime?>

        /// <summary>
        /// Does the same date-to-WBMultiDates conversion as the date In overload; only the flag
        /// passed below differs.
        /// </summary>
        public static SqlExpression<TResult> WBNotIn<TResult, Target, TType>(this SqlExpression<TResult> expression, Expression<Func<Target, DateTime?>> filterColumn, TType ids, WBMultiOption option = default) where TType : IEnumerable<DateTime>
        {
            List<WBMultiDates> newids = new List<WBMultiDates>();
            ids.Each(x => { newids.Add(new WBMultiDates { Value1 = x }); });
            // Passing true turns the match into an exclusion. Otherwise the arguments mirror the
            // In form exactly, so a change to one should be made to both.
            return expression.WBMultiInInternal<TResult, Target, WBMultiDates>(new[] { filterColumn.GetMemberNameFromExpression() }, newids, (WBMultiOptions)option, true, new[] { filterColumn.GetTableAlias() });
        }

        #endregion

        #region WBIn<TResult>(IEnumerable<bool?>

        /// <summary>
        /// Bool counterpart of the date shortcuts; it forwards with Target and TType fixed so the
        /// selector reads from TResult.
        /// </summary>
        public static SqlExpression<TResult> WBIn<TResult>(this SqlExpression<TResult> expression, Expression<Func<TResult, bool?>> filterColumn, IEnumerable<bool> ids, WBMultiOption option = default)
        {
            return expression.WBIn<TResult, TResult, IEnumerable<bool>>(filterColumn, ids, option);
        }

        /// <summary>
        /// Any bool collection type is accepted and passed on as IEnumerable&lt;bool&gt;.
        /// </summary>
        public static SqlExpression<TResult> WBIn<TResult, TType>(this SqlExpression<TResult> expression, Expression<Func<TResult, bool?>> filterColumn, TType ids, WBMultiOption option = default) where TType : IEnumerable<bool>
        {
            return expression.WBIn<TResult, TResult, IEnumerable<bool>>(filterColumn, ids, option);
        }

        /// <summary>
        /// Column on a separate Target type, with a plain IEnumerable&lt;bool&gt; for the values.
        /// </summary>
        public static SqlExpression<TResult> WBIn<TResult, Target>(this SqlExpression<TResult> expression, Expression<Func<Target, bool?>> filterColumn, IEnumerable<bool> ids, WBMultiOption option = default)
        {
            return expression.WBIn<TResult, Target, IEnumerable<bool>>(filterColumn, ids, option);
        }

        /// <summary>
        /// Bools have no dedicated row type here; each value goes into WBMultiValues.Bool1, so the
        /// shared routine receives WBMultiValues as its row type.
        /// </summary>
        public static SqlExpression<TResult> WBIn<TResult, Target, TType>(this SqlExpression<TResult> expression, Expression<Func<Target, bool?>> filterColumn, TType ids, WBMultiOption option = default) where TType : IEnumerable<bool>
        {
            List<WBMultiValues> newids = new List<WBMultiValues>();
            // Each boolean becomes one row in input order. Duplicates such as true, true give two
            // identical rows, because nothing removes them.
            ids.Each(x => { newids.Add(new WBMultiValues { Bool1 = x }); });
            // false marks this as the In form; the bool NotIn overload below differs only in this
            // flag.
            return expression.WBMultiInInternal<TResult, Target, WBMultiValues>(new[] { filterColumn.GetMemberNameFromExpression() }, newids, (WBMultiOptions)option, false, new[] { filterColumn.GetTableAlias() });
        }

        #endregion

        #region WBNotIn<TResult>(IEnumerable<bool?>

        /// <summary>
        /// Shortcut for excluding bool values on the query's own type.
        /// </summary>
        public static SqlExpression<TResult> WBNotIn<TResult>(this SqlExpression<TResult> expression, Expression<Func<TResult, bool?>> filterColumn, IEnumerable<bool> ids, WBMultiOption option = default)
        {
            return expression.WBNotIn<TResult, TResult, IEnumerable<bool>>(filterColumn, ids, option);
        }

        /// <summary>
        /// Any bool collection type is accepted here and passed on as IEnumerable&lt;bool&gt;.
        /// </summary>
        public static SqlExpression<TResult> WBNotIn<TResult, TType>(this SqlExpression<TResult> expression, Expression<Func<TResult, bool?>> filterColumn, TType ids, WBMultiOption option = default) where TType : IEnumerable<bool>
        {
            return expression.WBNotIn<TResult, TResult, IEnumerable<bool>>(filterColumn, ids, option);
        }

        /// <summary>
        /// Excludes bool values from a column on a separate Target type.
        /// </summary>
        public static SqlExpression<TResult> WBNotIn<TResult, Target>(this SqlExpression<TResult> expression, Expression<Func<Target, bool?>> filterColumn, IEnumerable<bool> ids, WBMultiOption option = default)
        {
            return expression.WBNotIn<TResult, Target, IEnumerable<bool>>(filterColumn, ids, option);
        }

        #endregion

        #region WBNotIn<TResult, Target, TType>(IEnumerable<bool?>

        /// <summary>
        /// Builds the same WBMultiValues rows as the bool In overload.
        /// </summary>
        public static SqlExpression<TResult> WBNotIn<TResult, Target, TType>(this SqlExpression<TResult> expression, Expression<Func<Target, bool?>> filterColumn, TType ids, WBMultiOption option = default) where TType : IEnumerable<bool>
        {
            List<WBMultiValues> newids = new List<WBMultiValues>();
            ids.Each(x => { newids.Add(new WBMultiValues { Bool1 = x }); });
            // true makes WBMultiInInternal treat the single bool column as an exclusion.
            return expression.WBMultiInInternal<TResult, Target, WBMultiValues>(new[] { filterColumn.GetMemberNameFromExpression() }, newids, (WBMultiOptions)option, true, new[] { filterColumn.GetTableAlias() });
        }

        #endregion

        #region WBMultiIn<A, B, WBMultiType>(int, int)

        /// <summary>
        /// Two-column integer filter. Here ids are passed through without being copied into another
        /// type, so the caller builds the WBMultiIds-derived rows, unlike the single-column
        /// overloads, which build them.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiIds
        {
            // Forwards with Target set to TResult, so both selectors must read from the query's
            // own type.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, ids, options);
        }

        /// <summary>
        /// Both selectors share the single Target type parameter, so they must come from the same
        /// type, although that type may differ from TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiIds
        {
            // The name and alias arrays list filterColumn1 first and filterColumn2 second in the
            // same order. Swapping the selectors therefore changes which column sits at position 0
            // for WBMultiInInternal.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias() });
        }

        #endregion

        #region WBMultiNotIn<A, B, WBMultiType>(int, int)
        /// <summary>
        /// Exclusion form of the integer pair filter for columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiIds
        {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, ids, options);
        }

        /// <summary>
        /// Builds the same two-entry arrays as the integer pair In overload.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiIds
        {
            // The only difference from the integer pair In overload is the true flag.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias() });
        }
        #endregion

        #region WBMultiIn<A, B, WBMultiType>(int, string )

        /// <summary>
        /// WBMultiIn
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // With an int? and a string selector this resolves to the Target overload below. Rows
            // are constrained to WBMultiValues rather than WBMultiIds because the second column
            // holds text.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, ids, options);
        }

        /// <summary>
        /// WBMultiIn
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Same array layout as the integer pair: position 0 is the int column and position 1
            // is the string column, with false for In.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias() });
        }
        #endregion

        #region WBMultiNotIn<A, B, WBMultiType>(int, string )
        /// <summary>
        /// Exclusion form of the int and string pair for columns on TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, ids, options);
        }

        /// <summary>
        /// Both selectors must come from one Target type; rows stay WBMultiValues as in the In
        /// form.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // true flag; the names, aliases and ids are passed exactly as in the int and string In
            // overload.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias() });
        }
        #endregion

        #region WBMultiIn<A, B, WBMultiType>(int, DateTime?)

        /// <summary>
        /// WBMultiIn
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The int and DateTime pair also uses WBMultiValues rows, so one row type serves int
            // and string, int and date, and int and bool pairs.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, ids, options);
        }

        /// <summary>
        /// WBMultiIn
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Position 0 holds the int column and position 1 holds the date column, each with its
            // own alias, so the two selectors may name columns that resolve to different aliases.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias() });
        }
        #endregion

        #region WBMultiNotIn<A, B, WBMultiType>(int, DateTime?)
        /// <summary>
        /// WBMultiNotIn
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Exclusion form of the int and DateTime pair, forwarding with Target set to TResult.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, ids, options);
        }

        /// <summary>
        /// WBMultiNotIn
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Same arguments as the int and DateTime In overload except for the true flag.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias() });
        }
        #endregion

        #region WBMultiIn<A, B, WBMultiType>(int, bool?)

        /// <summary>
        /// WBMultiIn
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The int and bool pair forwards to the Target overload with TResult as the source
            // type.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, ids, options);
        }

        /// <summary>
        /// WBMultiIn
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The second entry in each array comes from the bool? selector; false selects In.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias() });
        }
        #endregion

        #region WBMultiNotIn<A, B, WBMultiType>(int, bool?)
        /// <summary>
        /// WBMultiNotIn
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Exclusion form of the int and bool pair for columns on TResult.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, ids, options);
        }

        /// <summary>
        /// WBMultiNotIn
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // true flag, with arrays built in the same column order as the In form.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias() });
        }
        #endregion

        #region WBMultiIn<A, B, WBMultiType>(string, string)

        /// <summary>
        /// WBMultiIn
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiTexts
        {
            // Two text columns use rows constrained to WBMultiTexts instead of WBMultiValues, so
            // rows built for the mixed-type pairs cannot be passed here.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, ids, options);
        }

        /// <summary>
        /// WBMultiIn
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiTexts
        {
            // Both names and both aliases come from string selectors in the order given; false
            // selects In.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias() });
        }
        #endregion

        #region WBMultiNotIn<A, B, WBMultiType>(string, string)
        /// <summary>
        /// WBMultiNotIn
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiTexts
        {
            // Exclusion form for two string columns on TResult.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, ids, options);
        }

        /// <summary>
        /// WBMultiNotIn
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiTexts
        {
            // true flag; everything else matches the string pair In overload.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, true,  new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias() });
        }
        #endregion

        #region WBMultiIn<A, B, WBMultiType>(string, DateTime?)

        /// <summary>
        /// WBMultiIn
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The string and DateTime pair goes back to WBMultiValues rows, like the int-based
            // mixed pairs.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, ids, options);
        }

        /// <summary>
        /// WBMultiIn
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Position 0 holds the string column and position 1 holds the date column, with false
            // for In. Like every overload here, it returns what WBMultiInInternal returns, so
            // calls can be chained on the same expression.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression() }, ids, options, false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias() });
        }

        #endregion
    }
}
