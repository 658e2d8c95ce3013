/*
 * Adds multi-column IN and NOT IN filters to an OrmLite SqlExpression, where seven column
 * selectors are checked together against a sequence of WBMultiValues items. Each public overload
 * either forwards with TResult as its Target type or builds two lists by position from the seven
 * selectors, one from GetMemberNameFromExpression and one from GetTableAlias. Both lists then go
 * to WBMultiInInternal with the ids, the options and a flag that is true for NotIn and false for
 * In. Overloads differ only in the nullable CLR types their selectors allow, which gives callers
 * compile-time checks on column order and types. No state is held between calls.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
using ServiceStack.Text;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
using Microsoft.Extensions.Logging;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Shared.DataAccess.Extensions;

public static partial class WBIds
{
	/// <summary>
	/// NotIn for seven columns typed int?, string, string, string, DateTime?, DateTime?, bool?,
	/// with every selector written against the expression's own row type TResult.
	/// </summary>
	public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
	{
		// The explicit type arguments <TResult, TResult, WBMultiType> choose the three-parameter
		// overload, and TResult fills the Target slot. Without them the compiler would have to
		// infer Target from lambdas that are already typed on TResult, and the call could bind
		// back to this same two-parameter method.
		return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
	}

	/// <summary>
	/// Target lets the selectors be typed on a class other than TResult, so the filtered columns
	/// can belong to another type in the query. GetTableAlias is read from each selector so that
	/// every column keeps its own alias.
	/// </summary>
	public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
	{
		// Entry i of the name list and entry i of the alias list come from the same selector, so
		// the two lists stay aligned by position; reordering one list without the other would pair
		// a column name with the wrong alias. The true argument marks this as the NOT IN variant,
		// and ids and options are passed through unchanged.
		return expression.WBMultiInInternal<TResult, Target, WBMultiType>([
			filterColumn1.GetMemberNameFromExpression(),
			filterColumn2.GetMemberNameFromExpression(),
			filterColumn3.GetMemberNameFromExpression(),
			filterColumn4.GetMemberNameFromExpression(),
			filterColumn5.GetMemberNameFromExpression(),
			filterColumn6.GetMemberNameFromExpression(),
			filterColumn7.GetMemberNameFromExpression()
		], ids, options, true, [
			filterColumn1.GetTableAlias(),
			filterColumn2.GetTableAlias(),
			filterColumn3.GetTableAlias(),
			filterColumn4.GetTableAlias(),
			filterColumn5.GetTableAlias(),
			filterColumn6.GetTableAlias(),
			filterColumn7.GetTableAlias()
		]);
	}

	/// <summary>
	/// In for seven columns typed int?, string, string, string, DateTime?, bool?, bool?, with every
	/// selector written against TResult.
	/// </summary>
	public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
	{
		// Routes to the Target overload below, using TResult as Target, with the same seven
		// selectors in the same order.
		return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
	}

	/// <summary>
	/// Same column shape as the method above, but the selectors are typed on Target, so the
	/// filtered columns need not belong to TResult.
	/// </summary>
	public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
	{
		// The false flag selects IN. For example, with selectors a through g the first list holds
		// the GetMemberNameFromExpression results for a through g and the second holds their
		// GetTableAlias results, both in the order a through g.
		return expression.WBMultiInInternal<TResult, Target, WBMultiType>([
			filterColumn1.GetMemberNameFromExpression(),
			filterColumn2.GetMemberNameFromExpression(),
			filterColumn3.GetMemberNameFromExpression(),
			filterColumn4.GetMemberNameFromExpression(),
			filterColumn5.GetMemberNameFromExpression(),
			filterColumn6.GetMemberNameFromExpression(),
			filterColumn7.GetMemberNameFromExpression()
		], ids, options, false, [
			filterColumn1.GetTableAlias(),
			filterColumn2.GetTableAlias(),
			filterColumn3.GetTableAlias(),
			filterColumn4.GetTableAlias(),
			filterColumn5.GetTableAlias(),
			filterColumn6.GetTableAlias(),
			filterColumn7.GetTableAlias()
		]);
	}

	/// <summary>
	/// NotIn counterpart of the int?, string, string, string, DateTime?, bool?, bool? In overload,
	/// typed on TResult.
	/// </summary>
	public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
	{
		// Forwards with TResult as Target, keeping the selector order, so the resulting filter
		// matches a call to the Target overload with identical lambdas.
		return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
	}

	/// <summary>
	/// NotIn with selectors typed on Target, for the int?, string, string, string, DateTime?,
	/// bool?, bool? column shape.
	/// </summary>
	public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
	{
		// Differs from the matching WBMultiIn body only in the true flag, so any change to how the
		// name or alias lists are built should be made in both.
		return expression.WBMultiInInternal<TResult, Target, WBMultiType>([
			filterColumn1.GetMemberNameFromExpression(),
			filterColumn2.GetMemberNameFromExpression(),
			filterColumn3.GetMemberNameFromExpression(),
			filterColumn4.GetMemberNameFromExpression(),
			filterColumn5.GetMemberNameFromExpression(),
			filterColumn6.GetMemberNameFromExpression(),
			filterColumn7.GetMemberNameFromExpression()
		], ids, options, true, [
			filterColumn1.GetTableAlias(),
			filterColumn2.GetTableAlias(),
			filterColumn3.GetTableAlias(),
			filterColumn4.GetTableAlias(),
			filterColumn5.GetTableAlias(),
			filterColumn6.GetTableAlias(),
			filterColumn7.GetTableAlias()
		]);
	}

	/// <summary>
	/// In for seven columns typed int?, string, string, string, bool?, bool?, bool?, with selectors
	/// written against TResult.
	/// </summary>
	public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
	{
		// Supplies TResult as Target explicitly and hands off to the three-parameter overload.
		return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
	}

	/// <summary>
	/// In with selectors typed on Target, for the int?, string, string, string, bool?, bool?, bool?
	/// column shape.
	/// </summary>
	public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
	{
		// Builds the positional name and alias lists from selectors 1 to 7 and passes false so the
		// internal builder produces an IN condition.
		return expression.WBMultiInInternal<TResult, Target, WBMultiType>([
			filterColumn1.GetMemberNameFromExpression(),
			filterColumn2.GetMemberNameFromExpression(),
			filterColumn3.GetMemberNameFromExpression(),
			filterColumn4.GetMemberNameFromExpression(),
			filterColumn5.GetMemberNameFromExpression(),
			filterColumn6.GetMemberNameFromExpression(),
			filterColumn7.GetMemberNameFromExpression()
		], ids, options, false, [
			filterColumn1.GetTableAlias(),
			filterColumn2.GetTableAlias(),
			filterColumn3.GetTableAlias(),
			filterColumn4.GetTableAlias(),
			filterColumn5.GetTableAlias(),
			filterColumn6.GetTableAlias(),
			filterColumn7.GetTableAlias()
		]);
	}

	/// <summary>
	/// NotIn for the int?, string, string, string, bool?, bool?, bool? column shape, typed on
	/// TResult.
	/// </summary>
	public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
	{
		// Forwards unchanged to the Target overload, with TResult used for both type parameters.
		return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
	}

	/// <summary>
	/// NotIn with selectors typed on Target for the three-string, three-bool? shape.
	/// </summary>
	public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
	{
		// The flag is true for NOT IN. Names are gathered before aliases, and each list runs from
		// selector 1 to selector 7.
		return expression.WBMultiInInternal<TResult, Target, WBMultiType>([
			filterColumn1.GetMemberNameFromExpression(),
			filterColumn2.GetMemberNameFromExpression(),
			filterColumn3.GetMemberNameFromExpression(),
			filterColumn4.GetMemberNameFromExpression(),
			filterColumn5.GetMemberNameFromExpression(),
			filterColumn6.GetMemberNameFromExpression(),
			filterColumn7.GetMemberNameFromExpression()
		], ids, options, true, [
			filterColumn1.GetTableAlias(),
			filterColumn2.GetTableAlias(),
			filterColumn3.GetTableAlias(),
			filterColumn4.GetTableAlias(),
			filterColumn5.GetTableAlias(),
			filterColumn6.GetTableAlias(),
			filterColumn7.GetTableAlias()
		]);
	}

	/// <summary>
	/// In for seven columns typed int?, string, string, DateTime?, DateTime?, DateTime?, DateTime?,
	/// with selectors on TResult.
	/// </summary>
	public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
	{
		// Passes TResult as Target so that the seven TResult-typed lambdas match the Target
		// overload's parameters exactly.
		return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
	}

	/// <summary>
	/// In with selectors typed on Target for the int?, two string, four DateTime? shape.
	/// </summary>
	public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
	{
		// The false flag requests IN. The alias list has one entry per selector, so its length
		// always matches the name list at seven.
		return expression.WBMultiInInternal<TResult, Target, WBMultiType>([
			filterColumn1.GetMemberNameFromExpression(),
			filterColumn2.GetMemberNameFromExpression(),
			filterColumn3.GetMemberNameFromExpression(),
			filterColumn4.GetMemberNameFromExpression(),
			filterColumn5.GetMemberNameFromExpression(),
			filterColumn6.GetMemberNameFromExpression(),
			filterColumn7.GetMemberNameFromExpression()
		], ids, options, false, [
			filterColumn1.GetTableAlias(),
			filterColumn2.GetTableAlias(),
			filterColumn3.GetTableAlias(),
			filterColumn4.GetTableAlias(),
			filterColumn5.GetTableAlias(),
			filterColumn6.GetTableAlias(),
			filterColumn7.GetTableAlias()
		]);
	}

	/// <summary>
	/// NotIn for the int?, string, string, DateTime?, DateTime?, DateTime?, DateTime? shape, with
	/// selectors written against TResult.
	/// </summary>
	public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, DateTime?>> filterColumn7, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
	{
		// Forwards to the WBMultiNotIn overload that takes a separate Target with the same column
		// types, using TResult as Target. That overload then supplies the true flag to
		// WBMultiInInternal.
		return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
	}
}
