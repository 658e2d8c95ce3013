/*
 * Adds a multi-column IN or NOT IN filter to an OrmLite SqlExpression<TResult>, where each filter
 * spans six columns picked by typed selector lambdas and the values come from a sequence of
 * WBMultiType items constrained to WBMultiValues. Each two-type-parameter overload forwards to the
 * three-type-parameter overload with the same selector types, passing TResult as Target. Each
 * three-type-parameter overload turns the six selectors into two parallel string arrays, one of
 * member names and one of table aliases, and hands them to WBMultiInInternal. A boolean argument
 * tells WBMultiInInternal which filter to build: false for WBMultiIn and true for WBMultiNotIn.
 * The overloads differ only in which of the int?, string, DateTime? and bool? column types each of
 * the six positions takes, so the compiler checks each selector's return type before it is reduced
 * to a name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using ServiceStack.OrmLite;
// using WorkBook.Shared.DataAccess.OrmLite; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static.OrmLite;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.DataAccess.Extensions
{
	public static partial class WBIds
	{
		/// <summary>
		/// NOT IN form for columns typed int?, int?, string, DateTime?, DateTime?, DateTime?.
		/// Selectors are written against Target, a type parameter separate from TResult, so the
		/// column names can be read from another type than the query's result type. Omitted options
		/// pass default(WBMultiOptions) through unchanged.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, int?>> filterColumn1,
			Expression<Func<Target, int?>> filterColumn2,
			Expression<Func<Target, string>> filterColumn3,
			Expression<Func<Target, DateTime?>> filterColumn4,
			Expression<Func<Target, DateTime?>> filterColumn5,
			Expression<Func<Target, DateTime?>> filterColumn6,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
		{
			// Index i of the names array and index i of the aliases array both come from
			// filterColumn(i+1). Reordering one array without the other would pair a column name
			// with another column's alias. Each selector is read twice, once for its member name
			// and once for its alias. The literal true selects the NOT IN path.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), (filterColumn4.GetMemberNameFromExpression()), (filterColumn5.GetMemberNameFromExpression()), (filterColumn6.GetMemberNameFromExpression()) },
				ids,
				options,
				true,
				new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
		}

		/// <summary>
		/// IN form for int?, int?, string, DateTime?, DateTime?, bool? columns where the selectors
		/// read from TResult itself, so the caller does not have to name a separate Target type.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, int?>> filterColumn1,
			Expression<Func<TResult, int?>> filterColumn2,
			Expression<Func<TResult, string>> filterColumn3,
			Expression<Func<TResult, DateTime?>> filterColumn4,
			Expression<Func<TResult, DateTime?>> filterColumn5,
			Expression<Func<TResult, bool?>> filterColumn6,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
		{
			// The three explicit type arguments, with Target set to TResult, send the call to the
			// Target overload below that has the same selector types. Selectors, ids and options
			// pass through untouched.
			return expression.WBMultiIn<TResult, TResult, WBMultiType>(
				filterColumn1,
				filterColumn2,
				filterColumn3,
				filterColumn4,
				filterColumn5,
				filterColumn6,
				ids,
				options);
		}

		/// <summary>
		/// IN form for int?, int?, string, DateTime?, DateTime?, bool? columns with selectors on
		/// any Target type. The selectors' value types only constrain the call at compile time,
		/// because WBMultiInInternal receives nothing but strings for the columns.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, int?>> filterColumn1,
			Expression<Func<Target, int?>> filterColumn2,
			Expression<Func<Target, string>> filterColumn3,
			Expression<Func<Target, DateTime?>> filterColumn4,
			Expression<Func<Target, DateTime?>> filterColumn5,
			Expression<Func<Target, bool?>> filterColumn6,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
		{
			// Builds the same parallel name and alias arrays as the NOT IN overloads and passes
			// false, so this call differs from its NOT IN twin only in that flag.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), (filterColumn4.GetMemberNameFromExpression()), (filterColumn5.GetMemberNameFromExpression()), (filterColumn6.GetMemberNameFromExpression()) },
				ids,
				options,
				false,
				new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
		}

		/// <summary>
		/// NOT IN counterpart of the same-type int?, int?, string, DateTime?, DateTime?, bool?
		/// overload, declared on a single line.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
		{
			// Forwards with TResult repeated as Target, which routes to the NOT IN Target overload
			// declared next.
			return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
				filterColumn1,
				filterColumn2,
				filterColumn3,
				filterColumn4,
				filterColumn5,
				filterColumn6,
				ids,
				options);
		}

		/// <summary>
		/// NOT IN form for int?, int?, string, DateTime?, DateTime?, bool? columns on a Target
		/// type.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, int?>> filterColumn1,
			Expression<Func<Target, int?>> filterColumn2,
			Expression<Func<Target, string>> filterColumn3,
			Expression<Func<Target, DateTime?>> filterColumn4,
			Expression<Func<Target, DateTime?>> filterColumn5,
			Expression<Func<Target, bool?>> filterColumn6,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
		{
			// Passes true as the NOT IN flag. Array order follows the parameter order
			// filterColumn1 to filterColumn6.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), (filterColumn4.GetMemberNameFromExpression()), (filterColumn5.GetMemberNameFromExpression()), (filterColumn6.GetMemberNameFromExpression()) },
				ids,
				options,
				true,
				new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
		}

		/// <summary>
		/// IN form where the last three columns are DateTime?, bool?, bool?, with the selectors
		/// read from TResult.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, int?>> filterColumn1,
			Expression<Func<TResult, int?>> filterColumn2,
			Expression<Func<TResult, string>> filterColumn3,
			Expression<Func<TResult, DateTime?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			Expression<Func<TResult, bool?>> filterColumn6,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
		{
			// Delegates with Target fixed to TResult.
			return expression.WBMultiIn<TResult, TResult, WBMultiType>(
				filterColumn1,
				filterColumn2,
				filterColumn3,
				filterColumn4,
				filterColumn5,
				filterColumn6,
				ids,
				options);
		}

		/// <summary>
		/// IN form for int?, int?, string, DateTime?, bool?, bool? columns on a Target type.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, int?>> filterColumn1,
			Expression<Func<Target, int?>> filterColumn2,
			Expression<Func<Target, string>> filterColumn3,
			Expression<Func<Target, DateTime?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			Expression<Func<Target, bool?>> filterColumn6,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
		{
			// Flag false: an IN filter over the six names and aliases, with positions kept in
			// parameter order.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), (filterColumn4.GetMemberNameFromExpression()), (filterColumn5.GetMemberNameFromExpression()), (filterColumn6.GetMemberNameFromExpression()) },
				ids,
				options,
				false,
				new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
		}

		/// <summary>
		/// Single-line NOT IN shortcut for int?, int?, string, DateTime?, bool?, bool? selectors on
		/// TResult.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
		{
			// Reaches the NOT IN Target overload with the same column types by passing TResult
			// twice.
			return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
				filterColumn1,
				filterColumn2,
				filterColumn3,
				filterColumn4,
				filterColumn5,
				filterColumn6,
				ids,
				options);
		}

		/// <summary>
		/// NOT IN form for int?, int?, string, DateTime?, bool?, bool? columns on a Target type.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, int?>> filterColumn1,
			Expression<Func<Target, int?>> filterColumn2,
			Expression<Func<Target, string>> filterColumn3,
			Expression<Func<Target, DateTime?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			Expression<Func<Target, bool?>> filterColumn6,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
		{
			// Flag true: the NOT IN path of WBMultiInInternal. Names and aliases stay
			// index-aligned.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), (filterColumn4.GetMemberNameFromExpression()), (filterColumn5.GetMemberNameFromExpression()), (filterColumn6.GetMemberNameFromExpression()) },
				ids,
				options,
				true,
				new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
		}

		/// <summary>
		/// IN form where columns four to six are all bool?, with the selectors read from TResult.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, int?>> filterColumn1,
			Expression<Func<TResult, int?>> filterColumn2,
			Expression<Func<TResult, string>> filterColumn3,
			Expression<Func<TResult, bool?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			Expression<Func<TResult, bool?>> filterColumn6,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
		{
			// Forwards to the Target overload with identical selector types.
			return expression.WBMultiIn<TResult, TResult, WBMultiType>(
				filterColumn1,
				filterColumn2,
				filterColumn3,
				filterColumn4,
				filterColumn5,
				filterColumn6,
				ids,
				options);
		}

		/// <summary>
		/// IN form for int?, int?, string, bool?, bool?, bool? columns on a Target type.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, int?>> filterColumn1,
			Expression<Func<Target, int?>> filterColumn2,
			Expression<Func<Target, string>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			Expression<Func<Target, bool?>> filterColumn6,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
		{
			// Flag false: the IN path. The two arrays are built in the same column order so
			// WBMultiInInternal can match names and aliases by position.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), (filterColumn4.GetMemberNameFromExpression()), (filterColumn5.GetMemberNameFromExpression()), (filterColumn6.GetMemberNameFromExpression()) },
				ids,
				options,
				false,
				new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
		}

		/// <summary>
		/// Single-line NOT IN shortcut for int?, int?, string, bool?, bool?, bool? selectors on
		/// TResult.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
		{
			// Routes to the NOT IN Target overload below with Target set to TResult.
			return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
				filterColumn1,
				filterColumn2,
				filterColumn3,
				filterColumn4,
				filterColumn5,
				filterColumn6,
				ids,
				options);
		}

		/// <summary>
		/// NOT IN form for int?, int?, string, bool?, bool?, bool? columns on a Target type.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, int?>> filterColumn1,
			Expression<Func<Target, int?>> filterColumn2,
			Expression<Func<Target, string>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			Expression<Func<Target, bool?>> filterColumn6,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
		{
			// Flag true: NOT IN. Each of the six selectors contributes one name and one alias at
			// the same index.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), (filterColumn4.GetMemberNameFromExpression()), (filterColumn5.GetMemberNameFromExpression()), (filterColumn6.GetMemberNameFromExpression()) },
				ids,
				options,
				true,
				new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
		}

		/// <summary>
		/// IN form where columns three to six are all DateTime? and there is no string column, with
		/// the selectors read from TResult.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, int?>> filterColumn1,
			Expression<Func<TResult, int?>> filterColumn2,
			Expression<Func<TResult, DateTime?>> filterColumn3,
			Expression<Func<TResult, DateTime?>> filterColumn4,
			Expression<Func<TResult, DateTime?>> filterColumn5,
			Expression<Func<TResult, DateTime?>> filterColumn6,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
		{
			// Forwards with TResult as Target to the three-type-parameter WBMultiIn taking int?,
			// int?, DateTime?, DateTime?, DateTime?, DateTime? selectors.
			return expression.WBMultiIn<TResult, TResult, WBMultiType>(
				filterColumn1,
				filterColumn2,
				filterColumn3,
				filterColumn4,
				filterColumn5,
				filterColumn6,
				ids,
				options);
		}
	}
}
