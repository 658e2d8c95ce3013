/*
 * Adds WBMultiIn and WBMultiNotIn extension overloads to OrmLite's SqlExpression<TResult>. They
 * filter a query on a group of six or seven columns against a sequence of WBMultiValues items.
 * Each overload that builds the call reads two strings from every column lambda: its member name,
 * through GetMemberNameFromExpression, and its table alias, through GetTableAlias. It puts them
 * into two parallel lists in argument order and passes both lists, the items, the options and a
 * notIn flag to WBMultiInInternal. The shorter overloads with two type parameters only forward,
 * with Target set to TResult. The groups cover a DateTime? column with five bool? columns, six
 * bool? columns, seven int? columns, and six int? columns with a trailing string column.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
	public static partial class WBIds
	{
		// Start of DateTime Methods

		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
		   Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, DateTime?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4,
		   Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
		   where WBMultiType : WBMultiValues
		   => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
		   [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
		   filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()], ids, options, notIn: true,
		   [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()]);

		/// <summary>
		/// Filters on columns of the query's own row type. It sets Target to TResult and forwards
		/// every argument, in the same order, to the three-type-parameter DateTime overload below,
		/// so callers can write x =&gt; x.Column against TResult without naming a second type. The
		/// compiler picks between this group and the all-bool? group by the return type of the
		/// first lambda: a DateTime? first column selects this one.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
		   Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5,
		   Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
		   where WBMultiType : WBMultiValues
		   => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

		/// <summary>
		/// Target may differ from TResult, so the columns can come from another table in the query;
		/// GetTableAlias is read from each lambda so the filter can name that table. Entry k in the
		/// name list and entry k in the alias list both come from filterColumnk, and reordering one
		/// list without the other would pair a column with the wrong alias. C# evaluates the
		/// arguments left to right, so all six names are read before any alias, and if either
		/// helper throws, WBMultiInInternal is never reached. notIn: false requests the inclusive
		/// match.
		/// </summary>
		public static SqlExpression<TResult>
		   WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
		   Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4,
		   Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
		   where WBMultiType : WBMultiValues
		   => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
		   [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
		   filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()], ids, options, notIn: false,
		   [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()]);

		/// <summary>
		/// Forwards the same way as the inclusive date overload, but into WBMultiNotIn, with Target
		/// set to TResult. ids and options pass through unchanged, and an omitted options argument
		/// arrives as default(WBMultiOptions).
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<TResult, DateTime?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
			IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

		/// <summary>
		/// Matches the inclusive three-type-parameter date overload except for notIn: true, so
		/// WBMultiInInternal alone decides how the exclusive filter differs. When a column is added
		/// or moved here, keep both argument lists in step with each other and with the inclusive
		/// form.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
		   Expression<Func<Target, DateTime?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4,
		   Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
		   where WBMultiType : WBMultiValues
		   => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
		   [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
		   filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()], ids, options, notIn: true,
		   [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()]);

		// Start of Boolean Methods

		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
		   Expression<Func<TResult, bool?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5,
		   Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
		   where WBMultiType : WBMultiValues
		   => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

		/// <summary>
		/// All six columns are bool?, so this overload is chosen when the first lambda returns
		/// bool? rather than DateTime?. The name and alias lists are built exactly as in the date
		/// group, with six entries each in filterColumn1 to filterColumn6 order, and the call
		/// passes notIn: false.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
		   Expression<Func<Target, bool?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4,
		   Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
		   where WBMultiType : WBMultiValues
		   => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
		   [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
		   filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()], ids, options, notIn: false,
		   [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()]);

		/// <summary>
		/// Sets Target to TResult for the exclusive all-bool? case and forwards to the
		/// three-type-parameter overload below. The six lambdas keep the caller's order, which is
		/// the order the two lists are later built in.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<TResult, bool?>> filterColumn1, Expression<Func<TResult, bool?>> filterColumn2, Expression<Func<TResult, bool?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6,
			IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);

		/// <summary>
		/// Builds the same two six-entry lists as the inclusive bool? overload and passes notIn:
		/// true. The position of each column in this call is the position WBMultiInInternal
		/// receives for both its name and its alias.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
		   Expression<Func<Target, bool?>> filterColumn1, Expression<Func<Target, bool?>> filterColumn2, Expression<Func<Target, bool?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4,
		   Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
		   where WBMultiType : WBMultiValues
		   => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
		   [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
		   filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()], ids, options, notIn: true,
		   [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()]);

		// Start of Integer Methods

		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
		   Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, Expression<Func<TResult, int?>> filterColumn6, Expression<Func<TResult, int?>> filterColumn7,
		   IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
		   where WBMultiType : WBMultiValues
		   => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

		/// <summary>
		/// The integer group takes seven columns, so both lists here hold seven entries, one more
		/// than the DateTime and bool? groups. The ids are passed along as the caller's IEnumerable
		/// without being read in this method, and notIn is false. For example, filterColumn7
		/// supplies the seventh name and the seventh alias.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
		   Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, Expression<Func<Target, int?>> filterColumn6, Expression<Func<Target, int?>> filterColumn7,
		   IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
		   where WBMultiType : WBMultiValues
		   => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
		   [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
		   filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression()], ids, options, notIn: false,
		   [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias()]);

		/// <summary>
		/// Sets Target to TResult and forwards all seven int? lambdas, the ids and the options to
		/// the exclusive seven-column overload below. Argument order is kept, so column positions
		/// match the inclusive int? form.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, Expression<Func<TResult, int?>> filterColumn6, Expression<Func<TResult, int?>> filterColumn7,
			IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);

		/// <summary>
		/// The exclusive seven-column form builds the name list and the alias list in filterColumn1
		/// to filterColumn7 order and passes notIn: true. Any new column must go into both lists at
		/// the same position, or names and aliases would no longer line up one to one.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
		   Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, int?>> filterColumn2, Expression<Func<Target, int?>> filterColumn3, Expression<Func<Target, int?>> filterColumn4, Expression<Func<Target, int?>> filterColumn5, Expression<Func<Target, int?>> filterColumn6, Expression<Func<Target, int?>> filterColumn7,
		   IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
		   where WBMultiType : WBMultiValues
		   => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
		   [filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(),
		   filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression(), filterColumn7.GetMemberNameFromExpression()], ids, options, notIn: true,
		   [filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias(), filterColumn7.GetTableAlias()]);

		// Start of Mixed Methods

		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
		   Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, int?>> filterColumn2, Expression<Func<TResult, int?>> filterColumn3, Expression<Func<TResult, int?>> filterColumn4, Expression<Func<TResult, int?>> filterColumn5, Expression<Func<TResult, int?>> filterColumn6, Expression<Func<TResult, string>> filterColumn7,
		   IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
		   where WBMultiType : WBMultiValues
		   => WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
	}
}
