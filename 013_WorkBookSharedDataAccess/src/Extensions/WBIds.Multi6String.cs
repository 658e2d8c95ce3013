/*
 * Adds six-column membership filters to an OrmLite SqlExpression, in "in" and "not in" forms, for
 * several mixes of column types. Each three-generic overload turns its six column lambdas into two
 * matching arrays, one of member names and one of table aliases. It passes them, with the id list,
 * the options and a negation flag, to WBMultiInInternal, whose result it returns unchanged. The
 * two-generic overloads only forward, with Target set to TResult, for filters on the query's own
 * table. The compiler picks an overload from the lambdas' return types, so the column type at each
 * position decides which method runs.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Six-column "not in" filter whose first column is an int? and whose other five are bool?,
        /// as the inline type list after WBMultiInInternal records. Passing true as the fifth
        /// argument makes this the negated form; every In overload passes false instead. Both
        /// arrays list the columns in the order filterColumn1 to filterColumn6, so index i of the
        /// names matches index i of the aliases. Reordering one array without the other would pair
        /// a column with another column's alias.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal///*Int,      Bool,    Bool,    Bool,    Bool,    Bool*/
                <
                TResult,
                Target,
                WBMultiType>
                (expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids,
                options,
                true,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        
        /// <summary>
        /// Forwarder for six string columns on TResult itself. TResult is inferred from expression
        /// and WBMultiType from ids, so callers usually write no type arguments. The lambdas are
        /// then typed against TResult, and the lambdas, ids and options pass through untouched to
        /// the three-generic overload below.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        /// <summary>
        /// Six string columns that may belong to a type other than TResult, such as a joined table.
        /// Target appears only as the lambda parameter type, and an implicitly typed lambda gives
        /// inference nothing for it, so callers name all three type arguments.
        /// GetMemberNameFromExpression and then GetTableAlias run once per lambda. Because C#
        /// evaluates arguments left to right, all six names are read before any alias. The false
        /// flag selects the "in" form.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal///*String,   String,  String,  String,  String,  String*/
                <
                TResult,
                Target,
                WBMultiType>
                (expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids,
                options,
                false,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        /// <summary>
        /// "Not in" forwarder for six string columns on TResult. It differs from the WBMultiIn
        /// forwarder above only in the method it reaches, so both accept the same argument shapes.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        /// <summary>
        /// Builds the same two arrays as the string "in" overload, and only the flag differs, here
        /// true. The pair stays consistent only while both overloads keep the same column order, so
        /// a change to one needs the same change in the other.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal///*String,   String,  String,  String,  String,  String*/
                <
                TResult,
                Target,
                WBMultiType>
                (expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids,
                options,
                true,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });

        /// <summary>
        /// Five string columns followed by a DateTime? column. When the sixth lambda returns a
        /// nullable date, the compiler picks this overload over the all-string one. For example,
        /// five string properties and one DateTime? property of TResult reach this method, which
        /// forwards them to the three-generic version with Target equal to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        /// <summary>
        /// WBMultiInInternal gets only names and aliases, not column types. The DateTime? type of
        /// the sixth column therefore decides which overload is chosen and nothing else in this
        /// method. Any handling of date values is left to WBMultiInInternal and to the values
        /// carried in ids.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal///*String,   String,  String,  String,  String,  DateTime?*/
                <
                TResult,
                Target,
                WBMultiType>
                (expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids,
                options,
                false,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        /// <summary>
        /// "Not in" forwarder for five strings plus a DateTime?, with Target set to TResult. Apart
        /// from the method reached, it is identical to the WBMultiIn forwarder of the same shape.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        /// <summary>
        /// Negated version of the string plus DateTime? filter. It uses the same array construction
        /// as the matching "in" overload and passes true where that overload passes false.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal///*String,   String,  String,  String,  String,  DateTime?*/
                <
                TResult,
                Target,
                WBMultiType>
                (expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids,
                options,
                true,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });

        /// <summary>
        /// Five string columns followed by a bool? column. A sixth lambda returning bool? resolves
        /// here rather than to the string or DateTime? variants. Like the other forwarders, it adds
        /// nothing beyond fixing Target to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        /// <summary>
        /// "In" filter for five strings plus a bool?. The names and aliases come out of the six
        /// lambdas in positional order. Swapping two filterColumn arguments of the same type still
        /// compiles, but it changes which column each position of the id tuples is matched against.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal///*String,   String,  String,  String,  String,  Bool?*/
                <
                TResult,
                Target,
                WBMultiType>
                (expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids,
                options,
                false,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        /// <summary>
        /// "Not in" forwarder for five strings plus a bool? on TResult. Because it forwards, the
        /// three-generic overload below is where any change to this shape belongs.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        /// <summary>
        /// Negated five-string-plus-bool? filter. The true flag is the only difference from the
        /// overload two declarations up. The names and aliases are again built in filterColumn1 to
        /// filterColumn6 order so that the two arrays match.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal///*String,   String,  String,  String,  String,  Bool?*/
                <
                TResult,
                Target,
                WBMultiType>
                (expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids,
                options,
                true,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });

        /// <summary>
        /// Forwarder for four strings followed by two DateTime? columns. Both the fifth and sixth
        /// lambdas must return DateTime? for this overload to apply. A string in fifth place with a
        /// date in sixth resolves to the earlier five-string-plus-DateTime? overload instead.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        /// <summary>
        /// "In" filter for four strings and two nullable dates, passing false as the flag. Both
        /// DateTime? columns are reduced to member names and aliases like the strings. Nothing here
        /// tells the two dates apart beyond their positions in the arrays.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, string>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal///*String,   String,  String,  String,  DateTime?, DateTime?*/
                <
                TResult,
                Target,
                WBMultiType>
                (expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() },
                ids,
                options,
                false,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
        /// <summary>
        /// "Not in" forwarder for four strings and two DateTime? columns. It sets Target to TResult
        /// and passes every argument, including options, through unchanged.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, string>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }
}
