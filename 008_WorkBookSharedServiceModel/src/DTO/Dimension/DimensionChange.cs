/*
 * Declares the OrmLite-mapped records and request shapes for dimensions. These cover the
 * per-number dimension settings row, an employee's reporting value and its dated periods,
 * per-account dimension rules, and dimension values attached to job adjustment and price activity
 * lines. They also cover job defaults and lightweight option, search and change payloads. Alias
 * attributes map each class or property to its table or column name, so renaming a C# property
 * does not change the column it reads. Records link through a dimension number (the DimNum column)
 * and usually an optional dimension detail id. DimensionStructure.Id is the dimension number that
 * several of these classes declare as their reference.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.Dimension
{
    /// <summary>
    /// The key column DimNum is declared against DimensionStructure.Id, so there is one settings
    /// row per dimension number; the remaining properties are per-dimension flags and settings
    /// stored under their own or aliased column names.
    /// </summary>
    [Alias("Dimension")]
    public class Dimension : ShouldSerializeFields
    {
        [PrimaryKey]
        [Alias("DimNum"), ForeignKeyInformation(typeof(DimensionStructure), nameof(DimensionStructure.Id), null)]
        public int Id { get; set; }

        [Alias("DimName")]
        public string Name { get; set; }

        [Alias("DimComment")]
        public string Comment { get; set; }

        [Alias("IsActive")]
        public bool Active { get; set; }

        public bool JobEnable { get; set; }

        public bool JobMandatory { get; set; }

        public bool LedgerEnable { get; set; }

        [Alias("VouchRegIntEnable")]
        public bool CreditorInvoiceOperatingEntry { get; set; }

        [Alias("VouchRegJobEnable")]
        public bool CreditorInvoiceProjectEntry { get; set; }

        public bool PipelineEnable { get; set; }

        public bool PipelineMandatory { get; set; }

        public bool EmployeeReportingEnable { get; set; }

        public bool UseInFinExtPosting { get; set; }

        public int? DisplayOrder { get; set; }

        /// <summary>
        /// IgnoreDataMember keeps InheritFrom out of serialized payloads, but without OrmLite's
        /// [Ignore] it is still read from and written to its column.
        /// </summary>
        [IgnoreDataMember]
        public int? InheritFrom { get; set; }

        public bool CompanyDefaultEnable { get; set; }

        public bool CustomerDefaultEnable { get; set; }

        public bool SubscriptionDefaultEnable { get; set; }

        [Alias("ExtSysRef")]
        public string ExternalSystemReference { get; set; }

        public bool CrossCompanyValuesEnable { get; set; }

        public bool TaskListEnable { get; set; }

        public bool SchedulingEnable { get; set; }

        public bool ConsolidatedInvoiceEnable { get; set; }
        
        /// <summary>
        /// The header number 640 appears twice, in the filter text and as the last argument, so
        /// keep both in step when editing this declaration.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "[SourceType].[HeaderID] = 640", 640)]
        public int SourceType { get; set; }

        public string SourceRecordSource { get; set; }

        public bool LedgerMandatory { get; set; }

        public bool PriceAndInvoiceLineEnable { get; set; }

        public bool ContactUserEnable { get; set; }
    }

    /// <summary>
    /// The UpdateResourceAndDate attribute names the audit properties through nameof, so renaming
    /// UpdateResourceId or UpdateDate keeps the attribute pointing at them. The PUT route has no
    /// path parameters, so every field comes from the request itself.
    /// </summary>
    [Route("/employees/dimensions/reporting", Verbs = "PUT", Summary = "Employee reporting dimension")]
    [UpdateResourceAndDate(nameof(UpdateResourceId), nameof(UpdateDate))]
    public class DimensionEmployee
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id), null)]
        public int EmployeeId { get; set; }

        [Alias("DimNum")]
        [ForeignKeyInformation(typeof(DimensionStructure), nameof(DimensionStructure.Id), null)]
        public int DimensionNumber { get; set; }

        public DateTime ValidFrom { get; set; }

        [Alias("DimDtlId")]
        public int? DimensionDetailId { get; set; }

        public string Comment { get; set; }
        
        [ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(DTO.Resources.Resource.Id), null)]
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
    }

    /// <summary>
    /// Unlike DimensionEmployee, which stores only a ValidFrom date, each row of the
    /// DimensionEmployeePeriod table carries both ends of a period. ValidTo is non-nullable, and
    /// the detail id is declared against DimensionDetail.Id.
    /// </summary>
    [Alias("DimensionEmployeePeriod")]
    public class DimensionEmployeePeriodVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id), null)]
        public int EmployeeId { get; set; }

        [Alias("DimNum")]
        public int DimensionNumber { get; set; }
        
        [Alias("DimDtlId"), ForeignKeyInformation(typeof(Settings.Dimensions.DimensionDetail), nameof(Settings.Dimensions.DimensionDetail.Id))]
        public int? DimensionDetailId { get; set; }

        public DateTime ValidFrom { get; set; }

        public DateTime ValidTo { get; set; }
    }

    /// <summary>
    /// One row per account-and-dimension rule, keyed by the auto-incremented RowId rather than by
    /// the account and dimension pair. Per the route summaries, PUT creates, POST updates and
    /// DELETE removes, all on the same path.
    /// </summary>
    [Alias("FinAccountDim")]
    [Route("/finance/account/chartofaccount/dimension", Verbs = "PUT", Summary = "Create a new dimension on the selected account")]
    [Route("/finance/account/chartofaccount/dimension", Verbs = "POST", Summary = "Update a dimension on the selected account")]
    [Route("/finance/account/chartofaccount/dimension", Verbs = "Delete", Summary = "Delete a dimension on the selected account")]
    public class FinanceAccountDimension
    {
        [Alias("AccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), nameof(FinanceAccount.Id), null)]
        public int FinanceAccountId { get; set; }

        [Alias("DimNum")]
        [ForeignKeyInformation(typeof(DimensionStructure), nameof(DimensionStructure.Id), null)]
        public int DimensionNumber { get; set; }

        /// <summary>
        /// Method is tied to wbEnum entries under header 165, and UpdateType below under header
        /// 291. Each number is written twice, in the filter text and in the trailing argument.
        /// </summary>
        [Alias("UseMethod")]
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "[UseMethod].[HeaderId] = 165", 165)]
        public int Method { get; set; }

        /// <summary>
        /// Nullable, so an account rule can exist with no default detail value.
        /// </summary>
        [Alias("DefaultDimDtlId")]
        public int? DefaultDimensionDetailId { get; set; }

        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(DTO.Resources.Resource.Id), null)]
        public int? UpdateResourceId { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "[UpdateType].[HeaderId] = 291", 291)]
        public int? UpdateType { get; set; }
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// The cost-code dimension number the account's dimension is filled from (087's chart of accounts joins it to
        /// the jobs' cost codes).
        /// </summary>
        public int? CostCodeDimensionNumber { get; set; }

        /// <summary>
        /// The key is declared after the data columns; OrmLite finds it by the PrimaryKey
        /// attribute, not by its position in the class.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RowId")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Links one dimension number to a job adjustment line; the detail id is nullable, so a row can
    /// name the dimension with no value chosen.
    /// </summary>
    public class JobAdjustmentDimensionValue
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(JobAdjustmentLine), nameof(JobAdjustmentLine.Id), null)]
        public int JobAdjustmentLineId { get; set; }

        public int DimensionNumber { get; set; }

        [ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id), null)]
        public int? DimensionDetailId { get; set; }
    }

    /// <summary>
    /// Holds one dimension's detail value for a job price activity record, identified by
    /// JobPriceActivityRecId and DimensionNumber alongside the auto-incremented Id.
    /// </summary>
    public class JobPriceActivityDimensionValue
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        
        [PrimaryKey]
        public int JobPriceActivityRecId { get; set; }

        [PrimaryKey]
        public int DimensionNumber { get; set; }

        [ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id), null)]
        public int? DimensionDetailId { get; set; }
    }
    /// <summary>
    /// CompanyId is nullable, so a response may name no company.
    /// </summary>
    [DatabaseTable(false)]
    public class DimensionEditCheckResponse
    {
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Company), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Company.Id), null)]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// Pairs a dimension number with one change, optionally scoped to a company. Both values are
    /// nullable, so a change can set a value where there was none (OldValue null) or clear one
    /// (NewValue null).
    /// </summary>
    [Description("NoTest")]
    public class DimensionValueChangeWrapper
    {
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Company), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Company.Id), null)]
        public int? CompanyId { get; set; }
        public int Number { get; set; }
        public DimensionValueChange Change { get; set; }
    }
    [Description("NoTest")]
    public class DimensionValueChange
    {
        public int? OldValue { get; set; }
        public int? NewValue { get; set; }
    }

    /// <summary>
    /// Default dimension value for a reference given by ReferenceType and ReferenceId.
    /// ReferenceType is tied to wbEnum entries under header 633; the detail id and company id are
    /// both optional.
    /// </summary>
    public class DimensionJobDefault
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("RefType")]
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "[RefType].[HeaderID] = 633", 633)]
        public int ReferenceType { get; set; }

        [Alias("RefId")]
        public int ReferenceId { get; set; }

        [Alias("DimNum"), ForeignKeyInformation(typeof(DimensionStructure), nameof(DimensionStructure.Id), null)]
        public int DimensionNumber { get; set; }
        
        [Alias("DimDtlId")]
        public int? DimensionDetailId { get; set; }

        public string Comment { get; set; }

        [Alias("CompId")]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// Option entries with an id, a name and an optional company; Active and SortIndex are
    /// nullable, so a source can leave either unset.
    /// </summary>
    [DatabaseTable(false)]
    public class DimensionOption
    {        
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Company), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Company.Id), null)]
        public int? CompanyId { get; set; }
        public string Name { get; set; }
        public bool? Active { get; set; }
        public int? SortIndex { get; set; }
    }

    /// <summary>
    /// Matches DimensionOption except that a required int Score takes the place of SortIndex.
    /// </summary>
    [DatabaseTable(false)]
    public class DimensionSearchOption
    {
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Company), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Company.Id), null)]
        public int? CompanyId { get; set; }
        public string Name { get; set; }
        public bool? Active { get; set; }
        public int Score { get; set; }
    }

    /// <summary>
    /// Summary numbers for a search: an approximate total item count and the maximum number of
    /// items to show.
    /// </summary>
    [DatabaseTable(false)]
    public class DimensionSearchOptionInfo
    {
        public int ApproxNumberOfItems { get; set; }
        public int MaxVisibleItems { get; set; }
    }
}
