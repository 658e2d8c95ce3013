/*
 * Adds chainable filters to OrmLite SqlExpression queries that match rows against a list of
 * seven-value entries, each entry a WBMultiValues object. The overloads come in pairs: the one
 * with two type parameters sets the column source type to the query's own row type and forwards to
 * the one with three. That one turns the seven column selectors into member names and table
 * aliases and hands them, with the entries and options, to WBMultiInInternal. In and NotIn
 * variants differ only in the boolean they pass, false or true, and overloads are told apart by
 * the result types of the seven selectors.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
// using WorkBook.Shared.ServiceModel.Static.Misc; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static.OrmLite;

using OrmLiteExtensions = WorkBook.Shared.ServiceModel.Static.OrmLite.OrmLiteExtensions;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class  WBIds
    {

        /// <summary>
        /// Binds when the selectors yield int?, then four strings, then DateTime?, then bool?. C#
        /// picks the overload from each lambda's return type, so a sixth selector on a DateTime?
        /// column lands here and not in the overload whose sixth slot is bool?. The WBMultiType
        /// constraint keeps every entry in ids a WBMultiValues, whose seven values pair up with the
        /// seven columns by position.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, 
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // Restates the call with Target equal to TResult, so all seven selectors name members
            // of the queried row type itself. The options value, default when the caller gave
            // none, goes on unchanged.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,filterColumn5,filterColumn6,filterColumn7,ids,options);

        }

        /// <summary>
        /// The Target parameter lets the seven selectors be written against a type other than the
        /// query's row type. GetTableAlias is read from each selector and passed on, so the
        /// resulting filter can refer to another table's columns while the expression keeps
        /// returning SqlExpression of TResult for further chaining.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {


            // Names and aliases go in the same order, column 1 through column 7, so index 0 of the
            // name array and the first alias describe the same column. Swapping two selectors in
            // only one of the lists would pair a name with the wrong alias. The false argument
            // asks WBMultiInInternal for a match-any-entry filter rather than an exclusion.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] {
            filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression(),filterColumn5.GetMemberNameFromExpression(),filterColumn6.GetMemberNameFromExpression(),filterColumn7.GetMemberNameFromExpression()}, 
            ids,
            options,
            false,
            filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias(),filterColumn5.GetTableAlias(),filterColumn6.GetTableAlias(),filterColumn7.GetTableAlias());

        }

        /// <summary>
        /// Same column types as the first WBMultiIn overload: int?, four strings, DateTime?, bool?.
        /// A row is kept only when its seven values do not match the entries in ids, as decided by
        /// WBMultiInInternal with the true flag.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
  
            

            // Forwards with Target set to TResult, so the selectors and the query share one row
            // type and no other table type has to be named.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,filterColumn5,filterColumn6,filterColumn7,ids,options);
        }

        /// <summary>
        /// Mirrors the matching WBMultiIn overload parameter for parameter. A change to how names
        /// or aliases are collected there should be made here too, or In and NotIn filters built
        /// from the same selectors would diverge.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // The only difference from the WBMultiIn body with these column types is the true
            // argument, which tells WBMultiInInternal to build the negated filter. Each selector
            // is read twice, once for its member name and once for its alias, in column order 1 to
            // 7.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] {
            filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression(),filterColumn5.GetMemberNameFromExpression(),filterColumn6.GetMemberNameFromExpression(),filterColumn7.GetMemberNameFromExpression()}, 
            ids,
            options,
            true,
            filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias(),filterColumn5.GetTableAlias(),filterColumn6.GetTableAlias(),filterColumn7.GetTableAlias());
        }

        /// <summary>
        /// Column types int?, four strings, bool?, bool?. Example: a call whose sixth and seventh
        /// selectors both point at bool? properties can only convert to this overload, since a
        /// bool? lambda does not fit the DateTime? sixth slot of the first overload.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, 
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

   

            // Target is fixed to TResult, so this overload takes the three-parameter version with
            // the query's own row type as the column source.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,filterColumn5,filterColumn6,filterColumn7,ids,options);
        }
        /// <summary>
        /// Same shape as the other three-parameter WBMultiIn overloads; only the sixth selector's
        /// result type, bool?, separates it. That type steers overload choice alone; the internal
        /// call receives names and aliases, not the types.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // Passes false for an inclusive filter. The seven names and seven aliases keep column
            // order, so an entry's first value is compared against the first selector's column.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] {
            filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression(),filterColumn5.GetMemberNameFromExpression(),filterColumn6.GetMemberNameFromExpression(),filterColumn7.GetMemberNameFromExpression()}, 
            ids,
            options,
            false,
            filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias(),filterColumn5.GetTableAlias(),filterColumn6.GetTableAlias(),filterColumn7.GetTableAlias());


        }

        /// <summary>
        /// NotIn counterpart for int?, four strings, bool?, bool? columns, excluding rows whose
        /// values match an entry in ids.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // Hands off with Target equal to TResult and the caller's options unchanged.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,filterColumn5,filterColumn6,filterColumn7,ids,options);
        }

        /// <summary>
        /// Lets the excluded columns belong to a type other than TResult, with each selector's
        /// table alias carried to the internal builder.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // The true flag makes WBMultiInInternal negate the match. Name and alias arrays must
            // stay aligned by position for each of the seven columns.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] {
            filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression(),filterColumn5.GetMemberNameFromExpression(),filterColumn6.GetMemberNameFromExpression(),filterColumn7.GetMemberNameFromExpression()}, 
            ids,
            options,
            true,
            filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias(),filterColumn5.GetTableAlias(),filterColumn6.GetTableAlias(),filterColumn7.GetTableAlias());

        }

        /// <summary>
        /// Column types int?, three strings, then three DateTime? columns. A selector on a
        /// DateTime? fifth column rules out the overloads whose fifth slot is string, so such calls
        /// bind here or to the overload ending in bool?.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // Forwards with Target equal to TResult; no other work is done here.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,filterColumn5,filterColumn6,filterColumn7,ids,options);
        }

        /// <summary>
        /// Three-parameter form for three trailing DateTime? columns, allowing selectors over
        /// another type such as a joined table's row type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Inclusive filter, flag false. Names and aliases follow selector order 1 to 7 and
            // line up index for index.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] {
            filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression(),filterColumn5.GetMemberNameFromExpression(),filterColumn6.GetMemberNameFromExpression(),filterColumn7.GetMemberNameFromExpression()}, 
            ids,
            options,
            false,
            filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias(),filterColumn5.GetTableAlias(),filterColumn6.GetTableAlias(),filterColumn7.GetTableAlias());


        }

        /// <summary>
        /// NotIn counterpart for int?, three strings and three DateTime? columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // Calls the three-parameter NotIn with Target equal to TResult.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,filterColumn5,filterColumn6,filterColumn7,ids,options);
        }

        /// <summary>
        /// Takes selectors over Target and returns the expression over TResult, so exclusions on
        /// another table's columns still chain on the original query.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // Passes true so the internal builder produces the exclusion. Column order in both
            // arrays matches the order of the entry values.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] {
            filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression(),filterColumn5.GetMemberNameFromExpression(),filterColumn6.GetMemberNameFromExpression(),filterColumn7.GetMemberNameFromExpression()}, 
            ids,
            options,
            true,
            filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias(),filterColumn5.GetTableAlias(),filterColumn6.GetTableAlias(),filterColumn7.GetTableAlias());

        }
        /// <summary>
        /// Column types int?, three strings, two DateTime?, then bool?. Against the first overload
        /// the fifth slot decides: a DateTime? fifth selector binds here, a string one binds there.
        /// Against the three-DateTime? overload the seventh slot decides, bool? here and DateTime?
        /// there.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {

            // Forwards with Target set to TResult and the options as given, default when omitted.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,filterColumn5,filterColumn6,filterColumn7,ids,options);
        }

        /// <summary>
        /// Three-parameter form for this column mix; the selectors may target a type other than the
        /// query's row type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {


            // Inclusive filter, flag false, with seven names and seven aliases in matching order,
            // ending the inclusive set for this column mix.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] {
            filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression(),filterColumn5.GetMemberNameFromExpression(),filterColumn6.GetMemberNameFromExpression(),filterColumn7.GetMemberNameFromExpression()}, 
            ids,
            options,
            false,
            filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias(),filterColumn5.GetTableAlias(),filterColumn6.GetTableAlias(),filterColumn7.GetTableAlias());


        }
    }
}
