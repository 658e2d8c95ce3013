/*
 * Maps one row of a daily change-log summary for tasks: who changed which column of which table,
 * the old and new values as strings, and descriptive text for the action, log type, source, table
 * and column.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using DTO = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
    [Alias("TableChangeLogTaskViewDaySummary")]
    public class TaskLogDayVisualization
    {
        /// <summary>
        /// The generated key maps to RecId; PrimaryKeyId below is a separate nullable field.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public Int32 Id { get; set; }

        public DateTime? LogDate { get; set; }

        /// <summary>
        /// The property names differ from the columns, which keep the spelling RessourceId and
        /// RessourceInitials, so raw SQL must use the column names.
        /// </summary>
        [Alias("RessourceId")]
        [ForeignKeyInformation(typeof(Resources.Resource), nameof(Resources.Resource.Id))]
        public Int32? ResourceId { get; set; }

        public string ResourceName { get; set; }

        [Alias("RessourceInitials")]
        public string ResourceInitials { get; set; }

        public Int32? PrimaryKeyId { get; set; }

        public Int32? TaskId { get; set; }

        public Int32? Action { get; set; }

        public string ActionIcon { get; set; }

        [Alias("ActionDescr")]
        public string ActionDescription { get; set; }

        public Int32? LogType { get; set; }

        [Alias("LogTypeDescr")]
        public string LogTypeDescription { get; set; }

        [Alias("SourceDescr")]
        public string SourceDescription { get; set; }

        [Alias("TableDescr")]
        public string TableDescription { get; set; }

        [Alias("TabTitle")]
        public string TableTitle { get; set; }

        [Alias("ColumnDescr")]
        public string ColumnDescription { get; set; }

        public string ColumnName { get; set; }

        /// <summary>
        /// Both values are strings whatever the changed column's type, so numbers and dates arrive
        /// in text form.
        /// </summary>
        public string OldValue { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// Read from CompId and linked to Company.Id; nullable, so a log row may carry no company.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Core.Company), nameof(Core.Company.Id))]
        public Int32? CompanyId { get; set; }

        public Int32? LogCategoryId { get; set; }

        public string ItemSource { get; set; }

        [Alias("TaskResName")]
        public string TaskResourceName { get; set; }
    }
}
