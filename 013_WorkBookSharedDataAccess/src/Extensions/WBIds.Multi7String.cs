/*
 * Adds seven-column In and NotIn filters to an OrmLite SqlExpression, with one overload for each
 * mix of string, DateTime? and bool? column types. Each overload with two type parameters uses the
 * query's own row type as the owner of the columns and forwards to the matching three-parameter
 * overload. The three-parameter overloads turn each column selector into a member name and a table
 * alias, build two seven-element arrays in the same column order, and pass them with ids and
 * options to WBMultiInInternal. In and NotIn differ only in the boolean given to that method:
 * false for In, true for NotIn.
 */
namespace WorkBook.Shared.DataAccess.Extensions;

using System;
using System.Collections.Generic;
using System.Linq.Expressions;

using ServiceStack.OrmLite;

using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

public static partial class WBIds
{
    /// <summary>
    /// Columns one to six must return string and column seven bool?. The selectors are typed over
    /// Target, so they may name members of a type other than TResult, and each one's table alias is
    /// passed along with its name.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, string>> filterColumn1,
        Expression<Func<Target, string>> filterColumn2,
        Expression<Func<Target, string>> filterColumn3,
        Expression<Func<Target, string>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, string>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Both arrays follow parameter order, so index 0 of each comes from filterColumn1 and
        // index 6 from filterColumn7. Reordering one array without the other would pair a column's
        // name with a different column's alias. Each selector is inspected twice, once for each
        // array. The false argument selects In, and ids is handed on as given without being
        // enumerated here.
        return WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[] {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression(),
                filterColumn7.GetMemberNameFromExpression()
            }, ids, options, false,
            new[] {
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
    /// Shortcut for when all seven columns belong to the query's own row type TResult: six string
    /// columns and a bool? seventh.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, string>> filterColumn1,
        Expression<Func<TResult, string>> filterColumn2,
        Expression<Func<TResult, string>> filterColumn3,
        Expression<Func<TResult, string>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, string>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // The call gives all three type arguments, with Target set to TResult, so the compiler
        // picks the three-parameter overload rather than this two-parameter method and the call
        // cannot recurse into itself. ids and options pass through unchanged.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids, options);
    }

    /// <summary>
    /// NotIn form of the six-string, one-bool? column mix. Its body matches the In version except
    /// for the flag passed down.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, string>> filterColumn1,
        Expression<Func<Target, string>> filterColumn2,
        Expression<Func<Target, string>> filterColumn3,
        Expression<Func<Target, string>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, string>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Passing true marks this as NotIn. The name and alias arrays are built exactly as in the
        // In overloads, element by element in column order, so the same seven selectors produce
        // the same arrays in both.
        return WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[] {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression(),
                filterColumn7.GetMemberNameFromExpression()
            }, ids, options, true,
            new[] {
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
    /// Same-type shortcut for five string columns followed by two DateTime? columns.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, string>> filterColumn1,
        Expression<Func<TResult, string>> filterColumn2,
        Expression<Func<TResult, string>> filterColumn3,
        Expression<Func<TResult, string>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Forwards with Target = TResult. The explicit three type arguments make overload
        // resolution land on the Target overload with the same column types.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids, options);
    }

    /// <summary>
    /// Five string columns, then two DateTime? columns, all selected from Target. A selector's
    /// return type only decides which overload the caller binds to. Inside the body every column is
    /// reduced to a name and an alias the same way, whatever its type.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, string>> filterColumn1,
        Expression<Func<Target, string>> filterColumn2,
        Expression<Func<Target, string>> filterColumn3,
        Expression<Func<Target, string>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Builds seven names and seven aliases whose positions match. The false argument asks for
        // In.
        return WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[] {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression(),
                filterColumn7.GetMemberNameFromExpression()
            }, ids, options, false,
            new[] {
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
    /// NotIn shortcut on TResult for five string columns and two DateTime? columns.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, string>> filterColumn1,
        Expression<Func<TResult, string>> filterColumn2,
        Expression<Func<TResult, string>> filterColumn3,
        Expression<Func<TResult, string>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Follows the same forwarding pattern as the other shortcuts: Target is fixed to TResult
        // and every other argument passes through unchanged.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids, options);
    }

