/*
 * Extension overloads that narrow an OrmLite SqlExpression by matching or excluding combinations
 * of four column values taken from a sequence of WBMultiValues-derived items. Each overload set is
 * keyed by the declared types of the four columns (int?, string, DateTime?, bool?), and the column
 * types matter only for choosing the overload. Two-type-parameter overloads read the columns from
 * TResult itself and forward with Target set to TResult. Three-type-parameter overloads turn each
 * lambda into a member name and a table alias and pass both arrays to WBMultiInInternal. WBMultiIn
 * passes false as the flag before the aliases and WBMultiNotIn passes true, so the two calls
 * differ only in that flag.
 */
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq.Expressions;
// using WorkBook.Shared.ServiceModel.Search; (namespace held by no part)
using static WorkBook.Shared.ServiceModel.Static.OrmLite.OrmLiteExtensions;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Match form for three int? columns and a string fourth column, read from Target, which
        /// may differ from TResult, such as a joined table. Target appears only in the lambda
        /// parameter types, so C# cannot infer it from untyped lambdas such as x =&gt; x.Id.
        /// Callers must either give all three type arguments or type the lambda parameter, as in
        /// (Customer c) =&gt; c.Id.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, int?>> filterColumn1, Expression<System.Func<Target, int?>> filterColumn2, Expression<System.Func<Target, int?>> filterColumn3, Expression<System.Func<Target, string>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Each lambda is read twice, once for its member name and once for its table alias.
            // Index i of both arrays comes from filterColumn(i+1), so the column order here fixes
            // which name pairs with which alias. Reordering only one of the two arrays would pair
            // a column with another column's alias. ids and options go to WBMultiInInternal
            // unchanged, and false selects the matching form.
            return
                WBMultiInInternal<TResult, Target, WBMultiType>(
                    expression,
                    new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression()
                    },
                    ids,
                    options,
                    false,
                    new[]
                    {
                        filterColumn1.GetTableAlias(),
                        filterColumn2.GetTableAlias(),
                        filterColumn3.GetTableAlias(),
                        filterColumn4.GetTableAlias()
                    }
                );
        }
        /// <summary>
        /// Exclusion form for columns on the queried row type, with three int? columns and a string
        /// fourth. TResult is inferred from the expression and WBMultiType from ids, so plain
        /// lambdas such as x =&gt; x.Code compile here, unlike the Target overloads.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, int?>> filterColumn1, Expression<System.Func<TResult, int?>> filterColumn2, Expression<System.Func<TResult, int?>> filterColumn3, Expression<System.Func<TResult, string>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Supplies TResult as Target explicitly, which lets the same lambdas bind to the
            // three-type overload below. The result is whatever that overload returns.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// Exclusion form with Target columns and a string fourth column. It is built the same way
        /// as the matching overload at the top, and only the flag passed to WBMultiInInternal
        /// differs.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, int?>> filterColumn1, Expression<System.Func<Target, int?>> filterColumn2, Expression<System.Func<Target, int?>> filterColumn3, Expression<System.Func<Target, string>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Same parallel name and alias arrays as in the matching version, but true is passed
            // in the flag slot. That flag is the only thing that separates NotIn from In in this
            // set.
            return
                WBMultiInInternal<TResult, Target, WBMultiType>(
                    expression,
                    new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression()
                    },
                    ids,
                    options,
                    true,
                    new[]
                    {
                        filterColumn1.GetTableAlias(),
                        filterColumn2.GetTableAlias(),
                        filterColumn3.GetTableAlias(),
                        filterColumn4.GetTableAlias()
                    }
                );
        }
        /// <summary>
        /// Match form on TResult's own columns, with three int? columns and a DateTime? fourth. A
        /// lambda returning a non-nullable DateTime still fits, because C# converts the body's
        /// result to DateTime? implicitly.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, int?>> filterColumn1, Expression<System.Func<TResult, int?>> filterColumn2, Expression<System.Func<TResult, int?>> filterColumn3, Expression<System.Func<TResult, System.DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards with Target fixed to TResult, so the overload below does the array building
            // for both call styles.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// Match form with Target columns and a DateTime? fourth column. After name and alias
        /// extraction the DateTime? type plays no further part, because only strings reach
        /// WBMultiInInternal.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, int?>> filterColumn1, Expression<System.Func<Target, int?>> filterColumn2, Expression<System.Func<Target, int?>> filterColumn3, Expression<System.Func<Target, System.DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Builds the four names and four aliases in column order and passes false for the
            // matching form. ids and options are passed on unchanged, including the default
            // options when the caller leaves them out.
            return
                WBMultiInInternal<TResult, Target, WBMultiType>(
                    expression,
                    new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression()
                    },
                    ids,
                    options,
                    false,
                    new[]
                    {
                        filterColumn1.GetTableAlias(),
                        filterColumn2.GetTableAlias(),
                        filterColumn3.GetTableAlias(),
                        filterColumn4.GetTableAlias()
                    }
                );
        }
        /// <summary>
        /// Exclusion form on TResult's own columns with a DateTime? fourth column. It mirrors the
        /// matching overload at 64.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, int?>> filterColumn1, Expression<System.Func<TResult, int?>> filterColumn2, Expression<System.Func<TResult, int?>> filterColumn3, Expression<System.Func<TResult, System.DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Sets Target to TResult and delegates to the three-type exclusion overload.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// Exclusion form with Target columns and a DateTime? fourth column. Give the type
        /// arguments explicitly, or type the lambda parameter, so that Target can be inferred.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, int?>> filterColumn1, Expression<System.Func<Target, int?>> filterColumn2, Expression<System.Func<Target, int?>> filterColumn3, Expression<System.Func<Target, System.DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Same name and alias pairing by index as in the other bodies, with true in the flag
            // slot for exclusion.
            return
                WBMultiInInternal<TResult, Target, WBMultiType>(
                    expression,
                    new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression()
                    },
                    ids,
                    options,
                    true,
                    new[]
                    {
                        filterColumn1.GetTableAlias(),
                        filterColumn2.GetTableAlias(),
                        filterColumn3.GetTableAlias(),
                        filterColumn4.GetTableAlias()
                    }
                );
        }
        /// <summary>
        /// Match form on TResult's own columns whose fourth column is bool?. The fourth lambda's
        /// return type is what separates this overload from the string and DateTime? ones with the
        /// same name.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, int?>> filterColumn1, Expression<System.Func<TResult, int?>> filterColumn2, Expression<System.Func<TResult, int?>> filterColumn3, Expression<System.Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Sets Target to TResult and forwards, so the lambdas are read once, in the overload
            // below.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// Match form with Target columns and a bool? fourth column. It builds the same arrays as
        /// its siblings, so a change to how columns are extracted must be repeated in every body in
        /// this file.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, int?>> filterColumn1, Expression<System.Func<Target, int?>> filterColumn2, Expression<System.Func<Target, int?>> filterColumn3, Expression<System.Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Passes false for the matching form. The four slots of each array again follow
            // filterColumn1 through filterColumn4 in order.
            return
                WBMultiInInternal<TResult, Target, WBMultiType>(
                    expression,
                    new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression()
                    },
                    ids,
                    options,
                    false,
                    new[]
                    {
                        filterColumn1.GetTableAlias(),
                        filterColumn2.GetTableAlias(),
                        filterColumn3.GetTableAlias(),
                        filterColumn4.GetTableAlias()
                    }
                );
        }
        /// <summary>
        /// Exclusion form on TResult's own columns with a bool? fourth column, mirroring the
        /// overload at 120.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, int?>> filterColumn1, Expression<System.Func<TResult, int?>> filterColumn2, Expression<System.Func<TResult, int?>> filterColumn3, Expression<System.Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards to the three-type exclusion overload with Target set to TResult.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// Exclusion form with Target columns and a bool? fourth column. Target must be given
        /// explicitly or inferred from typed lambda parameters.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, int?>> filterColumn1, Expression<System.Func<Target, int?>> filterColumn2, Expression<System.Func<Target, int?>> filterColumn3, Expression<System.Func<Target, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Passes true for exclusion. Apart from that flag this body is identical to the
            // matching one at 126.
            return
                WBMultiInInternal<TResult, Target, WBMultiType>(
                    expression,
                    new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression()
                    },
                    ids,
                    options,
                    true,
                    new[]
                    {
                        filterColumn1.GetTableAlias(),
                        filterColumn2.GetTableAlias(),
                        filterColumn3.GetTableAlias(),
                        filterColumn4.GetTableAlias()
                    }
                );
        }
        /// <summary>
        /// Match form on TResult's own columns with two int? columns and two string columns.
        /// Because the third column is a string here, this set does not clash with the three-int?
        /// overloads above.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, int?>> filterColumn1, Expression<System.Func<TResult, int?>> filterColumn2, Expression<System.Func<TResult, string>> filterColumn3, Expression<System.Func<TResult, string>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Sets Target to TResult and delegates, so the two call styles share one
            // implementation.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// Match form with Target columns, two int? and two string. Both string columns reach
        /// WBMultiInInternal only as member names and aliases, exactly as the int? ones do.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, int?>> filterColumn1, Expression<System.Func<Target, int?>> filterColumn2, Expression<System.Func<Target, string>> filterColumn3, Expression<System.Func<Target, string>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Builds names and aliases with index i taken from filterColumn(i+1) and passes false
            // for the matching form.
            return
                WBMultiInInternal<TResult, Target, WBMultiType>(
                    expression,
                    new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression()
                    },
                    ids,
                    options,
                    false,
                    new[]
                    {
                        filterColumn1.GetTableAlias(),
                        filterColumn2.GetTableAlias(),
                        filterColumn3.GetTableAlias(),
                        filterColumn4.GetTableAlias()
                    }
                );
        }
        /// <summary>
        /// Exclusion form on TResult's own columns with two int? and two string columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, int?>> filterColumn1, Expression<System.Func<TResult, int?>> filterColumn2, Expression<System.Func<TResult, string>> filterColumn3, Expression<System.Func<TResult, string>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards with Target fixed to TResult to the exclusion overload below.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// Exclusion form with Target columns, two int? and two string. It is the counterpart of
        /// the overload at 180.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, int?>> filterColumn1, Expression<System.Func<Target, int?>> filterColumn2, Expression<System.Func<Target, string>> filterColumn3, Expression<System.Func<Target, string>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Passes true for exclusion, with the same column-ordered name and alias arrays as at
            // 182.
            return
                WBMultiInInternal<TResult, Target, WBMultiType>(
                    expression,
                    new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression()
                    },
                    ids,
                    options,
                    true,
                    new[]
                    {
                        filterColumn1.GetTableAlias(),
                        filterColumn2.GetTableAlias(),
                        filterColumn3.GetTableAlias(),
                        filterColumn4.GetTableAlias()
                    }
                );
        }
        /// <summary>
        /// Match form on TResult's own columns with two int?, a string third and a DateTime?
        /// fourth. The overload is chosen from the return types of lambdas three and four together.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, int?>> filterColumn1, Expression<System.Func<TResult, int?>> filterColumn2, Expression<System.Func<TResult, string>> filterColumn3, Expression<System.Func<TResult, System.DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Sets Target to TResult and forwards to the three-type matching overload.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// Match form with Target columns, int?, int?, string and DateTime?. Target inference has
        /// the same limits as in the other three-type overloads.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, int?>> filterColumn1, Expression<System.Func<Target, int?>> filterColumn2, Expression<System.Func<Target, string>> filterColumn3, Expression<System.Func<Target, System.DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Passes false for the matching form, together with the parallel name and alias arrays
            // built in column order.
            return
                WBMultiInInternal<TResult, Target, WBMultiType>(
                    expression,
                    new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression()
                    },
                    ids,
                    options,
                    false,
                    new[]
                    {
                        filterColumn1.GetTableAlias(),
                        filterColumn2.GetTableAlias(),
                        filterColumn3.GetTableAlias(),
                        filterColumn4.GetTableAlias()
                    }
                );
        }
        /// <summary>
        /// Exclusion form on TResult's own columns with int?, int?, string and DateTime?, mirroring
        /// the overload at 232.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, int?>> filterColumn1, Expression<System.Func<TResult, int?>> filterColumn2, Expression<System.Func<TResult, string>> filterColumn3, Expression<System.Func<TResult, System.DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Forwards with Target fixed to TResult to the exclusion overload below.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
        /// <summary>
        /// Exclusion form with Target columns, int?, int?, string and DateTime?.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<Target, int?>> filterColumn1, Expression<System.Func<Target, int?>> filterColumn2, Expression<System.Func<Target, string>> filterColumn3, Expression<System.Func<Target, System.DateTime?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Passes true for exclusion. The array contents match those of the matching body at
            // 238.
            return
                WBMultiInInternal<TResult, Target, WBMultiType>(
                    expression,
                    new[]
                    {
                        filterColumn1.GetMemberNameFromExpression(),
                        filterColumn2.GetMemberNameFromExpression(),
                        filterColumn3.GetMemberNameFromExpression(),
                        filterColumn4.GetMemberNameFromExpression()
                    },
                    ids,
                    options,
                    true,
                    new[]
                    {
                        filterColumn1.GetTableAlias(),
                        filterColumn2.GetTableAlias(),
                        filterColumn3.GetTableAlias(),
                        filterColumn4.GetTableAlias()
                    }
                );
        }
        /// <summary>
        /// Match form on TResult's own columns with int?, int?, string and a bool? fourth column.
        /// Like the other two-type overloads, it needs only the expression and ids for inference.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<System.Func<TResult, int?>> filterColumn1, Expression<System.Func<TResult, int?>> filterColumn2, Expression<System.Func<TResult, string>> filterColumn3, Expression<System.Func<TResult, bool?>> filterColumn4, IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Supplies TResult as Target so that the call binds to the three-type WBMultiIn
            // overload for these same four column types.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, ids, options);
        }
    }
}
