/*
 * Extension methods on OrmLite's SqlExpression build a filter from six column selectors and a
 * sequence of WBMultiValues entries, in an inclusive (WBMultiIn) or negated (WBMultiNotIn) form.
 * The nullable return types of the selectors (int?, string, DateTime?, bool?) decide which
 * overload a call binds to. Overloads with two type parameters take columns on the query's own row
 * type and forward to the three-parameter forms with Target set to TResult. Those forms turn each
 * lambda into a member name and a table alias and hand both arrays, with the notIn flag, ids and
 * options, to WBMultiInInternal, whose result is returned unchanged.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {



        /// <summary>
        /// Only the notIn flag differs between this method and its WBMultiIn counterpart, so
        /// rows are kept when their six values match none of the tuples in ids. Both arrays are
        /// built in parameter order, so the column name and table alias at each index describe the
        /// same column. Reordering one array without the other pairs a name with the wrong alias.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType: WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression()}, ids, options, notIn: true, new string[] { filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()});

        /// <summary>
        /// Spares callers whose columns sit on the query's row type from naming Target, by passing
        /// TResult in both slots. The three explicit type arguments mean only three-parameter
        /// overloads can match, so this call can never bind back to itself. Here it binds to the
        /// WBMultiIn taking int, string and four bool columns. ids and options pass straight
        /// through, and an omitted options arrives there as default.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, ids, options);

        /// <summary>
        /// Builds two six-element arrays in parameter order, so index 0 holds filterColumn1's
        /// member name and alias and index 5 holds filterColumn6's. C# evaluates arguments left to
        /// right, so all six GetMemberNameFromExpression calls run before any GetTableAlias call.
        /// The named argument notIn: false sits in its own parameter position, which lets the alias
        /// array after it stay positional. Moving notIn elsewhere in the list would stop that
        /// positional argument from compiling.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType: WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression()}, ids, options, notIn: false, new string[] { filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()});

        /// <summary>
        /// Negated twin of the wrapper above. With int, string and four bool columns and explicit
        /// type arguments &lt;TResult, TResult, WBMultiType&gt;, it resolves to the three-parameter
        /// WBMultiNotIn of the same column types. The only difference in the call chain from the
        /// inclusive path is the notIn: true that the target overload passes.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, ids, options);

        /// <summary>
        /// Body is identical to the WBMultiIn with the same column types except for notIn: true.
        /// Aliases are read from each selector separately rather than once per Target. Every entry
        /// of the alias array therefore comes from the same lambda as the name at its index, and an
        /// edit to one array's order must be mirrored in the other.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType: WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression()}, ids, options, notIn: true, new string[] { filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()});

        /// <summary>
        /// This is the negated form for one int column followed by five DateTime columns. It
        /// differs from the WBMultiIn with the same columns only in notIn: true, and any change
        /// to how the arrays are built has to be made in both.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType: WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression()}, ids, options, notIn: true, new string[] { filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()});

        /// <summary>
        /// Covers one int column followed by five DateTime columns on TResult. Fixing Target to
        /// TResult makes it bind to the three-parameter WBMultiIn with the same column types. If a
        /// selector's return type changed (for example the sixth from DateTime? to bool?), the call
        /// would resolve to a different overload instead.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, ids, options);

        /// <summary>
        /// Inclusive form for int plus five DateTime columns, paired with the documented negated
        /// form of the same shape. Names and aliases are collected per selector in parameter order.
        /// For a call with selectors a through f, names[3] and aliases[3] both come from d
        /// (filterColumn4), and WBMultiInInternal receives them at the same index.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType: WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression()}, ids, options, notIn: false, new string[] { filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()});

        /// <summary>
        /// Forwards columns on TResult to the negated int-plus-five-DateTime overload, the one with
        /// the summary above. Because the explicit type arguments exclude every two-parameter
        /// method, the call cannot bind to this wrapper or to its WBMultiIn counterpart.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, ids, options);

        /// <summary>
        /// Negated form where the first column is int, the next four are DateTime and the sixth is
        /// bool. Only filterColumn6's type separates it from the five-DateTime overloads, and its
        /// body matches theirs apart from the flag. Both arrays keep the six-entry, parameter-order
        /// layout, and notIn: true is the only value that differs from the WBMultiIn of the same
        /// shape.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType: WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression()}, ids, options, notIn: true, new string[] { filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()});

        /// <summary>
        /// Wrapper for int, four DateTime and one bool column on TResult. It resolves to the
        /// three-parameter WBMultiIn of that shape, with Target equal to TResult, so the selectors
        /// are typed against the same row type the query returns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, ids, options);

        /// <summary>
        /// Inclusive counterpart of the int, four DateTime, bool negated form. It builds the same
        /// two parallel arrays from filterColumn1 through filterColumn6 and passes notIn: false.
        /// The member-name calls all run first, then the alias calls, in left-to-right argument
        /// order.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType: WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression()}, ids, options, notIn: false, new string[] { filterColumn1.GetTableAlias(),
                filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(),
                filterColumn6.GetTableAlias()});

        /// <summary>
        /// Negated wrapper for int, four DateTime and one bool column on TResult. It binds to the
        /// three-parameter WBMultiNotIn of that shape, which passes notIn: true with name and alias
        /// arrays built in the same order as every other overload here.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, ids, options);

        /// <summary>
        /// Wrapper for one int, three DateTime and two bool columns on TResult. It differs from the
        /// four-DateTime wrapper only in filterColumn5 being bool? rather than DateTime?. That
        /// change steers overload resolution to the three-parameter WBMultiIn declared with this
        /// exact column sequence, with Target set to TResult and ids and options passed through as
        /// given.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, DateTime?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
                filterColumn6, ids, options);
    }

}