    /// <summary>
    /// NotIn over Target with five string columns and two DateTime? columns.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, string>> filterColumn1,
        Expression<Func<Target, string>> filterColumn2,
        Expression<Func<Target, string>> filterColumn3,
        Expression<Func<Target, string>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, DateTime?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // The true argument here is the only difference from the In body for the same column mix.
        // Columns six and seven, the DateTime? ones, go to indexes 5 and 6 of both arrays.
        return WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[] {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression(),
                filterColumn7.GetMemberNameFromExpression()
            }, ids, options, true,
            new[] {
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
    /// Shortcut on TResult for five string columns, a DateTime? sixth column and a bool? seventh
    /// column.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, string>> filterColumn1,
        Expression<Func<TResult, string>> filterColumn2,
        Expression<Func<TResult, string>> filterColumn3,
        Expression<Func<TResult, string>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // The explicit type arguments route the call to the three-parameter In overload for this
        // column mix instead of back into this method.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids, options);
    }

    /// <summary>
    /// In over Target for five string columns, a DateTime? column and a bool? column. If the caller
    /// leaves out options, it takes default(WBMultiOptions) and passes that down unchanged.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, string>> filterColumn1,
        Expression<Func<Target, string>> filterColumn2,
        Expression<Func<Target, string>> filterColumn3,
        Expression<Func<Target, string>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Column order matters here. filterColumn6, the DateTime?, lands at index 5 and
        // filterColumn7, the bool?, at index 6 in both the name array and the alias array.
        return WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[] {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression(),
                filterColumn7.GetMemberNameFromExpression()
            }, ids, options, false,
            new[] {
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
    /// NotIn shortcut on TResult for the string, DateTime? and bool? column mix.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, string>> filterColumn1,
        Expression<Func<TResult, string>> filterColumn2,
        Expression<Func<TResult, string>> filterColumn3,
        Expression<Func<TResult, string>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, DateTime?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Passes the call on with Target = TResult, so the three-parameter NotIn overload below
        // builds the arrays.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids, options);
    }

    /// <summary>
    /// NotIn over Target for five string columns, a DateTime? column and a bool? column.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, string>> filterColumn1,
        Expression<Func<Target, string>> filterColumn2,
        Expression<Func<Target, string>> filterColumn3,
        Expression<Func<Target, string>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, DateTime?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // The true argument selects NotIn. Names and aliases are paired by position, as in every
        // other overload here, so index i in one array must describe the same column as index i in
        // the other.
        return WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[] {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression(),
                filterColumn7.GetMemberNameFromExpression()
            }, ids, options, true,
            new[] {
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
    /// Same-type shortcut for five string columns and two bool? columns.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, string>> filterColumn1,
        Expression<Func<TResult, string>> filterColumn2,
        Expression<Func<TResult, string>> filterColumn3,
        Expression<Func<TResult, string>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, bool?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // Forwards to the three-parameter In overload for two bool? columns, with Target set to
        // TResult and ids and options untouched.
        return expression.WBMultiIn<TResult, TResult, WBMultiType>(
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids, options);
    }

    /// <summary>
    /// In over Target with five string columns and two bool? columns.
    /// </summary>
    public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<Target, string>> filterColumn1,
        Expression<Func<Target, string>> filterColumn2,
        Expression<Func<Target, string>> filterColumn3,
        Expression<Func<Target, string>> filterColumn4,
        Expression<Func<Target, string>> filterColumn5,
        Expression<Func<Target, bool?>> filterColumn6,
        Expression<Func<Target, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // The false argument selects In. Indexes 5 and 6 of both arrays hold the two bool?
        // columns, in the order filterColumn6 then filterColumn7.
        return WBMultiInInternal<TResult, Target, WBMultiType>(
            expression,
            new[] {
                filterColumn1.GetMemberNameFromExpression(),
                filterColumn2.GetMemberNameFromExpression(),
                filterColumn3.GetMemberNameFromExpression(),
                filterColumn4.GetMemberNameFromExpression(),
                filterColumn5.GetMemberNameFromExpression(),
                filterColumn6.GetMemberNameFromExpression(),
                filterColumn7.GetMemberNameFromExpression()
            }, ids, options, false,
            new[] {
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
    /// NotIn shortcut on TResult for five string columns and two bool? columns.
    /// </summary>
    public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
        this SqlExpression<TResult> expression,
        Expression<Func<TResult, string>> filterColumn1,
        Expression<Func<TResult, string>> filterColumn2,
        Expression<Func<TResult, string>> filterColumn3,
        Expression<Func<TResult, string>> filterColumn4,
        Expression<Func<TResult, string>> filterColumn5,
        Expression<Func<TResult, bool?>> filterColumn6,
        Expression<Func<TResult, bool?>> filterColumn7,
        IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
        where WBMultiType : WBMultiValues
    {
        // The explicit type arguments send the call to the three-parameter NotIn overload for this
        // column mix instead of back into this method, so the flag passed down is true.
        return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
            filterColumn1,
            filterColumn2,
            filterColumn3,
            filterColumn4,
            filterColumn5,
            filterColumn6,
            filterColumn7,
            ids, options);
    }
}
