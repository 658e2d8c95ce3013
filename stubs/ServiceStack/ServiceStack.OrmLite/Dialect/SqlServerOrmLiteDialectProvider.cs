// Stand-in for ServiceStack.OrmLite's SQL Server dialect (no registry serves ServiceStack).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.Data.SqlClient;
using ServiceStack.OrmLite.Converters;

namespace ServiceStack.OrmLite.SqlServer
{
    /// <summary>SQL Server: quoted names, @-parameters, OFFSET/FETCH paging, SqlClient connections.</summary>
    public class SqlServerOrmLiteDialectProvider : IOrmLiteDialectProvider
    {
        public static SqlServerOrmLiteDialectProvider Instance = new SqlServerOrmLiteDialectProvider();

        private readonly ConcurrentDictionary<Type, IOrmLiteConverter> converters = new ConcurrentDictionary<Type, IOrmLiteConverter>();

        public SqlServerOrmLiteDialectProvider()
        {
            RegisterConverter<string>(new StringConverter());
        }

        public virtual Dialect Dialect => Dialect.SqlServer;
        public string ParamString { get; set; } = "@";
        public INamingStrategy NamingStrategy { get; set; } = new OrmLiteNamingStrategyBase();
        public IOrmLiteStringSerializer StringSerializer { get; set; } = new JsvStringSerializer();
        public IOrmLiteExecFilter ExecFilter { get; set; }

        public virtual IDbConnection CreateConnection(string connectionString, Dictionary<string, string> options)
        {
            if (options != null && options.Count > 0)
            {
                var b = new SqlConnectionStringBuilder(connectionString);
                foreach (var kv in options) b[kv.Key] = kv.Value;
                connectionString = b.ConnectionString;
            }
            return new SqlConnection(connectionString);
        }

        // ---- names ----
        public virtual string GetTableName(ModelDefinition modelDef) => GetTableName(modelDef.ModelName, modelDef.Schema);
        public virtual string GetTableName(string table, string schema = null) =>
            schema != null ? NamingStrategy.GetSchemaName(schema) + "." + NamingStrategy.GetTableName(table) : NamingStrategy.GetTableName(table);
        public virtual string GetQuotedTableName(ModelDefinition modelDef) => GetQuotedTableName(modelDef.ModelName, modelDef.Schema);
        public virtual string GetQuotedTableName(string tableName, string schema = null) =>
            schema != null
                ? GetQuotedName(NamingStrategy.GetSchemaName(schema)) + "." + GetQuotedName(NamingStrategy.GetTableName(tableName))
                : GetQuotedName(NamingStrategy.GetTableName(tableName));
        public virtual string GetQuotedName(string name) => name == null ? null : "\"" + name.Replace("\"", "\"\"") + "\"";
        public virtual string GetQuotedName(string name, string schema) => schema == null ? GetQuotedName(name) : GetQuotedName(schema) + "." + GetQuotedName(name);
        public virtual string GetQuotedColumnName(string columnName) => GetQuotedName(NamingStrategy.GetColumnName(columnName));
        public virtual string GetParam(string name) => ParamString + name;

        public virtual string SanitizeFieldNameForParamName(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return fieldName;
            var sb = new StringBuilder(fieldName.Length);
            foreach (var c in fieldName)
                if (char.IsLetterOrDigit(c) || c == '_') sb.Append(c);
            return sb.ToString();
        }

        public virtual string GetColumnNames(ModelDefinition modelDef) =>
            string.Join(", ", modelDef.FieldDefinitions.Select(f => GetSelectColumn(f, null)));

        internal string GetSelectColumn(FieldDefinition f, string tablePrefix)
        {
            if (f.CustomSelect != null) return f.CustomSelect + " AS " + GetQuotedName(f.Name);
            var col = (tablePrefix != null ? tablePrefix + "." : "") + GetQuotedColumnName(f.FieldName);
            return col;
        }

        // ---- converters & values ----
        public void RegisterConverter<T>(IOrmLiteConverter converter)
        {
            converter.DialectProvider = this;
            converters[typeof(T)] = converter;
        }

        public IOrmLiteConverter GetConverter(Type type) => converters.TryGetValue(type, out var c) ? c : null;

        public IOrmLiteConverter GetConverterBestMatch(Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            return GetConverter(t);
        }

        public StringConverter GetStringConverter() => (StringConverter)GetConverter(typeof(string));

