/*
 * Six-column membership filters are added to an OrmLite SqlExpression by turning six
 * column-selector lambdas into parallel arrays of member names and table aliases. Both arrays, the
 * id tuples, the options and a flag go to WBMultiInInternal, and its result is what every overload
 * returns. The flag is false for every WBMultiIn overload and true for every WBMultiNotIn
 * overload. Each two-type-argument overload only forwards to its three-type-argument twin, using
 * the query's own row type as the selector type. Overloads with the same name differ only in the
 * return types of the fourth to sixth selectors, so the compiler chooses one from what those
 * lambdas return.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
// using WorkBook.Utility.Extensions; (namespace held by no part)
using OrmLiteExtensions = WorkBook.Shared.ServiceModel.Static.OrmLite.OrmLiteExtensions;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Selectors here may come from a type other than the query row (Target), for example a
        /// joined table, so the alias of each selector's table is passed along with its member
        /// name. The selector order is four int? columns, then a DateTime? column, then a bool?
        /// column. Nothing is checked for null in this method; every argument reaches the helpers
        /// and WBMultiInInternal unchanged.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,
            Target,
            WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Both arrays are built in filterColumn1..6 order, so index i of the names array and
            // index i of the aliases array describe the same column; reordering one without the
            // other would pair a column with the wrong alias. The ids sequence is handed over as
            // given, not enumerated or copied here, and false marks this as the inclusive form.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[]
                {
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
                },
                ids,
                options,
                false,
                new[]
                {
                    OrmLiteExtensions.GetTableAlias(filterColumn1),
                    OrmLiteExtensions.GetTableAlias(filterColumn2),
                    OrmLiteExtensions.GetTableAlias(filterColumn3),
                    OrmLiteExtensions.GetTableAlias(filterColumn4),
                    OrmLiteExtensions.GetTableAlias(filterColumn5),
                    OrmLiteExtensions.GetTableAlias(filterColumn6)
                });
        }

        /// <summary>
        /// Shorthand for the case where all six selectors read from the query's own row type: int?
        /// for the first four, DateTime? for the fifth, bool? for the sixth. It adds no behaviour
        /// of its own.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,
            WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, int?>> filterColumn4,
            Expression<Func<TResult, DateTime?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Supplying all three type arguments with Target = TResult rules out every
            // two-argument overload. With int?, int?, int?, int?, DateTime?, bool? selectors, the
            // only match is the three-argument WBMultiNotIn that follows. For a query on Row this
            // becomes WBMultiNotIn<Row, Row, WBMultiType>.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3,
                filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// The excluding counterpart of the int?/DateTime?/bool? WBMultiIn above. It builds the
        /// same name and alias arrays from selectors over Target, and its only difference is the
        /// true flag passed to WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,
            Target,
            WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4,
            Expression<Func<Target, DateTime?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Six member names and six aliases are passed, one per selector and in the same
            // positions. The flag is true here, the value every WBMultiNotIn overload passes,
            // while the WBMultiIn overloads pass false. When options is omitted,
            // default(WBMultiOptions) is forwarded as it is.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[]
                {
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
                },
                ids,
                options,
                true,
                new[]
                {
                    OrmLiteExtensions.GetTableAlias(filterColumn1),
                    OrmLiteExtensions.GetTableAlias(filterColumn2),
                    OrmLiteExtensions.GetTableAlias(filterColumn3),
                    OrmLiteExtensions.GetTableAlias(filterColumn4),
                    OrmLiteExtensions.GetTableAlias(filterColumn5),
                    OrmLiteExtensions.GetTableAlias(filterColumn6)
                });
        }

        /// <summary>
        /// Four int? columns followed by two bool? columns, all read from the query row type. The
        /// bool? fifth selector is what separates this overload from the DateTime?/bool? set, so a
        /// lambda returning a DateTime in fifth place resolves elsewhere.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,
            WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, int?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The explicit <TResult, TResult, WBMultiType> arguments send this call to the
            // three-type-argument WBMultiIn whose fifth and sixth selectors are bool?. The other
            // arguments, including options, pass through untouched.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3,
                filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Lets the six int?/int?/int?/int?/bool?/bool? selectors refer to a Target type other than
        /// the query row. Per-selector table aliases are sent along so that each name can be tied
        /// to its table, and the result is whatever WBMultiInInternal produces for the inclusive
        /// (false) case.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,
            Target,
            WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Names and aliases stay index-aligned with filterColumn1..6 and with each other.
            // WBMultiInInternal receives them together with the ids as given and the false flag
            // that every WBMultiIn overload passes.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[]
                {
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
                },
                ids,
                options,
                false,
                new[]
                {
                    OrmLiteExtensions.GetTableAlias(filterColumn1),
                    OrmLiteExtensions.GetTableAlias(filterColumn2),
                    OrmLiteExtensions.GetTableAlias(filterColumn3),
                    OrmLiteExtensions.GetTableAlias(filterColumn4),
                    OrmLiteExtensions.GetTableAlias(filterColumn5),
                    OrmLiteExtensions.GetTableAlias(filterColumn6)
                });
        }

        /// <summary>
        /// Same-row form of the excluding filter for the int? x4 plus bool? x2 column set. It only
        /// forwards, so any change in behaviour belongs in the three-type-argument overload or in
        /// WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,
            WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, int?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Called with static-method syntax rather than extension syntax, which is equivalent
            // here. The explicit type arguments and the bool? fifth and sixth selectors resolve it
            // to the three-argument WBMultiNotIn that follows.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression,
                filterColumn1, filterColumn2, filterColumn3,
                filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Excluding filter over Target for the int? x4, bool? x2 set. Apart from the true flag, it
        /// builds its arguments exactly as the matching WBMultiIn does, so the two must be kept in
        /// step when selectors are added or reordered.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,
            Target,
            WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, int?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Both arrays hold six entries in selector order, and the flag is true. Swapping the
            // order of two filterColumn arguments would also swap their positions in both arrays.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[]
                {
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
                },
                ids,
                options,
                true,
                new[]
                {
                    OrmLiteExtensions.GetTableAlias(filterColumn1),
                    OrmLiteExtensions.GetTableAlias(filterColumn2),
                    OrmLiteExtensions.GetTableAlias(filterColumn3),
                    OrmLiteExtensions.GetTableAlias(filterColumn4),
                    OrmLiteExtensions.GetTableAlias(filterColumn5),
                    OrmLiteExtensions.GetTableAlias(filterColumn6)
                });
        }

        /// <summary>
        /// Three int? columns followed by three string columns on the query row type. The string
        /// fourth selector separates this set from the int?-only ones, and the string sixth
        /// selector separates it from the string/string/DateTime? set below.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,
            WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, string>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Fixing Target to TResult and matching string selectors in positions four to six
            // picks the three-type-argument WBMultiIn defined next, with every argument forwarded
            // unchanged.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3,
                filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Inclusive filter where the first three selectors return int? and the last three return
        /// string, all over Target. As in every overload in this class, the name and alias of each
        /// selector sit at the same index in their arrays.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,
            Target,
            WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, string>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Names and aliases come from the same selector for each position. The flag is false,
            // and ids and options are forwarded as received.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[]
                {
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
                },
                ids,
                options,
                false,
                new[]
                {
                    OrmLiteExtensions.GetTableAlias(filterColumn1),
                    OrmLiteExtensions.GetTableAlias(filterColumn2),
                    OrmLiteExtensions.GetTableAlias(filterColumn3),
                    OrmLiteExtensions.GetTableAlias(filterColumn4),
                    OrmLiteExtensions.GetTableAlias(filterColumn5),
                    OrmLiteExtensions.GetTableAlias(filterColumn6)
                });
        }

        /// <summary>
        /// Same-row shorthand for excluding rows by three int? and three string columns. It carries
        /// no logic of its own.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,
            WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, string>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Static-call forwarding with Target = TResult. The three string selectors in
            // positions four to six resolve it to the three-argument WBMultiNotIn that follows.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression,
                filterColumn1, filterColumn2, filterColumn3,
                filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Excluding variant of the int? x3, string x3 filter over Target. It differs from its
        /// WBMultiIn twin only in passing true, so the shared argument-building must stay identical
        /// between the two.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,
            Target,
            WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, string>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Six names and six aliases in filterColumn order, then the ids, the options and true.
            // The result from WBMultiInInternal is returned without further change.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[]
                {
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
                },
                ids,
                options,
                true,
                new[]
                {
                    OrmLiteExtensions.GetTableAlias(filterColumn1),
                    OrmLiteExtensions.GetTableAlias(filterColumn2),
                    OrmLiteExtensions.GetTableAlias(filterColumn3),
                    OrmLiteExtensions.GetTableAlias(filterColumn4),
                    OrmLiteExtensions.GetTableAlias(filterColumn5),
                    OrmLiteExtensions.GetTableAlias(filterColumn6)
                });
        }

        /// <summary>
        /// Column set of three int?, two string and one DateTime? column on the query row. Only the
        /// DateTime? sixth selector separates it from the all-string set above, so a
        /// string-returning sixth lambda resolves to that set instead.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,
            WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // With explicit <TResult, TResult, WBMultiType> arguments and a DateTime? sixth
            // selector, this call reaches the three-argument WBMultiIn with the same column types.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3,
                filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Inclusive filter over Target for the int? x3, string x2, DateTime? set. Each selector
        /// contributes one member name and one table alias at the same index, and the flag is
        /// false.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult,
            Target,
            WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Arrays are built in selector order and passed next to ids and options. The false
            // flag marks the inclusive form, the same value the other WBMultiIn overloads pass.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[]
                {
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
                },
                ids,
                options,
                false,
                new[]
                {
                    OrmLiteExtensions.GetTableAlias(filterColumn1),
                    OrmLiteExtensions.GetTableAlias(filterColumn2),
                    OrmLiteExtensions.GetTableAlias(filterColumn3),
                    OrmLiteExtensions.GetTableAlias(filterColumn4),
                    OrmLiteExtensions.GetTableAlias(filterColumn5),
                    OrmLiteExtensions.GetTableAlias(filterColumn6)
                });
        }

        /// <summary>
        /// Same-row shorthand for the excluding int? x3, string x2, DateTime? filter. It only
        /// forwards to the Target-typed overload.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,
            WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Target is fixed to TResult, and the string/string/DateTime? selectors in positions
            // four to six select the three-argument WBMultiNotIn that follows.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression,
                filterColumn1, filterColumn2, filterColumn3,
                filterColumn4, filterColumn5, filterColumn6, ids, options);
        }

        /// <summary>
        /// Excluding filter over Target for the last column set in this class. As with the other
        /// WBMultiNotIn overloads, it is its WBMultiIn twin with the flag set to true.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult,
            Target,
            WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, DateTime?>> filterColumn6,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Six index-aligned names and aliases, the ids as given, the options and true go to
            // WBMultiInInternal. Whatever that call returns, whether the same expression or a new
            // one, is returned to the caller as the SqlExpression<TResult>.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new[]
                {
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn1),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn2),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn3),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn4),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn5),
                    OrmLiteExtensions.GetMemberNameFromExpression(filterColumn6)
                },
                ids,
                options,
                true,
                new[]
                {
                    OrmLiteExtensions.GetTableAlias(filterColumn1),
                    OrmLiteExtensions.GetTableAlias(filterColumn2),
                    OrmLiteExtensions.GetTableAlias(filterColumn3),
                    OrmLiteExtensions.GetTableAlias(filterColumn4),
                    OrmLiteExtensions.GetTableAlias(filterColumn5),
                    OrmLiteExtensions.GetTableAlias(filterColumn6)
                });
        }
    }
}
