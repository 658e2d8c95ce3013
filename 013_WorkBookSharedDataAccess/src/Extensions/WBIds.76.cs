/*
 * Extension overloads on ServiceStack OrmLite's SqlExpression that add a filter matching seven
 * columns at once against a sequence of items derived from WBMultiValues, one overload per fixed
 * mix of string, DateTime? and bool? column selectors. Each overload that takes a Target type
 * turns its seven selector lambdas into two seven-element string arrays, one from
 * GetMemberNameFromExpression and one from GetTableAlias. It passes them, with the ids and
 * options, to WBMultiInInternal, using false for the In forms and true for the NotIn forms.
 * Overloads without Target only set Target to TResult and forward, so every path ends in
 * WBMultiInInternal.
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
		/// <summary>
		/// Layout: one string, two DateTime?, then four bool? selectors. Target is a separate type
		/// parameter, so the selected columns may belong to a type other than the query's result
		/// type TResult. The declared return types of the seven lambdas decide which of these
		/// same-named overloads the compiler picks.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, DateTime?>> filterColumn2,
			Expression<Func<Target, DateTime?>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			Expression<Func<Target, bool?>> filterColumn6,
			Expression<Func<Target, bool?>> filterColumn7,
			IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
		{
			// Both arrays are built from the same selectors in the same order, so the name at
			// index i and the alias at index i come from the same lambda. When adding or
			// reordering a column, edit both arrays together so they stay aligned. The false
			// argument requests the In form.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(),
				filterColumn2.GetMemberNameFromExpression(),
				filterColumn3.GetMemberNameFromExpression(),
				filterColumn4.GetMemberNameFromExpression(),
				filterColumn5.GetMemberNameFromExpression(),
				filterColumn6.GetMemberNameFromExpression(),
				filterColumn7.GetMemberNameFromExpression() }, ids, options, false, new string[] { filterColumn1.GetTableAlias(),
				filterColumn2.GetTableAlias(),
				filterColumn3.GetTableAlias(),
				filterColumn4.GetTableAlias(),
				filterColumn5.GetTableAlias(),
				filterColumn6.GetTableAlias(),
				filterColumn7.GetTableAlias() });
		}

		/// <summary>
		/// Single-type form of the NotIn for the string, DateTime?, DateTime?, four bool? layout,
		/// used when every column lives on TResult itself and Target would only repeat it.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, DateTime?>> filterColumn2,
			Expression<Func<TResult, DateTime?>> filterColumn3,
			Expression<Func<TResult, bool?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			Expression<Func<TResult, bool?>> filterColumn6,
			Expression<Func<TResult, bool?>> filterColumn7,
			IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
		{
			// The explicit type arguments fix Target to TResult. Because the selector types match,
			// overload resolution picks the three-parameter NotIn with the same layout, which
			// follows.
			return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
				filterColumn6, filterColumn7, ids, options);
		}

		/// <summary>
		/// Same layout and array building as the In overload above; the only behavioural difference
		/// is the flag passed to WBMultiInInternal.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, DateTime?>> filterColumn2,
			Expression<Func<Target, DateTime?>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			Expression<Func<Target, bool?>> filterColumn6,
			Expression<Func<Target, bool?>> filterColumn7,
			IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
		{
			// true is what makes this a NotIn: the arrays, ids and options are passed exactly as
			// in the In form, and only this flag changes.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(),
				filterColumn2.GetMemberNameFromExpression(),
				filterColumn3.GetMemberNameFromExpression(),
				filterColumn4.GetMemberNameFromExpression(),
				filterColumn5.GetMemberNameFromExpression(),
				filterColumn6.GetMemberNameFromExpression(),
				filterColumn7.GetMemberNameFromExpression() }, ids, options, true, new string[] { filterColumn1.GetTableAlias(),
				filterColumn2.GetTableAlias(),
				filterColumn3.GetTableAlias(),
				filterColumn4.GetTableAlias(),
				filterColumn5.GetTableAlias(),
				filterColumn6.GetTableAlias(),
				filterColumn7.GetTableAlias() });
		}

		/// <summary>
		/// Layout: string, one DateTime?, then five bool?. Example: q.WBMultiIn(x =&gt; x.Code, x
		/// =&gt; x.Start, x =&gt; x.A, x =&gt; x.B, x =&gt; x.C, x =&gt; x.D, x =&gt; x.E, ids)
		/// with Start typed DateTime? and A to E typed bool? binds here, not to the two-DateTime?
		/// layout. That call ends with seven names in the order Code, Start, A to E.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, DateTime?>> filterColumn2,
			Expression<Func<TResult, bool?>> filterColumn3,
			Expression<Func<TResult, bool?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			Expression<Func<TResult, bool?>> filterColumn6,
			Expression<Func<TResult, bool?>> filterColumn7,
			IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
		{
			// Forwards with Target equal to TResult, keeping the argument order so each column
			// keeps its position in the arrays built by the next overload.
			return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
				filterColumn6, filterColumn7, ids, options);
		}

		/// <summary>
		/// Three-parameter In for the string, DateTime?, five bool? layout. It builds the name and
		/// alias arrays in selector order and passes false.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, DateTime?>> filterColumn2,
			Expression<Func<Target, bool?>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			Expression<Func<Target, bool?>> filterColumn6,
			Expression<Func<Target, bool?>> filterColumn7,
			IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
		{
			// The seven names and seven aliases are gathered separately, one call per selector, so
			// both arrays always have seven entries, matching the fixed arity of this layout.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(),
				filterColumn2.GetMemberNameFromExpression(),
				filterColumn3.GetMemberNameFromExpression(),
				filterColumn4.GetMemberNameFromExpression(),
				filterColumn5.GetMemberNameFromExpression(),
				filterColumn6.GetMemberNameFromExpression(),
				filterColumn7.GetMemberNameFromExpression() }, ids, options, false, new string[] { filterColumn1.GetTableAlias(),
				filterColumn2.GetTableAlias(),
				filterColumn3.GetTableAlias(),
				filterColumn4.GetTableAlias(),
				filterColumn5.GetTableAlias(),
				filterColumn6.GetTableAlias(),
				filterColumn7.GetTableAlias() });
		}

		/// <summary>
		/// Single-type NotIn for the string, DateTime?, five bool? layout, for selectors on
		/// TResult.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, DateTime?>> filterColumn2,
			Expression<Func<TResult, bool?>> filterColumn3,
			Expression<Func<TResult, bool?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			Expression<Func<TResult, bool?>> filterColumn6,
			Expression<Func<TResult, bool?>> filterColumn7,
			IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
		{
			// Sets Target to TResult and relies on the selector types to reach the matching
			// three-parameter NotIn that follows.
			return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
				filterColumn6, filterColumn7, ids, options);
		}

		/// <summary>
		/// Three-parameter NotIn for the string, DateTime?, five bool? layout; it mirrors the In
		/// overload above except for the flag.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, DateTime?>> filterColumn2,
			Expression<Func<Target, bool?>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			Expression<Func<Target, bool?>> filterColumn6,
			Expression<Func<Target, bool?>> filterColumn7,
			IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
		{
			// Passing true selects the negated form; the index alignment between the name and
			// alias arrays is the same as in the In overloads.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(),
				filterColumn2.GetMemberNameFromExpression(),
				filterColumn3.GetMemberNameFromExpression(),
				filterColumn4.GetMemberNameFromExpression(),
				filterColumn5.GetMemberNameFromExpression(),
				filterColumn6.GetMemberNameFromExpression(),
				filterColumn7.GetMemberNameFromExpression() }, ids, options, true, new string[] { filterColumn1.GetTableAlias(),
				filterColumn2.GetTableAlias(),
				filterColumn3.GetTableAlias(),
				filterColumn4.GetTableAlias(),
				filterColumn5.GetTableAlias(),
				filterColumn6.GetTableAlias(),
				filterColumn7.GetTableAlias() });
		}

		/// <summary>
		/// Layout: a single string followed by six bool? selectors. Example: filtering on a code
		/// plus six flag columns of TResult binds here and leads to WBMultiInInternal with false.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, bool?>> filterColumn2,
			Expression<Func<TResult, bool?>> filterColumn3,
			Expression<Func<TResult, bool?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			Expression<Func<TResult, bool?>> filterColumn6,
			Expression<Func<TResult, bool?>> filterColumn7,
			IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
		{
			// Forwards with Target fixed to TResult; the bool?-only tail means only the
			// three-parameter In with the same tail can match.
			return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
				filterColumn6, filterColumn7, ids, options);
		}

		/// <summary>
		/// Three-parameter In for the string plus six bool? layout, allowing the columns to be on a
		/// Target other than TResult.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, bool?>> filterColumn2,
			Expression<Func<Target, bool?>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			Expression<Func<Target, bool?>> filterColumn6,
			Expression<Func<Target, bool?>> filterColumn7,
			IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
		{
			// Name and alias for each selector are placed at the same index. false marks the In
			// form.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(),
				filterColumn2.GetMemberNameFromExpression(),
				filterColumn3.GetMemberNameFromExpression(),
				filterColumn4.GetMemberNameFromExpression(),
				filterColumn5.GetMemberNameFromExpression(),
				filterColumn6.GetMemberNameFromExpression(),
				filterColumn7.GetMemberNameFromExpression() }, ids, options, false, new string[] { filterColumn1.GetTableAlias(),
				filterColumn2.GetTableAlias(),
				filterColumn3.GetTableAlias(),
				filterColumn4.GetTableAlias(),
				filterColumn5.GetTableAlias(),
				filterColumn6.GetTableAlias(),
				filterColumn7.GetTableAlias() });
		}

		/// <summary>
		/// Single-type NotIn for the string plus six bool? layout.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, bool?>> filterColumn2,
			Expression<Func<TResult, bool?>> filterColumn3,
			Expression<Func<TResult, bool?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			Expression<Func<TResult, bool?>> filterColumn6,
			Expression<Func<TResult, bool?>> filterColumn7,
			IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
		{
			// Sets Target to TResult; the call resolves to the three-parameter NotIn with the
			// string plus six bool? signature that follows.
			return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
				filterColumn6, filterColumn7, ids, options);
		}

		/// <summary>
		/// Three-parameter NotIn for the string plus six bool? layout. It differs from the In
		/// counterpart above only in the flag it passes.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, bool?>> filterColumn2,
			Expression<Func<Target, bool?>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			Expression<Func<Target, bool?>> filterColumn6,
			Expression<Func<Target, bool?>> filterColumn7,
			IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
		{
			// true requests the negated match. The arrays are assembled exactly as in the In form,
			// so both forms stay interchangeable apart from this flag.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterColumn1.GetMemberNameFromExpression(),
				filterColumn2.GetMemberNameFromExpression(),
				filterColumn3.GetMemberNameFromExpression(),
				filterColumn4.GetMemberNameFromExpression(),
				filterColumn5.GetMemberNameFromExpression(),
				filterColumn6.GetMemberNameFromExpression(),
				filterColumn7.GetMemberNameFromExpression() }, ids, options, true, new string[] { filterColumn1.GetTableAlias(),
				filterColumn2.GetTableAlias(),
				filterColumn3.GetTableAlias(),
				filterColumn4.GetTableAlias(),
				filterColumn5.GetTableAlias(),
				filterColumn6.GetTableAlias(),
				filterColumn7.GetTableAlias() });
		}

		/// <summary>
		/// Layout: seven DateTime? selectors on TResult. Only the single-type form of this layout
		/// is declared in this file.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, DateTime?>> filterColumn1,
			Expression<Func<TResult, DateTime?>> filterColumn2,
			Expression<Func<TResult, DateTime?>> filterColumn3,
			Expression<Func<TResult, DateTime?>> filterColumn4,
			Expression<Func<TResult, DateTime?>> filterColumn5,
			Expression<Func<TResult, DateTime?>> filterColumn6,
			Expression<Func<TResult, DateTime?>> filterColumn7,
			IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
		{
			// Forwards with Target fixed to TResult to a three-parameter WBMultiIn taking seven
			// DateTime? selectors, which must exist for this call to compile.
			return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5,
				filterColumn6, filterColumn7, ids, options);
		}
	}
}