        public virtual DbType GetColumnDbType(Type valueType)
        {
            var t = Nullable.GetUnderlyingType(valueType) ?? valueType;
            var conv = GetConverter(t);
            if (conv != null) return conv.DbType;
            if (t.IsEnum) return OrmLiteUtils.IsEnumAsInt(t) ? GetColumnDbType(Enum.GetUnderlyingType(t)) : GetStringDbType();
            if (t == typeof(bool)) return DbType.Boolean;
            if (t == typeof(byte)) return DbType.Byte;
            if (t == typeof(sbyte)) return DbType.SByte;
            if (t == typeof(short)) return DbType.Int16;
            if (t == typeof(ushort)) return DbType.Int32;
            if (t == typeof(int)) return DbType.Int32;
            if (t == typeof(uint)) return DbType.Int64;
            if (t == typeof(long)) return DbType.Int64;
            if (t == typeof(ulong)) return DbType.Decimal;
            if (t == typeof(float)) return DbType.Single;
            if (t == typeof(double)) return DbType.Double;
            if (t == typeof(decimal)) return DbType.Decimal;
            if (t == typeof(DateTime)) return DbType.DateTime;
            if (t == typeof(DateTimeOffset)) return DbType.DateTimeOffset;
            if (t == typeof(TimeSpan)) return DbType.Int64;
            if (t == typeof(Guid)) return DbType.Guid;
            if (t == typeof(byte[])) return DbType.Binary;
            if (t == typeof(char)) return GetStringDbType();
#if NET6_0_OR_GREATER
            if (t == typeof(DateOnly)) return DbType.Date;
            if (t == typeof(TimeOnly)) return DbType.Time;
#endif
            return GetStringDbType();
        }

        private DbType GetStringDbType() => GetStringConverter()?.DbType ?? DbType.String;

        public virtual void InitDbParam(IDbDataParameter dbParam, Type columnType)
        {
            var t = Nullable.GetUnderlyingType(columnType) ?? columnType;
            var conv = GetConverter(t);
            if (conv != null) conv.InitDbParam(dbParam, t);
            else dbParam.DbType = GetColumnDbType(t);
        }

        public virtual void InitDbParam(IDbDataParameter dbParam, Type columnType, object value)
        {
            InitDbParam(dbParam, columnType);
            dbParam.Value = GetParamValue(value, columnType) ?? DBNull.Value;
        }

        public virtual object GetParamValue(object value, Type fieldType) => ToDbValue(value, fieldType);

        public virtual object ToDbValue(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return DBNull.Value;
            type = Nullable.GetUnderlyingType(type ?? value.GetType()) ?? type ?? value.GetType();
            if (type == typeof(object)) type = value.GetType();
            var conv = GetConverter(type);
            if (conv != null) return conv.ToDbValue(type, value) ?? DBNull.Value;
            if (value is Enum || type.IsEnum)
            {
                var enumType = type.IsEnum ? type : value.GetType();
                if (value is string) return value;
                if (!value.GetType().IsEnum) value = Enum.ToObject(enumType, value);
                return OrmLiteUtils.IsEnumAsInt(enumType)
                    ? Convert.ChangeType(value, Enum.GetUnderlyingType(enumType), CultureInfo.InvariantCulture)
                    : value.ToString();
            }
            if (value is char ch) return ch.ToString();
            if (value is TimeSpan ts) return ts.Ticks;
            if (value is ushort us) return (int)us;
            if (value is uint ui) return (long)ui;
            if (value is ulong ul) return (decimal)ul;
            if (value is System.Data.DataTable || value is IDbDataParameter) return value;
            if (!OrmLiteUtils.IsScalarType(value.GetType()))
                return SerializeComplex(value);
            return value;
        }

        private string SerializeComplex(object value) => ServiceStack.Text.TypeSerializer.SerializeToString(value, value.GetType());

        public virtual object FromDbValue(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return OrmLiteUtils.ConvertValue(null, type);
            var t = Nullable.GetUnderlyingType(type) ?? type;
            var conv = GetConverter(t);
            if (conv != null && t != typeof(string)) return conv.FromDbValue(t, value);
            return OrmLiteUtils.ConvertValue(value, type);
        }

        public virtual IDbDataParameter CreateParam() => new SqlParameter();

