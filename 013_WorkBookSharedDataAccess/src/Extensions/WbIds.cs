/*
 * Builds SQL Server parameters, most of them table-valued, and attaches them to OrmLite
 * SqlExpressions so that a target table can be filtered by a list of ids, texts, dates or
 * multi-column values for select and delete queries. The public entry points start a query with
 * From<T>. They then add a custom join, either to a #WBIds table parameter or to a values table,
 * and the parameter that feeds it. WBSelect/WBSelectAsync check that every parameter named with
 * the WBIds prefix holds a DataTable of a known table type. Just before execution, a command
 * filter rebuilds each parameter as a SqlParameter, marked Structured when it carries a DataTable.
 * The DataTables map from CLR type to table type name is shared state: it names each DataTable
 * when it is built and validates the table again when the query is run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

using Microsoft.Data.SqlClient;

using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;

using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
	public static partial class WBIds
	{
        #region Parameters
        /// <summary>
        /// Prefix for table-valued parameter names. CreateWBMultiTypeSqlParameter appends a number,
        /// so number 3 gives "WBIds3", and PrepareWBSelectExpression checks every parameter whose
        /// name starts with this prefix.
        /// </summary>
        internal const string WB_IDS = "WBIds";
        /// <summary>
        /// Table name used in the join text built by CreateDeleteByIdsSqlExpression, which pairs
        /// with the parameter named WB_IDS.
        /// </summary>
        internal const string SHARP_WB_IDS = "#" + WB_IDS;
        /// <summary>
        /// Upper bound on parameters for the values-table path in WBMultiInInternal. The existing
        /// params plus distinct ids times filter columns must stay below it, so 10 params plus 500
        /// ids over 4 columns gives 2010 and falls back to a table parameter.
        /// </summary>
        internal const int MAX_PARAMETER_COUNT = 2000;
        internal const int INDEX_MAX_SIZE = 850;
        public const char LikeEscapeCharacter = '^';

        #endregion

        #region Generic Extensions

        /// <summary>
        /// Copies each parameter onto dbCmd. A SqlParameter is rebuilt through CreateSqlParameter,
        /// so its SqlDbType and TypeName (needed for structured values) survive. Any other
        /// parameter goes through OrmLite AddParam, which carries only the DbType.
        /// </summary>
        public static void CopyParms(this IDbCommand dbCmd, List<IDbDataParameter> Parameters)
		{
			foreach (IDbDataParameter parameter in Parameters)
			{
				IDbDataParameter toParameter;
				if (parameter is SqlParameter s1)
					toParameter = CreateSqlParameter(s1.ParameterName, s1.SqlDbType, s1.Value, s1.Direction, s1.Precision, s1.Scale, s1.Size, s1.TypeName);
				else
					toParameter = dbCmd.AddParam(parameter.ParameterName, parameter.Value, parameter.Direction, parameter.DbType, parameter.Precision, parameter.Scale, parameter.Size);

				// AddParam already adds its parameter, so only the rebuilt SqlParameter is added here.
				if (parameter is SqlParameter)
					dbCmd.Parameters.Add(toParameter);
			}
		}

		/// <summary>
		/// Adds an unvalued parameter for one model field. The name comes from the dialect
		/// provider's sanitised field name, and the DB type is set from the column type by
		/// InitDbParam.
		/// </summary>
		public static void AddParameter(this IDbCommand cmd, FieldDefinition fieldDef)
		{
			var p = cmd.CreateParameter();
			p.ParameterName = OrmLiteConfig.DialectProvider.GetParam(OrmLiteConfig.DialectProvider.SanitizeFieldNameForParamName(fieldDef.FieldName));
			OrmLiteConfig.DialectProvider.InitDbParam(p, fieldDef.ColumnType);

			// There's a bug with setting the size of 'NVARCHAR' ie OrmLite.OrmLiteConfig.StringColumnDefinition
			// overriding it as a workaround, use -1 for no length and setting the exact size to the field size messes with psql
			if (p.DbType == System.Data.DbType.String)
			{
				p.Size = -1;
			}

			cmd.Parameters.Add(p);
		}
		#endregion

		#region SqlParameter extensions
		/// <summary>
		/// Precision and scale of 0 mean the provider default is kept, because CreateSqlParameter
		/// only assigns non-zero values.
		/// </summary>
		public static SqlParameter CreateDecimalSqlParameter(string parameterName, decimal? value, ParameterDirection direction = ParameterDirection.Input, byte precision = 0, byte scale = 0)
		{
			return CreateSqlParameter(parameterName, SqlDbType.Decimal, value, direction, precision, scale);
		}

		/// <summary>
		/// A null value is sent as DBNull.Value, i.e. SQL NULL. Precision, scale and size are only
		/// set when non-zero, so 0 always means "leave at default" and can't be set explicitly.
		/// </summary>
		public static SqlParameter CreateSqlParameter(string parameterName, SqlDbType type, object value = null, ParameterDirection direction = ParameterDirection.Input, byte precision = 0, byte scale = 0, int size = 0, string typeName = null)
		{
			var p = new SqlParameter();
			p.ParameterName = parameterName;
			p.SqlDbType = type;
			p.Value = value ?? DBNull.Value;
			p.Direction = direction;
			p.TypeName = typeName;
			if (precision != 0)
				p.Precision = precision;
			if (scale != 0)
				p.Scale = scale;
			if (size != 0)
				p.Size = size;

			return p;
		}

		/// <summary>
		/// Returns the added parameter so the caller can read its Value after execution when
		/// direction is Output or InputOutput.
		/// </summary>
		public static SqlParameter AddDecimalSqlParameter(this IDbCommand cmd, string parameterName, decimal? value, ParameterDirection direction = ParameterDirection.Input, byte precision = 0, byte scale = 0)
		{
			var p = CreateDecimalSqlParameter(parameterName, value, direction, precision, scale);
			cmd.Parameters.Add(p);
			return p;
		}

		/// <summary>
		/// Same add-and-return pattern as AddDecimalSqlParameter, for any SqlDbType and size.
		/// </summary>
		public static SqlParameter AddSqlParameter(this IDbCommand cmd, string parameterName, SqlDbType type, object value = null, ParameterDirection direction = ParameterDirection.Input, byte precision = 0, byte scale = 0, int size = 0)
		{
			var p = CreateSqlParameter(parameterName, type, value, direction, precision, scale, size);
			cmd.Parameters.Add(p);
			return p;
		}

		/// <summary>
		/// Builds a one-column (IDValue) table-valued parameter. The DataTable name and the
		/// TypeName both come from GetDataTable, which throws WorkBookServerException when the type
		/// isn't mapped. An empty id list yields an empty table and no error.
		/// </summary>
		public static SqlParameter CreateUniqueIdsSqlParameter(string parameterName, IEnumerable<int> ids)
		{
			if (string.IsNullOrEmpty(parameterName))
				throw new ArgumentNullException(nameof(parameterName));
			if (ids == null)
				throw new ArgumentNullException(nameof(ids));

			var type = typeof(int);
			var dataTable = GetDataTable(type);
			var dt = new DataTable(dataTable);
			dt.Columns.Add("IDValue", type);
			// Duplicates are dropped, so ids {3, 3, 5} produce two rows, 3 and 5.
			foreach (var id in ids.Distinct())
				dt.Rows.Add(id);

			// The table type name and the column set are stored with the table so they travel with
			// the parameter value.
			dt.ExtendedProperties.Add("WBMultiType", dataTable);
			dt.ExtendedProperties.Add("WBMultiColumns", new HashSet<string> { "IDValue" });

			return new SqlParameter
			{
				ParameterName = parameterName,
				Value = dt,
				SqlDbType = SqlDbType.Structured,
				TypeName = dataTable,
			};
		}

		/// <summary>
		/// Same as CreateUniqueIdsSqlParameter but with a long IDValue column and the table type
		/// mapped for long.
		/// </summary>
		public static SqlParameter CreateBigUniqueIdsSqlParameter(string parameterName, IEnumerable<long> ids)
		{
			if (string.IsNullOrEmpty(parameterName))
				throw new ArgumentNullException(nameof(parameterName));
			if (ids == null)
				throw new ArgumentNullException(nameof(ids));

			var type = typeof(long);
			var dataTable = GetDataTable(type);
			var dt = new DataTable(dataTable);
			dt.Columns.Add("IDValue", type);
			// Distinct keeps one row per id, so {7, 7} yields a single row.
			foreach (var id in ids.Distinct())
				dt.Rows.Add(id);

			dt.ExtendedProperties.Add("WBMultiType", dataTable);
			dt.ExtendedProperties.Add("WBMultiColumns", new HashSet<string> { "IDValue" });

			return new SqlParameter
			{
				ParameterName = parameterName,
				Value = dt,
				SqlDbType = SqlDbType.Structured,
				TypeName = dataTable,
			};
		}
		#endregion

		#region WBMulti(Type) SqlParameter Extensions
		/// <summary>
		/// Creates a table-valued SqlParameter named WBIds followed by the number, i.e. <paramref name="number"/> of 1 will produce a parameter of 'WBIds1'
		/// </summary>
		/// <param name="number">For use in adding multi-join [number] to create a parameter ie WBIds1, WBIds2, WBIds3</param>
		/// <param name="ids">Values of the matching WBMulti type to put into the table</param>
		private static SqlParameter CreateWBMultiTypeSqlParameter<WBMultiType>(int number, IEnumerable<WBMultiType> ids) where WBMultiType : WBMulti
		{
			// Dispatches on the generic type argument. The `is` check then gives the typed
			// sequence for the matching helper. If no branch returns, the ArgumentException at the
			// end is thrown. For WBMultiIds with number 2, the parameter is named "WBIds2".
			if (typeof(WBMultiType) == typeof(WBMultiIds))
			{
				if (ids is IEnumerable<WBMultiIds> idIds)
					return CreateMultiUniqueIdsSqlParameter(string.Format("{0}{1}", WB_IDS, number), idIds);
			}
			if (typeof(WBMultiType) == typeof(WBMultiTexts))
			{
				if (ids is IEnumerable<WBMultiTexts> textIds)
					return CreateMultiUniqueTextsSqlParameter(string.Format("{0}{1}", WB_IDS, number), textIds);
			}
			if (typeof(WBMultiType) == typeof(WBMultiDates))
			{
				if (ids is IEnumerable<WBMultiDates> dateIds)
					return CreateMultiUniqueDatesSqlParameter(string.Format("{0}{1}", WB_IDS, number), dateIds);
			}
			if (typeof(WBMultiType) == typeof(WBMultiValues))
			{
				if (ids is IEnumerable<WBMultiValues> valueIds)
					return CreateMultiUniqueValuesSqlParameter(string.Format("{0}{1}", WB_IDS, number), valueIds);
			}

			throw new ArgumentException("WBMultiType {0} is not implemented or ids is not an IEnumerable<{0}>".Fmt(typeof(WBMultiType).Name));
		}

		/// <summary>
		/// Each wrapper fixes the element type so the shared CreateMultiUniqueParameter builds the
		/// table for that WBMulti kind.
		/// </summary>
		public static SqlParameter CreateMultiUniqueIdsSqlParameter(string parameterName, IEnumerable<WBMultiIds> ids) => CreateMultiUniqueParameter(parameterName, ids);
		public static SqlParameter CreateMultiUniqueTextsSqlParameter(string parameterName, IEnumerable<WBMultiTexts> ids) => CreateMultiUniqueParameter(parameterName, ids);
		public static SqlParameter CreateMultiUniqueDatesSqlParameter(string parameterName, IEnumerable<WBMultiDates> ids) => CreateMultiUniqueParameter(parameterName, ids);
		public static SqlParameter CreateMultiUniqueValuesSqlParameter(string parameterName, IEnumerable<WBMultiValues> ids) => CreateMultiUniqueParameter(parameterName, ids);

		/// <summary>
		/// Column order here must match the argument order of dt.Rows.Add below, because rows are
		/// added positionally. The DataTable name and TypeName come from the type mapped for
		/// SalesTaxLineInputData.
		/// </summary>
		public static SqlParameter CreateSalesTaxLineInputDataSqlParameter(string parameterName, IEnumerable<SalesTaxLineInputData> ids)
		{
			if (string.IsNullOrEmpty(parameterName))
				throw new ArgumentNullException(nameof(parameterName));

			var dataTable = GetDataTable(typeof(SalesTaxLineInputData));
			var dt = new DataTable(dataTable);
			dt.Columns.Add(nameof(SalesTaxLineInputData.ReferenceId), typeof(int));
			dt.Columns.Add(nameof(SalesTaxLineInputData.TaxCodeId), typeof(int));
			dt.Columns.Add(nameof(SalesTaxLineInputData.Date), typeof(DateTime));
			dt.Columns.Add(nameof(SalesTaxLineInputData.ActivityId), typeof(int));
			dt.Columns.Add(nameof(SalesTaxLineInputData.Amount), typeof(decimal));
			dt.Columns.Add(nameof(SalesTaxLineInputData.BasedOnAmount), typeof(bool));
			dt.Columns.Add(nameof(SalesTaxLineInputData.UseType), typeof(int));
			dt.Columns.Add(nameof(SalesTaxLineInputData.CompanyId), typeof(int));
			foreach (var id in ids)
			{
				// The enum is reduced to a bool column: true only for BasedOnAmount.BasedOnAmount,
				// false for any other value.
				var basedOnAmount = id.BasedOnAmount == BasedOnAmount.BasedOnAmount;
				var amount = id.Amount;
				// Amounts are rounded to two decimals with midpoint away from zero, so 1.005
				// becomes 1.01 and -2.345 becomes -2.35. A null amount is left null.
				if (amount.HasValue)
				{
					amount = Math.Round(amount.Value, 2, MidpointRounding.AwayFromZero);
				}
				// The enum is stored as its integer value, since the column is typed int.
				var useType = (int)id.UseType;
				dt.Rows.Add(id.ReferenceId, id.TaxCodeId, id.Date, id.ActivityId, amount, basedOnAmount, useType, id.CompanyId);
			}

			return new SqlParameter
			{
				ParameterName = parameterName,
				Value = dt,
				SqlDbType = SqlDbType.Structured,
				TypeName = dataTable,
			};
		}
		#endregion

		#region Adjusted Extensions

		/// <summary>
		/// WBDeleteByIdsAsync will use <see cref="WBMultiIds"/> and perform T.Id == Ids.Id1. T being Target.
		/// </summary>
		/// <typeparam name="T">Target table to Delete</typeparam>
		/// <param name="ids"><see cref="int"/> of Ids that are IDValue for <see cref="WBMultiIds"/></param>
		/// <param name="disableTriggers">Whether triggers are disabled while doing the delete</param>
		public static Task<int> WBDeleteByIdsAsync<T>(this IDbConnection db, IEnumerable<int> ids, bool disableTriggers = false) => db.WBDeleteByIdsInternalAsync<T>("Id", ids, disableTriggers);

		/// <summary>
		/// WBDeleteByIdsAsync will use <see cref="WBMultiIds"/> and perform T.[filterColumn] == Ids.Id1.
		/// </summary>
		/// <typeparam name="T">Target table to Delete</typeparam>
		/// <param name="filterColumn">Target table column to use as the filter</param>
		/// <param name="ids"><see cref="int"/> of Ids that are IDValue for <see cref="WBMultiIds"/></param>
		/// <param name="disableTriggers">Whether triggers are disabled while doing the delete</param>
		public static Task<int> WBDeleteByIdsAsync<T>(this IDbConnection db, Expression<Func<T, int>> filterColumn, IEnumerable<int> ids, bool disableTriggers = false) => db.WBDeleteByIdsInternalAsync<T>(filterColumn.GetMemberNameFromExpression(), ids, disableTriggers);

		/// <summary>
		/// A null list throws, and an empty list returns 0 at once without building or running any
		/// query. Otherwise the joined expression is handed to ParameterizeDeleteAsync together
		/// with the trigger flag.
		/// </summary>
		private static Task<int> WBDeleteByIdsInternalAsync<T>(this IDbConnection db, string filterColumn, IEnumerable<int> ids, bool disableTriggers = false)
		{
			if (!ValidateDeleteByIdsParameters(ids))
				return Task.FromResult(0);

			return db.ParameterizeDeleteAsync(CreateDeleteByIdsSqlExpression<T>(db, filterColumn, ids), disableTriggers);
		}

		private static bool ValidateDeleteByIdsParameters(IEnumerable<int> ids)
		{
			if (ids == null)
				throw new ArgumentNullException(nameof(ids));

			// Count() enumerates the sequence once here; it is enumerated again when the parameter
			// rows are built.
			return ids.Count() > 0;
		}

		/// <summary>
		/// Produces a From&lt;T&gt; expression inner-joined on the quoted filter column equal to
		/// #WBIds.Id1. The ids are supplied as a parameter named WBIds with no number, matching the
		/// table name in the join text; e.g. filterColumn "Id" yields "INNER JOIN #WBIds ON
		/// &lt;quoted T.Id&gt; = #WBIds.Id1".
		/// </summary>
		private static SqlExpression<T> CreateDeleteByIdsSqlExpression<T>(IDbConnection db, string filterColumn, IEnumerable<int> ids)
		{
			var expression = db.From<T>();
			expression.CustomJoin(@"INNER JOIN {1} ON {0} = {1}.Id1".Fmt(
				GetQuotedWBMultiTypeTableAndColumnName<T, int>(filterColumn), SHARP_WB_IDS
			));
			expression.Params.Add(CreateMultiUniqueIdsSqlParameter(WB_IDS, ids.Select(x => new WBMultiIds(x))));

			return expression;
		}
		#endregion

		#region Select extensions
		/// <summary>
		/// Convenience overload that fixes TType to IEnumerable&lt;DateTime&gt;.
		/// </summary>
		public static async Task<List<T>> WBSelectByDatesAsync<T>(this IDbConnection db, Expression<Func<T, DateTime?>> filterColumn, IEnumerable<DateTime> ids)
			=> await WBSelectByDatesAsync<T, IEnumerable<DateTime>>(db, filterColumn, ids);

		public static async Task<List<T>> WBSelectByDatesAsync<T, TType>(this IDbConnection db, Expression<Func<T, DateTime?>> filterColumn, TType ids) where TType : IEnumerable<DateTime>
			=> await db.WBSelectAsync(PrepareWBSelectByTextsSqlExpression(db, filterColumn, ids));

		/// <summary>
		/// The DateTime filterColumn selects this overload of PrepareWBSelectByTextsSqlExpression,
		/// and WBIn adds the join for the dates.
		/// </summary>
		private static SqlExpression<T> PrepareWBSelectByTextsSqlExpression<T>(IDbConnection db, Expression<Func<T, DateTime?>> filterColumn, IEnumerable<DateTime> ids) => WBIn<T, IEnumerable<DateTime>>(
			db.From<T>(),
			filterColumn, ids);

		/// <summary>
		/// Filters on the fixed column "Id" of T rather than on a caller-chosen column.
		/// </summary>
		public static async Task<List<T>> WBSelectByIdsAsync<T>(this IDbConnection db, IEnumerable<int> ids)
		{
			return await db.WBSelectAsync(PrepareWBSelectByIdsSqlExpression<T>(db, ids));
		}

		public static async Task<List<T>> WBSelectByIdsAsync<T>(this IDbConnection db, Expression<Func<T, int?>> filterColumn, IEnumerable<int> ids)
			=> await WBSelectByIdsAsync<T, IEnumerable<int>>(db, filterColumn, ids);

		public static async Task<List<T>> WBSelectByIdsAsync<T, TType>(this IDbConnection db, Expression<Func<T, int?>> filterColumn, TType ids) where TType : IEnumerable<int>
			=> await db.WBSelectAsync(PrepareWBSelectByIdsSqlExpression(db, filterColumn, ids));

		/// <summary>
		/// Each int becomes a WBMultiIds with Id1 set. Only the first filter column is given, so
		/// exactly one join condition is produced.
		/// </summary>
		private static SqlExpression<T> PrepareWBSelectByIdsSqlExpression<T>(IDbConnection db, IEnumerable<int> ids)
		{
			var idsList = new List<WBMultiIds>();
			foreach (var id in ids)
				idsList.Add(new WBMultiIds { Id1 = id });

			// The `null as string` casts select the four-string overload, with columns 2 to 4 left
			// empty and skipped.
			return db.From<T>().WBMultiInInternal<T, T, WBMultiIds>("Id", null as string, null, null, idsList);
		}

		private static SqlExpression<T> PrepareWBSelectByIdsSqlExpression<T>(IDbConnection db, Expression<Func<T, int?>> filterColumn, IEnumerable<int> ids) => WBIn<T, IEnumerable<int>>(
			db.From<T>(),
			filterColumn, ids);

		public static async Task<List<T>> WBSelectByTextsAsync<T>(this IDbConnection db, Expression<Func<T, string>> filterColumn, IEnumerable<string> ids)
			=> await WBSelectByTextsAsync<T, IEnumerable<string>>(db, filterColumn, ids);

		public static async Task<List<T>> WBSelectByTextsAsync<T, TType>(this IDbConnection db, Expression<Func<T, string>> filterColumn, TType ids) where TType : IEnumerable<string>
			=> await db.WBSelectAsync(PrepareWBSelectByTextsSqlExpression(db, filterColumn, ids));

		private static SqlExpression<T> PrepareWBSelectByTextsSqlExpression<T>(IDbConnection db, Expression<Func<T, string>> filterColumn, IEnumerable<string> ids) => WBIn<T, IEnumerable<string>>(
			db.From<T>(),
			filterColumn, ids);

		/// <summary>
		/// The SQL text is built and validated first, because arguments are evaluated left to
		/// right. The command filter then runs on the command before execution, swapping each
		/// expression parameter for a SqlParameter.
		/// </summary>
		public async static Task<List<Target>> WBSelectAsync<T, Target>(this IDbConnection db, SqlExpression<T> expression)
		{
			return await db.SqlListAsync<Target>(
				PrepareWBSelectExpression<T, Target>(expression),
				PrepareWBSelectCommand<T, Target>(expression)
			);
		}

		/// <summary>
		/// Shortcut for selecting the same type that the expression is built on.
		/// </summary>
		public async static Task<List<T>> WBSelectAsync<T>(this IDbConnection db, SqlExpression<T> expression)
		{
			return await db.WBSelectAsync<T, T>(expression);
		}

		/// <summary>
		/// Synchronous twin of WBSelectAsync, with the same validation and parameter rebuilding.
		/// </summary>
		public static List<Target> WBSelect<T, Target>(this IDbConnection db, SqlExpression<T> expression)
		{
			return db.SqlList<Target>(
				PrepareWBSelectExpression<T, Target>(expression),
				PrepareWBSelectCommand<T, Target>(expression)
			);
		}

		/// <summary>
		/// Only parameters named with the WBIds prefix are checked; all others pass untouched. Such
		/// a parameter must hold a DataTable whose name, cut at its first digit, is a value in
		/// DataTables; otherwise WorkBookServerException is thrown.
		/// </summary>
		private static string PrepareWBSelectExpression<T, Target>(SqlExpression<T> expression)
		{
			if (expression == null)
				throw new ArgumentNullException(nameof(expression));
			if (expression.Params == null)
				throw new ArgumentNullException("expression.Params");

			foreach (var parameter in expression.Params)
			{
				if (parameter.ParameterName != null && parameter.ParameterName.StartsWith(WB_IDS))
				{
					if (parameter.Value != null && parameter.Value is DataTable t)
					{
						if(t.TableName != null)
						{
							var tableName = t.TableName;
							// A name like "X12" is checked as "X". A digit at index 0 is not cut,
							// because only index > 0 trims.
							var index = tableName.IndexOfAny(new[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' });
							if (index > 0)
							{
								tableName = tableName.Substring(0, index);
							}

							if (DataTables.ContainsValue(tableName))
							{
								continue;
							}
						}
					}
					throw new WorkBookServerException("Parameters that start with {0} MUST have a not-null value that is DataTable(type), where type is {1}!".Fmt(
						WB_IDS, DataTables.Values.Join(", ")));
				}
			}

			// Qualifies selected columns with their table name so they don't clash with same-named
			// columns of the joined id table, such as Id.
			expression.PrefixFieldWithTableName = true;
			return expression.SelectInto<Target>();
		}

		/// <summary>
		/// Rebuilds each parameter in a closure so the DataTable can be sent as a Structured value
		/// with its table name as TypeName. The structured type name therefore always comes from
		/// DataTable.TableName.
		/// </summary>
		private static Action<IDbCommand> PrepareWBSelectCommand<T, Target>(SqlExpression<T> expression)
		{
			// We need to move the IDbDataParameter from SqlExpression<T> to an SqlParameter to create the StructuredType as needed
			return command =>
			{
				expression.Params.ForEach(param =>
				{
					var p = new SqlParameter();
					p.ParameterName = param.ParameterName;
					p.DbType = param.DbType;
					p.Value = param.Value;
					p.Size = param.Size;
					p.Scale = param.Scale;
					p.Precision = param.Precision;
					if (param.ParameterName != null && param.Value != null && param.Value is DataTable table)
					{
						p.SqlDbType = SqlDbType.Structured;
						p.TypeName = table.TableName;
					}
					// Null values become DBNull so the parameter is still sent as SQL NULL.
					if (p.Value == null)
					{
						p.Value = DBNull.Value;
					}

					command.Parameters.Add(p);
				});
			};
		}

		/// <summary>
		/// Throws WorkBookServerException naming the type instead of letting the dictionary raise
		/// KeyNotFoundException.
		/// </summary>
		private static string GetDataTable(Type type)
		{
			if (!DataTables.ContainsKey(type))
				throw new WorkBookServerException("Unrecognized type {0}".Fmt(type));

			return DataTables[type];
		}

		/// <summary>
		/// Accepts only an anonymous-object body such as x =&gt; new { x.Id, x.Name }, which
		/// returns ["Id", "Name"] in declaration order. Each member must be a mapped or ignored
		/// field of T's model definition, otherwise an exception names the missing field.
		/// </summary>
		public static List<string> GetMemberNamesFromExpression<T>(Expression<Func<T, object>> filterColumn)
		{
			if (!(filterColumn.Body is NewExpression newExpr))
				throw new Exception("Expression must be a new expression - new { x.Id, x.Stuff }");

			var fields = new List<string>();
			using (var enumerator = newExpr.Members.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					var member = enumerator.Current;
					if (member != null)
					{
						if (
							 !ModelDefinition<T>.Definition.FieldDefinitions.Any(x => x.Name == member.Name)
							 && !ModelDefinition<T>.Definition.IgnoredFieldDefinitions.Any(x => x.Name == member.Name)
						)
							throw new Exception("Field {0} does not exist on {1}".Fmt(member.Name, ModelDefinition<T>.Definition.Name));

						fields.Add(member.Name);
					}
				}
			}

			return fields;
		}
		#endregion

		/// <summary>
		/// Packs four columns into an array and passes four null aliases, so the lengths always
		/// match. Null or empty columns are skipped later.
		/// </summary>
		private static SqlExpression<TResult> WBMultiInInternal<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			string filterColumn1,
			string filterColumn2,
			string filterColumn3,
			string filterColumn4,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default,
			bool notIn = false) where WBMultiType : WBMulti => expression.WBMultiInInternal<TResult, Target, WBMultiType>(
				new[] { filterColumn1, filterColumn2, filterColumn3, filterColumn4 }, ids, options, notIn, new string[4]
			);

		/// <summary>
		/// Requires non-null ids, Target already joined in the expression, and one alias per filter
		/// column. It then chooses between an inline values table and a #WBIds table parameter,
		/// builds one join condition per non-empty column, and substitutes quoted column names into
		/// the join text.
		/// </summary>
		private static SqlExpression<TResult> WBMultiInInternal<TResult, Target, WBMultiType>(
			this SqlExpression<TResult> expression,
			string[] filterColumns,
			IEnumerable<WBMultiType> ids,
			WBMultiOptions options = default,
			bool notIn = false,
			params string[] tableAliases) where WBMultiType : WBMulti
		{
			if (ids == null)
				throw new ArgumentNullException(nameof(ids));
			if (!expression.IsJoinedTable(typeof(Target)))
				throw new ArgumentException("SqlExpression has not been joined to target type", nameof(Target));

			if (filterColumns.Length != tableAliases.Length)
				throw new ArgumentException("Must provide same number of filter columns and table aliases");

			// if there are fewer Ids than MAX_ID_COUNT_FOR_VALUES_TABLE, fewer than MAX_PARAMETER_COUNT parameters, and the 'options' and notIn are allowed, then a values table is joined instead of a WBIds table parameter
			var useValuesTable = false;
			// The values table is used only for small id sets, for options it can handle, and for
			// notIn only when that is allowed. Everything else uses a table parameter.
			if (
				ids.Distinct().Count() < MAX_ID_COUNT_FOR_VALUES_TABLE
				&& expression.Params.Count + (ids.Distinct().Count() * filterColumns.Length) < MAX_PARAMETER_COUNT
			)
			{
				if((ALLOW_NOT_IN_FOR_VALUES_TABLE || !notIn)
					&& (ALLOW_WBMULTIOPTIONS_FOR_VALUES_TABLE || (!options.HasAllowNullJoin && !options.HasCastAsDate && !options.HasCustomLikeType && !options.HasCustomOperatorType))
				){
					useValuesTable = true;
				}
			}

			// Deduplicated so an INNER JOIN cannot return a target row once per repeated id.
			ids = ids.Distinct();

			var isValuesTable = false;
			var isDateTable = false;
			var isTextTable = false;
			var isIdTable = false;
			var valuesTypeDirect = new string[filterColumns.Length];
			var valuesType = "";

			// The element type sets the flags that shape each join condition. Dates count as both
			// date and id tables, and WBMultiValues leaves valuesType empty so it is filled per
			// column.
			if(typeof(WBMultiType) == typeof(WBMultiIds))
			{
				isIdTable = true;
				valuesType = "Id";
			}
			else if (typeof(WBMultiType) == typeof(WBMultiTexts))
			{
				isTextTable = true;
				valuesType = "Value";
			}
			else if (typeof(WBMultiType) == typeof(WBMultiDates))
			{
				isDateTable = true;
				isIdTable = true;
				valuesType = "Value";
			}
			else if (typeof(WBMultiType) == typeof(WBMultiValues))
			{
				isValuesTable = true;
			}
			else
			{
				throw new NotImplementedException("WBMultiType {0}".Fmt(typeof(WBMultiType).Name));
			}

			// More than four filter columns forces the per-column values handling, and the
			// parameter is then built from the converted ids.
			if (filterColumns.Length > 4)
			{
				isValuesTable = true;
			}

			var innerJoinConditions = new List<string>();
			// The offset stays i + 1 even when earlier columns are empty, so columns ["Id", null,
			// "Code"] produce conditions for positions 1 and 3 only.
			for (var i = 0; i < filterColumns.Length; ++i)
			{
				var filterColumn = filterColumns[i];
				if (!string.IsNullOrEmpty(filterColumn))
				{
					var offsetIndex = i + 1;
					modifyCollectionForLike(offsetIndex, options, ids);
					if (isValuesTable)
					{
						var valuesData = multiValuesStuff<Target, WBMultiType>(filterColumn, ids, offsetIndex, ref isDateTable, ref isTextTable, ref isIdTable, tableAliases[i]);
						valuesType = valuesData[0];
						filterColumns[i] = valuesData[1];
					}
					else
					{
						// The column is replaced by its quoted name, which later fills placeholder
						// {i + 1} in the join text.
						filterColumns[i] = GetQuotedWBMultiTypeTableAndColumnName<Target, WBMultiType>(filterColumn, tableAliases[i]);
					}

					innerJoinConditions.Add(getWBMultiInJoinString(valuesType, offsetIndex, options, isDateTable, isTextTable, isIdTable));
					// Records each column's value type for building the values table.
					valuesTypeDirect[i] = valuesType;
				}
			}

			if (innerJoinConditions.Count == 0)
				throw new Exception("Something went wrong, no filters added for custom join!");

			// The current parameter count is used as the suffix of the table, alias and parameter
			// names, so several joins on one expression don't collide. With no prior params the
			// names are #WBIds0, Ids0 and WBIds0.
			var startParams = expression.Params.Count();
			// notIn uses a LEFT JOIN, and the IS NULL filter added below keeps only rows with no
			// match.
			var innerJoin = notIn ? "LEFT" : "INNER";
			var idsTableName = "";
			if (!useValuesTable)
			{
				idsTableName = "#WBIds{0} Ids{0}";
			}
			else
			{
				idsTableName = CreateJoinValuesTable<TResult, WBMultiType>(expression, filterColumns, ids, valuesTypeDirect, notIn);
			}
			var joinStatement = innerJoin + @" JOIN " + idsTableName + @" ON " + innerJoinConditions.Join(" AND ");
			// Placeholder {0} becomes the parameter count and {k} becomes filterColumns[k - 1],
			// which is why the loop runs up to Length inclusive.
			for (var i = 0; i <= filterColumns.Length; ++i)
				joinStatement = joinStatement.Replace("{{{0}}}".Fmt(i), i == 0 ? startParams.ToString() : filterColumns[i - 1]);

			expression.CustomJoin(joinStatement);
			// Only the table-parameter path adds a parameter here. Its number equals startParams,
			// matching #WBIds{startParams} in the join text.
			if (!useValuesTable)
			{
				if (isValuesTable)
				{
					expression.Params.Add(CreateWBMultiTypeSqlParameter(startParams, ids.Select(x => x.Convert())));
				}
				else
				{
					expression.Params.Add(CreateWBMultiTypeSqlParameter(startParams, ids));
				}
			}

			if (notIn)
				expression.UnsafeWhere("Ids{0}.Id IS NULL".Fmt(startParams));

			return expression;
		}
	}
}
