/*
 * Holds one log entry as flat properties with no logic: a record id, a log date, a resource,
 * action and log-type codes with their descriptions, table, tab and column labels, and old and new
 * values.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.Attributes; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [DatabaseTable(false)]
    public class Report442DTO
    {
        /// <summary>
        /// RecId is the only non-nullable int here, so it reads as 0 when unset. Every other
        /// numeric field is int? and reads as null when absent.
        /// </summary>
        public int RecId { get; set; }
        public DateTime? LogDate { get; set; }
        /// <summary>
        /// RessourceId keeps its spelling as written, and renaming it would change the property
        /// name that any serializer or mapper binds to.
        /// </summary>
        public int? RessourceId { get; set; }
        public string ResourceName { get; set; }
        public int? PrimaryKeyId { get; set; }
        public int? Action { get; set; }
        public string ActionDescr { get; set; }
        public string ActionIcon { get; set; }
        public int? LogType { get; set; }
        public string LogTypeDescr { get; set; }
        public string SourceDescr { get; set; }
        public string TableDescr { get; set; }
        public string TabTitle { get; set; }
        public string ColumnDescr { get; set; }
        public string ColumnName { get; set; }
        /// <summary>
        /// OldValue and NewValue are strings whatever the logged column holds, so consumers needing
        /// a typed value must parse them and must allow for null.
        /// </summary>
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public int? CompId { get; set; }
        public int? LogCategoryId { get; set; }
    }
}
