/*
 * Adds six-column filter overloads to OrmLite SqlExpression queries, each matching the query
 * against a sequence of WBMultiValues-derived items. The overloads differ only in the value types
 * of their six column selectors: int? and bool? mixes, two int? with four strings, and two int?
 * with three strings ending in DateTime? or bool?. Each overload that takes TResult selectors
 * forwards to its three-type-argument twin with Target set to TResult. Each Target overload turns
 * its six lambdas into two parallel six-element arrays and hands them to WBMultiInInternal, with a
 * flag that is false for WBMultiIn and true for WBMultiNotIn.
 */
using ServiceStack;
using ServiceStack.Logging;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {

        /// <summary>
        /// Selectors here are typed on Target rather than TResult, so they can point at members of
        /// a type other than the query's result type; the first three are int? and the last three
        /// bool?. A default of new WBMultiOptions() is legal in C# only for a value type, so
        /// omitting options passes that struct's default value, never null.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions())
            where WBMultiType : WBMultiValues
        {
            // Both arrays are built in selector order and passed positionally, so slot i of each
            // comes from the same lambda; for example, slot 3 holds filterColumn4's member name
            // and filterColumn4's table alias. Reordering one array without the other would pair a
            // name with another column's alias. The false argument is what marks this as the In
            // variant.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] {
                filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()
            }, ids, options, false, new[] {
                filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
            });
        }

        /// <summary>
        /// Exclusion form of the int? and bool? filter for selectors written against the query's
        /// own type TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions())
            where WBMultiType : WBMultiValues
        {
            // The explicit type arguments, with Target given as TResult, route this call to the
            // three-type-argument overload below, which does the work; ids and options are passed
            // straight through.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Same parameter shape as the int? and bool? WBMultiIn above; only the flag it passes on
        /// differs.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,  Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions())
            where WBMultiType : WBMultiValues
        {
            // Passing true here is the only difference from the matching WBMultiIn body; names and
            // aliases are gathered in the same order as there.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { 
                filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), 
                filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()
            }, ids, options, true, new[] { 
                filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
            });
        }

        /// <summary>
        /// Overload for two int? columns followed by four string columns, with every selector
        /// written against TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6, 
            IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions())
            where WBMultiType : WBMultiValues
        {
            // Forwards with Target set to TResult, so selector member names and aliases are read
            // from TResult's members in the Target overload.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Target-typed form of the int?, int?, four-string filter; the string selectors are
        /// Expression&lt;Func&lt;Target, string&gt;&gt;, so a string member needs no nullable
        /// wrapper.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6, 
            IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions())
            where WBMultiType : WBMultiValues
        {
            // Each selector is inspected twice, once by GetMemberNameFromExpression and once by
            // GetTableAlias. Both arrays hold exactly six entries in declaration order, and false
            // selects the In variant.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { 
                filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), 
                filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()
            }, ids, options, false, new[] {
                filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), 
                filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
            });
        }

        /// <summary>
        /// Exclusion counterpart of the two-int?, four-string overload, for selectors over TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, 
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, 
            Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6, 
            IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions())
            where WBMultiType : WBMultiValues
        {
            // Forwards to the Target overload with Target set to TResult; that overload sets the
            // true flag.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Same selector types as the two-int?, four-string WBMultiIn with Target, so a caller can
        /// switch between inclusion and exclusion by changing only the method name.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6, 
            IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions())
            where WBMultiType : WBMultiValues
        {
            // Builds the same parallel name and alias arrays as the WBMultiIn form but passes
            // true, the value every WBMultiNotIn body in this class hands to WBMultiInInternal.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { 
                filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), 
                filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()
            }, ids, options, true, new[] {
                filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), 
                filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
            });
        }

        /// <summary>
        /// Overload whose sixth column is DateTime?; the first five selectors match the four-string
        /// group except that the fifth string column is followed by a date rather than a fourth
        /// string.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions())
            where WBMultiType : WBMultiValues
        {
            // Forwards with Target set to TResult; the explicit type arguments make the compiler
            // pick the Target overload, which has the same selector types.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Target-typed form of the int?, int?, three-string, DateTime? filter. The element type
        /// bound by WBMultiValues is the same as in every other overload, so only the selector
        /// types change what a caller may pass.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions())
            where WBMultiType : WBMultiValues
        {
            // As in the other Target overloads, the names and aliases travel as two arrays rather
            // than lambdas, so WBMultiInInternal sees only six positions, not the value type of
            // each column.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { 
                filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), 
                filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()
            }, ids, options, false, new[] {
                filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
            });
        }

        /// <summary>
        /// Exclusion form of the DateTime?-ending filter for selectors over TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions())
            where WBMultiType : WBMultiValues
        {
            // Forwards to the Target overload below with Target set to TResult, passing ids and
            // options unchanged.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Target-typed exclusion with the DateTime? sixth column; ids must be a sequence of a
        /// WBMultiValues-derived type, as the generic constraint requires.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions())
            where WBMultiType : WBMultiValues
        {
            // Only the true flag separates this from the DateTime? WBMultiIn body; the arrays are
            // assembled identically, slot for slot.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { 
                filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), 
                filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()
            }, ids, options, true, new[] {
                filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
            });
        }

        /// <summary>
        /// Overload whose sixth column is bool?, following two int? and three string columns, with
        /// selectors over TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,  WBMultiType>(this SqlExpression<TResult> expression, 
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions())
            where WBMultiType : WBMultiValues
        {
            // Forwards with Target set to TResult; the six lambdas are passed on as given, so
            // their member names are read later by the Target overload.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Target-typed form of the int?, int?, three-string, bool? filter; options again defaults
        /// to the struct's default value when omitted.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions())
            where WBMultiType : WBMultiValues
        {
            // Six names and six aliases in selector order, with false for the In variant, exactly
            // as in the other WBMultiIn overloads with Target.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { 
                filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), 
                filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()
            }, ids, options, false, new[] {
                filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
            });
        }

        /// <summary>
        /// Exclusion form of the bool?-ending filter for selectors over TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions())
            where WBMultiType : WBMultiValues
        {
            // Forwards to the Target overload with Target set to TResult, which then passes true
            // to WBMultiInInternal.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Last Target-typed exclusion overload, with two int?, three string and one bool?
        /// selector.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = new WBMultiOptions())
            where WBMultiType : WBMultiValues
        {
            // Passes true with the same positional name and alias arrays; the returned
            // SqlExpression is whatever WBMultiInInternal gives back, so the call can be chained
            // like the others.
            return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[] { 
                filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), 
                filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()
            }, ids, options, true, new[] {
                filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
                filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()
            });
        }
    }
}
