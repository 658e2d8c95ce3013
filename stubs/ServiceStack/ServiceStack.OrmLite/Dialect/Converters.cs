// Stand-in for ServiceStack.OrmLite's type converters (no registry serves ServiceStack).
using System;
using System.Data;
using System.Globalization;

namespace ServiceStack.OrmLite
{
    /// <summary>Base for converters: passes values through unchanged.</summary>
    public abstract class OrmLiteConverter : IOrmLiteConverter
    {
        public IOrmLiteDialectProvider DialectProvider { get; set; }
        public virtual DbType DbType => DbType.String;
        public abstract string ColumnDefinition { get; }

        public virtual void InitDbParam(IDbDataParameter p, Type fieldType) => p.DbType = DbType;
        public virtual object ToDbValue(Type fieldType, object value) => value;
        public virtual object FromDbValue(Type fieldType, object value) => OrmLiteUtils.ConvertValue(value, fieldType);
        public virtual string ToQuotedString(Type fieldType, object value) =>
            DialectProvider.GetQuotedValue(Convert.ToString(ToDbValue(fieldType, value), CultureInfo.InvariantCulture));
    }
}

namespace ServiceStack.OrmLite.Converters
{
    /// <summary>Strings: NVARCHAR when <see cref="UseUnicode"/>, otherwise VARCHAR.</summary>
    public class StringConverter : OrmLiteConverter
    {
        public StringConverter() : this(8000) { }
        public StringConverter(int stringLength) { StringLength = stringLength; }

        public int StringLength { get; set; }
        public bool UseUnicode { get; set; }
        public int MaxColumnDefinitionLength { get; set; } = 8000;

        public override DbType DbType => UseUnicode ? DbType.String : DbType.AnsiString;
        public override string ColumnDefinition => GetColumnDefinition(StringLength);

        public virtual string GetColumnDefinition(int? stringLength)
        {
            if (stringLength == int.MaxValue) return UseUnicode ? "NVARCHAR(MAX)" : "VARCHAR(MAX)";
            var len = stringLength ?? StringLength;
            if (UseUnicode && len > 4000) return "NVARCHAR(MAX)";
            if (!UseUnicode && len > 8000) return "VARCHAR(MAX)";
            return (UseUnicode ? "NVARCHAR(" : "VARCHAR(") + len + ")";
        }

        public override object ToDbValue(Type fieldType, object value) =>
            value is char c ? c.ToString() : value?.ToString();

        public override string ToQuotedString(Type fieldType, object value) =>
            (UseUnicode ? "N" : "") + "'" + value.ToString().Replace("'", "''") + "'";
    }
}

namespace ServiceStack.OrmLite.SqlServer.Converters
{
    /// <summary>TimeSpan as SQL Server TIME with the given fractional precision.</summary>
    public class SqlServerTimeConverter : OrmLiteConverter
    {
        public int? Precision { get; set; }

        public override DbType DbType => DbType.Time;
        public override string ColumnDefinition => Precision == null ? "TIME" : $"TIME({Precision})";

        public override object ToDbValue(Type fieldType, object value)
        {
            if (value is TimeSpan ts) return ts;
            if (value is DateTime dt) return dt.TimeOfDay;
            return value;
        }

        public override object FromDbValue(Type fieldType, object value)
        {
            if (value is TimeSpan ts) return ts;
            if (value is DateTime dt) return dt.TimeOfDay;
            return OrmLiteUtils.ConvertValue(value, fieldType);
        }

        public override string ToQuotedString(Type fieldType, object value) =>
            "'" + ((TimeSpan)ToDbValue(fieldType, value)).ToString("c", CultureInfo.InvariantCulture) + "'";
    }
}
