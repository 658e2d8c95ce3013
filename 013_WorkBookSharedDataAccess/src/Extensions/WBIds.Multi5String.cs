using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// Allows querying FKs that are either single (CHAR(32)) or Multi (DATETIME+CHAR(32)).
    /// 
    /// TResult - The target table.
    /// Target - The type that the expression originates from.
    /// 
    /// Expression type limitations:
    /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
    /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
    /// <Root model has child relationship> .WBIdNotIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
    /// <Child model has parent relationship> .WBIdNotIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
    /// </summary>
    public static partial class WBIds
    {
        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn
            <TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<Target, string>> filterColumn1
            , Expression<Func<Target, string>> filterColumn2
            , Expression<Func<Target, string>> filterColumn3
            , Expression<Func<Target, string>> filterColumn4
            , Expression<Func<Target, string>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The true argument is the only thing that makes this a NOT IN. The In builders
            // assemble the same two arrays and pass false, so swapping that flag silently inverts
            // the filter. Names and aliases are parallel arrays in selector order. Slot i of each
            // must come from the same selector, and reordering the selectors changes which column
            // sits in each position of the key.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression
                , new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression()
                }
                , ids
                , options
                , true
                , new string[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias()
                });
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn
            <TResult, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<TResult, string>> filterColumn1
            , Expression<Func<TResult, string>> filterColumn2
            , Expression<Func<TResult, string>> filterColumn3
            , Expression<Func<TResult, string>> filterColumn4
            , Expression<Func<TResult, DateTime?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards with Target set to TResult, so all five selectors are lambdas over the
            // queried table's own type. The explicit type arguments and the DateTime? fifth
            // selector bind this call to the three-type-parameter WBMultiIn with the same column
            // types, not back to this method.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn
            <TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<Target, string>> filterColumn1
            , Expression<Func<Target, string>> filterColumn2
            , Expression<Func<Target, string>> filterColumn3
            , Expression<Func<Target, string>> filterColumn4
            , Expression<Func<Target, DateTime?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Same shape as the NOT IN builders except for the false flag. Only member names and
            // table aliases reach the internal helper. The DateTime? type of the fifth selector
            // picks this overload and is not passed on. A non-nullable DateTime property also fits
            // that selector, but the lambda body then wraps the member access in a conversion
            // instead of holding a bare member access.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression
                , new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression()
                }
                , ids
                , options
                , false
                , new string[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias()
                });
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn
            <TResult, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<TResult, string>> filterColumn1
            , Expression<Func<TResult, string>> filterColumn2
            , Expression<Func<TResult, string>> filterColumn3
            , Expression<Func<TResult, string>> filterColumn4
            , Expression<Func<TResult, DateTime?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the NOT IN builder with Target = TResult, so the selectors read the
            // queried table's own properties. The DateTime? fifth selector binds the call to the
            // builder with that same layout.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn
            <TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<Target, string>> filterColumn1
            , Expression<Func<Target, string>> filterColumn2
            , Expression<Func<Target, string>> filterColumn3
            , Expression<Func<Target, string>> filterColumn4
            , Expression<Func<Target, DateTime?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // ids is handed on without being enumerated here, so what happens with a null, empty
            // or duplicated list is decided by the internal helper alone. The same holds for
            // options, which is default(WBMultiOptions) when the caller leaves it out. Each
            // selector is read twice, once for its member name and once for its alias, and both
            // reads must stay in the same order.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression
                , new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression()
                }
                , ids
                , options
                , true
                , new string[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias()
                });
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn
            <TResult, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<TResult, string>> filterColumn1
            , Expression<Func<TResult, string>> filterColumn2
            , Expression<Func<TResult, string>> filterColumn3
            , Expression<Func<TResult, string>> filterColumn4
            , Expression<Func<TResult, bool?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the IN builder with Target = TResult. The bool? fifth selector makes the
            // call bind to the bool? builder rather than the DateTime? one.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn
            <TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<Target, string>> filterColumn1
            , Expression<Func<Target, string>> filterColumn2
            , Expression<Func<Target, string>> filterColumn3
            , Expression<Func<Target, string>> filterColumn4
            , Expression<Func<Target, bool?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Flag false gives IN. The bool? type of the fifth selector only separates this
            // overload from the DateTime? and string ones. A non-nullable bool property also fits
            // it, with a conversion node around the member access in the lambda body.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression
                , new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression()
                }
                , ids
                , options
                , false
                , new string[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias()
                });
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn
            <TResult, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<TResult, string>> filterColumn1
            , Expression<Func<TResult, string>> filterColumn2
            , Expression<Func<TResult, string>> filterColumn3
            , Expression<Func<TResult, string>> filterColumn4
            , Expression<Func<TResult, bool?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the NOT IN builder with Target = TResult, binding to the layout whose
            // fifth selector is bool?.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn
            <TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<Target, string>> filterColumn1
            , Expression<Func<Target, string>> filterColumn2
            , Expression<Func<Target, string>> filterColumn3
            , Expression<Func<Target, string>> filterColumn4
            , Expression<Func<Target, bool?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Flag true gives NOT IN. Apart from that flag this body matches the IN builder for
            // the same column types, so any change to how names or aliases are collected must be
            // made in both.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression
                , new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression()
                }
                , ids
                , options
                , true
                , new string[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias()
                });
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn
            <TResult, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<TResult, string>> filterColumn1
            , Expression<Func<TResult, string>> filterColumn2
            , Expression<Func<TResult, string>> filterColumn3
            , Expression<Func<TResult, DateTime?>> filterColumn4
            , Expression<Func<TResult, DateTime?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the IN builder with Target = TResult, binding to the layout with
            // DateTime? in both slot four and slot five.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn
            <TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<Target, string>> filterColumn1
            , Expression<Func<Target, string>> filterColumn2
            , Expression<Func<Target, string>> filterColumn3
            , Expression<Func<Target, DateTime?>> filterColumn4
            , Expression<Func<Target, DateTime?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Flag false gives IN, with the fourth and fifth selectors both typed DateTime?. Those
            // types only steer overload resolution, because the helper receives names and aliases
            // only.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression
                , new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression()
                }
                , ids
                , options
                , false
                , new string[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias()
                });
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn
            <TResult, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<TResult, string>> filterColumn1
            , Expression<Func<TResult, string>> filterColumn2
            , Expression<Func<TResult, string>> filterColumn3
            , Expression<Func<TResult, DateTime?>> filterColumn4
            , Expression<Func<TResult, DateTime?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the NOT IN builder with Target = TResult, binding to the layout with
            // DateTime? in slots four and five.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn
            <TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<Target, string>> filterColumn1
            , Expression<Func<Target, string>> filterColumn2
            , Expression<Func<Target, string>> filterColumn3
            , Expression<Func<Target, DateTime?>> filterColumn4
            , Expression<Func<Target, DateTime?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Flag true gives NOT IN over string, string, string, DateTime?, DateTime? columns.
            // Keep the alias array in the same order as the name array, since the helper pairs
            // them by index.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression
                , new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression()
                }
                , ids
                , options
                , true
                , new string[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias()
                });
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn
            <TResult, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<TResult, string>> filterColumn1
            , Expression<Func<TResult, string>> filterColumn2
            , Expression<Func<TResult, string>> filterColumn3
            , Expression<Func<TResult, DateTime?>> filterColumn4
            , Expression<Func<TResult, bool?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the IN builder with Target = TResult, binding to the layout with
            // DateTime? in slot four and bool? in slot five.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn
            <TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<Target, string>> filterColumn1
            , Expression<Func<Target, string>> filterColumn2
            , Expression<Func<Target, string>> filterColumn3
            , Expression<Func<Target, DateTime?>> filterColumn4
            , Expression<Func<Target, bool?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Flag false gives IN over string, string, string, DateTime?, bool? columns. Order
            // follows the parameters, so the DateTime? column is slot four and the bool? column
            // slot five.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression
                , new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression()
                }
                , ids
                , options
                , false
                , new string[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias()
                });
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn
            <TResult, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<TResult, string>> filterColumn1
            , Expression<Func<TResult, string>> filterColumn2
            , Expression<Func<TResult, string>> filterColumn3
            , Expression<Func<TResult, DateTime?>> filterColumn4
            , Expression<Func<TResult, bool?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards to the NOT IN builder with Target = TResult, binding to the layout with
            // DateTime? in slot four and bool? in slot five.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn
            <TResult, Target, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<Target, string>> filterColumn1
            , Expression<Func<Target, string>> filterColumn2
            , Expression<Func<Target, string>> filterColumn3
            , Expression<Func<Target, DateTime?>> filterColumn4
            , Expression<Func<Target, bool?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Flag true gives NOT IN over string, string, string, DateTime?, bool? columns, the
            // negated counterpart of the IN builder with the same layout.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression
                , new string[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression()
                }
                , ids
                , options
                , true
                , new string[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias()
                });
        }

        /// <summary>
        /// Expression example:
        /// <Root model has child relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// <Child model has parent relationship> .WBIdIn(f => f.SomeIdString, q => q.SomeDateString, q => q.SomeIdString, (List<string> or List<Tuple<string, DateTime>>))
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn
            <TResult, WBMultiType>
            (this SqlExpression<TResult> expression
            , Expression<Func<TResult, string>> filterColumn1
            , Expression<Func<TResult, string>> filterColumn2
            , Expression<Func<TResult, string>> filterColumn3
            , Expression<Func<TResult, bool?>> filterColumn4
            , Expression<Func<TResult, bool?>> filterColumn5
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Forwards with Target = TResult. The explicit type arguments together with the two
            // bool? selectors pick the three-type-parameter WBMultiIn taking that same column
            // layout, so the columns come from the queried table itself.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
        }
    }
}
