// The entities of the client's SearchDomainContext, written from the client's proxies of this namespace: the
// quick search rows of resources, jobs and tasks (dbo.QuickSearhResourceData, as the conversation centre and the
// contact resources read it, a user's search rows with EmpId the user; dbo.QuickSearhJobData and
// dbo.QuickSearhTaskData likewise) and the resource list's export rows (dbo.ResourceDataExport).
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Search
{
    /// <summary>A resource of a user's quick search.</summary>
    [Table(Name = "dbo.QuickSearhResourceData")]
    public class QuickSearhResourceData
    {
        /// <summary>
        /// EmpId and KeyId together form the primary key, and the domain service identifies a row
        /// by both. Editable(false, AllowInitialValue = true) lets the value be set on a new entity
        /// but not changed afterwards.
        /// </summary>
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int KeyId { get; set; }

        [Column]
        public int? ContactId { get; set; }

        [Column]
        public string Email { get; set; }

        [Column]
        public string FaceBookAddress { get; set; }

        [Column]
        public string GooglePlusAddress { get; set; }

        [Column]
        public bool IsActive { get; set; }

        /// <summary>
        /// Zero means not a favourite. On update, zero deletes every matching ResourceFavorite row.
        /// Any other value inserts one row, but only if none exists for the pair.
        /// </summary>
        [Column]
        public int IsFavorite { get; set; }

        [Column]
        public string LinkedInURI { get; set; }

        [Column]
        public string ResourceIcon { get; set; }

        /// <summary>
        /// ResourceId is not part of the key. The single and multiple lookups filter on it within
        /// the user's rows, and the favourite row stores it as FavoriteResourceId.
        /// </summary>
        [Column]
        public int ResourceId { get; set; }

        [Column]
        public string ResourceName { get; set; }

        [Column]
        public short ResourceTypeId { get; set; }

        /// <summary>
        /// The plain text search matches this column with Contains, which becomes a SQL LIKE.
        /// Whether case matters is decided by the database collation, not here.
        /// </summary>
        [Column]
        public string SearchString { get; set; }

        [Column]
        public int? Sex { get; set; }

        [Column]
        public string SkypeAddress { get; set; }

        [Column]
        public string Tel1 { get; set; }

        [Column]
        public string Tel2 { get; set; }

        [Column]
        public string TelMobil { get; set; }

        [Column]
        public string TwitterAddress { get; set; }

        [Column]
        public string Webadr { get; set; }

        [Column]
        public string YouTubeChannelAddress { get; set; }
    }

    /// <summary>A job of a user's quick search.</summary>
    [Table(Name = "dbo.QuickSearhJobData")]
    public class QuickSearhJobData
    {
        /// <summary>
        /// JobID is the sole key of this entity. EmpId below is an ordinary column that only
        /// selects the user's rows.
        /// </summary>
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobID { get; set; }

        [Column]
        public int EmpId { get; set; }

        /// <summary>
        /// Required and StringLength are data annotations checked by domain service validation.
        /// LINQ to SQL does not enforce them when it reads.
        /// </summary>
        [Required]
        [StringLength(255)]
        [Column]
        public string JobName { get; set; }

        [StringLength(250)]
        [Column]
        public string CustomerName { get; set; }

        [Column]
        public int JobStatusID { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so a NULL in this column cannot be loaded into the entity.
        /// </summary>
        [Column]
        public DateTime AfslutningsDato { get; set; }

        [Column]
        public int DataType { get; set; }

        /// <summary>
        /// Works like the resource row's flag. Zero removes the user's JobFavourite rows for this
        /// JobID, and any other value adds one if absent.
        /// </summary>
        [Column]
        public int IsFavorite { get; set; }
    }

    /// <summary>A task of a user's quick search.</summary>
    [Table(Name = "dbo.QuickSearhTaskData")]
    public class QuickSearhTaskData
    {
        /// <summary>
        /// EmpId and TaskId form the composite key. EmpId is also the user the task favourite is
        /// written for.
        /// </summary>
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TaskId { get; set; }

        [StringLength(786)]
        [Column]
        public string TaskName { get; set; }

        [StringLength(128)]
        [Column]
        public string TaskIcon { get; set; }

        [Column]
        public int TaskIsActive { get; set; }

        /// <summary>
        /// The date search keeps rows with EndDate at or before the given date. With an end date of
        /// 31 March, a task ending 1 April is dropped. A NULL EndDate is dropped too, because the
        /// SQL comparison is not true.
        /// </summary>
        [Column]
        public DateTime? EndDate { get; set; }

        [Column]
        public int JobID { get; set; }

        /// <summary>
        /// The text search matches either TaskName or this JobName with Contains, so a task is
        /// found by the name of its job.
        /// </summary>
        [StringLength(521)]
        [Column]
        public string JobName { get; set; }

        [Column]
        public int JobStatusID { get; set; }

        [Column]
        public int IsFavorite { get; set; }
    }

    /// <summary>A resource as the resource list exports it.</summary>
    [Table(Name = "dbo.ResourceDataExport")]
    public class ResourceDataExport
    {
        /// <summary>
        /// The key that GetResourceDataExport filters with the given id list. The rows come back
        /// ordered by N02ResourceName.
        /// </summary>
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int N01ResourceId { get; set; }

        [Column]
        public string N02ResourceName { get; set; }

        [Column]
        public string N03ResourceInitials { get; set; }

        [Column]
        public string N04ParentResourceName { get; set; }

        [Column]
        public string N05Tel1 { get; set; }

        [Column]
        public string N06Tel2 { get; set; }

        [Column]
        public string N07TelMobil { get; set; }

        [Column]
        public string N08Webadr { get; set; }

        [Column]
        public string N09Email { get; set; }

        [Column]
        public int? N10Sex { get; set; }

        [Column]
        public string N11LinkedInURI { get; set; }

        [Column]
        public string N12SkypeAddress { get; set; }

        [Column]
        public string N13TwitterAddress { get; set; }

        [Column]
        public string N14FaceBookAddress { get; set; }

        [Column]
        public string N15AddressLine1 { get; set; }

        [Column]
        public string N16AddressLine2 { get; set; }

        [Column]
        public string N17PostCode { get; set; }

        [Column]
        public string N18City { get; set; }

        [Column]
        public string N19CountryCd { get; set; }

        [Column]
        public string N20CountryName { get; set; }

        [Column]
        public string N21BusinessCode { get; set; }

        [Column]
        public string N22BusinessName { get; set; }

        /// <summary>
        /// A plain bool, so the database column must not hold NULL for a row to load.
        /// </summary>
        [Column]
        public bool N23IsActive { get; set; }

        [Column]
        public short N24ResourceTypeId { get; set; }

        [Column]
        public string N25ResourceTypeName { get; set; }
    }

    /// <summary>A user's favourite job (dbo.JobFavourite, as 008's FavoriteJobs names it).</summary>
    [Table(Name = "dbo.JobFavourite")]
    public class JobFavourite
    {
        /// <summary>
        /// ResId and JobId form the key. ResId takes the quick search row's EmpId, and JobId takes
        /// its JobID.
        /// </summary>
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResId { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobId { get; set; }
    }

    /// <summary>A user's favourite task (dbo.TaskFavourite, as 008's FavoriteTasks names it).</summary>
    [Table(Name = "dbo.TaskFavourite")]
    public class TaskFavourite
    {
        /// <summary>
        /// ResourceId and TaskId form the key. ResourceId takes the quick search row's EmpId, and
        /// TaskId takes its TaskId.
        /// </summary>
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TaskId { get; set; }
    }
}
