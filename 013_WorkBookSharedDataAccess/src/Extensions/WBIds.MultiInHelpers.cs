/*
 * Adds multi-column "in" and "not in" filters to ServiceStack OrmLite SqlExpression queries, with
 * up to seven target columns matched against a sequence of WBMulti value rows. Each public
 * overload turns its seven column lambdas into member names and table aliases and passes them,
 * with the rows and options, to WBMultiInInternal. The two-type-parameter overloads reuse the
 * query's own row type as the target type. The private helpers work per column, numbered 1 to 7:
 * multiValuesStuff checks that a column exists, classifies it as Id, Date, Text or Bool and
 * validates WBMultiValues rows; getWBMultiInJoinString picks that column's null-join, cast, like
 * and operator settings; modifyCollectionForLike rewrites text values when like matching is set.
 * Any column number outside 1 to 7 throws NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Three-type-parameter "in" overload whose first column lambda returns DateTime?; the
        /// lambda return types only choose the overload, since only the member name and table alias
        /// of each lambda are passed on.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1,
            Expression<Func<Target, bool?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues
        {
            // Names and aliases are built in the same column order, so entry k of each collection
            // describes the same lambda; false is passed here where the WBMultiNotIn overloads
            // pass true, which is the only difference between them.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                [
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression(),
                ],
                ids,
                options,
                false,
                [
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
                ]
            );
        }

        /// <summary>
        /// Shortcut for filtering on columns of the query's own row type, with a DateTime? first
        /// column.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, DateTime?>> filterColumn1,
            Expression<Func<TResult, bool?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues
        {
            // Target is set to TResult, so the member names and aliases are taken from the query's
            // own model.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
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
        }

        /// <summary>
        /// "Not in" counterpart of the DateTime? WBMultiIn overload; columns may belong to a Target
        /// model other than the query's result type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, DateTime?>> filterColumn1,
            Expression<Func<Target, bool?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues
        {
            // Identical to the WBMultiIn call apart from the true argument.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                [
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression(),
                ],
                ids,
                options,
                true,
                [
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
                ]
            );
        }

        /// <summary>
        /// "In" overload for seven bool? column lambdas on the query's own row type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, bool?>> filterColumn1,
            Expression<Func<TResult, bool?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues
        {
            // Forwards with Target = TResult to the three-type-parameter bool? overload below.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(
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
        }

        /// <summary>
        /// "In" overload whose seven column lambdas all return bool? and may point at a joined
        /// Target model.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, bool?>> filterColumn1,
            Expression<Func<Target, bool?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues
        {
            // Each lambda gives a column name through GetMemberNameFromExpression and a table
            // alias through GetTableAlias, in column order 1 to 7.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                [
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression(),
                ],
                ids,
                options,
                false,
                [
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
                ]
            );
        }

        /// <summary>
        /// "Not in" shortcut for bool? columns on the query's own row type.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, bool?>> filterColumn1,
            Expression<Func<TResult, bool?>> filterColumn2,
            Expression<Func<TResult, bool?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues
        {
            // Forwards with Target = TResult to the three-type-parameter bool? "not in" overload.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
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
        }

        /// <summary>
        /// "Not in" overload for seven bool? column lambdas on a possibly joined Target model.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, bool?>> filterColumn1,
            Expression<Func<Target, bool?>> filterColumn2,
            Expression<Func<Target, bool?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default
        )
            where WBMultiType : WBMultiValues
        {
            // Same arguments as the bool? WBMultiIn overload, except that true is passed for the
            // flag.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                [
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression(),
                ],
                ids,
                options,
                true,
                [
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias(),
                ]
            );
        }

        /// <summary>
        /// Looks up the like setting for one column number and rewrites that column's text in every
        /// row only when the setting is not LikeType.None; with None the rows are left untouched.
        /// </summary>
        private static void modifyCollectionForLike<WBMultiType>(
            int number,
            WBMultiOptions options,
            IEnumerable<WBMultiType> ids
        )
            where WBMultiType : WBMulti
        {
            // Each case reads the LikeN option that matches its column number, so case 3 uses
            // options.Like3.
            switch (number)
            {
                case 1:
                    if (options.Like1 != LikeType.None)
                    {
                        modifyCollection2<WBMultiType>(number, ids, options.Like1);
                    }
                    break;
                case 2:
                    if (options.Like2 != LikeType.None)
                    {
                        modifyCollection2<WBMultiType>(number, ids, options.Like2);
                    }
                    break;
                case 3:
                    if (options.Like3 != LikeType.None)
                    {
                        modifyCollection2<WBMultiType>(number, ids, options.Like3);
                    }
                    break;
                case 4:
                    if (options.Like4 != LikeType.None)
                    {
                        modifyCollection2<WBMultiType>(number, ids, options.Like4);
                    }
                    break;
                case 5:
                    if (options.Like5 != LikeType.None)
                    {
                        modifyCollection2<WBMultiType>(number, ids, options.Like5);
                    }
                    break;
                case 6:
                    if (options.Like6 != LikeType.None)
                    {
                        modifyCollection2<WBMultiType>(number, ids, options.Like6);
                    }
                    break;
                case 7:
                    if (options.Like7 != LikeType.None)
                    {
                        modifyCollection2<WBMultiType>(number, ids, options.Like7);
                    }
                    break;
                // Column numbers outside 1 to 7 throw before any row is touched.
                default:
                    throw new NotImplementedException(
                        "Please use the template file to change the number of columns"
                    );
            }
        }

        /// <summary>
        /// Applies applyLike to column number's text value in each row, using the given like
        /// setting.
        /// </summary>
        private static void modifyCollection2<WBMultiType>(
            int number,
            IEnumerable<WBMultiType> ids,
            LikeType like
        )
            where WBMultiType : WBMulti
        {
            // The test compares exact types, so a WBMulti of any other type, including a type
            // derived from WBMultiTexts or WBMultiValues, returns here without changes.
            if (
                typeof(WBMultiType) != typeof(WBMultiTexts)
                && typeof(WBMultiType) != typeof(WBMultiValues)
            )
            {
                return;
            }

            // ids is enumerated once into the array, and the loop changes the elements it reaches
            // through that array.
            WBMultiType[] array = ids.ToArray();
            for (int i = 0; i < array.Length; i++)
            {
                // The switch is inside the loop, so a column number outside 1 to 7 throws on the
                // first element; an empty sequence never reaches it and returns without error.
                switch (number)
                {
                    case 1:
                        // For columns 1 to 4 a row may be either kind: a WBMultiTexts row has
                        // ValueN rewritten and the break skips the WBMultiValues test, otherwise a
                        // WBMultiValues row has TextN rewritten.
                        if (array[i] is WBMultiTexts texts)
                        {
                            texts.Value1 = applyLike(texts.Value1, like);
                            break;
                        }
                        if (array[i] is WBMultiValues values)
                        {
                            values.Text1 = applyLike(values.Text1, like);
                        }
                        break;
                    case 2:
                        if (array[i] is WBMultiTexts texts2)
                        {
                            texts2.Value2 = applyLike(texts2.Value2, like);
                            break;
                        }
                        if (array[i] is WBMultiValues values2)
                        {
                            values2.Text2 = applyLike(values2.Text2, like);
                        }
                        break;
                    case 3:
                        if (array[i] is WBMultiTexts texts3)
                        {
                            texts3.Value3 = applyLike(texts3.Value3, like);
                            break;
                        }
                        if (array[i] is WBMultiValues values3)
                        {
                            values3.Text3 = applyLike(values3.Text3, like);
                        }
                        break;
                    case 4:
                        if (array[i] is WBMultiTexts texts4)
                        {
                            texts4.Value4 = applyLike(texts4.Value4, like);
                            break;
                        }
                        if (array[i] is WBMultiValues values4)
                        {
                            values4.Text4 = applyLike(values4.Text4, like);
                        }
                        break;
                    // For columns 5 to 7 only WBMultiValues rows carry a TextN value here, so
                    // WBMultiTexts rows are left unchanged for these numbers.
                    case 5:
                        if (array[i] is WBMultiValues values5)
                        {
                            values5.Text5 = applyLike(values5.Text5, like);
                        }
                        break;
                    case 6:
                        if (array[i] is WBMultiValues values6)
                        {
                            values6.Text6 = applyLike(values6.Text6, like);
                        }
                        break;
                    case 7:
                        if (array[i] is WBMultiValues values7)
                        {
                            values7.Text7 = applyLike(values7.Text7, like);
                        }
                        break;
                    // Reached only for numbers outside 1 to 7.
                    default:
                        throw new NotImplementedException(
                            "Please use the template file to change the number of columns"
                        );
                }
            }
            ids = array;
        }

        /// <summary>
        /// Builds the comparison text for one column by passing that column's option values to
        /// getWBMultiInEquation; the three allow flags can only switch options off, never on.
        /// </summary>
        private static string getWBMultiInJoinString(
            string wbMultiColumn,
            int number,
            WBMultiOptions options,
            bool allowCast,
            bool allowLike,
            bool allowCustomOperator
        )
        {
            // Example: for column 2, with allowLike true, options.Like2 set to a value other than
            // None, and allowCustomOperator false, getWBMultiInEquation gets like = true and
            // OperatorType.Equals, whatever options.Operator2 holds.
            switch (number)
            {
                case 1:
                    // AllowNullJoinN is passed unchanged, while CastAsDateN counts only if
                    // allowCast is true, LikeN counts only if allowLike is true, and OperatorN is
                    // used only if allowCustomOperator is true.
                    return getWBMultiInEquation(
                        options.AllowNullJoin1,
                        allowCast && options.CastAsDate1,
                        allowLike && options.Like1 != LikeType.None,
                        wbMultiColumn,
                        1,
                        allowCustomOperator ? options.Operator1 : OperatorType.Equals
                    );
                case 2:
                    return getWBMultiInEquation(
                        options.AllowNullJoin2,
                        allowCast && options.CastAsDate2,
                        allowLike && options.Like2 != LikeType.None,
                        wbMultiColumn,
                        2,
                        allowCustomOperator ? options.Operator2 : OperatorType.Equals
                    );
                case 3:
                    return getWBMultiInEquation(
                        options.AllowNullJoin3,
                        allowCast && options.CastAsDate3,
                        allowLike && options.Like3 != LikeType.None,
                        wbMultiColumn,
                        3,
                        allowCustomOperator ? options.Operator3 : OperatorType.Equals
                    );
                case 4:
                    return getWBMultiInEquation(
                        options.AllowNullJoin4,
                        allowCast && options.CastAsDate4,
                        allowLike && options.Like4 != LikeType.None,
                        wbMultiColumn,
                        4,
                        allowCustomOperator ? options.Operator4 : OperatorType.Equals
                    );
                case 5:
                    return getWBMultiInEquation(
                        options.AllowNullJoin5,
                        allowCast && options.CastAsDate5,
                        allowLike && options.Like5 != LikeType.None,
                        wbMultiColumn,
                        5,
                        allowCustomOperator ? options.Operator5 : OperatorType.Equals
                    );
                case 6:
                    return getWBMultiInEquation(
                        options.AllowNullJoin6,
                        allowCast && options.CastAsDate6,
                        allowLike && options.Like6 != LikeType.None,
                        wbMultiColumn,
                        6,
                        allowCustomOperator ? options.Operator6 : OperatorType.Equals
                    );
                case 7:
                    return getWBMultiInEquation(
                        options.AllowNullJoin7,
                        allowCast && options.CastAsDate7,
                        allowLike && options.Like7 != LikeType.None,
                        wbMultiColumn,
                        7,
                        allowCustomOperator ? options.Operator7 : OperatorType.Equals
                    );
                // Any column number other than 1 to 7 throws here, so callers must number columns
                // from 1.
                default:
                    throw new NotImplementedException(
                        "Please use the template file to change the number of columns"
                    );
            }
        }

        #region Extra Functions
        /// <summary>
        /// Checks one filter column and classifies it: it returns { category, quoted column name }
        /// and writes through the ref parameters whether cast to date, like matching and a custom
        /// operator may apply to that column.
        /// </summary>
        private static string[] multiValuesStuff<Target, WBMultiType>(
            string filterColumn,
            IEnumerable<WBMultiType> ids,
            int columnId,
            ref bool allowCastToDate,
            ref bool allowLike,
            ref bool allowCustomOperator,
            string customTableAlias = default
        )
        {
            // SingleOrDefault returns null when no field of the Target model has this name, and it
            // throws if more than one field does.
            FieldDefinition fieldDef =
                ModelDefinition<Target>.Definition.FieldDefinitions.SingleOrDefault(x =>
                    x.Name == filterColumn
                );
            // An unknown field name fails here, before ids or columnId are looked at.
            if (fieldDef == null)
            {
                throw new ArgumentException(
                    "Field {0} does not exist on model {1}".Fmt(
                        filterColumn,
                        ModelDefinition<Target>.Definition.Name
                    )
                );
            }
            // A null ids sequence is rejected; an empty one passes and is classified like any
            // other.
            if (ids == null)
            {
                throw new ArgumentException("ids");
            }
            // Only column ids 1 to 7 are accepted, the same range every switch in this class
            // handles.
            if (columnId < 1 || columnId > 7)
            {
                throw new ArgumentException("columnId");
            }
            // From here on, filterColumn holds the quoted table and column name that is returned,
            // not the raw member name.
            filterColumn = GetQuotedWBMultiTypeTableAndColumnName<Target, WBMultiType>(
                filterColumn,
                customTableAlias
            );
            // The four branches below each set all three ref flags, so the caller's earlier values
            // are always overwritten when no exception is thrown.
            string text = "";
            // int columns get category "Id" and may use a custom operator, but neither cast nor
            // like.
            if (GetUnderlyingType(fieldDef.ColumnType) == typeof(int))
            {
                text = "Id";
                allowCastToDate = false;
                allowLike = false;
                allowCustomOperator = true;
            }
            else if (GetUnderlyingType(fieldDef.ColumnType) == typeof(DateTime))
            {
                // DateTime columns are the only ones that may be cast to date; they also allow a
                // custom operator.
                text = "Date";
                allowCastToDate = true;
                allowLike = false;
                allowCustomOperator = true;
            }
            else if (GetUnderlyingType(fieldDef.ColumnType) == typeof(string))
            {
                // string columns are the only ones that allow like matching; they always compare
                // with Equals.
                text = "Text";
                allowCastToDate = false;
                allowLike = true;
                allowCustomOperator = false;
            }
            else if (GetUnderlyingType(fieldDef.ColumnType) == typeof(bool))
            {
                // bool columns allow none of the three options.
                text = "Bool";
                allowCastToDate = false;
                allowLike = false;
                allowCustomOperator = false;
            }
            else
            {
                // A column of any other type throws NotImplementedException, so only int,
                // DateTime, string and bool columns can be filtered.
                throw new NotImplementedException(
                    "Unhandled type {0}".Fmt(GetUnderlyingType(fieldDef.ColumnType))
                );
            }
            // Row type checks run only when WBMultiType is exactly WBMultiValues, whose rows state
            // a type for each column; other row types are not checked here.
            if (typeof(WBMultiType) == typeof(WBMultiValues))
            {
                // The exact type test above makes this cast succeed, so ids2 is not null here.
                IEnumerable<WBMultiValues> ids2 = ids as IEnumerable<WBMultiValues>;
                // Each category maps to the value type the rows must declare for the column: Id to
                // int?, Text to string, Date to DateTime?, Bool to bool?.
                switch (text)
                {
                    case "Id":
                        multiValueTypeCheck<int?>(ids2, columnId);
                        break;
                    case "Text":
                        multiValueTypeCheck<string>(ids2, columnId);
                        break;
                    case "Date":
                        multiValueTypeCheck<DateTime?>(ids2, columnId);
                        break;
                    case "Bool":
                        multiValueTypeCheck<bool?>(ids2, columnId);
                        break;
                    // The branches above always set text to one of the four handled categories, so
                    // this default is not reached from them.
                    default:
                        throw new NotImplementedException("Unhandled type {0}".Fmt(text));
                }
            }
            // Index 0 is the category and index 1 is the quoted column name.
            return new string[2] { text, filterColumn };
        }

        /// <summary>
        /// Checks the rows for one column: each row's declared ColumnNType must equal T, with a
        /// nullable T unwrapped, and string values longer than 50 characters go to the length error
        /// helper.
        /// </summary>
        private static void multiValueTypeCheck<T>(
            IEnumerable<WBMultiValues> ids,
            int columnId
        )
        {
            // Each case reads only the ColumnNType and TextN of its own column, for example case 3
            // reads Column3Type and Text3.
            switch (columnId)
            {
                case 1:
                    foreach (WBMultiValues id in ids)
                    {
                        // For T = int? the expected type is int, while for T = string
                        // Nullable.GetUnderlyingType returns null and the expected type is string
                        // itself.
                        if (id.Column1Type != (Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T)))
                        {
                            multiValueTypeCheckThrowError<T>(id.Column1Type, columnId);
                        }
                        // The length rule applies only to rows that declare the column as string.
                        if (id.Column1Type == typeof(string))
                        {
                            // A null Text1 gives a null length, and the comparison is false, so
                            // null passes; a 50-character value passes and a 51-character value
                            // goes to the error helper.
                            if (id.Text1?.Length > 50)
                            {
                                multiValueTextLengthCheckThrowError(columnId);
                            }
                        }
                    }
                    break;
                case 2:
                    foreach (WBMultiValues id2 in ids)
                    {
                        if (id2.Column2Type != (Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T)))
                        {
                            multiValueTypeCheckThrowError<T>(id2.Column2Type, columnId);
                        }
                        if (id2.Column2Type == typeof(string))
                        {
                            if (id2.Text2?.Length > 50)
                            {
                                multiValueTextLengthCheckThrowError(columnId);
                            }
                        }
                    }
                    break;
                case 3:
                    foreach (WBMultiValues id3 in ids)
                    {
                        if (id3.Column3Type != (Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T)))
                        {
                            multiValueTypeCheckThrowError<T>(id3.Column3Type, columnId);
                        }
                        if (id3.Column3Type == typeof(string))
                        {
                            if (id3.Text3?.Length > 50)
                            {
                                multiValueTextLengthCheckThrowError(columnId);
                            }
                        }
                    }
                    break;
                case 4:
                    foreach (WBMultiValues id4 in ids)
                    {
                        if (id4.Column4Type != (Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T)))
                        {
                            multiValueTypeCheckThrowError<T>(id4.Column4Type, columnId);
                        }
                        if (id4.Column4Type == typeof(string))
                        {
                            if (id4.Text4?.Length > 50)
                            {
                                multiValueTextLengthCheckThrowError(columnId);
                            }
                        }
                    }
                    break;
                case 5:
                    foreach (WBMultiValues id5 in ids)
                    {
                        if (id5.Column5Type != (Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T)))
                        {
                            multiValueTypeCheckThrowError<T>(id5.Column5Type, columnId);
                        }
                        if (id5.Column5Type == typeof(string))
                        {
                            if (id5.Text5?.Length > 50)
                            {
                                multiValueTextLengthCheckThrowError(columnId);
                            }
                        }
                    }
                    break;
                case 6:
                    foreach (WBMultiValues id6 in ids)
                    {
                        if (id6.Column6Type != (Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T)))
                        {
                            multiValueTypeCheckThrowError<T>(id6.Column6Type, columnId);
                        }
                        if (id6.Column6Type == typeof(string))
                        {
                            if (id6.Text6?.Length > 50)
                            {
                                multiValueTextLengthCheckThrowError(columnId);
                            }
                        }
                    }
                    break;
                case 7:
                    foreach (WBMultiValues id7 in ids)
                    {
                        if (id7.Column7Type != (Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T)))
                        {
                            multiValueTypeCheckThrowError<T>(id7.Column7Type, columnId);
                        }
                        if (id7.Column7Type == typeof(string))
                        {
                            if (id7.Text7?.Length > 50)
                            {
                                multiValueTextLengthCheckThrowError(columnId);
                            }
                        }
                    }
                    break;
                // Column ids other than 1 to 7 throw, though multiValuesStuff already rejects them
                // before calling this method.
                default:
                    throw new NotImplementedException(
                        "Please use the template file to change the number of columns"
                    );
            }
        }
        #endregion Extra Functions
    }
}
