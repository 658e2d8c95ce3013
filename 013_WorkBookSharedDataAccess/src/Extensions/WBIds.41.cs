/*
 * Adds OrmLite SqlExpression extension overloads that filter a query against a sequence of
 * six-column value sets, either matching them (In) or excluding them (Not In). Each overload fixes
 * one mix of string, DateTime? and bool? selector types, so a selector whose column type differs
 * from its slot will not compile. Two-type-parameter overloads bind Target to TResult and forward
 * to the three-type-parameter form. That form turns each selector into a member name and a table
 * alias, packs both into six-entry arrays in parameter order, and passes them with ids, options
 * and an In/Not In flag to WBMultiInInternal. It returns whatever expression that call gives back,
 * and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
using ServiceStack.OrmLite;
// using WorkBook.Shared.Constants.Extensions; (namespace held by no part)
using ServiceStack;
using Microsoft.Data.SqlClient;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        #region Not In

        #region Entity Type and Value Type are the same

        /// <summary>
        /// Not In filter on the query's own entity for the column mix string, string, string,
        /// DateTime?, DateTime?, bool?. It adds no logic of its own: every argument, including a
        /// defaulted options value, is forwarded unchanged, so its result is exactly the
        /// joined-table overload's result with Target equal to TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
        {
            // The explicit three type arguments are what make this bind to the joined-table
            // overload. A call without them could resolve back to this same two-parameter method
            // and recurse. Passing TResult as Target works because each Expression<Func<TResult,
            // ...>> selector already has the type the Target overload expects.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        
        #endregion Entity Type and Value Type are the same

        #region Entity Type and Value Type are different (To include joined tables)

        /// <summary>
        /// Not In filter where the six selectors may point at a joined table (Target) rather than
        /// the entity the query returns (TResult). The column types are string, string, string,
        /// DateTime?, DateTime?, bool?. Each selector contributes two facts: its member name and
        /// its table alias. Both reach WBMultiInInternal together with ids and options.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
        {
           // The first array holds member names in selector order, and the last holds aliases in
           // the same order, so index i of both arrays always describes filterColumn(i+1). For
           // example, if filterColumn2 selects a member on a joined Target, slot 1 carries that
           // member's name and that selector's alias. Reordering one array without the other would
           // pair a name with the wrong alias. The true argument marks this as the Not In form.
           // Every In overload below passes false to the same method.
           return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(), 
                    filterColumn2.GetMemberNameFromExpression(), 
                    filterColumn3.GetMemberNameFromExpression(), 
                    filterColumn4.GetMemberNameFromExpression(), 
                    filterColumn5.GetMemberNameFromExpression(), 
                    filterColumn6.GetMemberNameFromExpression()
                },
                ids,
                options,
                true,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() }
            );
        }
        
        #endregion Entity Type and Value Type are different (To include joined tables)
        
        #endregion

        #region In

        #region Entity Type and Value Type are the same

        /// <summary>
        /// In filter on the query's own entity for the mix string, string, string, DateTime?,
        /// bool?, bool?. Like every same-type overload here, it only fixes Target to TResult and
        /// forwards all arguments untouched.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
        {
            // Binds Target explicitly so resolution picks the three-type-parameter WBMultiIn with
            // the identical column-type sequence instead of this method. The selectors, ids and
            // options go through in their original order.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        #endregion Entity Type and Value Type are the same

        #region Entity Type and Value Type are different (To include joined tables)

        /// <summary>
        /// In filter for the mix string, string, string, DateTime?, bool?, bool?, with selectors
        /// typed on Target so columns of a joined table can be matched. It differs from the Not In
        /// overload of the same shape only in the flag it passes.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
        {
           // Builds the six member names and six aliases in filterColumn1-to-6 order and calls
           // WBMultiInInternal with false, the In form. The ids sequence and options are handed
           // over as received, so any empty or null ids case is left to WBMultiInInternal.
           return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(), 
                    filterColumn2.GetMemberNameFromExpression(), 
                    filterColumn3.GetMemberNameFromExpression(), 
                    filterColumn4.GetMemberNameFromExpression(), 
                    filterColumn5.GetMemberNameFromExpression(), 
                    filterColumn6.GetMemberNameFromExpression()
                },
                ids,
                options,
                false,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() }
            );
        }
        
        #endregion Entity Type and Value Type are different (To include joined tables)
        
        #endregion

        #region Not In

        #region Entity Type and Value Type are the same

        /// <summary>
        /// Not In filter on the query's own entity for the mix string, string, string, DateTime?,
        /// bool?, bool?. Only the fifth selector's type sets it apart from the first Not In
        /// overload, where that slot is DateTime?.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
        {
            // Forwards to the Target form with Target = TResult. The explicit type-argument list
            // restricts candidates to three-type-parameter methods, which rules out a call back
            // into this overload.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        
        #endregion Entity Type and Value Type are the same

        #region Entity Type and Value Type are different (To include joined tables)

        /// <summary>
        /// Not In filter for string, string, string, DateTime?, bool?, bool? selectors typed on
        /// Target, for conditions on a joined table. The name and alias for each column are read
        /// from its selector expression, not passed in as strings.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
        {
           // Packs names and aliases as parallel six-entry arrays and passes true for Not In.
           // Because each array is built from the selectors in the same sequence, the two arrays
           // stay aligned slot for slot.
           return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(), 
                    filterColumn2.GetMemberNameFromExpression(), 
                    filterColumn3.GetMemberNameFromExpression(), 
                    filterColumn4.GetMemberNameFromExpression(), 
                    filterColumn5.GetMemberNameFromExpression(), 
                    filterColumn6.GetMemberNameFromExpression()
                },
                ids,
                options,
                true,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() }
            );
        }
        
        #endregion Entity Type and Value Type are different (To include joined tables)
        
        #endregion

        #region In

        #region Entity Type and Value Type are the same

        /// <summary>
        /// In filter on the query's own entity for three string columns followed by three bool?
        /// columns. It forwards everything, so its behaviour matches the Target overload below when
        /// Target equals TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
        {
            // The explicit <TResult, TResult, WBMultiType> selects the three-type-parameter
            // WBMultiIn with the string, string, string, bool?, bool?, bool? selector types.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        #endregion Entity Type and Value Type are the same

        #region Entity Type and Value Type are different (To include joined tables)

        /// <summary>
        /// In filter for three string and three bool? selectors on Target, so each selector may
        /// target a joined table. WBMultiType must derive from WBMultiValues, as the constraint
        /// enforces at compile time.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
        {
           // Same packing as the other Target overloads: names in slots 0 to 5 and aliases in
           // slots 0 to 5, both in parameter order. The false flag selects In.
           return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(), 
                    filterColumn2.GetMemberNameFromExpression(), 
                    filterColumn3.GetMemberNameFromExpression(), 
                    filterColumn4.GetMemberNameFromExpression(), 
                    filterColumn5.GetMemberNameFromExpression(), 
                    filterColumn6.GetMemberNameFromExpression()
                },
                ids,
                options,
                false,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() }
            );
        }
        
        #endregion Entity Type and Value Type are different (To include joined tables)
        
        #endregion

        #region Not In

        #region Entity Type and Value Type are the same

        /// <summary>
        /// Not In filter on the query's own entity for three string and three bool? columns. It is
        /// the exclusion counterpart of the In overload of the same shape and also forwards without
        /// changes.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
        {
            // Binds Target to TResult explicitly so the call resolves to the Not In Target
            // overload of the same column mix rather than to this method.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        #endregion Entity Type and Value Type are the same

        #region Entity Type and Value Type are different (To include joined tables)

        /// <summary>
        /// Not In filter for three string and three bool? selectors typed on Target. It pairs each
        /// column's member name with the alias read from its own selector before handing both
        /// arrays on.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
        {
           // Passes true for Not In. The name and alias arrays are each built in
           // filterColumn1-to-6 order, so slot i in both arrays refers to the same selector.
           return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(), 
                    filterColumn2.GetMemberNameFromExpression(), 
                    filterColumn3.GetMemberNameFromExpression(), 
                    filterColumn4.GetMemberNameFromExpression(), 
                    filterColumn5.GetMemberNameFromExpression(), 
                    filterColumn6.GetMemberNameFromExpression()
                },
                ids,
                options,
                true,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() }
            );
        }
        
        #endregion Entity Type and Value Type are different (To include joined tables)
        
        #endregion

        #region In

        #region Entity Type and Value Type are the same

        /// <summary>
        /// In filter on the query's own entity for two string columns followed by four DateTime?
        /// columns. All arguments pass straight through to the Target form.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
        {
            // The explicit type arguments route this to the three-type-parameter WBMultiIn for
            // string, string, DateTime?, DateTime?, DateTime?, DateTime?, with Target = TResult.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        #endregion Entity Type and Value Type are the same

        #region Entity Type and Value Type are different (To include joined tables)

        /// <summary>
        /// In filter for two string and four DateTime? selectors on Target, allowing date columns
        /// from a joined table to take part in the match.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
        {
           // Collects the six names and six aliases in parameter order and calls WBMultiInInternal
           // with false for In. Options are forwarded unchanged, so a caller that omits them
           // passes the type's default.
           return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(), 
                    filterColumn2.GetMemberNameFromExpression(), 
                    filterColumn3.GetMemberNameFromExpression(), 
                    filterColumn4.GetMemberNameFromExpression(), 
                    filterColumn5.GetMemberNameFromExpression(), 
                    filterColumn6.GetMemberNameFromExpression()
                },
                ids,
                options,
                false,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() }
            );
        }
        
        #endregion Entity Type and Value Type are different (To include joined tables)
        
        #endregion

        #region Not In

        #region Entity Type and Value Type are the same

        /// <summary>
        /// Not In filter on the query's own entity for two string and four DateTime? columns. It
        /// only fixes Target to TResult and forwards.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
        {
            // Uses explicit type arguments so resolution reaches the Not In Target overload of the
            // same column mix instead of recursing into this two-type-parameter method.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        #endregion Entity Type and Value Type are the same

        #region Entity Type and Value Type are different (To include joined tables)

        /// <summary>
        /// Not In filter for two string and four DateTime? selectors typed on Target, so excluded
        /// value sets can be checked against joined-table columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, string>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
        {
           // Passes true for Not In, along with parallel name and alias arrays built in selector
           // order. Keeping that order matters because slot i of each array must describe the same
           // column.
           return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
                new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(), 
                    filterColumn2.GetMemberNameFromExpression(), 
                    filterColumn3.GetMemberNameFromExpression(), 
                    filterColumn4.GetMemberNameFromExpression(), 
                    filterColumn5.GetMemberNameFromExpression(), 
                    filterColumn6.GetMemberNameFromExpression()
                },
                ids,
                options,
                true,
                new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() }
            );
        }
        
        #endregion Entity Type and Value Type are different (To include joined tables)
        
        #endregion

        #region In

        #region Entity Type and Value Type are the same

        /// <summary>
        /// In filter on the query's own entity for string, string, DateTime?, DateTime?, DateTime?,
        /// bool?. Like the other same-type overloads, it adds nothing and forwards every argument.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, string>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
        where WBMultiType : WBMultiValues
        {
            // Binds Target to TResult explicitly so resolution picks the three-type-parameter
            // WBMultiIn with the string, string, DateTime?, DateTime?, DateTime?, bool? selector
            // types.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        #endregion Entity Type and Value Type are the same
        
        #endregion
    }
}
