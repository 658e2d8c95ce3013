// The entities of the pipeline log context (PipelineLogDataClassesDataContext), which no file of its namespace held: written
// from the client's proxies of the same entities (083 PipelineManagement: PipelineLogOverview, PipelineLogOverviewData,
// PipelineLogLastChangeDateData, PipelineMissing, Responsible, PipelineLogDetail, EnumResult) and the columns that
// PipelineLogDomainService reads. The ...Data and PipelineLogDetail rows are filled by the service, not read.
namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.Data.Linq.Mapping;

    /// <summary>A change of a pipeline column, as dbo.PipelineLog holds it.</summary>
    [Table(Name = "dbo.PipelineLog")]
    public class PipelineLog
    {
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int PipelineId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ColumnName { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public DateTime LogDate { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string OldValue { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string NewValue { get; set; }
    }

    /// <summary>The pipeline log with its resource, company, pipeline title, column text and user (dbo.PipelineLogOverview).</summary>
    [Table(Name = "dbo.PipelineLogOverview")]
    public class PipelineLogOverview
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RecId { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResourceName { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PipelineId { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompId { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string CompInitial { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Title { get; set; }

        [Column(DbType = "Int")]
        public int? ColumnNo { get; set; }

        [Column(DbType = "NVarChar(1000)")]
        public string ColumnDescription { get; set; }

        [Column(DbType = "DateTime NOT NULL", IsPrimaryKey = true)]
        public DateTime LogDate { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int UserId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string UserName { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string OldValue { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string NewValue { get; set; }
    }

    /// <summary>A row of the pipeline log overview, numbered (ID) in the order of the query that made it.</summary>
    [Table]
    public class PipelineLogOverviewData
    {
        [Column(IsPrimaryKey = true)]
        public int ID { get; set; }

        [Column]
        public int ResourceId { get; set; }

        [Column]
        public string ResourceName { get; set; }

        [Column]
        public int PipelineId { get; set; }

        [Column]
        public string CompInitial { get; set; }

        [Column]
        public string Title { get; set; }

        [Column]
        public int? ColumnNo { get; set; }

        [Column]
        public string ColumnDescription { get; set; }

        [Column]
        public DateTime LogDate { get; set; }

        [Column]
        public int UserId { get; set; }

        [Column]
        public string UserName { get; set; }

        [Column]
        public string OldValue { get; set; }

        [Column]
        public string NewValue { get; set; }
    }

    /// <summary>A row of the last changes of the pipelines, numbered (ID) in the order of the query that made it.</summary>
    [Table]
    public class PipelineLogLastChangeDateData
    {
        [Column(IsPrimaryKey = true)]
        public int ID { get; set; }

        [Column]
        public int ResourceId { get; set; }

        [Column]
        public string ResourceName { get; set; }

        [Column]
        public int PipelineId { get; set; }

        [Column]
        public string Title { get; set; }

        [Column]
        public DateTime? LastChangeDate { get; set; }

        [Column]
        public int UserId { get; set; }

        [Column]
        public string UserName { get; set; }
    }

    /// <summary>A prospect without a pipeline, with its responsible resource (dbo.PipelineMissing).</summary>
    [Table(Name = "dbo.PipelineMissing")]
    public class PipelineMissing
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResourceName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResourceType { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Business { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string AddressLine { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string PostCode { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string City { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Country { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string Telephone { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string WebSite { get; set; }

        [Column(DbType = "Int")]
        public int? ResponsibleResourceId { get; set; }

        [Column(DbType = "NVarChar(257)")]
        public string ResponsibleName { get; set; }
    }

    /// <summary>An employee who can be responsible for a pipeline: dbo.EmpListBasic, whose columns EmpList maps too.</summary>
    [Table(Name = "dbo.EmpListBasic")]
    public class Responsible
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Column(DbType = "NVarChar(257) NOT NULL", CanBeNull = false)]
        public string EmpName { get; set; }

        [Column(DbType = "NVarChar(52)")]
        public string ResIni { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        [Column(DbType = "Int")]
        public int? UserAcountType { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int SortOrder { get; set; }
    }

    /// <summary>A pipeline log change with the names of its employee and pipeline, as GetPipeLineLog fills it.</summary>
    [Table]
    public class PipelineLogDetail
    {
        [Column(IsPrimaryKey = true)]
        public int RecId { get; set; }

        [Column]
        public int PipelineId { get; set; }

        [Column]
        public string PipelineTitle { get; set; }

        [Column]
        public int EmployeeId { get; set; }

        [Column]
        public string Resource { get; set; }

        [Column]
        public string ColumnName { get; set; }

        [Column]
        public DateTime LogDate { get; set; }

        [Column]
        public string OldValue { get; set; }

        [Column]
        public string NewValue { get; set; }
    }

    /// <summary>A value of an enum header with its text, as dbo.EnumTable answers it.</summary>
    public class EnumResult
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EnumVal { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string EnumDescr { get; set; }
    }

    /// <summary>An employee (dbo.Emp); the context offers the table, no operation reads it.</summary>
    [Table(Name = "dbo.Emp")]
    public class Emp
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId { get; set; }
    }
}
