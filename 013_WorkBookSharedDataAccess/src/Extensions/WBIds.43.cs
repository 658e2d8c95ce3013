/*
 * Adds "in" and "not in" filters on six columns to an OrmLite SqlExpression, matching each row
 * against a set of WBMultiValues records. Every public overload takes six column selectors: the
 * first reads a string, and the other five read DateTime? or bool?. Overloads without a Target
 * type call the matching Target overload with Target set to TResult. Each Target overload gets a
 * name and a table alias from every selector and passes both in column order to WBMultiInInternal.
 * The only difference between the In and NotIn paths is the boolean that WBMultiInInternal
 * receives: false for In and true for NotIn.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
// using WorkBook.Shared.Constants.Enums; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Dapper.Tables; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions;

public static partial class WBIds
{
    /// <summary>
    /// Overload for five DateTime? columns after the string column, with all selectors written
    /// against TResult, the row type of the expression. The compiler picks among these overloads by
    /// the return types of the lambdas, so columns 2 to 6 must be given in this DateTime? order.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<TResult, string>> filterColumn1,
        Expression<Func<TResult, DateTime?>> filterColumn2,
        Expression<Func<TResult, DateTime?>> filterColumn3,
        Expression<Func<TResult, DateTime?>> filterColumn4,
        Expression<Func<TResult, DateTime?>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // The explicit type arguments make this call resolve to the overload with three type
        // parameters, with Target set to TResult. ids and options pass through unchanged.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }

    /// <summary>
    /// Selectors here are typed against Target, which may be a different type than TResult, so the
    /// filter columns need not belong to the row type being selected. The return value is the
    /// builder that WBMultiInInternal returns, so calls can still be chained.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, string>> filterColumn1,
        Expression<Func<Target, DateTime?>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Each selector gives its own name through GetMemberNameFromExpression. All six are
        // computed before the internal call so that every name array is built in the fixed order 1
        // to 6.
        string filterName1 = filterColumn1.GetMemberNameFromExpression();
        string filterName2 = filterColumn2.GetMemberNameFromExpression();
        string filterName3 = filterColumn3.GetMemberNameFromExpression();
        string filterName4 = filterColumn4.GetMemberNameFromExpression();
        string filterName5 = filterColumn5.GetMemberNameFromExpression();
        string filterName6 = filterColumn6.GetMemberNameFromExpression();

        // The name array and the alias array are parallel. For selectors x => x.Code and x =>
        // x.From, slot 0 of both arrays comes from the Code selector and slot 1 from the From
        // selector. Changing the order of one array without the other would separate a name from
        // its alias. Passing false selects the "in" form.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterName1, filterName2, filterName3, filterName4, filterName5, filterName6 }, ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
    }

    /// <summary>
    /// The "not in" form of the five-DateTime? overload, with its columns written against TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, string>> filterColumn1,
    Expression<Func<TResult, DateTime?>> filterColumn2,
    Expression<Func<TResult, DateTime?>> filterColumn3,
    Expression<Func<TResult, DateTime?>> filterColumn4,
    Expression<Func<TResult, DateTime?>> filterColumn5,
    Expression<Func<TResult, DateTime?>> filterColumn6,
    IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    {
        // Sends the call to the Target version of WBMultiNotIn by repeating TResult as Target.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }

    /// <summary>
    /// This overload matches the five-DateTime? WBMultiIn line for line. The only change is the
    /// flag it passes, so any change to one should be made to both.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, string>> filterColumn1,
        Expression<Func<Target, DateTime?>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Column names are read in the same order as the parameters. Slot 0 is always the string
        // column.
        string filterName1 = filterColumn1.GetMemberNameFromExpression();
        string filterName2 = filterColumn2.GetMemberNameFromExpression();
        string filterName3 = filterColumn3.GetMemberNameFromExpression();
        string filterName4 = filterColumn4.GetMemberNameFromExpression();
        string filterName5 = filterColumn5.GetMemberNameFromExpression();
        string filterName6 = filterColumn6.GetMemberNameFromExpression();

        // Passing true asks WBMultiInInternal for the negated filter. The names, aliases, ids and
        // options are built exactly as in the "in" path.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterName1, filterName2, filterName3, filterName4, filterName5, filterName6 }, ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
    }

    /// <summary>
    /// The signature shape changes here: column 6 becomes bool? while columns 2 to 5 stay
    /// DateTime?. Because of that, a lambda that returns a bool? in the last position binds to this
    /// overload and not to the five-DateTime? one.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, string>> filterColumn1,
    Expression<Func<TResult, DateTime?>> filterColumn2,
    Expression<Func<TResult, DateTime?>> filterColumn3,
    Expression<Func<TResult, DateTime?>> filterColumn4,
    Expression<Func<TResult, DateTime?>> filterColumn5,
    Expression<Func<TResult, bool?>> filterColumn6,
    IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    {
        // Sends the call on with Target equal to TResult, so the lambdas bind against the row
        // type.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }

    /// <summary>
    /// Target overload for four DateTime? columns followed by one bool? column.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, string>> filterColumn1,
        Expression<Func<Target, DateTime?>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, bool?>> filterColumn6,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // GetMemberNameFromExpression does not depend on the column's value type, so the DateTime?
        // selectors and the bool? selector go through the same call.
        string filterName1 = filterColumn1.GetMemberNameFromExpression();
        string filterName2 = filterColumn2.GetMemberNameFromExpression();
        string filterName3 = filterColumn3.GetMemberNameFromExpression();
        string filterName4 = filterColumn4.GetMemberNameFromExpression();
        string filterName5 = filterColumn5.GetMemberNameFromExpression();
        string filterName6 = filterColumn6.GetMemberNameFromExpression();

        // The types of the columns are not passed on; WBMultiInInternal only receives the six
        // names, the six aliases, ids, options and the flag. In this path the flag is false.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterName1, filterName2, filterName3, filterName4, filterName5, filterName6 }, ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
    }

    /// <summary>
    /// Negated counterpart of the overload for four DateTime? columns and one bool? column, with
    /// selectors typed on TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, string>> filterColumn1,
    Expression<Func<TResult, DateTime?>> filterColumn2,
    Expression<Func<TResult, DateTime?>> filterColumn3,
    Expression<Func<TResult, DateTime?>> filterColumn4,
    Expression<Func<TResult, DateTime?>> filterColumn5,
    Expression<Func<TResult, bool?>> filterColumn6,
    IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    {
        // Forwards to the Target overload below with TResult given twice.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }

    /// <summary>
    /// Target overload that excludes rows whose six-column tuple matches an entry in ids.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, string>> filterColumn1,
        Expression<Func<Target, DateTime?>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, DateTime?>> filterColumn5,
        Expression<Func<Target, bool?>> filterColumn6,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // The names are collected in slots 1 to 6 in parameter order, with the string column
        // first.
        string filterName1 = filterColumn1.GetMemberNameFromExpression();
        string filterName2 = filterColumn2.GetMemberNameFromExpression();
        string filterName3 = filterColumn3.GetMemberNameFromExpression();
        string filterName4 = filterColumn4.GetMemberNameFromExpression();
        string filterName5 = filterColumn5.GetMemberNameFromExpression();
        string filterName6 = filterColumn6.GetMemberNameFromExpression();

        // The true flag is the only difference between this call and the one in the matching
        // WBMultiIn overload.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterName1, filterName2, filterName3, filterName4, filterName5, filterName6 }, ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
    }

    /// <summary>
    /// Shape with three DateTime? columns and then two bool? columns, with selectors typed on
    /// TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, string>> filterColumn1,
    Expression<Func<TResult, DateTime?>> filterColumn2,
    Expression<Func<TResult, DateTime?>> filterColumn3,
    Expression<Func<TResult, DateTime?>> filterColumn4,
    Expression<Func<TResult, bool?>> filterColumn5,
    Expression<Func<TResult, bool?>> filterColumn6,
    IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    {
        // The explicit type list selects the Target overload with the same column types. Because
        // Target equals TResult, each lambda parameter is the row type itself.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }

    /// <summary>
    /// Target overload for the shape string, DateTime?, DateTime?, DateTime?, bool?, bool?.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, string>> filterColumn1,
        Expression<Func<Target, DateTime?>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, bool?>> filterColumn5,
        Expression<Func<Target, bool?>> filterColumn6,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // These six calls run one at a time, in order, before any table alias is read.
        string filterName1 = filterColumn1.GetMemberNameFromExpression();
        string filterName2 = filterColumn2.GetMemberNameFromExpression();
        string filterName3 = filterColumn3.GetMemberNameFromExpression();
        string filterName4 = filterColumn4.GetMemberNameFromExpression();
        string filterName5 = filterColumn5.GetMemberNameFromExpression();
        string filterName6 = filterColumn6.GetMemberNameFromExpression();

        // The alias array is built inline inside the argument list, so GetTableAlias runs on each
        // selector after every name has been read. The "in" form is chosen with false.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterName1, filterName2, filterName3, filterName4, filterName5, filterName6 }, ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
    }

    /// <summary>
    /// "Not in" version for three DateTime? columns and two bool? columns, with selectors typed on
    /// TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, string>> filterColumn1,
    Expression<Func<TResult, DateTime?>> filterColumn2,
    Expression<Func<TResult, DateTime?>> filterColumn3,
    Expression<Func<TResult, DateTime?>> filterColumn4,
    Expression<Func<TResult, bool?>> filterColumn5,
    Expression<Func<TResult, bool?>> filterColumn6,
    IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    {
        // Goes on to the Target overload of WBMultiNotIn with the same column types.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }

    /// <summary>
    /// Target overload for the negated filter with two bool? columns at the end.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, string>> filterColumn1,
        Expression<Func<Target, DateTime?>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, DateTime?>> filterColumn4,
        Expression<Func<Target, bool?>> filterColumn5,
        Expression<Func<Target, bool?>> filterColumn6,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // The names follow parameter order, the same order used for the aliases below.
        string filterName1 = filterColumn1.GetMemberNameFromExpression();
        string filterName2 = filterColumn2.GetMemberNameFromExpression();
        string filterName3 = filterColumn3.GetMemberNameFromExpression();
        string filterName4 = filterColumn4.GetMemberNameFromExpression();
        string filterName5 = filterColumn5.GetMemberNameFromExpression();
        string filterName6 = filterColumn6.GetMemberNameFromExpression();

        // Passes true so that the filter excludes matches. The six names and aliases keep one
        // fixed slot per column.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterName1, filterName2, filterName3, filterName4, filterName5, filterName6 }, ids, options, true, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
    }

    /// <summary>
    /// Shape with two DateTime? columns and then three bool? columns, with selectors typed on
    /// TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, string>> filterColumn1,
    Expression<Func<TResult, DateTime?>> filterColumn2,
    Expression<Func<TResult, DateTime?>> filterColumn3,
    Expression<Func<TResult, bool?>> filterColumn4,
    Expression<Func<TResult, bool?>> filterColumn5,
    Expression<Func<TResult, bool?>> filterColumn6,
    IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    {
        // Calls the three-type-parameter overload and fixes Target as TResult.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }

    /// <summary>
    /// Target overload for the shape string, DateTime?, DateTime?, bool?, bool?, bool?.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
        Expression<Func<Target, string>> filterColumn1,
        Expression<Func<Target, DateTime?>> filterColumn2,
        Expression<Func<Target, DateTime?>> filterColumn3,
        Expression<Func<Target, bool?>> filterColumn4,
        Expression<Func<Target, bool?>> filterColumn5,
        Expression<Func<Target, bool?>> filterColumn6,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Each name is read from its own selector, one local for each of the six slots.
        string filterName1 = filterColumn1.GetMemberNameFromExpression();
        string filterName2 = filterColumn2.GetMemberNameFromExpression();
        string filterName3 = filterColumn3.GetMemberNameFromExpression();
        string filterName4 = filterColumn4.GetMemberNameFromExpression();
        string filterName5 = filterColumn5.GetMemberNameFromExpression();
        string filterName6 = filterColumn6.GetMemberNameFromExpression();

        // The names are placed in slots 0 to 5, and each alias goes in the same slot as its name.
        // false selects the "in" filter.
        return expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] { filterName1, filterName2, filterName3, filterName4, filterName5, filterName6 }, ids, options, false, new string[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() });
    }

    /// <summary>
    /// Negated form for two DateTime? columns and three bool? columns, with selectors typed on
    /// TResult.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, string>> filterColumn1,
    Expression<Func<TResult, DateTime?>> filterColumn2,
    Expression<Func<TResult, DateTime?>> filterColumn3,
    Expression<Func<TResult, bool?>> filterColumn4,
    Expression<Func<TResult, bool?>> filterColumn5,
    Expression<Func<TResult, bool?>> filterColumn6,
    IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
    where WBMultiType : WBMultiValues
    {
        // Sends the call on with the explicit type list <TResult, TResult, WBMultiType>, so Target
        // equals TResult.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
    }
}
