// Stand-in for ServiceStack.OrmLite's Sql marker functions used inside expressions (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace ServiceStack.OrmLite
{
    /// <summary>Functions that only have a meaning inside an OrmLite expression; the visitor turns them into SQL.
    /// Called directly they return the default of their type.</summary>
    public static class Sql
    {
        public const string VARCHAR = "VARCHAR";
        public const string NVARCHAR = "NVARCHAR";
        public const string INT = "INT";
        public const string BIGINT = "BIGINT";
        public const string Boolean = "BIT";
        public const string DECIMAL = "DECIMAL";
        public const string DATE = "DATE";
        public const string DATETIME = "DATETIME";

        /// <summary>
        /// Called directly, these two overloads always return false here, whereas ServiceStack's
        /// own Sql.In compares the value's text with each list item in memory and reports a match.
        /// </summary>
        public static bool In<T, TItem>(T value, params TItem[] list) => false;
        public static bool In<T, TItem>(T value, IEnumerable<TItem> list) => false;
        public static bool In<T, TItem>(T value, SqlExpression<TItem> query) => false;
        public static bool Like(string value, string pattern) => false;

        /// <summary>
        /// Called directly, Desc, Asc and As return only the value's text, or null for a null
        /// value, whereas ServiceStack appends the DESC, ASC or AS words and returns an empty
        /// string for null.
        /// </summary>
        public static string Desc<T>(T value) => value?.ToString();
        public static string Asc<T>(T value) => value?.ToString();
        public static string As<T>(T value, object asValue) => value?.ToString();

        public static T Sum<T>(T value) => value;
        public static string Sum(string value) => value;
        public static T Min<T>(T value) => value;
        public static string Min(string value) => value;
        public static T Max<T>(T value) => value;
        public static string Max(string value) => value;
        /// <summary>MAX over the column that <paramref name="field"/> names, as a select expression of its table
        /// (TResult is the type the caller reads the scalar as).</summary>
        public static string Max<T, TResult>(Expression<Func<T, object>> field) => "MAX(" + OrmLiteConfig.DialectProvider.Column<T>(field, prefixTable: true) + ")";
        public static T Avg<T>(T value) => value;
        public static string Avg(string value) => value;
        public static T Count<T>(T value) => value;
        public static string Count(string value) => value;
        public static T CountDistinct<T>(T value) => value;
        public static string CountDistinct(string value) => value;

        public static object Custom(string customSql) => customSql;
        public static object Custom(FormattableString customSql) => customSql?.ToString();
        public static T Custom<T>(string customSql) => default(T);
        public static T Custom<T>(FormattableString customSql) => default(T);

        public static string Cast(object value, string castAs) => value?.ToString();
        public static T Convert<T>(object value) => default(T);
        public static int ToInt(object value) => default(int);
        public static T Coalesce<T>(params T[] values) => default(T);
        public static string Concat(params object[] values) => string.Concat(values);
        public static string Substring(string value, int startIndex, int? length = null) => value;
        public static TResult CreateUnboundFunction<TTable, TResult>(object column, string functionName) => default(TResult);

        public static T AllFields<T>(T item) => item;
        public static T JoinAlias<T>(T property, string tableAlias) => property;
        public static T TableAlias<T>(T property, string tableAlias) => property;
        public static string JoinAlias(string property, string tableAlias) => tableAlias + "." + property;

        /// <summary>The SQL Server type a .NET type is cast to by <see cref="Convert{T}"/>.</summary>
        internal static string SqlTypeOf(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(int) || type == typeof(short) || type == typeof(byte)) return INT;
            if (type == typeof(long)) return BIGINT;
            if (type == typeof(bool)) return Boolean;
            if (type == typeof(decimal)) return "DECIMAL(38,10)";
            if (type == typeof(double)) return "FLOAT";
            if (type == typeof(float)) return "REAL";
            if (type == typeof(DateTime)) return DATETIME;
            if (type == typeof(Guid)) return "UNIQUEIDENTIFIER";
            return "NVARCHAR(MAX)";
        }
    }
}
