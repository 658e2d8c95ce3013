/*
 * Maps each row of the activity follow-up view onto ActivityList for LINQ to SQL. Unnamed Column
 * attributes bind each view column to the property of the same name as written,
 * RessourceActivityId included. StringLength mirrors each NVarChar size for DataAnnotations
 * validation, which the database mapping does not check itself, so a size change needs both
 * attributes edited.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// A resource activity as the activity follow-up lists it (the client's ActivityList: its 26 members, key
    /// RessourceActivityId), on a view **chosen** dbo.ActivityList (the name the context gives it); column types as
    /// dbo.ResourceActivityList's (Setup's ResourceActivityList) and dbo.ResourceActivity's columns of the same names.
    /// </summary>
    [Table(Name = "dbo.ActivityList")]
    public class ActivityList
    {
        /// <summary>
        /// This is the only primary key. Within one data context, rows with the same
        /// RessourceActivityId resolve to the same tracked object.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RessourceActivityId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResourceId { get; set; }

        [StringLength(255)]
        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string ResourceName { get; set; }

        [Column(DbType = "SmallInt NOT NULL")]
        public short ResourceTypeId { get; set; }

        [Column(DbType = "Int")]
        public int? ResourceActivityTypeId { get; set; }

        [StringLength(200)]
        [Column(DbType = "NVarChar(200)")]
        public string ResourceActivityTypeDescr { get; set; }

        [Column(DbType = "Int")]
        public int? IconID { get; set; }

        [Column(DbType = "Int")]
        public int? CategoryId { get; set; }

        [Column(DbType = "Int")]
        public int? ResourceSearchId { get; set; }

        [StringLength(506)]
        [Column(DbType = "NVarChar(506)")]
        public string ResourceActivitySource { get; set; }

        /// <summary>
        /// The three dates are nullable DateTime, so an activity without a date reads null rather
        /// than DateTime.MinValue.
        /// </summary>
        [Column(DbType = "DateTime")]
        public System.DateTime? ActivityDate { get; set; }

        [Column(DbType = "DateTime")]
        public System.DateTime? ActivityStartDate { get; set; }

        [Column(DbType = "DateTime")]
        public System.DateTime? ActivityEndDate { get; set; }

        /// <summary>
        /// NVarChar(MAX) has no length limit, so this property carries no StringLength.
        /// </summary>
        [Column(DbType = "NVarChar(MAX)")]
        public string ActivityText { get; set; }

        [Column(DbType = "Int")]
        public int? ResponsibleEmpId { get; set; }

        [StringLength(255)]
        [Column(DbType = "NVarChar(255)")]
        public string ResponsibleName { get; set; }

        [StringLength(255)]
        [Column(DbType = "NVarChar(255)")]
        public string ResourceTypeDescr { get; set; }

        [StringLength(25)]
        [Column(DbType = "NVarChar(25) NOT NULL", CanBeNull = false)]
        public string ResourceTypeIconFileName { get; set; }

        [StringLength(512)]
        [Column(DbType = "NVarChar(512)")]
        public string ResourceAndPhone { get; set; }

        [StringLength(512)]
        [Column(DbType = "NVarChar(512)")]
        public string Contact { get; set; }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so ActivityDone is always true or false and reads
        /// false on a newly created object.
        /// </summary>
        [Column(DbType = "Bit NOT NULL")]
        public bool ActivityDone { get; set; }

        [Column(DbType = "DateTime")]
        public System.DateTime? ActivityUpdateDate { get; set; }

        [StringLength(255)]
        [Column(DbType = "NVarChar(255)")]
        public string ActivityUpdateName { get; set; }

        [Column(DbType = "Int")]
        public int? AssociatedPipelineId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool ExportToCalendar { get; set; }
    }
}
