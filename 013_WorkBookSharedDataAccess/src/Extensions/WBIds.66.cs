/*
 * Adds filters to an OrmLite SqlExpression that test seven columns at once against a set of
 * WBMultiValues entries, in both an In form and a NotIn form. Each three-type-parameter overload
 * turns its seven column selectors into two parallel arrays: one of member names and one of table
 * aliases. It passes these arrays, the ids, the options and a boolean flag to WBMultiInInternal,
 * which does all the real work. NotIn overloads pass true as the flag and In overloads pass false.
 * Each two-type-parameter overload binds Target to TResult and forwards to its three-type twin, so
 * the selectors read columns of the query's own row type. The overloads differ only in the
 * nullable types of their seven selectors.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
// using WorkBook.Shared.ServiceModel.BaseClasses; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
		#region WBMultiNotIn
		/// <summary>
		/// NotIn form whose last four selectors are all DateTime?. It is the only overload here
		/// that takes a seventh DateTime? column. Each array is built in selector order, so the
		/// name at index i and the alias at index i describe the same column; WBMultiInInternal
		/// receives that pairing positionally, and reordering one array without the other would mix
		/// up names and aliases. Both arrays are filled before WBMultiInInternal runs. The ids
		/// sequence is handed over without being enumerated here, so when a lazy sequence is
		/// evaluated depends only on WBMultiInInternal.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, int?>> filterColumn1,
			Expression<Func<Target, string>> filterColumn2,
			Expression<Func<Target, string>> filterColumn3,
			Expression<Func<Target, DateTime?>> filterColumn4,
			Expression<Func<Target, DateTime?>> filterColumn5,
			Expression<Func<Target, DateTime?>> filterColumn6,
			Expression<Func<Target, DateTime?>> filterColumn7,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default) where WBMultiType : WBMultiValues
			=> WBMultiInInternal<TResult, Target, WBMultiType>(
				expression,
				new[]
				{
					filterColumn1.GetMemberNameFromExpression(),
					filterColumn2.GetMemberNameFromExpression(),
					filterColumn3.GetMemberNameFromExpression(),
					filterColumn4.GetMemberNameFromExpression(),
					filterColumn5.GetMemberNameFromExpression(),
					filterColumn6.GetMemberNameFromExpression(),
					filterColumn7.GetMemberNameFromExpression(),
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
					filterColumn5.GetTableAlias(),
					filterColumn6.GetTableAlias(),
					filterColumn7.GetTableAlias(),
				});
		#endregion

		#region WBMultiIn
		/// <summary>
		/// In form over the query's own row type: int?, two strings, three DateTime? and a bool?.
		/// The type arguments on the forwarding call are explicit, so it reaches the three-type
		/// overload below and cannot resolve back to itself. For example, a call like
		/// expression.WBMultiIn&lt;Row, Key&gt;(r =&gt; r.A, …) behaves exactly like
		/// expression.WBMultiIn&lt;Row, Row, Key&gt;(r =&gt; r.A, …).
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, int?>> filterColumn1,
			Expression<Func<TResult, string>> filterColumn2,
			Expression<Func<TResult, string>> filterColumn3,
			Expression<Func<TResult, DateTime?>> filterColumn4,
			Expression<Func<TResult, DateTime?>> filterColumn5,
			Expression<Func<TResult, DateTime?>> filterColumn6,
			Expression<Func<TResult, bool?>> filterColumn7,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default) where WBMultiType : WBMultiValues
			=> WBMultiIn<TResult, TResult, WBMultiType>(
				expression,
				filterColumn1,
				filterColumn2,
				filterColumn3,
				filterColumn4,
				filterColumn5,
				filterColumn6,
				filterColumn7,
				ids,
				options
			);

		/// <summary>
		/// Lets the selectors address a second type, Target, instead of TResult, while still
		/// extending the SqlExpression over TResult; the alias each selector yields through
		/// GetTableAlias goes along with its name. Passing false selects the In behaviour of
		/// WBMultiInInternal. Both arrays always have exactly seven entries, one per selector. A
		/// name that comes back empty or null from a selector is passed through unchanged.
		/// </summary>
		public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, int?>> filterColumn1,
			Expression<Func<Target, string>> filterColumn2,
			Expression<Func<Target, string>> filterColumn3,
			Expression<Func<Target, DateTime?>> filterColumn4,
			Expression<Func<Target, DateTime?>> filterColumn5,
			Expression<Func<Target, DateTime?>> filterColumn6,
			Expression<Func<Target, bool?>> filterColumn7,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default) where WBMultiType : WBMultiValues
			=> WBMultiInInternal<TResult, Target, WBMultiType>(
				expression,
				new[]
				{
					filterColumn1.GetMemberNameFromExpression(),
					filterColumn2.GetMemberNameFromExpression(),
					filterColumn3.GetMemberNameFromExpression(),
					filterColumn4.GetMemberNameFromExpression(),
					filterColumn5.GetMemberNameFromExpression(),
					filterColumn6.GetMemberNameFromExpression(),
					filterColumn7.GetMemberNameFromExpression(),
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
					filterColumn5.GetTableAlias(),
					filterColumn6.GetTableAlias(),
					filterColumn7.GetTableAlias(),
				});
		#endregion

		#region WBMultiNotIn
		/// <summary>
		/// NotIn counterpart of the two-type In overload with the same column types (int?, string,
		/// string, three DateTime?, bool?). It only binds Target to TResult and forwards. Its
		/// explicit type arguments steer the call to the three-type NotIn overload below.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<TResult, int?>> filterColumn1,
			Expression<Func<TResult, string>> filterColumn2,
			Expression<Func<TResult, string>> filterColumn3,
			Expression<Func<TResult, DateTime?>> filterColumn4,
			Expression<Func<TResult, DateTime?>> filterColumn5,
			Expression<Func<TResult, DateTime?>> filterColumn6,
			Expression<Func<TResult, bool?>> filterColumn7,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default) where WBMultiType : WBMultiValues
			=> WBMultiNotIn<TResult, TResult, WBMultiType>(
				expression,
				filterColumn1,
				filterColumn2,
				filterColumn3,
				filterColumn4,
				filterColumn5,
				filterColumn6,
				filterColumn7,
				ids,
				options
			);

		/// <summary>
		/// Builds the same name and alias arrays as the matching In overload, so the two produce
		/// identical column lists for identical selectors. The only difference is the flag: here it
		/// is true. Keeping this body in step with the In twin matters, because any change to how
		/// columns are collected must be made in both.
		/// </summary>
		public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			Expression<Func<Target, int?>> filterColumn1,
			Expression<Func<Target, string>> filterColumn2,
			Expression<Func<Target, string>> filterColumn3,
			Expression<Func<Target, DateTime?>> filterColumn4,
			Expression<Func<Target, DateTime?>> filterColumn5,
			Expression<Func<Target, DateTime?>> filterColumn6,
			Expression<Func<Target, bool?>> filterColumn7,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default) where WBMultiType : WBMultiValues
			=> WBMultiInInternal<TResult, Target, WBMultiType>(
				expression,
				new[]
				{
					filterColumn1.GetMemberNameFromExpression(),
					filterColumn2.GetMemberNameFromExpression(),
					filterColumn3.GetMemberNameFromExpression(),
					filterColumn4.GetMemberNameFromExpression(),
					filterColumn5.GetMemberNameFromExpression(),
					filterColumn6.GetMemberNameFromExpression(),
					filterColumn7.GetMemberNameFromExpression(),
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
					filterColumn5.GetTableAlias(),
					filterColumn6.GetTableAlias(),
					filterColumn7.GetTableAlias(),
				});
        #endregion

        #region WBMultiIn
        /// <summary>
        /// In form over the row type whose last two selectors are bool? rather than DateTime?:
        /// int?, string, string, DateTime?, DateTime?, bool?, bool?. Overloads are chosen by the
        /// static types of the selector lambdas, so a lambda returning bool? in position five would
        /// not match this signature.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiIn<TResult, TResult, WBMultiType>(
                expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options
            );

        /// <summary>
        /// Three-type In overload for the int?, string, string, DateTime?, DateTime?, bool?, bool?
        /// layout. It converts every selector into a name and an alias in position order 1 to 7 and
        /// passes false. The options argument defaults to default(WBMultiOptions) when omitted and
        /// is forwarded without inspection.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression(),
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
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
                });
        #endregion

        #region WBMultiNotIn
        /// <summary>
        /// NotIn form over the row type with two trailing bool? columns. It simply forwards with
        /// Target equal to TResult, keeping the same argument order, which the three-type overload
        /// relies on for positional pairing.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiNotIn<TResult, TResult, WBMultiType>(
                expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options
            );

        /// <summary>
        /// Three-type NotIn overload for the layout with two DateTime? and two bool? columns. Apart
        /// from the selector types, it is identical to the other NotIn bodies: seven names, ids,
        /// options, the true flag and seven aliases, in that order of arguments to
        /// WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression(),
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
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
                });
        #endregion

        #region WBMultiIn
        /// <summary>
        /// In form over the row type with a single DateTime? column followed by three bool?
        /// columns. Because every parameter is a typed expression, passing a selector of a
        /// different return type picks another overload or fails to compile, rather than being
        /// converted here.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiIn<TResult, TResult, WBMultiType>(
                expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options
            );

        /// <summary>
        /// Three-type In overload for int?, string, string, DateTime? and three bool? columns.
        /// Passing false, it hands WBMultiInInternal seven names and seven aliases. Element k of
        /// each array comes from filterColumn(k+1), so index 4 holds the first bool? column.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression(),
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
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
                });
        #endregion

        #region WBMultiNotIn
        /// <summary>
        /// NotIn form over the row type for the layout with one DateTime? and three bool? columns.
        /// It forwards every argument, including options, unchanged to the three-type NotIn
        /// overload.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiNotIn<TResult, TResult, WBMultiType>(
                expression,
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options
            );

        /// <summary>
        /// Last NotIn overload, for int?, string, string, DateTime? and three bool? columns. It
        /// follows the same pattern as the other NotIn bodies: member names first, then ids and
        /// options, then true, then aliases. Here, as everywhere else, the only thing separating In
        /// from NotIn is the flag value.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
            => WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression(),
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
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
                });
        #endregion
    }
}
