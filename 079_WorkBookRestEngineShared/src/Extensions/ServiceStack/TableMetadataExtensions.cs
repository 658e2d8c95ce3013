using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ServiceStack.OrmLite;

namespace WorkBook.RestEngine.Shared.Extensions.ServiceStack
{
    public static class TableMetadataExtensions
    {
        /// <summary>
        /// The mapped columns of the table that <paramref name="modelType"/> maps, in the order of its fields:
        /// the column name (the field's alias, else its name) and the field's name.
        /// </summary>
        public static List<TableDescriptor> GetTableMetadata(this IDbConnection db, Type modelType)
        {
            return modelType.GetModelMetadata().FieldDefinitions
                .Select(x => new TableDescriptor { ColumnName = x.FieldName, FieldName = x.Name })
                .ToList();
        }
    }
}
