// The entities of the pipeline management data context (PipelineManagementDataClassesDataContext.designer.cs) that no
// file of its namespace held: written from the client's proxies of the same names (083 PipelineManagement; members,
// keys and lengths as the proxies give them), on the tables the tree shows for them (dbo.ResourceActivity,
// dbo.ResourceActivityType, dbo.PipelineRating, dbo.PipelineStatus, dbo.Attribute, dbo.AttributeDetail, dbo.Business,
// dbo.Dimension) or else on the entity's own name. The ...Result rows are the designer's function results; the tables
// no operation reads hold their key only.
namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq.Mapping;

    /// <summary>An activity attribute (dbo.Attribute), as the client's proxy of the same name (083 PipelineManagement.cs) holds it.</summary>
    [Table(Name = "dbo.Attribute")]
    public class Attribute
    {
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int AttributeId { get; set; }

        [Column(DbType = "NVarChar(128) NOT NULL")]
        public string AttributeName { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int DataType { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DefaultValue { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        [Column(DbType = "NVarChar(128)")]
        public string Tag { get; set; }
    }

    /// <summary>A choice of an activity attribute (dbo.AttributeDetail), as the client's proxy (083 PipelineManagementMetadata.cs) holds it.</summary>
    [Table(Name = "dbo.AttributeDetail")]
    public class AttributeDetail
    {
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int AttributeDetailId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int AttributeId { get; set; }

        [Column(DbType = "NVarChar(255) NOT NULL")]
        public string DetailName { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int DetailNum { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }
    }

    /// <summary>An industry (dbo.Business), as the client's proxy (083 PipelineManagementMetadata.cs) holds it.</summary>
    [Table(Name = "dbo.Business")]
    public class Business
    {
        [Column(DbType = "NVarChar(128)")]
        public string BusinessCode { get; set; }

        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int BusinessId { get; set; }

        [Column(DbType = "NVarChar(254) NOT NULL")]
        public string BusinessName { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        [Column(DbType = "NVarChar(128)")]
        public string NaceCode { get; set; }
    }

    /// <summary>A job's price, probability and invoiced amounts with its customer and pipeline (dbo.JobOverallEconomyView), as the client's proxy (083 JobOverallEconomyView.cs) holds it.</summary>
    [Table(Name = "dbo.JobOverallEconomyView")]
    public class JobOverallEconomyView
    {
        [Column(DbType = "NVarChar(10) NOT NULL")]
        public string CurrencyCode { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CustId { get; set; }

        [Column(DbType = "NVarChar(250) NOT NULL")]
        public string CustomerName { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public decimal? InvoiceDraftAmount { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public decimal? InvoiceRealizedAmount { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobID { get; set; }

        [Column(DbType = "NVarChar(255) NOT NULL")]
        public string JobName { get; set; }

        [Column(DbType = "NVarChar(1000)")]
        public string JobStatusDescr { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JobStatusID { get; set; }

        [Column(DbType = "Int")]
        public int? PipelineId { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public decimal? PriceAmount { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public decimal? PriceProbabilityAmount { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public decimal? PriceProbabilityPercent { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Title { get; set; }
    }

    /// <summary>A pipeline rating (dbo.PipelineRating, the table of this namespace's PipeLineRating), as the client's proxy (083 ManagementPipelineRating.cs) holds it.</summary>
    [Table(Name = "dbo.PipelineRating")]
    public class ManagementPipelineRating
    {
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RatingId { get; set; }

        [Column(DbType = "NVarChar(200) NOT NULL")]
        public string RatingName { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int RatingNum { get; set; }
    }

    /// <summary>A pipeline status (dbo.PipelineStatus, the table of this namespace's PipeLineStatus), as the client's proxy (083 ManagementPipelineStatus.cs) holds it.</summary>
    [Table(Name = "dbo.PipelineStatus")]
    public class ManagementPipelineStatus
    {
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int StatusId { get; set; }

        [Column(DbType = "NVarChar(200) NOT NULL")]
        public string StatusName { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int StatusNum { get; set; }
    }

    /// <summary>A resource that can be a pipeline's lead source (dbo.PipelineLeadSourceResourceList), as the client's proxy (083 PipelineManagement.shared.cs) holds it.</summary>
    [Table(Name = "dbo.PipelineLeadSourceResourceList")]
    public class PipelineLeadSourceResourceList
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Column(DbType = "NVarChar(513)")]
        public string ResourceNameText { get; set; }
    }

    /// <summary>A resource that can share a pipeline's budget (dbo.PipelineShareResourceList); the client's proxy (083 PipelineShareResourceList.cs) takes ResourceId as its identity.</summary>
    [Table(Name = "dbo.PipelineShareResourceList")]
    public class PipelineShareResourceList
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Column(DbType = "NVarChar(513)")]
        public string ResourceName { get; set; }

        [Column(DbType = "SmallInt NOT NULL")]
        public short ResourceTypeId { get; set; }
    }

    /// <summary>A resource activity (dbo.ResourceActivity, the table of this namespace's ResActivityTemp), as the client's proxy (083 ResActivities.cs) holds it.</summary>
    [Table(Name = "dbo.ResourceActivity")]
    public class ResActivity
    {
        [Column(DbType = "DateTime")]
        public DateTime? ActivityDate { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? ActivityEndDate { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? ActivityStartDate { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ActivityText { get; set; }

        [Column(DbType = "Int")]
        public int? AssociatedPipelineId { get; set; }

        [Column(DbType = "Int")]
        public int? ContactResourceId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Done { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool ExportToCalendar { get; set; }

        [Column(DbType = "Int")]
        public int? ResourceActivityTypeId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResourceId { get; set; }

        [Column(DbType = "Int")]
        public int? ResourceSearchId { get; set; }

        [Column(DbType = "Int")]
        public int? ResponsibleResourceId { get; set; }

        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RessourceActivityId { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? UpdateDate { get; set; }

        [Column(DbType = "Int")]
        public int? UpdateResourceId { get; set; }
    }

    /// <summary>An activity type (dbo.ResourceActivityType), as the client's proxy (083 PipelineManagement.ResourceActivity.cs) holds it.</summary>
    [Table(Name = "dbo.ResourceActivityType")]
    public class ResActivityType
    {
        [Column(DbType = "NVarChar(200)")]
        public string ActivityName { get; set; }

        [Column(DbType = "Int")]
        public int? CategoryId { get; set; }

        [Column(DbType = "Int")]
        public int? IconID { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ResourceActivityTypeId { get; set; }
    }

    /// <summary>A mail filed on a resource (dbo.DocumentMail), as the client's proxy (083 PipelineManagement.Context.cs) holds it.</summary>
    [Table(Name = "dbo.DocumentMail")]
    public class DocumentMail
    {
        [Column(DbType = "Int")]
        public int? Attachments { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Body { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DocPath { get; set; }

        [Column(DbType = "NVarChar(255) NOT NULL")]
        public string EmpName { get; set; }

        [Column(DbType = "Int")]
        public int? Importens { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string MailBc { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string MailCc { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string MailTo { get; set; }

        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RDocId { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? Recieved { get; set; }

        [Column(DbType = "NVarChar(400)")]
        public string Sender { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Subject { get; set; }
    }

    /// <summary>A dimension with its pipeline use (dbo.Dimension, as this namespace's Dimension maps it, with the comment and mandatory flag), as the client's proxy (083 PipelineManagement.Dimensions.cs) holds it.</summary>
    [Table(Name = "dbo.Dimension")]
    public class DimensionPipeline
    {
        [Column(DbType = "NVarChar(255)")]
        public string DimComment { get; set; }

        [Column(DbType = "NVarChar(255) NOT NULL")]
        public string DimName { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int DimNum { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool PipelineEnable { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool PipelineMandatory { get; set; }
    }

    /// <summary>A payment of a pipeline's payment plan (dbo.PipelinePaymentScheduleView); the client's proxy (083 PipelineManagement.3.cs) takes RowNumber as its identity.</summary>
    [Table(Name = "dbo.PipelinePaymentScheduleView")]
    public class PipelinePaymentScheduleView
    {
        [Column(DbType = "NVarChar(255)")]
        public string CurrencyCode { get; set; }

        [Column(DbType = "Int")]
        public int? Id { get; set; }

        [Column(DbType = "Bit")]
        public bool? IsFinalInvoice { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public decimal? PaymentAmountCurrency { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? PaymentDate { get; set; }

        [Column(DbType = "NVarChar(500)")]
        public string PaymentDescription { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int PipelineId { get; set; }

        [Column(DbType = "Int")]
        public int? PriceId { get; set; }

        [Column(DbType = "BigInt NOT NULL", IsPrimaryKey = true)]
        public long RowNumber { get; set; }
    }

    /// <summary>A resource in short (id, name, initials, type, parent, active), as the client's proxy (083 services.PipelineManagement.cs) holds it; filled from dbo.Ress by the service.</summary>
    public class RessSimple
    {
        public int? ParentResId { get; set; }

        public string ResInitials { get; set; }

        public bool RessAktiv { get; set; }

        [Key]
        public int RessID { get; set; }

        public string RessNavn { get; set; }

        public short RessTypeID { get; set; }
    }

    /// <summary>A pipeline that an activity can lead to sales on, as the client's proxy (083 ResActivities.cs) holds it; filled from dbo.GetPipelineLeadingToSalesActivityList by the service.</summary>
    public class ResActivityPipeline
    {
        public int CompId { get; set; }

        public bool IsActive { get; set; }

        [Key]
        public int PipelineId { get; set; }

        public string Title { get; set; }
    }

    /// <summary>A row of dbo.GetCompanyList, as the client's proxy (083 PipelineManagement.Context.cs) holds it.</summary>
    public class GetCompanyListResult
    {
        [Column(DbType = "Int")]
        public int? CompanyType { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CompName { get; set; }

        [Column(DbType = "Bit")]
        public bool? IsActive { get; set; }
    }

    /// <summary>A row of dbo.GetPipelineResourceList, as the client's proxy (083 PipelineManagement.Context.cs) holds it.</summary>
    public class GetPipelineResourceListResult
    {
        [Key]
        [Column(DbType = "Int NOT NULL")]
        public int ResouceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResourceName { get; set; }

        [Column(DbType = "Int")]
        public int? ResourceTypeId { get; set; }
    }

    /// <summary>A row of dbo.GetPipelineLeadingToSalesActivityList: the pipelines an activity can be associated with (the members
    /// of the client's ResActivityPipeline, which the service fills from it).</summary>
    public class GetPipelineLeadingToSalesActivityListResult
    {
        [Column(DbType = "Int NOT NULL")]
        public int PipelineId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Title { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }
    }

    /// <summary>A row of dbo.ResourceInterestByResource: an interest that the resource has, with its group (the columns of
    /// dbo.ResourceInterest and dbo.Interest that the interest tree marks).</summary>
    public class ResourceInterestByResourceResult
    {
        [Column(Name = "InterestID", DbType = "Int NOT NULL")]
        public int InterestId { get; set; }

        [Column(Name = "InterestGroupID", DbType = "Int NOT NULL")]
        public int InterestGroupId { get; set; }
    }

    /// <summary>An employee (dbo.Emp) as the data context's Employees table holds it; no operation reads it.</summary>
    [Table(Name = "dbo.Emp")]
    public class Employee
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId { get; set; }
    }

    /// <summary>A country (dbo.Country) as the data context's second Country table holds it; no operation reads it.</summary>
    [Table(Name = "dbo.Country")]
    public class Country2
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CountryId { get; set; }
    }

    /// <summary>A filed mail (dbo.DocMail) as the data context's DocMails table holds it; no operation reads it (mails are
    /// deleted through dbo.ResourceMailDelete).</summary>
    [Table(Name = "dbo.DocMail")]
    public class DocMail
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int DocId { get; set; }
    }

    /// <summary>The path of a resource document (dbo.ResDocPath) as the data context's ResDocPaths table holds it; no
    /// operation reads it.</summary>
    [Table(Name = "dbo.ResDocPath")]
    public class ResDocPath
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RDocId { get; set; }
    }

    /// <summary>The data context's internal DynamicDataObjects table (dbo.DynamicDataObject); nothing reads it.</summary>
    [Table(Name = "dbo.DynamicDataObject")]
    internal class DynamicDataObject
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int Id { get; set; }
    }
}
