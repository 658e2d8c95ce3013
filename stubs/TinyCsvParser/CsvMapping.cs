// Stand-in for TinyCsvParser's CsvMapping<T>: column index to property, each value converted to the property's type.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;

namespace TinyCsvParser.Mapping
{
    public abstract class CsvMapping<TEntity> where TEntity : new()
    {
        private readonly List<(int ColumnIndex, PropertyInfo Property)> columns = new();

        /// <summary>
        /// Unlike the library's MapProperty, which returns the property mapping and has an overload
        /// that takes an ITypeConverter for the column, this one returns nothing, so every mapped
        /// column goes through TryConvert below.
        /// </summary>
        protected void MapProperty<TProperty>(int columnIndex, Expression<Func<TEntity, TProperty>> property)
        {
            var member = property.Body as MemberExpression
                         ?? throw new ArgumentException("The mapping must name a property of the entity.", nameof(property));
            columns.Add((columnIndex, (PropertyInfo)member.Member));
        }

        public CsvMappingResult<TEntity> Map(int rowIndex, string[] values)
        {
            var entity = new TEntity();
            foreach (var (columnIndex, property) in columns)
            {
                var value = columnIndex < values.Length ? values[columnIndex] : null;
                if (value == null)
                    return Failed(rowIndex, columnIndex, value);
                if (!TryConvert(value.Trim(), property.PropertyType, out var converted))
                    return Failed(rowIndex, columnIndex, value);
                property.SetValue(entity, converted);
            }
            return new CsvMappingResult<TEntity> { RowIndex = rowIndex, Result = entity };
        }

        private static CsvMappingResult<TEntity> Failed(int rowIndex, int columnIndex, string value) =>
            new() { RowIndex = rowIndex, Error = new CsvMappingError { ColumnIndex = columnIndex, Value = value } };

        private static bool TryConvert(string value, Type type, out object converted)
        {
            var underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null && value.Length == 0)
            {
                converted = null;
                return true;
            }
            var target = underlying ?? type;
            try
            {
                converted = target == typeof(string) ? value
                          : target == typeof(DateTime) ? DateTime.Parse(value, CultureInfo.InvariantCulture)
                          : target.IsEnum ? Enum.Parse(target, value, true)
                          : Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception x) when (x is FormatException or InvalidCastException or OverflowException or ArgumentException)
            {
                converted = null;
                return false;
            }
        }
    }
}
