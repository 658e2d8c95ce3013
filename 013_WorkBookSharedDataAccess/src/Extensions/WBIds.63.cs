/*
 * Adds multi-column membership filters to an OrmLite SqlExpression, each over seven columns named
 * by lambda selectors. Two-type-parameter overloads take selectors on the query's own row type and
 * forward to three-type-parameter overloads with Target set to TResult. Those overloads turn each
 * selector into a member name and a table alias and hand both arrays, the ids, the options and an
 * include/exclude flag to WBMultiInInternal. The flag passed is true for every WBMultiNotIn and
 * false for every WBMultiIn; otherwise the two families build identical calls.
 */
using ServiceStack.Logging;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
// using WorkBook.Shared.Constants.Enums; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Attributes.OrmLite; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions;

public static partial class WBIds
{
    /// <summary>
    /// Excludes rows over one int? column and six string columns that may live on a joined Target
    /// type. Column order here decides array positions, so the same order must be kept in the alias
    /// array below.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6, Expression<Func<Target, string>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // Builds the name array and the alias array in the same order: index 0 holds column 1's
        // name and alias, and index 6 holds column 7's. True selects the NOT IN form, and ids and
        // options pass through unchanged with no null or empty check here.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        }, ids, options, true, new[]
        {
            filterColumn1.GetTableAlias(),
            filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(),
            filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()
        });
    }

    /// <summary>
    /// For selectors on TResult itself, where every column after the first is a string. It fixes
    /// Target to TResult so the expression's own type is filtered.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6, Expression<Func<TResult, string>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // The explicit type arguments plus the string type of column 7 bind this call to the
        // all-string three-type-parameter overload above, not to the bool? or DateTime? variants.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Same as the previous overload except column 7 is DateTime?. Because of that parameter type,
    /// the forwarded call resolves to the Target overload whose last selector is DateTime?.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6, Expression<Func<TResult, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // Target becomes TResult. For example, a lambda x => x.SomeDate for column 7 binds here
        // and is then passed on unchanged to the DateTime? NOT IN builder.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Exclusion variant whose seventh selector yields bool?. Apart from that selector's type, it
    /// builds the same arrays as the other NOT IN overloads.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // Each array has seven entries, one per selector. The bool? column is handled by name and
        // alias like the rest, so its value type never appears in the arrays.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        }, ids, options, true, new[]
        {
            filterColumn1.GetTableAlias(),
            filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(),
            filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()
        });
    }

    /// <summary>
    /// Wrapper for queries filtering their own bool? column 7, passing options straight through so
    /// a caller's default stays default.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // This resolves to the bool? Target overload, because a bool? selector cannot convert to
        // the string or DateTime? seventh parameter of the sibling overloads.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Exclusion over an int? column, five strings and a DateTime? seventh column on Target. This
    /// is the target of the DateTime? wrapper defined earlier.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6, Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // True again marks exclusion. The alias array matters when Target differs from TResult,
        // since columns from a joined table must be qualified by that table's alias rather than
        // the main one.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        }, ids, options, true, new[]
        {
            filterColumn1.GetTableAlias(),
            filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(),
            filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()
        });
    }

    /// <summary>
    /// Inclusion counterpart of the DateTime? seventh-column overload. It differs from the matching
    /// NOT IN body only in the flag.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6, Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // False asks WBMultiInInternal for the IN form. Name and alias arrays are still kept
        // index-aligned, with column 1 first and column 7 last.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        }, ids, options, false, new[]
        {
            filterColumn1.GetTableAlias(),
            filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(),
            filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()
        });
    }

    /// <summary>
    /// Keeps callers on a single-table query from spelling out the row type twice. The columns are
    /// read from TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6, Expression<Func<TResult, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Forwards to the Target overload with the DateTime? seventh selector, chosen by the
        // column 7 parameter type.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Inclusion filter whose seventh column is bool?, with selectors on a possibly joined Target
    /// type.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, string>> filterColumn6, Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // Same array construction as the bool? NOT IN builder, with false instead of true as the
        // only change.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        }, ids, options, false, new[]
        {
            filterColumn1.GetTableAlias(),
            filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(),
            filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()
        });
    }

    /// <summary>
    /// Single-type wrapper for the bool? IN filter, using the query's own columns.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, string>> filterColumn6, Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Setting Target to TResult and passing a bool? seventh selector binds this call to the
        // bool? IN overload.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Inclusion filter where both column 6 and column 7 are DateTime?. Columns 2 to 5 stay strings
    /// and column 1 is int?.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // Column 6 now also refers to a DateTime? member, yet it takes array slot 5 like any
        // string column would, so WBMultiInInternal receives only names and aliases, never types.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        }, ids, options, false, new[]
        {
            filterColumn1.GetTableAlias(),
            filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(),
            filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()
        });
    }

    /// <summary>
    /// Single-type wrapper for the two-DateTime? IN filter.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Because column 6 is DateTime?, this resolves to the two-DateTime? Target overload rather
        // than any of the single-DateTime? ones.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Exclusion wrapper with DateTime? columns 6 and 7 on the query's own type.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, string>> filterColumn3, Expression<Func<TResult, string>> filterColumn4, Expression<Func<TResult, string>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, Expression<Func<TResult, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Binds to the two-DateTime? NOT IN overload below. Overloads within a method group can
        // come in any order, so the callee being declared later does not matter.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, filterColumn7, ids, options);
    }

    /// <summary>
    /// Exclusion filter with DateTime? columns 6 and 7 on Target. It mirrors the two-DateTime? IN
    /// builder with the flag flipped.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, string>> filterColumn3, Expression<Func<Target, string>> filterColumn4, Expression<Func<Target, string>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default) where WBMultiType : WBMultiValues
    {
        // True selects NOT IN. Reordering either array would pair a column name with the wrong
        // table alias, so both lists must stay in selector order.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new[]
        {
            filterColumn1.GetMemberNameFromExpression(),
            filterColumn2.GetMemberNameFromExpression(),
            filterColumn3.GetMemberNameFromExpression(),
            filterColumn4.GetMemberNameFromExpression(),
            filterColumn5.GetMemberNameFromExpression(),
            filterColumn6.GetMemberNameFromExpression(),
            filterColumn7.GetMemberNameFromExpression()
        }, ids, options, true, new[]
        {
            filterColumn1.GetTableAlias(),
            filterColumn2.GetTableAlias(),
            filterColumn3.GetTableAlias(),
            filterColumn4.GetTableAlias(),
            filterColumn5.GetTableAlias(),
            filterColumn6.GetTableAlias(),
            filterColumn7.GetTableAlias()
        });
    }
}