        public virtual string GetQuotedValue(string paramValue) =>
            paramValue == null ? "NULL" : ((GetStringConverter()?.UseUnicode ?? true) ? "N'" : "'") + paramValue.Replace("'", "''") + "'";

        public virtual string GetQuotedValue(object value, Type fieldType)
        {
            if (value == null || value == DBNull.Value) return "NULL";
            var t = Nullable.GetUnderlyingType(fieldType ?? value.GetType()) ?? fieldType ?? value.GetType();
            var conv = GetConverter(t);
            if (conv != null && t != typeof(string)) return conv.ToQuotedString(t, value);
            var dbValue = ToDbValue(value, t);
            switch (dbValue)
            {
                case string s: return GetQuotedValue(s);
                case bool b: return b ? "1" : "0";
                case DateTime dt: return "'" + dt.ToString("yyyyMMdd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
                case DateTimeOffset dto: return "'" + dto.ToString("yyyy-MM-dd HH:mm:ss.fffffff zzz", CultureInfo.InvariantCulture) + "'";
                case Guid g: return "'" + g + "'";
                case byte[] bytes: return "0x" + BitConverter.ToString(bytes).Replace("-", "");
                case float f: return f.ToString("r", CultureInfo.InvariantCulture);
                case double d: return d.ToString("r", CultureInfo.InvariantCulture);
                case IFormattable fmt: return fmt.ToString(null, CultureInfo.InvariantCulture);
            }
            return GetQuotedValue(dbValue.ToString());
        }

        public virtual string MergeParamsIntoSql(string sql, IEnumerable<IDbDataParameter> dbParams)
        {
            foreach (var p in dbParams.OrderByDescending(x => x.ParameterName?.Length ?? 0))
            {
                var name = p.ParameterName.StartsWith(ParamString) ? p.ParameterName : ParamString + p.ParameterName;
                var value = p.Value == null || p.Value == DBNull.Value ? "NULL" : GetQuotedValue(p.Value, p.Value.GetType());
                sql = System.Text.RegularExpressions.Regex.Replace(sql, System.Text.RegularExpressions.Regex.Escape(name) + @"(?![\w])", _ => value);
            }
            return sql;
        }

        // ---- statements ----
        public virtual void SetParameterValues<T>(IDbCommand dbCmd, object obj)
        {
            var modelDef = typeof(T).GetModelDefinition();
            var map = modelDef.GetFieldDefinitionMap(SanitizeFieldNameForParamName);
            foreach (IDataParameter p in dbCmd.Parameters)
            {
                var name = p.ParameterName.StartsWith(ParamString) ? p.ParameterName.Substring(ParamString.Length) : p.ParameterName;
                if (!map.TryGetValue(name, out var fieldDef)) continue;
                var value = fieldDef.GetValue(obj);
                if (fieldDef.AutoId && fieldDef.FieldType == typeof(Guid) && (value == null || (Guid)value == Guid.Empty))
                {
                    value = Guid.NewGuid();
                    fieldDef.SetValue(obj, value);
                }
                p.Value = ToDbValue(value, fieldDef.ColumnType);
            }
        }

        private void AddPreparedParam(IDbCommand cmd, FieldDefinition fieldDef)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = GetParam(SanitizeFieldNameForParamName(fieldDef.FieldName));
            InitDbParam(p, fieldDef.ColumnType);
            cmd.Parameters.Add(p);
        }

        public virtual bool PrepareParameterizedUpdateStatement<T>(IDbCommand cmd, ICollection<string> updateFields = null)
        {
            var modelDef = typeof(T).GetModelDefinition();
            var updateAll = updateFields == null || updateFields.Count == 0;
            var set = new StringBuilder();
            var filter = new StringBuilder();
            var hadRowVersion = false;
            cmd.Parameters.Clear();
            foreach (var f in modelDef.FieldDefinitions)
            {
                if (f.ShouldSkipUpdate() && !f.IsRowVersion) continue;
                if ((f.IsPrimaryKey || f.IsRowVersion) && updateAll)
                {
                    if (filter.Length > 0) filter.Append(" AND ");
                    filter.Append(GetQuotedColumnName(f.FieldName)).Append("=").Append(GetParam(SanitizeFieldNameForParamName(f.FieldName)));
                    AddPreparedParam(cmd, f);
                    if (f.IsRowVersion) hadRowVersion = true;
                    continue;
                }
                if (f.IsRowVersion || f.AutoIncrement) continue;
                if (!updateAll && !updateFields.Contains(f.Name, StringComparer.OrdinalIgnoreCase)) continue;
                if (set.Length > 0) set.Append(", ");
                set.Append(GetQuotedColumnName(f.FieldName)).Append("=").Append(GetParam(SanitizeFieldNameForParamName(f.FieldName)));
                AddPreparedParam(cmd, f);
            }
            cmd.CommandText = set.Length == 0 ? "" :
                $"UPDATE {GetQuotedTableName(modelDef)} SET {set}" + (filter.Length > 0 ? " WHERE " + filter : "");
            return hadRowVersion;
        }

