/*
 * Supplies extension overloads on an OrmLite SqlExpression that filter rows by a four-part
 * composite key, each overload fixing one mix of string, DateTime? and bool? column types. Each
 * two-type-parameter overload reads every column selector twice, once for its member name and once
 * for its table alias, builds two four-element arrays in selector order, and hands them with ids
 * and options to WBMultiInInternal. The WBMultiIn and WBMultiNotIn bodies differ only in the
 * boolean they pass: false for WBMultiIn, true for WBMultiNotIn. Single-type overloads fix Target
 * to TResult and forward to the matching two-type overload, so the arrays for a given mix are
 * built in one place.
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
        /// Filters the expression by matching a complex key against a set of id's.
        /// In this overload, filter columns are string/string/string/DateTime? and should be mapped in their same positional order.
        /// WBMultiValues implementations just need to implement so that the value mapping yields the same types in same order as the filter columns
        /// </summary>
        /// <param name="ids">
        /// The ids to match against in the result sets.
        /// </param>
        /// <typeparam name="TResult">
        /// The type of object being filtered and returned.
        /// </typeparam>
        /// <typeparam name="Target">
        /// The type of object containing the filter columns.
        /// </typeparam>
        /// <returns></returns>
        public static SqlExpression<TResult> WBMultiIn<TResult,Target,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<Target,string>> filterColumn1,Expression<Func<Target,string>> filterColumn2,Expression<Func<Target,string>> filterColumn3,Expression<Func<Target,DateTime?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiInInternal<TResult,Target,WBMultiType>(expression,new[]{filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression()},ids,options,false, new[]{filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias()});
        /// <summary>
        /// Handles string, string, string, DateTime? columns taken from TResult itself. Target is
        /// set to TResult and the call lands on the next overload, which does the work. ids and
        /// options are passed on untouched, so whatever the caller supplies, empty or not, reaches
        /// WBMultiInInternal as given.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<TResult,string>> filterColumn1,Expression<Func<TResult,string>> filterColumn2,Expression<Func<TResult,string>> filterColumn3,Expression<Func<TResult,DateTime?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiNotIn<TResult,TResult,WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,ids,options);
        /// <summary>
        /// Exclusion form for string/string/string/DateTime? keys. The names array and the aliases
        /// array come from the same four selectors in the same order, so element i of one always
        /// pairs with element i of the other. Reordering one array without the other would match a
        /// column name with the wrong table alias. The fifth argument is true here, unlike in the
        /// WBMultiIn overloads.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,Target,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<Target,string>> filterColumn1,Expression<Func<Target,string>> filterColumn2,Expression<Func<Target,string>> filterColumn3,Expression<Func<Target,DateTime?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiInInternal<TResult,Target,WBMultiType>(expression,new[]{filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression()},ids,options,true, new[]{filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias()});
        /// <summary>
        /// Starts the string/string/string/bool? group. The bool? fourth selector keeps this
        /// signature apart from the DateTime? one above, so the compiler chooses between them by
        /// that selector's return type. Target is fixed to TResult before forwarding.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<TResult,string>> filterColumn1,Expression<Func<TResult,string>> filterColumn2,Expression<Func<TResult,string>> filterColumn3,Expression<Func<TResult,bool?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiIn<TResult,TResult,WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,ids,options);
        /// <summary>
        /// Inclusion form for string/string/string/bool?, passing false as the fifth argument.
        /// Target may differ from TResult, so the key columns can be read off another type than the
        /// one the expression returns. The alias taken from each selector travels beside its member
        /// name to WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,Target,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<Target,string>> filterColumn1,Expression<Func<Target,string>> filterColumn2,Expression<Func<Target,string>> filterColumn3,Expression<Func<Target,bool?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiInInternal<TResult,Target,WBMultiType>(expression,new[]{filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression()},ids,options,false, new[]{filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias()});
        /// <summary>
        /// Exclusion variant of the string/string/string/bool? key for a single type. It forwards
        /// with Target equal to TResult and the same options value, which is
        /// default(WBMultiOptions) when the caller omits it.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<TResult,string>> filterColumn1,Expression<Func<TResult,string>> filterColumn2,Expression<Func<TResult,string>> filterColumn3,Expression<Func<TResult,bool?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiNotIn<TResult,TResult,WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,ids,options);
        /// <summary>
        /// Builds the same two arrays as the inclusion overload above but passes true. Example:
        /// selectors a, b, c, d give names from a, b, c, d and aliases from a, b, c, d in that same
        /// order, and WBMultiInInternal receives both arrays plus true.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,Target,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<Target,string>> filterColumn1,Expression<Func<Target,string>> filterColumn2,Expression<Func<Target,string>> filterColumn3,Expression<Func<Target,bool?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiInInternal<TResult,Target,WBMultiType>(expression,new[]{filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression()},ids,options,true, new[]{filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias()});
        /// <summary>
        /// Takes a string/string/DateTime?/DateTime? key on TResult and forwards to the overload
        /// below. Both date columns share a type, so nothing here tells them apart; only their
        /// positions three and four pair them with values.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<TResult,string>> filterColumn1,Expression<Func<TResult,string>> filterColumn2,Expression<Func<TResult,DateTime?>> filterColumn3,Expression<Func<TResult,DateTime?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiIn<TResult,TResult,WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,ids,options);
        /// <summary>
        /// Inclusion form for two strings and two DateTime? columns, passing false.
        /// GetMemberNameFromExpression and GetTableAlias read the same expression object, so each
        /// selector contributes exactly one name and one alias.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,Target,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<Target,string>> filterColumn1,Expression<Func<Target,string>> filterColumn2,Expression<Func<Target,DateTime?>> filterColumn3,Expression<Func<Target,DateTime?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiInInternal<TResult,Target,WBMultiType>(expression,new[]{filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression()},ids,options,false, new[]{filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias()});
        /// <summary>
        /// Exclusion for string/string/DateTime?/DateTime? against TResult's own columns. It
        /// forwards with Target set to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<TResult,string>> filterColumn1,Expression<Func<TResult,string>> filterColumn2,Expression<Func<TResult,DateTime?>> filterColumn3,Expression<Func<TResult,DateTime?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiNotIn<TResult,TResult,WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,ids,options);
        /// <summary>
        /// Builds the arrays the same way as the inclusion overload for this type mix, with true as
        /// the fifth argument. The returned SqlExpression is whatever WBMultiInInternal returns, so
        /// further chained filters continue on that result.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,Target,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<Target,string>> filterColumn1,Expression<Func<Target,string>> filterColumn2,Expression<Func<Target,DateTime?>> filterColumn3,Expression<Func<Target,DateTime?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiInInternal<TResult,Target,WBMultiType>(expression,new[]{filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression()},ids,options,true, new[]{filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias()});
        /// <summary>
        /// Mixed key of string, string, DateTime? and bool? on TResult. The compiler tells it from
        /// the DateTime?/DateTime? form by the fourth selector's return type. It forwards to the
        /// two-type overload.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<TResult,string>> filterColumn1,Expression<Func<TResult,string>> filterColumn2,Expression<Func<TResult,DateTime?>> filterColumn3,Expression<Func<TResult,bool?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiIn<TResult,TResult,WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,ids,options);
        /// <summary>
        /// Inclusion with string/string/DateTime?/bool? columns. The names and aliases arrays each
        /// hold four entries in selector order, and false is passed.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,Target,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<Target,string>> filterColumn1,Expression<Func<Target,string>> filterColumn2,Expression<Func<Target,DateTime?>> filterColumn3,Expression<Func<Target,bool?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiInInternal<TResult,Target,WBMultiType>(expression,new[]{filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression()},ids,options,false, new[]{filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias()});
        /// <summary>
        /// Exclusion for string/string/DateTime?/bool? on a single type, with Target fixed to
        /// TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<TResult,string>> filterColumn1,Expression<Func<TResult,string>> filterColumn2,Expression<Func<TResult,DateTime?>> filterColumn3,Expression<Func<TResult,bool?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiNotIn<TResult,TResult,WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,ids,options);
        /// <summary>
        /// Exclusion with string/string/DateTime?/bool? columns across Target. It matches the
        /// inclusion overload above except that the boolean is true.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,Target,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<Target,string>> filterColumn1,Expression<Func<Target,string>> filterColumn2,Expression<Func<Target,DateTime?>> filterColumn3,Expression<Func<Target,bool?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiInInternal<TResult,Target,WBMultiType>(expression,new[]{filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression()},ids,options,true, new[]{filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias()});
        /// <summary>
        /// Takes a string/string/bool?/bool? key read from TResult and forwards to the two-type
        /// form below.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<TResult,string>> filterColumn1,Expression<Func<TResult,string>> filterColumn2,Expression<Func<TResult,bool?>> filterColumn3,Expression<Func<TResult,bool?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiIn<TResult,TResult,WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,ids,options);
        /// <summary>
        /// Inclusion for two strings followed by two bool? columns, passing false. The two bool?
        /// positions are kept apart only by their order in the arrays.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,Target,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<Target,string>> filterColumn1,Expression<Func<Target,string>> filterColumn2,Expression<Func<Target,bool?>> filterColumn3,Expression<Func<Target,bool?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiInInternal<TResult,Target,WBMultiType>(expression,new[]{filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression()},ids,options,false, new[]{filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias()});
        /// <summary>
        /// Exclusion for string/string/bool?/bool? columns on TResult, with Target fixed to
        /// TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<TResult,string>> filterColumn1,Expression<Func<TResult,string>> filterColumn2,Expression<Func<TResult,bool?>> filterColumn3,Expression<Func<TResult,bool?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiNotIn<TResult,TResult,WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,ids,options);
        /// <summary>
        /// Exclusion for string/string/bool?/bool? across Target, passing true along with the four
        /// names and four aliases in selector order.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,Target,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<Target,string>> filterColumn1,Expression<Func<Target,string>> filterColumn2,Expression<Func<Target,bool?>> filterColumn3,Expression<Func<Target,bool?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiInInternal<TResult,Target,WBMultiType>(expression,new[]{filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression()},ids,options,true, new[]{filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias()});
        /// <summary>
        /// Takes one string and three DateTime? columns on TResult and forwards with Target set to
        /// TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<TResult,string>> filterColumn1,Expression<Func<TResult,DateTime?>> filterColumn2,Expression<Func<TResult,DateTime?>> filterColumn3,Expression<Func<TResult,DateTime?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiIn<TResult,TResult,WBMultiType>(expression,filterColumn1,filterColumn2,filterColumn3,filterColumn4,ids,options);
        /// <summary>
        /// Inclusion for string/DateTime?/DateTime?/DateTime? keys, passing false. With three date
        /// columns of one type, the position of each selector is the only thing pairing it with the
        /// matching value from each WBMultiType.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,Target,WBMultiType>(this SqlExpression<TResult> expression,Expression<Func<Target,string>> filterColumn1,Expression<Func<Target,DateTime?>> filterColumn2,Expression<Func<Target,DateTime?>> filterColumn3,Expression<Func<Target,DateTime?>> filterColumn4,IEnumerable<WBMultiType> ids,WBMultiOptions options = default) where WBMultiType : WBMultiValues
            =>WBMultiInInternal<TResult,Target,WBMultiType>(expression,new[]{filterColumn1.GetMemberNameFromExpression(),filterColumn2.GetMemberNameFromExpression(),filterColumn3.GetMemberNameFromExpression(),filterColumn4.GetMemberNameFromExpression()},ids,options,false, new[]{filterColumn1.GetTableAlias(),filterColumn2.GetTableAlias(),filterColumn3.GetTableAlias(),filterColumn4.GetTableAlias()});
    }
}
