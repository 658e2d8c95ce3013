// Stand-in for ServiceStack.OrmLite's dialect provider contract (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Data;
using ServiceStack.Text;

namespace ServiceStack.OrmLite
{
    /// <summary>
    /// Only SQLite and the SQL Server versions are named here. ServiceStack's Dialect enum also
    /// names other databases, PostgreSQL and MySQL among them, so values for those have no member
    /// in this stub.
    /// </summary>
    public enum Dialect
    {
        Sqlite = 1,
        SqlServer = 2,
        SqlServer2012 = 4,
        SqlServer2014 = 8,
        SqlServer2016 = 16,
        SqlServer2017 = 32,
        SqlServer2019 = 64,
        SqlServer2022 = 128,
        AnySqlServer = SqlServer | SqlServer2012 | SqlServer2014 | SqlServer2016 | SqlServer2017 | SqlServer2019 | SqlServer2022,
    }

    public delegate string JoinFormatDelegate(IOrmLiteDialectProvider dialect, ModelDefinition tableDef, string joinExpr);

    public interface INamingStrategy
    {
        string GetSchemaName(string name);
        string GetTableName(string name);
        string GetColumnName(string name);
        string ApplyNameRestrictions(string name);
    }

    public class OrmLiteNamingStrategyBase : INamingStrategy
    {
        public virtual string GetSchemaName(string name) => name;
        public virtual string GetTableName(string name) => name;
        public virtual string GetColumnName(string name) => name;
        public virtual string ApplyNameRestrictions(string name) => name;
    }

    /// <summary>Serializes complex column values (JSV by default).</summary>
    public interface IOrmLiteStringSerializer
    {
        string SerializeToString<T>(T value);
        object DeserializeFromString(string serializedText, Type type);
        T DeserializeFromString<T>(string serializedText);
    }

    public class JsvStringSerializer : IOrmLiteStringSerializer
    {
        public string SerializeToString<T>(T value) => TypeSerializer.SerializeToString(value);
        public object DeserializeFromString(string serializedText, Type type) => TypeSerializer.DeserializeFromString(serializedText, type);
        public T DeserializeFromString<T>(string serializedText) => TypeSerializer.DeserializeFromString<T>(serializedText);
    }

    /// <summary>Converts one .NET type to and from its database form.</summary>
    public interface IOrmLiteConverter
    {
        IOrmLiteDialectProvider DialectProvider { get; set; }
        DbType DbType { get; }
        string ColumnDefinition { get; }
        void InitDbParam(IDbDataParameter p, Type fieldType);
        object ToDbValue(Type fieldType, object value);
        object FromDbValue(Type fieldType, object value);
        string ToQuotedString(Type fieldType, object value);
    }

    /// <summary>
    /// This declares only part of ServiceStack's dialect provider contract. The real interface also
    /// has members such as DoesTableExist, so a call to one of those resolves only if some other
    /// type supplies it.
    /// </summary>
    public interface IOrmLiteDialectProvider
    {
        Dialect Dialect { get; }
        string ParamString { get; set; }
        INamingStrategy NamingStrategy { get; set; }
        IOrmLiteStringSerializer StringSerializer { get; set; }
        IOrmLiteExecFilter ExecFilter { get; set; }

        IDbConnection CreateConnection(string connectionString, Dictionary<string, string> options);

        string GetTableName(ModelDefinition modelDef);
        string GetTableName(string table, string schema = null);
        string GetQuotedTableName(ModelDefinition modelDef);
        string GetQuotedTableName(string tableName, string schema = null);
        string GetQuotedName(string name);
        string GetQuotedName(string name, string schema);
        string GetQuotedColumnName(string columnName);
        string GetQuotedValue(string paramValue);
        string GetQuotedValue(object value, Type fieldType);
        string GetParam(string name);
        string SanitizeFieldNameForParamName(string fieldName);
        string GetColumnNames(ModelDefinition modelDef);

        IOrmLiteConverter GetConverter(Type type);
        IOrmLiteConverter GetConverterBestMatch(Type type);
        void RegisterConverter<T>(IOrmLiteConverter converter);
        DbType GetColumnDbType(Type valueType);
        void InitDbParam(IDbDataParameter dbParam, Type columnType);
        void InitDbParam(IDbDataParameter dbParam, Type columnType, object value);
        object GetParamValue(object value, Type fieldType);
        object ToDbValue(object value, Type type);
        object FromDbValue(object value, Type type);
        IDbDataParameter CreateParam();

        void SetParameterValues<T>(IDbCommand dbCmd, object obj);
        bool PrepareParameterizedUpdateStatement<T>(IDbCommand cmd, ICollection<string> updateFields = null);
        void PrepareParameterizedInsertStatement<T>(IDbCommand cmd, ICollection<string> insertFields = null, Func<FieldDefinition, bool> shouldInclude = null);
        bool PrepareParameterizedDeleteStatement<T>(IDbCommand cmd, IDictionary<string, object> deleteFieldValues);
        string GetLastInsertIdSqlSuffix<T>();
        string ToSelectStatement(ModelDefinition modelDef, string selectExpression, string bodyExpression, string orderByExpression = null, int? offset = null, int? rows = null, ISet<string> tags = null);
        string ToCreateTableStatement(Type tableType);
        string MergeParamsIntoSql(string sql, IEnumerable<IDbDataParameter> dbParams);
        string SqlCurrency(string fieldOrValue);
        string SqlBool(bool value);
        string SqlLimit(int? offset = null, int? rows = null);
        string SqlCast(object fieldOrValue, string castAs);
        string SqlConcat(IEnumerable<object> args);

        SqlExpression<T> SqlExpression<T>();
        SqlExpression<T> ExpressionVisitor<T>();
    }
}
