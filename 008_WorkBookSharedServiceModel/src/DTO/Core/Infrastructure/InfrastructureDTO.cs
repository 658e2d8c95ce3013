using System;
using ServiceStack.DataAnnotations;
using ServiceStack.Text;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure
{
    /// <summary>
    /// Container class marked not to be a table itself. Only the nested types map to tables.
    /// </summary>
    [DatabaseTable(false)]
    public class InfrastructureDTO
    {
        /// <summary>
        /// One row per logged column change, holding old and new values as strings.
        /// </summary>
        [Alias("TableChangeLog")]
        public class TableChangeLog
        {
            [PrimaryKey]
            [AutoIncrement]
            [Alias("RecId")]
            public int Id { get; set; }
            public DateTime? LogDate { get; set; }
            public int? PrimaryKeyId { get; set; }
            /// <summary>
            /// DataDicCol
            /// </summary>
            [Alias("DataDicColId")]
            [Description("DataDicCol")]
            public int? DataDictionaryId { get; set; }
            /// <summary>
            /// Old and new reference ids are kept alongside the string values for changes to
            /// reference columns.
            /// </summary>
            [Alias("OldRefId")]
            public int? OldReferenceId { get; set; }
            [Alias("NewRefId")]
            public int? NewReferenceId { get; set; }
            public int? LogType { get; set; }
            /// <summary>
            /// "Ressource" is the column name as mapped, since there is no alias.
            /// </summary>
            public int? RessourceId { get; set; }
            public string ColumnName { get; set; }
            public string OldValue { get; set; }
            public string NewValue { get; set; }
            public int? Action { get; set; }
            [Alias("LogRefId")]
            public int? LogReferenceId { get; set; }
            [Alias("ItemSourceRefType")]
            public int? ItemSourceReferenceType { get; set; }
            [Alias("ItemSourceRefId")]
            public int? ItemSourceReferenceId { get; set; }

            /// <summary>
            /// Values of LogType: what kind of change a row logs.
            /// </summary>
            public enum LogTypeEnum
            {
                Task = 1,
                TaskBacklogPriority = 2
            }
        }

        /// <summary>
        /// Several properties are marked as primary key: the auto-increment ColRecId plus table and
        /// column name.
        /// </summary>
        [Alias("DataDicCol")]
        public class DataDictionaryColumn
        {
            [PrimaryKey]
            [AutoIncrement]
            [Alias("ColRecId")]
            public int Id { get; set; }
            [PrimaryKey]
            [Alias("TabName")]
            public string TableName { get; set; }
            [PrimaryKey]
            [Alias("ColName")]
            public string ColumnName { get; set; }
            [Alias("KeyDescrTable")]
            public string KeyDescriptionTable { get; set; }
        }
    }

}