        public virtual void PrepareParameterizedInsertStatement<T>(IDbCommand cmd, ICollection<string> insertFields = null, Func<FieldDefinition, bool> shouldInclude = null)
        {
            var modelDef = typeof(T).GetModelDefinition();
            var cols = new StringBuilder();
            var vals = new StringBuilder();
            cmd.Parameters.Clear();
            foreach (var f in modelDef.FieldDefinitions)
            {
                if (f.ShouldSkipInsert() && !(shouldInclude?.Invoke(f) ?? false)) continue;
                if (insertFields != null && insertFields.Count > 0 && !insertFields.Contains(f.Name, StringComparer.OrdinalIgnoreCase)) continue;
                if (cols.Length > 0) { cols.Append(","); vals.Append(","); }
                cols.Append(GetQuotedColumnName(f.FieldName));
                vals.Append(GetParam(SanitizeFieldNameForParamName(f.FieldName)));
                AddPreparedParam(cmd, f);
            }
            var output = modelDef.FieldDefinitions.Where(f => f.ReturnOnInsert || (f.AutoId && f.IsPrimaryKey && f.FieldType != typeof(Guid))).ToList();
            var outputSql = output.Count > 0 ? " OUTPUT " + string.Join(",", output.Select(f => "INSERTED." + GetQuotedColumnName(f.FieldName))) : "";
            cmd.CommandText = cols.Length == 0
                ? $"INSERT INTO {GetQuotedTableName(modelDef)}{outputSql} DEFAULT VALUES"
                : $"INSERT INTO {GetQuotedTableName(modelDef)} ({cols}){outputSql} VALUES ({vals})";
        }

        public virtual bool PrepareParameterizedDeleteStatement<T>(IDbCommand cmd, IDictionary<string, object> deleteFieldValues)
        {
            var modelDef = typeof(T).GetModelDefinition();
            var filter = new StringBuilder();
            cmd.Parameters.Clear();
            foreach (var kv in deleteFieldValues)
            {
                var f = modelDef.GetFieldDefinition(kv.Key);
                if (f == null || f.ShouldSkipDelete()) continue;
                if (filter.Length > 0) filter.Append(" AND ");
                var p = cmd.CreateParameter();
                p.ParameterName = GetParam(SanitizeFieldNameForParamName(f.FieldName));
                if (kv.Value == null)
                {
                    filter.Append(GetQuotedColumnName(f.FieldName)).Append(" IS NULL");
                    continue;
                }
                InitDbParam(p, f.ColumnType, kv.Value);
                cmd.Parameters.Add(p);
                filter.Append(GetQuotedColumnName(f.FieldName)).Append("=").Append(p.ParameterName);
            }
            cmd.CommandText = $"DELETE FROM {GetQuotedTableName(modelDef)} WHERE {filter}";
            return filter.Length > 0;
        }

        public virtual string GetLastInsertIdSqlSuffix<T>() => "; SELECT SCOPE_IDENTITY()";

        public virtual string SqlLimit(int? offset = null, int? rows = null) =>
            rows == null && offset == null ? "" :
            "\nOFFSET " + (offset ?? 0).ToString(CultureInfo.InvariantCulture) + " ROWS" +
            (rows != null ? " FETCH NEXT " + rows.Value.ToString(CultureInfo.InvariantCulture) + " ROWS ONLY" : "");

