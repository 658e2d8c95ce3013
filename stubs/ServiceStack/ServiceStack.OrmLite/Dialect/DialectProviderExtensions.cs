// Stand-in for ServiceStack.OrmLite's dialect provider extension methods (no registry serves ServiceStack).
using System;
using ServiceStack.OrmLite.Converters;

namespace ServiceStack.OrmLite
{
    public static class OrmLiteDialectProviderExtensions
    {
        /// <summary>The converter used for string columns (UseUnicode, StringLength).</summary>
        public static StringConverter GetStringConverter(this IOrmLiteDialectProvider dialect) =>
            (StringConverter)dialect.GetConverter(typeof(string));

        public static string GetParam(this IOrmLiteDialectProvider dialect, int indexNo) => dialect.ParamString + indexNo;

        public static string GetQuotedColumnName(this IOrmLiteDialectProvider dialect, FieldDefinition fieldDef, string tableAlias) =>
            (tableAlias != null ? dialect.GetQuotedName(tableAlias) + "." : "") + dialect.GetQuotedColumnName(fieldDef.FieldName);

        /// <summary>The model's column definitions by column name (case-insensitive).</summary>
        public static System.Collections.Generic.Dictionary<string, FieldDefinition> GetFieldDefinitionMap(this IOrmLiteDialectProvider dialect, ModelDefinition modelDef) =>
            modelDef.GetFieldDefinitionMap(name => name);
    }
}
