/*
 * Adds multi-column IN and NOT IN filters to an OrmLite SqlExpression, with one overload per mix
 * of column types: a string first column, then nullable DateTime and nullable bool columns in
 * fixed positions. Every three-type-parameter overload reads a member name and a table alias from
 * each of its five column lambdas into two parallel arrays. It hands both arrays, the ids, the
 * options and a negation flag to WBMultiInInternal. Each two-type-parameter overload only forwards
 * to its three-parameter twin with Target set to TResult. Apart from that flag, the In and NotIn
 * variants for the same column mix are identical.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
	public static partial class WBIds
	{
		/// <summary>
		/// Excluding form for a string column followed by four nullable bool columns, all taken
		/// from Target, which need not be TResult. The lambdas' value types only decide which
		/// overload binds, because WBMultiInInternal receives plain member names. Both arrays are
		/// filled in parameter order, so index 0 of each belongs to filterColumn1 and index 4 to
		/// filterColumn5. Reordering one array and not the other would pair a column with the wrong
		/// alias. The true argument is what makes this exclusion rather than inclusion.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, string>> filterColumn2,
			Expression<Func<Target, bool?>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> WBMultiInInternal<TResult, Target, WBMultiType>(expression,
				new[]
				{
					filterColumn1.GetMemberNameFromExpression(),
					filterColumn2.GetMemberNameFromExpression(),
					filterColumn3.GetMemberNameFromExpression(),
					filterColumn4.GetMemberNameFromExpression(),
					filterColumn5.GetMemberNameFromExpression()
				},
				ids,
				options,
				true,
				new[]
				{
					filterColumn1.GetTableAlias(),
					filterColumn2.GetTableAlias(),
					filterColumn3.GetTableAlias(),
					filterColumn4.GetTableAlias(),
					filterColumn5.GetTableAlias()
				});

		/// <summary>
		/// Inclusion filter for a string column and four nullable DateTime columns of the query's
		/// own row type. It spells out the type arguments as TResult, TResult, WBMultiType. With
		/// three type arguments the call can only bind to the Target overload below, never back to
		/// this two-argument method. Dropping them would leave the choice to type inference, which
		/// also matches this method.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, DateTime?>> filterColumn2,
			Expression<Func<TResult, DateTime?>> filterColumn3,
			Expression<Func<TResult, DateTime?>> filterColumn4,
			Expression<Func<TResult, DateTime?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

		/// <summary>
		/// Inclusion filter over five Target columns (a string, then four nullable DateTime). It
		/// passes false as the negation flag. The ids sequence is forwarded without being
		/// enumerated here, so any deferred query behind it runs inside WBMultiInInternal. The
		/// options value, default(WBMultiOptions) when omitted, is passed along unchanged.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, DateTime?>> filterColumn2,
			Expression<Func<Target, DateTime?>> filterColumn3,
			Expression<Func<Target, DateTime?>> filterColumn4,
			Expression<Func<Target, DateTime?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> WBMultiInInternal<TResult, Target, WBMultiType>(expression,
				new[]
				{
					filterColumn1.GetMemberNameFromExpression(),
					filterColumn2.GetMemberNameFromExpression(),
					filterColumn3.GetMemberNameFromExpression(),
					filterColumn4.GetMemberNameFromExpression(),
					filterColumn5.GetMemberNameFromExpression()
				},
				ids,
				options,
				false,
				new[]
				{
					filterColumn1.GetTableAlias(),
					filterColumn2.GetTableAlias(),
					filterColumn3.GetTableAlias(),
					filterColumn4.GetTableAlias(),
					filterColumn5.GetTableAlias()
				});

		/// <summary>
		/// Excluding counterpart of the string plus four DateTime inclusion overload, for columns
		/// on TResult itself. Like the other two-argument forms, it adds nothing but the type
		/// argument TResult for Target. The actual work happens in the Target overload it calls.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, DateTime?>> filterColumn2,
			Expression<Func<TResult, DateTime?>> filterColumn3,
			Expression<Func<TResult, DateTime?>> filterColumn4,
			Expression<Func<TResult, DateTime?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

		/// <summary>
		/// Builds the same name and alias arrays as the matching WBMultiIn overload but passes
		/// true, so the resulting condition excludes matching rows. The names are all computed
		/// before the aliases, because C# evaluates arguments left to right. Each lambda is
		/// therefore inspected twice, once for its member name and once for its table alias.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, DateTime?>> filterColumn2,
			Expression<Func<Target, DateTime?>> filterColumn3,
			Expression<Func<Target, DateTime?>> filterColumn4,
			Expression<Func<Target, DateTime?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> WBMultiInInternal<TResult, Target, WBMultiType>(expression,
				new[]
				{
					filterColumn1.GetMemberNameFromExpression(),
					filterColumn2.GetMemberNameFromExpression(),
					filterColumn3.GetMemberNameFromExpression(),
					filterColumn4.GetMemberNameFromExpression(),
					filterColumn5.GetMemberNameFromExpression()
				},
				ids,
				options,
				true,
				new[]
				{
					filterColumn1.GetTableAlias(),
					filterColumn2.GetTableAlias(),
					filterColumn3.GetTableAlias(),
					filterColumn4.GetTableAlias(),
					filterColumn5.GetTableAlias()
				});

		/// <summary>
		/// Inclusion filter for string, three nullable DateTime and one trailing nullable bool
		/// column, all on TResult. The only change from the four-DateTime overload is the type of
		/// filterColumn5. That difference lets callers pass a bool property there without a cast.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, DateTime?>> filterColumn2,
			Expression<Func<TResult, DateTime?>> filterColumn3,
			Expression<Func<TResult, DateTime?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

		/// <summary>
		/// Inclusion form with the fifth column as a nullable bool on Target. Element i of the name
		/// array and element i of the alias array both come from filterColumn(i+1). Passing false
		/// keeps the filter inclusive.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, DateTime?>> filterColumn2,
			Expression<Func<Target, DateTime?>> filterColumn3,
			Expression<Func<Target, DateTime?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> WBMultiInInternal<TResult, Target, WBMultiType>(expression,
				new[]
				{
					filterColumn1.GetMemberNameFromExpression(),
					filterColumn2.GetMemberNameFromExpression(),
					filterColumn3.GetMemberNameFromExpression(),
					filterColumn4.GetMemberNameFromExpression(),
					filterColumn5.GetMemberNameFromExpression()
				},
				ids,
				options,
				false,
				new[]
				{
					filterColumn1.GetTableAlias(),
					filterColumn2.GetTableAlias(),
					filterColumn3.GetTableAlias(),
					filterColumn4.GetTableAlias(),
					filterColumn5.GetTableAlias()
				});

		/// <summary>
		/// Excluding form for string, three DateTime and one bool column, all on the query's own
		/// type. It reaches WBMultiInInternal through the Target overload below, with Target fixed
		/// to TResult.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, DateTime?>> filterColumn2,
			Expression<Func<TResult, DateTime?>> filterColumn3,
			Expression<Func<TResult, DateTime?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

		/// <summary>
		/// Exclusion over Target columns typed string, DateTime?, DateTime?, DateTime?, bool?. It
		/// is the same array construction as the inclusion overload above, with the negation flag
		/// set to true.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, DateTime?>> filterColumn2,
			Expression<Func<Target, DateTime?>> filterColumn3,
			Expression<Func<Target, DateTime?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> WBMultiInInternal<TResult, Target, WBMultiType>(expression,
				new[]
				{
					filterColumn1.GetMemberNameFromExpression(),
					filterColumn2.GetMemberNameFromExpression(),
					filterColumn3.GetMemberNameFromExpression(),
					filterColumn4.GetMemberNameFromExpression(),
					filterColumn5.GetMemberNameFromExpression()
				},
				ids,
				options,
				true,
				new[]
				{
					filterColumn1.GetTableAlias(),
					filterColumn2.GetTableAlias(),
					filterColumn3.GetTableAlias(),
					filterColumn4.GetTableAlias(),
					filterColumn5.GetTableAlias()
				});

		/// <summary>
		/// Inclusion filter for string, two nullable DateTime and two nullable bool columns of
		/// TResult. Callers whose columns sit on a joined table call the three-type-parameter
		/// version with that table's type as Target.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, DateTime?>> filterColumn2,
			Expression<Func<TResult, DateTime?>> filterColumn3,
			Expression<Func<TResult, bool?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

		/// <summary>
		/// Inclusion filter with the bool columns in positions four and five. Column positions are
		/// significant: the five names are always passed in the order of the parameters, whatever
		/// their value types.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, DateTime?>> filterColumn2,
			Expression<Func<Target, DateTime?>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> WBMultiInInternal<TResult, Target, WBMultiType>(expression,
				new[]
				{
					filterColumn1.GetMemberNameFromExpression(),
					filterColumn2.GetMemberNameFromExpression(),
					filterColumn3.GetMemberNameFromExpression(),
					filterColumn4.GetMemberNameFromExpression(),
					filterColumn5.GetMemberNameFromExpression()
				},
				ids,
				options,
				false,
				new[]
				{
					filterColumn1.GetTableAlias(),
					filterColumn2.GetTableAlias(),
					filterColumn3.GetTableAlias(),
					filterColumn4.GetTableAlias(),
					filterColumn5.GetTableAlias()
				});

		/// <summary>
		/// Exclusion counterpart of the two-DateTime, two-bool overload, for columns on TResult. It
		/// only supplies TResult as Target.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, DateTime?>> filterColumn2,
			Expression<Func<TResult, DateTime?>> filterColumn3,
			Expression<Func<TResult, bool?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

		/// <summary>
		/// Excluding version of the two-DateTime, two-bool Target overload. The true flag is the
		/// only argument that differs from its inclusion twin.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, DateTime?>> filterColumn2,
			Expression<Func<Target, DateTime?>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> WBMultiInInternal<TResult, Target, WBMultiType>(expression,
				new[]
				{
					filterColumn1.GetMemberNameFromExpression(),
					filterColumn2.GetMemberNameFromExpression(),
					filterColumn3.GetMemberNameFromExpression(),
					filterColumn4.GetMemberNameFromExpression(),
					filterColumn5.GetMemberNameFromExpression()
				},
				ids,
				options,
				true,
				new[]
				{
					filterColumn1.GetTableAlias(),
					filterColumn2.GetTableAlias(),
					filterColumn3.GetTableAlias(),
					filterColumn4.GetTableAlias(),
					filterColumn5.GetTableAlias()
				});

		/// <summary>
		/// Inclusion filter for a string, one nullable DateTime and three nullable bool columns on
		/// TResult. It forwards through the Target overload with explicit type arguments, like the
		/// other two-argument forms.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, DateTime?>> filterColumn2,
			Expression<Func<TResult, bool?>> filterColumn3,
			Expression<Func<TResult, bool?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

		/// <summary>
		/// Inclusion over Target columns typed string, DateTime?, bool?, bool?, bool?. Both arrays
		/// always have exactly five entries here, one per lambda, so WBMultiInInternal sees the
		/// same column count as for every other overload shown.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, DateTime?>> filterColumn2,
			Expression<Func<Target, bool?>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> WBMultiInInternal<TResult, Target, WBMultiType>(expression,
				new[]
				{
					filterColumn1.GetMemberNameFromExpression(),
					filterColumn2.GetMemberNameFromExpression(),
					filterColumn3.GetMemberNameFromExpression(),
					filterColumn4.GetMemberNameFromExpression(),
					filterColumn5.GetMemberNameFromExpression()
				},
				ids,
				options,
				false,
				new[]
				{
					filterColumn1.GetTableAlias(),
					filterColumn2.GetTableAlias(),
					filterColumn3.GetTableAlias(),
					filterColumn4.GetTableAlias(),
					filterColumn5.GetTableAlias()
				});

		/// <summary>
		/// Exclusion filter for string, DateTime and three bool columns of the query's own type.
		/// Target is fixed to TResult before delegating.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, DateTime?>> filterColumn2,
			Expression<Func<TResult, bool?>> filterColumn3,
			Expression<Func<TResult, bool?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);

		/// <summary>
		/// Excluding form of the one-DateTime, three-bool Target overload. It passes true as the
		/// negation flag with the same five names, the ids, the options and the five aliases as the
		/// inclusion version. What the returned SqlExpression holds is decided by
		/// WBMultiInInternal.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, DateTime?>> filterColumn2,
			Expression<Func<Target, bool?>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default)
			where WBMultiType : WBMultiValues
			=> WBMultiInInternal<TResult, Target, WBMultiType>(expression,
				new[]
				{
					filterColumn1.GetMemberNameFromExpression(),
					filterColumn2.GetMemberNameFromExpression(),
					filterColumn3.GetMemberNameFromExpression(),
					filterColumn4.GetMemberNameFromExpression(),
					filterColumn5.GetMemberNameFromExpression()
				},
				ids,
				options,
				true,
				new[]
				{
					filterColumn1.GetTableAlias(),
					filterColumn2.GetTableAlias(),
					filterColumn3.GetTableAlias(),
					filterColumn4.GetTableAlias(),
					filterColumn5.GetTableAlias()
				});
	}
}