        public virtual string ToSelectStatement(ModelDefinition modelDef, string selectExpression, string bodyExpression, string orderByExpression = null, int? offset = null, int? rows = null, ISet<string> tags = null)
        {
            var sb = new StringBuilder();
            if (offset == null && rows == null)
            {
                sb.Append(selectExpression).Append(bodyExpression);
                if (!string.IsNullOrEmpty(orderByExpression)) sb.Append(orderByExpression);
                return sb.ToString();
            }
            if ((offset ?? 0) == 0 && rows != null)
            {
                // First rows only: SELECT [DISTINCT] TOP n ...
                var select = selectExpression.TrimStart();
                var prefix = "SELECT ";
                if (select.StartsWith("SELECT DISTINCT ", StringComparison.OrdinalIgnoreCase)) prefix = "SELECT DISTINCT ";
                if (select.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                {
                    sb.Append(prefix).Append("TOP ").Append(rows.Value.ToString(CultureInfo.InvariantCulture)).Append(' ')
                      .Append(select.Substring(prefix.Length)).Append(bodyExpression);
                    if (!string.IsNullOrEmpty(orderByExpression)) sb.Append(orderByExpression);
                    return sb.ToString();
                }
            }
            sb.Append(selectExpression).Append(bodyExpression);
            if (string.IsNullOrEmpty(orderByExpression))
            {
                var pk = modelDef?.PrimaryKey;
                orderByExpression = "\nORDER BY " + (pk != null && !selectExpression.TrimStart().StartsWith("SELECT DISTINCT", StringComparison.OrdinalIgnoreCase)
                    ? GetQuotedTableName(modelDef) + "." + GetQuotedColumnName(pk.FieldName) : "1");
            }
            sb.Append(orderByExpression).Append(SqlLimit(offset, rows));
            return sb.ToString();
        }

        public virtual string GetColumnDefinition(FieldDefinition f)
        {
            if (f.CustomFieldDefinition != null) return f.CustomFieldDefinition;
            var t = Nullable.GetUnderlyingType(f.ColumnType) ?? f.ColumnType;
            var conv = GetConverter(t);
            string def;
            if (conv is StringConverter sc) def = sc.GetColumnDefinition(f.FieldLength);
            else if (conv != null) def = conv.ColumnDefinition;
            else
            {
                switch (GetColumnDbType(t))
                {
                    case DbType.Boolean: def = "BIT"; break;
                    case DbType.Byte: def = "TINYINT"; break;
                    case DbType.Int16: def = "SMALLINT"; break;
                    case DbType.Int32: def = "INTEGER"; break;
                    case DbType.Int64: def = "BIGINT"; break;
                    case DbType.Single: def = "REAL"; break;
                    case DbType.Double: def = "FLOAT"; break;
                    case DbType.Decimal: def = $"DECIMAL({f.FieldLength ?? 18},{f.Scale ?? 12})"; break;
                    case DbType.DateTime: def = "DATETIME"; break;
                    case DbType.DateTimeOffset: def = "DATETIMEOFFSET"; break;
                    case DbType.Guid: def = "UniqueIdentifier"; break;
                    case DbType.Binary: def = "VARBINARY(MAX)"; break;
                    case DbType.Date: def = "DATE"; break;
                    case DbType.Time: def = "TIME"; break;
                    default: def = GetStringConverter().GetColumnDefinition(f.FieldLength); break;
                }
            }
            if (f.IsRowVersion) def = "ROWVERSION";
            var sb = new StringBuilder().Append(GetQuotedColumnName(f.FieldName)).Append(' ');
            if (f.IsComputed && f.ComputeExpression != null) return sb.Append("AS (").Append(f.ComputeExpression).Append(')').Append(f.IsPersisted ? " PERSISTED" : "").ToString();
            sb.Append(def);
            if (f.IsPrimaryKey) sb.Append(" PRIMARY KEY");
            if (f.AutoIncrement) sb.Append(" IDENTITY(1,1)");
            sb.Append(f.IsNullable && !f.IsPrimaryKey ? " NULL" : " NOT NULL");
            if (f.DefaultValue != null) sb.Append(" DEFAULT (").Append(f.DefaultValue).Append(')');
            return sb.ToString();
        }

        public virtual string ToCreateTableStatement(Type tableType)
        {
            var modelDef = tableType.GetModelDefinition();
            var cols = modelDef.FieldDefinitions.Where(f => f.CustomSelect == null).Select(GetColumnDefinition).ToList();
            foreach (var f in modelDef.FieldDefinitions.Where(x => x.ReferencesType != null))
            {
                var refDef = f.ReferencesType.GetModelDefinition();
                cols.Add($"CONSTRAINT {GetQuotedName("FK_" + modelDef.ModelName + "_" + refDef.ModelName + "_" + f.FieldName)} FOREIGN KEY ({GetQuotedColumnName(f.FieldName)}) REFERENCES {GetQuotedTableName(refDef)} ({GetQuotedColumnName(refDef.PrimaryKey.FieldName)})");
            }
            return $"CREATE TABLE {GetQuotedTableName(modelDef)} \n(\n  {string.Join(", \n  ", cols)} \n); \n";
        }

        public virtual string SqlCurrency(string fieldOrValue) => fieldOrValue;
        public virtual string SqlBool(bool value) => value ? "1" : "0";
        public virtual string SqlCast(object fieldOrValue, string castAs) => $"CAST({fieldOrValue} AS {castAs})";
        public virtual string SqlConcat(IEnumerable<object> args) => "CONCAT(" + string.Join(", ", args) + ")";

        public virtual SqlExpression<T> SqlExpression<T>() => new SqlServerExpression<T>(this);
        public SqlExpression<T> ExpressionVisitor<T>() => SqlExpression<T>();
    }

