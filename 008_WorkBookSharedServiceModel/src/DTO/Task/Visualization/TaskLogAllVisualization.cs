/*
 * Maps one row of the TableChangeLogTaskView view into an object. Each property binds to a view
 * column by its own name, or through Alias where the column name differs. A row describes one
 * logged change: when it happened, the resource tied to it, the table and column touched, and the
 * old and new value as strings. Resource and company ids are tagged with their DTO types through
 * ForeignKeyInformation.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
    [Alias("TableChangeLogTaskView")]
    public class TaskLogAllVisualization  //TableChangeLogTaskView
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }
        public DateTime? LogDate { get; set; }

        /// <summary>
        /// The view columns are spelled RessourceId and RessourceInitials, so these aliases must
        /// keep that spelling for the columns to bind.
        /// </summary>
        [Alias("RessourceId")]
        [ForeignKeyInformation(typeof(Resource))]
        public int? ResourceId { get; set; }
        public string ResourceName { get; set; }
        [Alias("RessourceInitials")]
        public string ResourceInitials { get; set; }
        /// <summary>
        /// PrimaryKeyId and TaskId are both nullable, so a row may carry either one or neither.
        /// </summary>
        public int? PrimaryKeyId { get; set; }
        public int? TaskId { get; set; }

        public int? Action { get; set; }
        public string ActionIcon { get; set; }
        [Alias("ActionDescr")]
        public string ActionDescription { get; set; }
        public int? LogType { get; set; }
        [Alias("LogTypeDescr")]
        public string LogTypeDescription { get; set; }
        [Alias("SourceDescr")]
        public string SourceDescription { get; set; }
        [Alias("TableDescr")]
        public string TableDescription { get; set; }
        [Alias("TabTitle")]
        public string TableTitle { get; set; }
        [Alias("ColumnDescr")]
        public string ColumnDescription { get; set; }      //ColumnDescr
        public string ColumnName { get; set; }      //ColumnName
        public string OldValue { get; set; }       //'Old Value of column'
        public string Value { get; set; }          //'Value of column'

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company))]
        public int? CompanyId { get; set; }
        public int? LogCategoryId { get; set; }
        public string ItemSource { get; set; }

        [Alias("TaskResName")]
        public string TaskResourceName { get; set; }
    }
}
