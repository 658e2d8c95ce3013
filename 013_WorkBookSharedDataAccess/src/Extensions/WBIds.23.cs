/*
 * Adds five-column multi-value IN and NOT IN filters to an OrmLite SqlExpression, with one
 * overload for each mix of string, DateTime? and bool? column lambdas. Each overload that takes
 * only TResult fixes Target to TResult and forwards to the overload of the same shape that takes a
 * separate Target, so the columns can also belong to a type other than the query's result. The
 * Target overloads reduce every lambda to its member name and to what GetTableAlias returns for
 * it. They then pass both arrays, the ids and the options unchanged to WBMultiInInternal, with
 * false for In and true for NotIn. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.Common;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
	/// <summary>
	/// Compound filtering extension methods used for repeating the same pattern to filter when given a Target Destination Identifier
	/// 
	/// These methods support a special type of multi-value string to filter multiple parameters with a single physical underlying parameter.  For example, we may need to filter on document ids, contact ids, and job ids.  We can utilize this multi-value extension to build the where clause to only filter
	/// on the desired Ids.
	///		.WBMultiIn(x => x.Id, x => x.JobId, x => x.ContactId, new StringID(filter.DocumentIds).Add(new StringJobID(filter.JobIds)).Add(new ContactID(filter.ContactIds)));
	/// </summary>
	public static partial class WBIds
	{
		/// <summary>
		/// Matches rows on three string columns and two bool? columns of Target, which may differ
		/// from TResult, for example a joined type. The lambdas are never compiled or run: only
		/// their member names and aliases reach WBMultiInInternal, so the column types only steer
		/// overload choice and compile-time checks.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, string>> filterColumn2,
			Expression<Func<Target, string>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// Both arrays are built in the same column order, so position i of the name array and
			// position i of the alias array describe the same column. Lambdas a, b, c, d, e give
			// names [a, b, c, d, e] and aliases in that order. Reordering one array without the
			// other would pair a name with the wrong alias.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				 new[]
					{
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
					},
				 ids, options, false,
				 new[] { filterColumn1.GetTableAlias(),
				 filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
				 filterColumn4.GetTableAlias(),
				 filterColumn5.GetTableAlias() }
					);
		}

		/// <summary>
		/// NOT IN form for three string and two bool? columns that all live on the query's own
		/// type. Fixing Target to TResult saves the caller from naming a second type.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, string>> filterColumn2,
			Expression<Func<TResult, string>> filterColumn3,
			Expression<Func<TResult, bool?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// Forwards every argument in the same order, so the options default chosen here is the
			// one the Target overload receives.
			return expression.WBMultiNotIn<TResult, TResult, WBMultiType>
				(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
		}

		/// <summary>
		/// Target form of the string, string, string, bool?, bool? exclusion. It differs from the
		/// In overload above only in the flag passed to WBMultiInInternal.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, string>> filterColumn2,
			Expression<Func<Target, string>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// True marks this call as NOT IN. The name list, the alias list, the ids and the
			// options are built exactly as in the In overload.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				 new[]
					{
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
					},
				 ids, options, true,
				 new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
				 filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias() }
					);
		}

		/// <summary>
		/// IN filter on two string columns and three DateTime? columns of the query's own type,
		/// forwarded with Target set to TResult.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, string>> filterColumn2,
			Expression<Func<TResult, DateTime?>> filterColumn3,
			Expression<Func<TResult, DateTime?>> filterColumn4,
			Expression<Func<TResult, DateTime?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// Generic arguments are written out because the call needs Target to equal TResult.
			// Nothing is inspected or changed before forwarding.
			return expression.WBMultiIn<TResult, TResult, WBMultiType>
				(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
		}

		/// <summary>
		/// Target form for two string and three DateTime? columns. Only member names and aliases
		/// leave this method, so the DateTime? return types do not change what WBMultiInInternal
		/// receives.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, string>> filterColumn2,
			Expression<Func<Target, DateTime?>> filterColumn3,
			Expression<Func<Target, DateTime?>> filterColumn4,
			Expression<Func<Target, DateTime?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// False selects IN. The ids sequence is passed on without being enumerated here, so
			// any enumeration, and any cost or failure from it, happens inside WBMultiInInternal.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				 new[]
					{
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
					},
				 ids, options, false,
				 new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
				 filterColumn4.GetTableAlias(),
				 filterColumn5.GetTableAlias() }
					);
		}

		/// <summary>
		/// NOT IN counterpart of the string, string, DateTime?, DateTime?, DateTime? overload on
		/// the query's own type.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, string>> filterColumn2,
			Expression<Func<TResult, DateTime?>> filterColumn3,
			Expression<Func<TResult, DateTime?>> filterColumn4,
			Expression<Func<TResult, DateTime?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// Hands off to the Target overload below with Target fixed to TResult and the
			// arguments in their original order.
			return expression.WBMultiNotIn<TResult, TResult, WBMultiType>
				(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
		}

		/// <summary>
		/// Excludes rows on two string and three DateTime? columns of Target. It mirrors the In
		/// overload of the same shape except for the true flag.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, string>> filterColumn2,
			Expression<Func<Target, DateTime?>> filterColumn3,
			Expression<Func<Target, DateTime?>> filterColumn4,
			Expression<Func<Target, DateTime?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// True requests NOT IN. Names and aliases are built in the same column order as every
			// other overload in this class.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				 new[]
					{
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
					},
				 ids, options, true,
				 new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
				 filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias() }
					);
		}

		/// <summary>
		/// IN filter on two string, two DateTime? and one bool? column of the query's own type.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, string>> filterColumn2,
			Expression<Func<TResult, DateTime?>> filterColumn3,
			Expression<Func<TResult, DateTime?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// Forwards with Target equal to TResult, so both the member names and the aliases come
			// from lambdas over the result type.
			return expression.WBMultiIn<TResult, TResult, WBMultiType>
				(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
		}

		/// <summary>
		/// Target form for the string, string, DateTime?, DateTime?, bool? shape. The column order
		/// given by the caller is the order WBMultiInInternal sees.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, string>> filterColumn2,
			Expression<Func<Target, DateTime?>> filterColumn3,
			Expression<Func<Target, DateTime?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// False selects IN. Five names and five aliases are always produced, one per column
			// lambda, whatever ids holds.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				 new[]
					{
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
					},
				 ids, options, false,
				 new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
				 filterColumn4.GetTableAlias(),
				 filterColumn5.GetTableAlias() }
					);
		}

		/// <summary>
		/// NOT IN counterpart for the string, string, DateTime?, DateTime?, bool? shape on the
		/// query's own type.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, string>> filterColumn2,
			Expression<Func<TResult, DateTime?>> filterColumn3,
			Expression<Func<TResult, DateTime?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// Only fixes Target to TResult before forwarding. The options default is applied here
			// if the caller omits it.
			return expression.WBMultiNotIn<TResult, TResult, WBMultiType>
				(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
		}

		/// <summary>
		/// Excludes rows on two string, two DateTime? and one bool? column of Target, passing true
		/// where the In form passes false.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, string>> filterColumn2,
			Expression<Func<Target, DateTime?>> filterColumn3,
			Expression<Func<Target, DateTime?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// True requests NOT IN. Apart from that flag, the call is built exactly like the In
			// overload of this shape.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				 new[]
					{
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
					},
				 ids, options, true,
				 new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
				 filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias() }
					);
		}

		/// <summary>
		/// IN filter on two string, one DateTime? and two bool? columns of the query's own type.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, string>> filterColumn2,
			Expression<Func<TResult, DateTime?>> filterColumn3,
			Expression<Func<TResult, bool?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// Forwards unchanged to the Target overload of the same shape, with Target set to
			// TResult.
			return expression.WBMultiIn<TResult, TResult, WBMultiType>
				(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
		}

		/// <summary>
		/// Target form for the string, string, DateTime?, bool?, bool? shape. Every lambda is read
		/// for its member name and its alias and is never run against data.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, string>> filterColumn2,
			Expression<Func<Target, DateTime?>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// False selects IN. The name and alias arrays keep the caller's column order, so
			// position 2, for example, always refers to the DateTime? column.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				 new[]
					{
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
					},
				 ids, options, false,
				 new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
				 filterColumn4.GetTableAlias(),
				 filterColumn5.GetTableAlias() }
					);
		}

		/// <summary>
		/// NOT IN counterpart for the string, string, DateTime?, bool?, bool? shape on the query's
		/// own type.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, string>> filterColumn2,
			Expression<Func<TResult, DateTime?>> filterColumn3,
			Expression<Func<TResult, bool?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// Forwards with Target fixed to TResult. No argument is checked or altered here.
			return expression.WBMultiNotIn<TResult, TResult, WBMultiType>
				(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
		}

		/// <summary>
		/// Excludes rows on two string, one DateTime? and two bool? columns of Target. It mirrors
		/// the In overload above except for the true flag.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, string>> filterColumn2,
			Expression<Func<Target, DateTime?>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// True requests NOT IN, with the same name array, alias array, ids and options as the
			// In form of this shape.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				 new[]
					{
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
					},
				 ids, options, true,
				 new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
				 filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias() }
					);
		}

		/// <summary>
		/// IN filter on two string and three bool? columns of the query's own type.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, string>> filterColumn2,
			Expression<Func<TResult, bool?>> filterColumn3,
			Expression<Func<TResult, bool?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// Forwards with Target equal to TResult, so the lambdas here are bound to the result
			// type.
			return expression.WBMultiIn<TResult, TResult, WBMultiType>
				(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
		}

		/// <summary>
		/// Target form for two string and three bool? columns. Its result is whatever
		/// WBMultiInInternal returns for the IN case.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, string>> filterColumn1,
			Expression<Func<Target, string>> filterColumn2,
			Expression<Func<Target, bool?>> filterColumn3,
			Expression<Func<Target, bool?>> filterColumn4,
			Expression<Func<Target, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// False selects IN. Both arrays hold exactly five entries in the caller's column
			// order.
			return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				 new[]
					{
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
						OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
					},
				 ids, options, false,
				 new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
				 filterColumn4.GetTableAlias(),
				 filterColumn5.GetTableAlias() }
					);
		}

		/// <summary>
		/// NOT IN for two string and three bool? columns of the query's own type, forwarded with
		/// Target fixed to TResult.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, string>> filterColumn1,
			Expression<Func<TResult, string>> filterColumn2,
			Expression<Func<TResult, bool?>> filterColumn3,
			Expression<Func<TResult, bool?>> filterColumn4,
			Expression<Func<TResult, bool?>> filterColumn5,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default(WBMultiOptions)
		) where WBMultiType : WBMultiValues
		{
			// Calls the Target-taking WBMultiNotIn of the string, string, bool?, bool?, bool?
			// shape, passing every argument through in the same order.
			return expression.WBMultiNotIn<TResult, TResult, WBMultiType>
				(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, ids, options);
		}
	}
}
