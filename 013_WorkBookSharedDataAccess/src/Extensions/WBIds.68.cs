/*
 * Seven-column multi-value filter overloads for OrmLite SqlExpression queries, each turning seven
 * typed member-selector lambdas into the inputs of WBMultiInInternal. Every overload with only
 * TResult and WBMultiType as type parameters forwards to the matching overload that adds a Target
 * parameter, with Target set to TResult, so columns on the queried type and columns on another
 * type share one path. The Target overloads read a member name and a table alias from each lambda,
 * build two seven-element arrays in the same slot order, and pass them on with the ids, the
 * options and a flag that is false for WBMultiIn and true for WBMultiNotIn. The overload groups
 * differ only in how many slots after the string column are DateTime? rather than bool?, so the
 * compiler picks a group from the member types the lambdas select.
 */
using Microsoft.Extensions.Logging;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
// using WorkBook.Utility.Abstractions.Logging.LoggingExtensions; (namespace held by no part)

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {

        /// <summary>
        /// In filter for columns read from Target, which need not be the query's result type, with
        /// slots int?, string, three DateTime? and two bool?. A call whose fifth lambda selects a
        /// bool? member cannot convert to this signature and resolves to the overload with two
        /// DateTime? slots instead. Selecting a plain int, DateTime or bool member still fits,
        /// because the lambda body is implicitly converted to the nullable slot type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
                this SqlExpression<TResult> expression,
                Expression<Func<Target, int?>> filterColumn1,
                Expression<Func<Target, string>> filterColumn2,
                Expression<Func<Target, DateTime?>> filterColumn3,
                Expression<Func<Target, DateTime?>> filterColumn4,
                Expression<Func<Target, DateTime?>> filterColumn5,
                Expression<Func<Target, bool?>> filterColumn6,
                Expression<Func<Target, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default
            ) where WBMultiType : WBMultiValues
        {
            // Names and aliases go into separate arrays built in the same parameter order, so
            // entry i of each describes the same lambda; reordering one array without the other
            // would pair a column with another column's alias. The ids sequence is handed over
            // without being enumerated here, and false marks the In variant.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new string[] { 
                    filterColumn1.GetMemberNameFromExpression(), 
                    filterColumn2.GetMemberNameFromExpression(), 
                    filterColumn3.GetMemberNameFromExpression(), 
                    filterColumn4.GetMemberNameFromExpression(), 
                    filterColumn5.GetMemberNameFromExpression(), 
                    filterColumn6.GetMemberNameFromExpression(), 
                    filterColumn7.GetMemberNameFromExpression() 
                }, 
                ids, 
                options,
                false, 
                new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
                }
            );
        }

        /// <summary>
        /// Shorthand for NotIn when all seven columns live on TResult itself; slot types match the
        /// Target overload that follows: int?, string, three DateTime?, two bool?.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
                this SqlExpression<TResult> expression,
                Expression<Func<TResult, int?>> filterColumn1,
                Expression<Func<TResult, string>> filterColumn2,
                Expression<Func<TResult, DateTime?>> filterColumn3,
                Expression<Func<TResult, DateTime?>> filterColumn4,
                Expression<Func<TResult, DateTime?>> filterColumn5,
                Expression<Func<TResult, bool?>> filterColumn6,
                Expression<Func<TResult, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default
            ) where WBMultiType : WBMultiValues
        {
            // Giving all three type arguments explicitly limits resolution to the Target
            // overloads, so this call cannot bind back to this two-parameter method; with Target
            // equal to TResult it reaches the overload with identical slot types.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// NotIn counterpart of the first WBMultiIn overload, same slot layout, for columns taken
        /// from Target rather than TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
                this SqlExpression<TResult> expression,
                Expression<Func<Target, int?>> filterColumn1,
                Expression<Func<Target, string>> filterColumn2,
                Expression<Func<Target, DateTime?>> filterColumn3,
                Expression<Func<Target, DateTime?>> filterColumn4,
                Expression<Func<Target, DateTime?>> filterColumn5,
                Expression<Func<Target, bool?>> filterColumn6,
                Expression<Func<Target, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default
            ) where WBMultiType : WBMultiValues
        {
            // Argument construction is the same as in the matching WBMultiIn overload except for
            // the true flag, so any change to how names or aliases are gathered has to be mirrored
            // there to keep the In and NotIn forms describing columns the same way. Options pass
            // through untouched; when omitted they are the default value of WBMultiOptions.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression, 
                new string[] { 
                    filterColumn1.GetMemberNameFromExpression(), 
                    filterColumn2.GetMemberNameFromExpression(), 
                    filterColumn3.GetMemberNameFromExpression(), 
                    filterColumn4.GetMemberNameFromExpression(), 
                    filterColumn5.GetMemberNameFromExpression(), 
                    filterColumn6.GetMemberNameFromExpression(), 
                    filterColumn7.GetMemberNameFromExpression() 
                }, 
                ids, 
                options, 
                true,
                new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
                }
            );
        }

        /// <summary>
        /// In filter over TResult columns with slots int?, string, two DateTime? and three bool?; a
        /// call selecting a bool? member in slot five lands in this group rather than the
        /// three-DateTime? group above.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
                this SqlExpression<TResult> expression,
                Expression<Func<TResult, int?>> filterColumn1,
                Expression<Func<TResult, string>> filterColumn2,
                Expression<Func<TResult, DateTime?>> filterColumn3,
                Expression<Func<TResult, DateTime?>> filterColumn4,
                Expression<Func<TResult, bool?>> filterColumn5,
                Expression<Func<TResult, bool?>> filterColumn6,
                Expression<Func<TResult, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default
            ) where WBMultiType : WBMultiValues
        {
            // Forwards with Target fixed to TResult; the explicit type arguments keep resolution
            // on the Target overload with the same two-DateTime? layout.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Target form of the two-DateTime? In filter. Example: lambdas selecting an int key, a
        /// string code, two dates and three flags on a Target type produce seven member names and
        /// seven aliases, all in that order.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
                this SqlExpression<TResult> expression,
                Expression<Func<Target, int?>> filterColumn1,
                Expression<Func<Target, string>> filterColumn2,
                Expression<Func<Target, DateTime?>> filterColumn3,
                Expression<Func<Target, DateTime?>> filterColumn4,
                Expression<Func<Target, bool?>> filterColumn5,
                Expression<Func<Target, bool?>> filterColumn6,
                Expression<Func<Target, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default
            ) where WBMultiType : WBMultiValues
        {
            // Each lambda is read twice, once for its member name and once for its alias; both
            // arrays hold exactly seven entries, one per filterColumn parameter, and false selects
            // the In behaviour in WBMultiInInternal.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new string[] { 
                    filterColumn1.GetMemberNameFromExpression(), 
                    filterColumn2.GetMemberNameFromExpression(), 
                    filterColumn3.GetMemberNameFromExpression(), 
                    filterColumn4.GetMemberNameFromExpression(), 
                    filterColumn5.GetMemberNameFromExpression(), 
                    filterColumn6.GetMemberNameFromExpression(), 
                    filterColumn7.GetMemberNameFromExpression() 
                }, 
                ids, 
                options,
                false, 
                new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
                }
            );
        }

        /// <summary>
        /// NotIn over TResult columns using the int?, string, two DateTime?, three bool? layout; it
        /// adds nothing of its own beyond fixing Target.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
                this SqlExpression<TResult> expression,
                Expression<Func<TResult, int?>> filterColumn1,
                Expression<Func<TResult, string>> filterColumn2,
                Expression<Func<TResult, DateTime?>> filterColumn3,
                Expression<Func<TResult, DateTime?>> filterColumn4,
                Expression<Func<TResult, bool?>> filterColumn5,
                Expression<Func<TResult, bool?>> filterColumn6,
                Expression<Func<TResult, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default
            ) where WBMultiType : WBMultiValues
        {
            // Explicit type arguments route to the Target NotIn overload with the same slot types
            // instead of re-entering this method.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Target form of the two-DateTime? NotIn filter; it differs from the WBMultiIn overload of
        /// the same signature only in the flag it passes.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
                this SqlExpression<TResult> expression,
                Expression<Func<Target, int?>> filterColumn1,
                Expression<Func<Target, string>> filterColumn2,
                Expression<Func<Target, DateTime?>> filterColumn3,
                Expression<Func<Target, DateTime?>> filterColumn4,
                Expression<Func<Target, bool?>> filterColumn5,
                Expression<Func<Target, bool?>> filterColumn6,
                Expression<Func<Target, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default
            ) where WBMultiType : WBMultiValues
        {
            // True marks the NotIn variant; the name and alias arrays must stay in parameter
            // order, matching the In overload of this layout.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression, 
                new string[] { 
                    filterColumn1.GetMemberNameFromExpression(), 
                    filterColumn2.GetMemberNameFromExpression(), 
                    filterColumn3.GetMemberNameFromExpression(), 
                    filterColumn4.GetMemberNameFromExpression(), 
                    filterColumn5.GetMemberNameFromExpression(), 
                    filterColumn6.GetMemberNameFromExpression(), 
                    filterColumn7.GetMemberNameFromExpression() 
                }, 
                ids, 
                options, 
                true,
                new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
                }
            );
        }

        /// <summary>
        /// In filter over TResult columns with slots int?, string, one DateTime? and four bool?; a
        /// call with only the third lambda selecting a date member and slots four to seven
        /// selecting flags resolves here.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
                this SqlExpression<TResult> expression,
                Expression<Func<TResult, int?>> filterColumn1,
                Expression<Func<TResult, string>> filterColumn2,
                Expression<Func<TResult, DateTime?>> filterColumn3,
                Expression<Func<TResult, bool?>> filterColumn4,
                Expression<Func<TResult, bool?>> filterColumn5,
                Expression<Func<TResult, bool?>> filterColumn6,
                Expression<Func<TResult, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default
            ) where WBMultiType : WBMultiValues
        {
            // Forwards to the one-DateTime? Target overload by naming all three type arguments,
            // which rules out this method as a candidate.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Target form of the one-DateTime? In filter; columns are read from Target, so each
        /// lambda's own alias goes into the second array.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
                this SqlExpression<TResult> expression,
                Expression<Func<Target, int?>> filterColumn1,
                Expression<Func<Target, string>> filterColumn2,
                Expression<Func<Target, DateTime?>> filterColumn3,
                Expression<Func<Target, bool?>> filterColumn4,
                Expression<Func<Target, bool?>> filterColumn5,
                Expression<Func<Target, bool?>> filterColumn6,
                Expression<Func<Target, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default
            ) where WBMultiType : WBMultiValues
        {
            // Seven names and seven aliases are collected in slot order and handed over with
            // false, the In flag; the lambdas themselves are not passed on, only what the two
            // extension calls read from them.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new string[] { 
                    filterColumn1.GetMemberNameFromExpression(), 
                    filterColumn2.GetMemberNameFromExpression(), 
                    filterColumn3.GetMemberNameFromExpression(), 
                    filterColumn4.GetMemberNameFromExpression(), 
                    filterColumn5.GetMemberNameFromExpression(), 
                    filterColumn6.GetMemberNameFromExpression(), 
                    filterColumn7.GetMemberNameFromExpression() 
                }, 
                ids, 
                options,
                false, 
                new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
                }
            );
        }

        /// <summary>
        /// NotIn over TResult columns with the int?, string, one DateTime?, four bool? layout.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
                this SqlExpression<TResult> expression,
                Expression<Func<TResult, int?>> filterColumn1,
                Expression<Func<TResult, string>> filterColumn2,
                Expression<Func<TResult, DateTime?>> filterColumn3,
                Expression<Func<TResult, bool?>> filterColumn4,
                Expression<Func<TResult, bool?>> filterColumn5,
                Expression<Func<TResult, bool?>> filterColumn6,
                Expression<Func<TResult, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default
            ) where WBMultiType : WBMultiValues
        {
            // Naming Target as TResult explicitly sends the call to the matching Target NotIn
            // overload rather than back here.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Target form of the one-DateTime? NotIn filter; only the flag separates it from the
        /// WBMultiIn overload with this signature.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
                this SqlExpression<TResult> expression,
                Expression<Func<Target, int?>> filterColumn1,
                Expression<Func<Target, string>> filterColumn2,
                Expression<Func<Target, DateTime?>> filterColumn3,
                Expression<Func<Target, bool?>> filterColumn4,
                Expression<Func<Target, bool?>> filterColumn5,
                Expression<Func<Target, bool?>> filterColumn6,
                Expression<Func<Target, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default
            ) where WBMultiType : WBMultiValues
        {
            // True selects the NotIn behaviour; both arrays follow the parameter order exactly as
            // in the one-DateTime? In overload.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression, 
                new string[] { 
                    filterColumn1.GetMemberNameFromExpression(), 
                    filterColumn2.GetMemberNameFromExpression(), 
                    filterColumn3.GetMemberNameFromExpression(), 
                    filterColumn4.GetMemberNameFromExpression(), 
                    filterColumn5.GetMemberNameFromExpression(), 
                    filterColumn6.GetMemberNameFromExpression(), 
                    filterColumn7.GetMemberNameFromExpression() 
                }, 
                ids, 
                options, 
                true,
                new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
                }
            );
        }

        /// <summary>
        /// In filter over TResult columns with no date slots: int?, string, then five bool?. A
        /// lambda selecting a DateTime member in slot three cannot convert to bool?, so such calls
        /// use one of the DateTime? groups instead.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
                this SqlExpression<TResult> expression,
                Expression<Func<TResult, int?>> filterColumn1,
                Expression<Func<TResult, string>> filterColumn2,
                Expression<Func<TResult, bool?>> filterColumn3,
                Expression<Func<TResult, bool?>> filterColumn4,
                Expression<Func<TResult, bool?>> filterColumn5,
                Expression<Func<TResult, bool?>> filterColumn6,
                Expression<Func<TResult, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default
            ) where WBMultiType : WBMultiValues
        {
            // Forwards with Target set to TResult; the explicit type arguments pick the all-bool?
            // Target overload.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
        }

        /// <summary>
        /// Target form of the all-bool? In filter; it builds the same two positional arrays as
        /// every other Target overload here.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
                this SqlExpression<TResult> expression,
                Expression<Func<Target, int?>> filterColumn1,
                Expression<Func<Target, string>> filterColumn2,
                Expression<Func<Target, bool?>> filterColumn3,
                Expression<Func<Target, bool?>> filterColumn4,
                Expression<Func<Target, bool?>> filterColumn5,
                Expression<Func<Target, bool?>> filterColumn6,
                Expression<Func<Target, bool?>> filterColumn7,
                IEnumerable<WBMultiType> ids,
                WBMultiOptions options = default
            ) where WBMultiType : WBMultiValues
        {
            // Member names and aliases stay in slot order, so entry zero is the int? column and
            // entry one the string column; false marks the In variant handed to WBMultiInInternal.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new string[] { 
                    filterColumn1.GetMemberNameFromExpression(), 
                    filterColumn2.GetMemberNameFromExpression(), 
                    filterColumn3.GetMemberNameFromExpression(), 
                    filterColumn4.GetMemberNameFromExpression(), 
                    filterColumn5.GetMemberNameFromExpression(), 
                    filterColumn6.GetMemberNameFromExpression(), 
                    filterColumn7.GetMemberNameFromExpression() 
                }, 
                ids, 
                options,
                false, 
                new string[] {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
                }
            );
        }
    }
}
