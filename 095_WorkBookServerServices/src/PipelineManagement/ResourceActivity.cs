/*
 * Maps one row of dbo.ResourceActivity both for LINQ to SQL and for the data annotations that the
 * domain services expose, with a key that the database generates.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// A resource activity row (the client's ResourceActivity: key RessourceActivityId, an identity, and its 13 other
    /// members), on dbo.ResourceActivity as 010's ResourceActivity maps these columns.
    /// </summary>
    [Table(Name = "dbo.ResourceActivity")]
    public class ResourceActivity
    {
        /// <summary>
        /// The key is an identity column. Editable(false, AllowInitialValue = true) lets a new
        /// entity carry an initial value but not change it afterwards. AutoSync.OnInsert reads the
        /// generated id back after the insert, so a new activity's id is known only after changes
        /// are submitted.
        /// </summary>
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int RessourceActivityId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResourceId { get; set; }

        [Column(DbType = "Int")]
        public int? ResponsibleResourceId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int? ResourceActivityTypeId { get; set; }

        [Column(DbType = "DateTime")]
        public System.DateTime? ActivityDate { get; set; }

        [Column(DbType = "Int")]
        public int? ContactResourceId { get; set; }

        /// <summary>
        /// NVarChar(MAX) puts no length limit on the text at the mapping level.
        /// </summary>
        [Column(DbType = "NVarChar(MAX)")]
        public string ActivityText { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Done { get; set; }

        [Column(DbType = "Int")]
        public int? ResourceSearchId { get; set; }

        [Column(DbType = "Int")]
        public int? UpdateResourceId { get; set; }

        [Column(DbType = "DateTime")]
        public System.DateTime? ActivityEndDate { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool ExportToCalendar { get; set; }

        [Column(DbType = "DateTime")]
        public System.DateTime? ActivityStartDate { get; set; }
    }
}
