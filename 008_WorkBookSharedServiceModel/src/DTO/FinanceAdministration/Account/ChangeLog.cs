/*
 * Read shapes for change-log entries. ChangeLog maps onto TableChangeLogView with RecId as its
 * key, and keeps each numeric code (Action, LogType) beside its text description.
 * ChangeRequestChangeLogVisualization is a flat, alias-free subset that adds a request status and
 * a field id kept out of serialized output.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Runtime.Serialization;
// using WorkBook.Shared.Attributes; (namespace held by no part)
// using WorkBook.Shared.DataAccessLayerEntities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [Alias("TableChangeLogView")]
    public class ChangeLog
    {        
        [Alias("RecId"), PrimaryKey, AutoIncrement]
        public Int32 Id { get; set; }

        public DateTime? LogDate { get; set; }

        [Alias("RessourceId"), ForeignKeyInformation(typeof(Resource), "Id", "")]
        public Int32? ResourceId { get; set; }

        public String ResourceName { get; set; }
        public Int32? PrimaryKeyId { get; set; }
        /// <summary>
        /// Action and ActionDescription, like LogType and its description, are separate columns;
        /// nothing here maps one to the other.
        /// </summary>
        public Int32? Action { get; set; }

        [Alias("ActionDescr")]
        public String ActionDescription { get; set; }
        public Int32? LogType { get; set; }

        [Alias("LogTypeDescr")]
        public String LogTypeDescription { get; set; }

        [Alias("SourceDescr")]
        public String SourceDescription { get; set; }

        [Alias("TableDescr")]
        public String TableDescription { get; set; }
        public String TabTitle { get; set; }

        [Alias("ColumnDescr")]
        public String ColumnDescription { get; set; }
        public String ColumnName { get; set; }
        /// <summary>
        /// Old and new values are plain strings whatever the changed column's type, so comparing
        /// them compares text: 10 and 10.00 count as different.
        /// </summary>
        public String OldValue { get; set; }
        public String NewValue { get; set; }

        [Alias("CompId"), ForeignKeyInformation(typeof(Company), "Id", "")]
        public Int32? CompanyId { get; set; }
        public Int32? LogCategoryId { get; set; }

        public String ActionIcon { get; set; }

    }

    public class ChangeRequestChangeLogVisualization
    {
        public Int32 Id { get; set; }

        public DateTime? LogDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id", "")]
        public Int32? ResourceId { get; set; }

        public Int32? Action { get; set; }        
        
        public String ColumnDescription { get; set; }
        public String TabTitle { get; set; }
        public String OldValue { get; set; }
        public String NewValue { get; set; }
        /// <summary>
        /// RequestStatus is non-nullable, so it reads 0 on a new instance until it is set.
        /// </summary>
        public Int32 RequestStatus { get; set; }

        /// <summary>
        /// IgnoreDataMember keeps FieldId out of what the serializers write, so the value can be
        /// used on the server but is not sent to clients.
        /// </summary>
        [IgnoreDataMember]
        public Int32 FieldId { get; set; }

        public Int32? LogType { get; set; }

        /// <summary>The name of the log type (enum ChangeLogType).</summary>
        public String LogTypeName { get; set; }
    }
}
