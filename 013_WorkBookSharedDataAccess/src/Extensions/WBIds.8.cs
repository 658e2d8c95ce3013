using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq.Expressions;

using ServiceStack;
using ServiceStack.Model;
using ServiceStack.OrmLite;

using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The names array and the aliases array are matched by position. Entry i of one pairs
            // with entry i of the other, so both must list the columns in the same order, 1 to 4.
            // Swapping a lambda in one array but not the other would qualify a column with the
            // wrong table's alias. Target may differ from TResult, which is how a column of a
            // joined table is filtered.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression() },
                ids, options,
                notIn: false,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() }
            );
        }

        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "not in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The explicit type arguments are required. Only a three-parameter overload can take
            // them, so the call cannot bind back to this two-parameter method and recurse. Passing
            // TResult as Target means all four columns are read from the queried table itself, not
            // from a joined one.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }

        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "not in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // notIn: true turns the filter into an exclusion. Suppose ids holds two entries. A
            // row is then dropped when its four values match either entry, and kept only when they
            // match neither.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression() },
                ids, options,
                notIn: true,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() }
            );
        }

        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // This forwards to the Target form with Target set to TResult, for int?, int?,
            // DateTime?, DateTime? columns on the queried table.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Each column-type combination needs its own overload. A lambda typed as Func<Target,
            // DateTime?> will not convert to a parameter expecting Func<Target, string> or
            // Func<Target, bool?>. The body is the same for every combination; only the lambda
            // types differ.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression() },
                ids, options,
                notIn: false,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() }
            );
        }

        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "not in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // This is the same-table exclusion for int?, int?, DateTime?, DateTime?. The explicit
            // type arguments keep the call from binding to this method again.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "not in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // This is the exclusion counterpart of the int?, int?, DateTime?, DateTime? inclusion
            // above. The two differ only in the notIn flag, so any change to the column or
            // alias arrays should be made in both.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression() },
                ids, options,
                notIn: true,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() }
            );
        }

        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // This is the same-table inclusion for int?, int?, DateTime?, bool?.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Columns 3 and 4 here are DateTime? and bool?. The inclusion keeps only rows whose
            // four values together equal some entry in ids. A match on one or two columns alone is
            // not enough.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression() },
                ids, options,
                notIn: false,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() }
            );
        }

        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "not in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, DateTime?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // This is the same-table exclusion for int?, int?, DateTime?, bool?.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "not in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, DateTime?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // This is the exclusion form for int?, int?, DateTime?, bool?. The lambdas are typed
            // on Target, so a joined table's columns can be excluded while the result type stays
            // TResult.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression() },
                ids, options,
                notIn: true,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() }
            );
        }

        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // This is the same-table inclusion for int?, int?, bool?, bool?.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Here both of the last two columns are bool?. A nullable bool column can hold null as
            // well as true or false. How null values are compared is decided by the callee, not by
            // this wrapper.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression() },
                ids, options,
                notIn: false,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() }
            );
        }

        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "not in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // This is the same-table exclusion for int?, int?, bool?, bool?.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "not in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // This is the exclusion form for int?, int?, bool?, bool?. It uses the same positional
            // pairing of names and aliases as every other Target overload.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression() },
                ids, options,
                notIn: true,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() }
            );
        }

        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // This is the same-table inclusion for int?, string, string, string.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // Columns 2 to 4 are strings in this combination. The member names are read from the
            // lambdas, not from the column values, so each lambda should point straight at a
            // property.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression() },
                ids, options,
                notIn: false,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() }
            );
        }

        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "not in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // This is the same-table exclusion for int?, string, string, string.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "not in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, string>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // This is the exclusion form for int?, string, string, string. It should stay in step
            // with the inclusion above, because the two differ only in negateIn.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression,
                new string[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression() },
                ids, options,
                notIn: true,
                tableAliases: new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias() }
            );
        }

        /// <summary>
        /// a wrapper along the lines of generically adding the right column into a multi- type "in"
        /// only there isn't anything generic here
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, string>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, DateTime?>> filterColumn4,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
        {
            // The same forwarding pattern applies to this int?, string, string, DateTime?
            // combination. Target is fixed to TResult, so the columns come from the queried table.
            // Options is passed on unchanged, including a null default, and its handling is left
            // to the callee.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
    }
}