    /// <summary>SQL Server 2012 and later.</summary>
    public class SqlServer2012OrmLiteDialectProvider : SqlServerOrmLiteDialectProvider
    {
        public new static SqlServer2012OrmLiteDialectProvider Instance = new SqlServer2012OrmLiteDialectProvider();
        public override Dialect Dialect => Dialect.SqlServer2012;
    }

    public class SqlServer2016OrmLiteDialectProvider : SqlServer2012OrmLiteDialectProvider
    {
        public new static SqlServer2016OrmLiteDialectProvider Instance = new SqlServer2016OrmLiteDialectProvider();
        public override Dialect Dialect => Dialect.SqlServer2016;
    }

    /// <summary>The typed expression of the SQL Server dialect.</summary>
    public class SqlServerExpression<T> : SqlExpression<T>
    {
        public SqlServerExpression(IOrmLiteDialectProvider dialectProvider) : base(dialectProvider) { }
    }

    /// <summary>Table hints for FROM and JOIN clauses.</summary>
    public class SqlServerTableHint
    {
        public static JoinFormatDelegate ReadUncommitted = (dialect, tableDef, expr) => $"{dialect.GetQuotedTableName(tableDef)} WITH (READUNCOMMITTED) {expr}";
        public static JoinFormatDelegate ReadCommitted = (dialect, tableDef, expr) => $"{dialect.GetQuotedTableName(tableDef)} WITH (READCOMMITTED) {expr}";
        public static JoinFormatDelegate ReadPast = (dialect, tableDef, expr) => $"{dialect.GetQuotedTableName(tableDef)} WITH (READPAST) {expr}";
        public static JoinFormatDelegate Serializable = (dialect, tableDef, expr) => $"{dialect.GetQuotedTableName(tableDef)} WITH (SERIALIZABLE) {expr}";
        public static JoinFormatDelegate RepeatableRead = (dialect, tableDef, expr) => $"{dialect.GetQuotedTableName(tableDef)} WITH (REPEATABLEREAD) {expr}";
        public static JoinFormatDelegate NoLock = (dialect, tableDef, expr) => $"{dialect.GetQuotedTableName(tableDef)} WITH (NOLOCK) {expr}";
    }
}

namespace ServiceStack.OrmLite
{
    using ServiceStack.OrmLite.SqlServer;

    public static class SqlServerDialect
    {
        public static IOrmLiteDialectProvider Provider => SqlServerOrmLiteDialectProvider.Instance;
        public static SqlServerOrmLiteDialectProvider Instance => SqlServerOrmLiteDialectProvider.Instance;
    }

    public static class SqlServer2012Dialect
    {
        public static IOrmLiteDialectProvider Provider => SqlServer2012OrmLiteDialectProvider.Instance;
        public static SqlServer2012OrmLiteDialectProvider Instance => SqlServer2012OrmLiteDialectProvider.Instance;
    }

    public static class SqlServer2016Dialect
    {
        public static IOrmLiteDialectProvider Provider => SqlServer2016OrmLiteDialectProvider.Instance;
        public static SqlServer2016OrmLiteDialectProvider Instance => SqlServer2016OrmLiteDialectProvider.Instance;
    }
}
