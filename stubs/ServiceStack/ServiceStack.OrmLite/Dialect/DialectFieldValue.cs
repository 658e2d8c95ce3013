// Stand-in for ServiceStack OrmLite's IOrmLiteDialectProvider.GetFieldValue(Type, object) (no registry serves ServiceStack).
using System;

namespace ServiceStack.OrmLite
{
    public static class DialectFieldValueExtensions
    {
        /// <summary>The value converted to the field's type by the dialect's converters (e.g. an int to its enum).</summary>
        public static object GetFieldValue(this IOrmLiteDialectProvider dialectProvider, Type fieldType, object value) =>
            value == null ? null : dialectProvider.FromDbValue(value, fieldType);
    }
}
