using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

// The entities of PipelineLogDataClassesDataContext that no file of this namespace holds, written from the client's
// proxies of the same names (083's PipelineManagement proxies: their members and keys) for PipelineLogDomainService.
// The names of the views are those of the entities (no file shows them).
namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// A change of one pipeline column (the log rows that GetPipeLineLog reads; no client proxy: the members the service reads, key RecId).
    /// </summary>
    [Table(Name = "dbo.PipelineLog")]
    public class PipelineLog
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RecId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int PipelineId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ColumnName { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public System.DateTime LogDate { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string OldValue { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string NewValue { get; set; }
    }

    /// <summary>
    /// A pipeline log row with its resource, company and column names (the client's PipelineLogOverview: key CompId, LogDate, PipelineId, RecId, ResourceId).
    /// </summary>
    [Table(Name = "dbo.PipelineLogOverview")]
    public class PipelineLogOverview
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompId { get; set; }

        [Key]
        [Column(DbType = "DateTime NOT NULL", IsPrimaryKey = true)]
        public System.DateTime LogDate { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PipelineId { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RecId { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ColumnDescription { get; set; }

        [Column(DbType = "Int")]
        public int? ColumnNo { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string CompInitial { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string NewValue { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string OldValue { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResourceName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Title { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int UserId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string UserName { get; set; }
    }

    /// <summary>
    /// A numbered row of the pipeline log overview, built in memory by GetPipelineLogOverview (the client's PipelineLogOverviewData: key ID).
    /// </summary>
    [Table(Name = "dbo.PipelineLogOverviewData")]
    public class PipelineLogOverviewData
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ColumnDescription { get; set; }

        [Column(DbType = "Int")]
        public int? ColumnNo { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string CompInitial { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public System.DateTime LogDate { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string NewValue { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string OldValue { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int PipelineId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResourceName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Title { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int UserId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string UserName { get; set; }
    }

    /// <summary>
    /// A numbered row of the last changes per resource and pipeline, built in memory by GetPipelineLogLastChangeDate (the client's PipelineLogLastChangeDateData: key ID).
    /// </summary>
    [Table(Name = "dbo.PipelineLogLastChangeDateData")]
    public class PipelineLogLastChangeDateData
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ID { get; set; }

        [Column(DbType = "DateTime")]
        public System.DateTime? LastChangeDate { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int PipelineId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResourceName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Title { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int UserId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string UserName { get; set; }
    }

    /// <summary>
    /// A pipeline log row with the names of its employee and pipeline, built in memory by GetPipeLineLog (the client's PipelineLogDetail: key RecId).
    /// </summary>
    [Table(Name = "dbo.PipelineLogDetail")]
    public class PipelineLogDetail
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RecId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ColumnName { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int EmployeeId { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public System.DateTime LogDate { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string NewValue { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string OldValue { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int PipelineId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string PipelineTitle { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Resource { get; set; }
    }

    /// <summary>
    /// A business resource without an active pipeline, with its responsible employee (the client's PipelineMissing: key ResourceId).
    /// </summary>
    [Table(Name = "dbo.PipelineMissing")]
    public class PipelineMissing
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string AddressLine { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Business { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string City { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Country { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string PostCode { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResourceName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResourceType { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResponsibleName { get; set; }

        [Column(DbType = "Int")]
        public int? ResponsibleResourceId { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string Telephone { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string WebSite { get; set; }
    }

    /// <summary>
    /// An employee who may be responsible for pipelines (the client's Responsible: key EmpId).
    /// </summary>
    [Table(Name = "dbo.Responsible")]
    public class Responsible
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string EmpName { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string ResIni { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int SortOrder { get; set; }

        [Column(DbType = "Int")]
        public int? UserAcountType { get; set; }
    }

    /// <summary>
    /// A row of dbo.EnumTable (an enum's values and texts; the client's EnumResult: key EnumVal).
    /// </summary>
    public class EnumResult
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EnumVal { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string EnumDescr { get; set; }
    }
}
