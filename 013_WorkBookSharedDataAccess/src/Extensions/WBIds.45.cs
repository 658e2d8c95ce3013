/*
 * Extends OrmLite's SqlExpression with overloads that filter six columns against a sequence of
 * WBMultiValues-derived ids, as WBMultiIn or as WBMultiNotIn. The overloads differ only in how
 * many of the six columns are DateTime? and how many are bool?, with the date columns always
 * listed first. The two-type-parameter overloads take lambdas over the queried type and re-call
 * the matching overload with Target bound to TResult. The three-type-parameter overloads accept
 * columns of any Target type. They turn the six lambdas into two position-aligned arrays, one from
 * GetMemberNameFromExpression and one from GetTableAlias, and pass these with ids, options and a
 * negation flag to WBMultiInInternal, returning its result unchanged.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

using WorkBook.Shared.ServiceModel.Static.OrmLite;
// using WorkBook.Shared.ServiceModel.Static.Utility; (namespace held by no part)

namespace WorkBook.Shared.DataAccess.Extensions;

public static partial class WBIds
{
  #region Public Methods
  /// <summary>
  /// Inclusion filter for five DateTime? columns and one bool? column read from Target, which need
  /// not be TResult. ids and options pass through untouched, and omitting options supplies the
  /// default WBMultiOptions value.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<Target, DateTime?>> filterColumn1,
    Expression<Func<Target, DateTime?>> filterColumn2,
    Expression<Func<Target, DateTime?>> filterColumn3,
    Expression<Func<Target, DateTime?>> filterColumn4,
    Expression<Func<Target, DateTime?>> filterColumn5,
    Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
      where WBMultiType : WBMultiValues
  {
    // false is what marks this as the inclusion form. The two arrays are index-matched: index 0 of
    // each describes filterColumn1 and index 5 describes filterColumn6. Reordering entries in only
    // one array would pair a column's name with another column's alias.
    return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
      new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(),
              filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options,
      false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
                     filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() } );
  }

  /// <summary>
  /// Exclusion filter for columns on the queried type itself, so callers need not name a Target
  /// type argument.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, DateTime?>> filterColumn1,
    Expression<Func<TResult, DateTime?>> filterColumn2,
    Expression<Func<TResult, DateTime?>> filterColumn3,
    Expression<Func<TResult, DateTime?>> filterColumn4,
    Expression<Func<TResult, DateTime?>> filterColumn5,
    Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
      where WBMultiType : WBMultiValues
  {
    // The explicit type arguments set Target to TResult, and overload resolution then picks the
    // three-parameter WBMultiNotIn with the same five-date, one-bool parameter types. All name and
    // alias extraction happens there.
    return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
      filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options );
  }

  /// <summary>
  /// Exclusion filter for five DateTime? columns and one bool? column read from Target.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<Target, DateTime?>> filterColumn1,
    Expression<Func<Target, DateTime?>> filterColumn2,
    Expression<Func<Target, DateTime?>> filterColumn3,
    Expression<Func<Target, DateTime?>> filterColumn4,
    Expression<Func<Target, DateTime?>> filterColumn5,
    Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
      where WBMultiType : WBMultiValues
  {
    // The arrays are built exactly as in the inclusion overload. The true flag is the only
    // argument that tells WBMultiInInternal this call came from WBMultiNotIn rather than
    // WBMultiIn.
    return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
      new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(),
              filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options,
      true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() } );
  }

  /// <summary>
  /// Inclusion filter with four DateTime? columns and two bool? columns on TResult. Typing
  /// filterColumn5 as bool? is what separates this overload from the five-date form.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, DateTime?>> filterColumn1,
    Expression<Func<TResult, DateTime?>> filterColumn2,
    Expression<Func<TResult, DateTime?>> filterColumn3,
    Expression<Func<TResult, DateTime?>> filterColumn4,
    Expression<Func<TResult, bool?>> filterColumn5,
    Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
      where WBMultiType : WBMultiValues
  {
    // Forwards with Target bound to TResult to the three-parameter WBMultiIn that has the
    // four-date, two-bool shape.
    return expression.WBMultiIn<TResult, TResult, WBMultiType>(
      filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options );
  }

  /// <summary>
  /// Inclusion filter over Target with four DateTime? columns followed by two bool? columns.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<Target, DateTime?>> filterColumn1,
    Expression<Func<Target, DateTime?>> filterColumn2,
    Expression<Func<Target, DateTime?>> filterColumn3,
    Expression<Func<Target, DateTime?>> filterColumn4,
    Expression<Func<Target, bool?>> filterColumn5,
    Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
      where WBMultiType : WBMultiValues
  {
    // The arrays follow parameter order, so the two bool? columns, filterColumn5 and
    // filterColumn6, sit at indexes 4 and 5 of both arrays.
    return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
      new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(),
              filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options,
      false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
                     filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() } );
  }

  /// <summary>
  /// Exclusion form of the four-date, two-bool shape for columns on TResult.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, DateTime?>> filterColumn1,
    Expression<Func<TResult, DateTime?>> filterColumn2,
    Expression<Func<TResult, DateTime?>> filterColumn3,
    Expression<Func<TResult, DateTime?>> filterColumn4,
    Expression<Func<TResult, bool?>> filterColumn5,
    Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
      where WBMultiType : WBMultiValues
  {
    // Several WBMultiNotIn overloads share this arity, so the compiler picks the target by the
    // lambdas' parameter types, here the four-date, two-bool version.
    return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
      filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options );
  }

  /// <summary>
  /// Exclusion filter over Target with four DateTime? columns and two bool? columns.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<Target, DateTime?>> filterColumn1,
    Expression<Func<Target, DateTime?>> filterColumn2,
    Expression<Func<Target, DateTime?>> filterColumn3,
    Expression<Func<Target, DateTime?>> filterColumn4,
    Expression<Func<Target, bool?>> filterColumn5,
    Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
      where WBMultiType : WBMultiValues
  {
    // true selects the exclusion form. GetTableAlias is called once per column, so each of the six
    // entries carries its own alias rather than one alias shared by all.
    return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
      new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(),
              filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options,
      true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() } );
  }

  /// <summary>
  /// Inclusion filter over Target with three DateTime? columns and three bool? columns.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<Target, DateTime?>> filterColumn1,
    Expression<Func<Target, DateTime?>> filterColumn2,
    Expression<Func<Target, DateTime?>> filterColumn3,
    Expression<Func<Target, bool?>> filterColumn4,
    Expression<Func<Target, bool?>> filterColumn5,
    Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
      where WBMultiType : WBMultiValues
  {
    // As in every inclusion overload, false is passed and both arrays hold six entries in
    // parameter order.
    return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
      new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(),
              filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options,
      false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
                     filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() } );
  }

  /// <summary>
  /// Exclusion form of the three-date, three-bool shape over Target.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<Target, DateTime?>> filterColumn1,
    Expression<Func<Target, DateTime?>> filterColumn2,
    Expression<Func<Target, DateTime?>> filterColumn3,
    Expression<Func<Target, bool?>> filterColumn4,
    Expression<Func<Target, bool?>> filterColumn5,
    Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
      where WBMultiType : WBMultiValues
  {
    // Only the true flag separates this call from the matching inclusion overload.
    return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
      new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(),
              filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options,
      true, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() } );
  }

  /// <summary>
  /// Inclusion filter with three DateTime? and three bool? columns on TResult.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, DateTime?>> filterColumn1,
    Expression<Func<TResult, DateTime?>> filterColumn2,
    Expression<Func<TResult, DateTime?>> filterColumn3,
    Expression<Func<TResult, bool?>> filterColumn4,
    Expression<Func<TResult, bool?>> filterColumn5,
    Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
      where WBMultiType : WBMultiValues
  {
    // Forwards with Target bound to TResult to the three-parameter three-date, three-bool
    // WBMultiIn.
    return expression.WBMultiIn<TResult, TResult, WBMultiType>(
      filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options );
  }

  /// <summary>
  /// Exclusion form of the three-date, three-bool shape for columns on TResult.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, DateTime?>> filterColumn1,
    Expression<Func<TResult, DateTime?>> filterColumn2,
    Expression<Func<TResult, DateTime?>> filterColumn3,
    Expression<Func<TResult, bool?>> filterColumn4,
    Expression<Func<TResult, bool?>> filterColumn5,
    Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
      where WBMultiType : WBMultiValues
  {
    // Routes to the three-parameter WBMultiNotIn that has the same three-date, three-bool
    // parameter types.
    return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
      filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options );
  }

  /// <summary>
  /// Inclusion filter with two DateTime? and four bool? columns on TResult. A lambda whose body is
  /// a non-nullable DateTime or bool still fits these parameters, because C# converts the lambda's
  /// return value implicitly to the nullable type.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, DateTime?>> filterColumn1,
    Expression<Func<TResult, DateTime?>> filterColumn2,
    Expression<Func<TResult, bool?>> filterColumn3,
    Expression<Func<TResult, bool?>> filterColumn4,
    Expression<Func<TResult, bool?>> filterColumn5,
    Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
      where WBMultiType : WBMultiValues
  {
    // Forwards with Target bound to TResult to the two-date, four-bool three-parameter overload.
    return expression.WBMultiIn<TResult, TResult, WBMultiType>(
      filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options );
  }

  /// <summary>
  /// Inclusion filter over Target with two DateTime? columns followed by four bool? columns.
  /// </summary>
  public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<Target, DateTime?>> filterColumn1,
    Expression<Func<Target, DateTime?>> filterColumn2,
    Expression<Func<Target, bool?>> filterColumn3,
    Expression<Func<Target, bool?>> filterColumn4,
    Expression<Func<Target, bool?>> filterColumn5,
    Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
      where WBMultiType : WBMultiValues
  {
    // The arrays keep parameter order, so indexes 0 and 1 hold the date columns and indexes 2 to 5
    // hold the bool columns.
    return expression.WBMultiInInternal<TResult, Target, WBMultiType>(
      new[] { filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(),
              filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression() }, ids, options,
      false, new[] { filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(),
                     filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias() } );
  }

  /// <summary>
  /// Exclusion form of the two-date, four-bool shape for columns on TResult.
  /// </summary>
  public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression,
    Expression<Func<TResult, DateTime?>> filterColumn1,
    Expression<Func<TResult, DateTime?>> filterColumn2,
    Expression<Func<TResult, bool?>> filterColumn3,
    Expression<Func<TResult, bool?>> filterColumn4,
    Expression<Func<TResult, bool?>> filterColumn5,
    Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids, WBMultiOptions options = default)
      where WBMultiType : WBMultiValues
  {
    // With Target set to TResult, overload resolution selects the WBMultiNotIn whose six column
    // parameters have the same two-date, four-bool types.
    return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
      filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options );
  }
  #endregion
}
