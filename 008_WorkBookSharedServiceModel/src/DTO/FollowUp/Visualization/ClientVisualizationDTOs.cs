/*
 * Defines the data shapes that follow-up visualizations exchange: plain summary rows and holders
 * for time-entry checklists, ServiceStack OrmLite row types mapped onto database views, two routed
 * GET requests, and a response for general ledger approvals. On the mapped types, a class-level
 * Alias names the view being read, and property-level Alias or AliasAttribute ties a readable
 * property name to an abbreviated column, for example CompanyId to CompId. Properties with no
 * alias are read from a column with the same name. ForeignKeyInformation names the related DTO
 * type and its "Id" member for a key column. The checklist holders carry nothing but a key and a
 * Details list; the code that fills them is what links the two.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization
{
    /// <summary>
    /// One checklist row per employee, registration date and customer; Hours is nullable, so a row
    /// can exist with no hours recorded. The class has no Alias or PrimaryKey, so it is not mapped
    /// onto a named view the way the row types further down are.
    /// </summary>
    public class FollowUpTimeEntryChecklistCustomerSummaryVisualization
    {
        /// <summary>
        /// EmployeeId
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Core.Employee), "Id", "", 0)]
        public int EmployeeId { get; set; }
        /// <summary>
        /// RegistrationDate
        /// </summary>
        public DateTime RegistrationDate { get; set; }
        /// <summary>
        /// Hours
        /// </summary>
        public decimal? Hours { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// CustomerId
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Resources.Customer), "Id", "", 0)]
        public int CustomerId { get; set; }

        /// <summary>
        /// The activity of the entry and the entry's line ("day-month - activity"), as 062's customer checklist
        /// (FollowUpVisualization.6, from .5) reads and fills them; written from that caller.
        /// </summary>
        public string ActivityDescription { get; set; }

        public string LastEntry { get; set; }

    }

    /// <summary>
    /// Groups customer-type summary rows under one CustomerTypeId. Nothing here checks that each
    /// detail's own CustomerTypeId equals the holder's, so the code that fills the holder must keep
    /// them the same. Details has no initializer and stays null until it is assigned.
    /// </summary>
    public class FollowUpTimeEntryChecklistCustomerTypeSummaryVisualizationItemHolder
    {
        /// <summary>
        /// The grouping key; each detail row also carries a CustomerTypeId, so the value appears at
        /// both levels.
        /// </summary>
        public int CustomerTypeId { get; set; }
        /// <summary>
        /// Null until assigned, so code that reads the holder must allow for a missing list as well
        /// as an empty one.
        /// </summary>
        public List<FollowUpTimeEntryChecklistCustomerTypeSummaryVisualization> Details { get; set; }
    }

    /// <summary>
    /// The same employee, date and hours shape as the customer row, keyed by customer type instead
    /// of by customer; it has no name or description fields.
    /// </summary>
    public class FollowUpTimeEntryChecklistCustomerTypeSummaryVisualization
    {
        /// <summary>
        /// EmployeeId
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Core.Employee), "Id", "", 0)]
        public int EmployeeId { get; set; }
        /// <summary>
        /// RegistrationDate
        /// </summary>
        public DateTime RegistrationDate { get; set; }
        /// <summary>
        /// Hours
        /// </summary>
        public decimal? Hours { get; set; }
        /// <summary>
        /// CustomerTypeId
        /// </summary>
        public int CustomerTypeId { get; set; }
    }

    /// <summary>
    /// Groups job summary rows under one JobId, in the same way the customer-type holder groups by
    /// type. The holder's JobId and each detail's JobId are separate values that the filling code
    /// keeps equal.
    /// </summary>
    public class FollowUpTimeEntryChecklistJobSummaryVisualizationItemHolder
    {
        /// <summary>
        /// JobId
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Job.Job), "Id", "", 0)]
        public int JobId { get; set; }
        /// <summary>
        /// No initializer, so the list is null until a caller assigns it.
        /// </summary>
        public List<FollowUpTimeEntryChecklistJobSummaryVisualization> Details { get; set; }
    }

    /// <summary>
    /// One row per employee, registration date and job, with the job's name carried alongside its
    /// id. This avoids a separate lookup when a row is shown.
    /// </summary>
    public class FollowUpTimeEntryChecklistJobSummaryVisualization
    {
        /// <summary>
        /// EmployeeId
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Core.Employee), "Id", "", 0)]
        public int EmployeeId { get; set; }
        /// <summary>
        /// RegistrationDate
        /// </summary>
        public DateTime RegistrationDate { get; set; }
        /// <summary>
        /// Hours
        /// </summary>
        public decimal? Hours { get; set; }
        /// <summary>
        /// JobName
        /// </summary>
        public string JobName { get; set; }
        /// <summary>
        /// JobId
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Job.Job), "Id", "", 0)]
        public int JobId { get; set; }

    }

    /// <summary>
    /// Reads journal entries from FinJournalEntryView. Most properties map to abbreviated column
    /// names through AliasAttribute, for example JournalNumber to JournNo and AccountNumber to
    /// AccNo. Id (JournEntryId) and JobId (JobID) both carry [PrimaryKey]. Each amount exists
    /// twice, once in currency (AmountCurr, VatAmtCurr) and once plain (Amount, VatAmt), together
    /// with CurrencyRate and IsoCode.
    /// </summary>
    [AliasAttribute("FinJournalEntryView")]
    public class FollowupGeneralLedgerGridVisualization
    {
        /// <summary>
        /// Id
        /// </summary>
        [AliasAttribute("JournEntryId")]
        [PrimaryKey]
        public int? Id { get; set; }
        /// <summary>
        /// JournalNumber
        /// </summary>
        [AliasAttribute("JournNo")]
        public int JournalNumber { get; set; }
        /// <summary>
        /// CompanyId
        /// </summary>
        [AliasAttribute("CompId")]
        [ForeignKeyInformation(typeof(DTO.Core.Company), "Id", "", 0)]
        public int CompanyId { get; set; }
        /// <summary>
        /// PostDate
        /// </summary>
        public DateTime? PostDate { get; set; }
        /// <summary>
        /// PostText
        /// </summary>
        public string PostText { get; set; }
        /// <summary>
        /// VoucherNumber
        /// </summary>
        [AliasAttribute("VouchNo")]
        public string VoucherNumber { get; set; }
        /// <summary>
        /// VoucherDate
        /// </summary>
        [AliasAttribute("VouchDate")]
        public DateTime? VoucherDate { get; set; }
        /// <summary>
        /// Has no alias, unlike the voucher number and date above it, so it is read from a column
        /// named VoucherFileName.
        /// </summary>
        public string VoucherFileName { get; set; }
        /// <summary>
        /// EntryType
        /// </summary>
        public string EntryType { get; set; }
        /// <summary>
        /// OffsetEntryType
        /// </summary>
        [AliasAttribute("OffEntryType")]
        public string OffsetEntryType { get; set; }
        /// <summary>
        /// AccountNumber
        /// </summary>
        [AliasAttribute("AccNo")]
        public string AccountNumber { get; set; }
        /// <summary>
        /// AccountDescription
        /// </summary>
        [AliasAttribute("AccDescr")]
        public string AccountDescription { get; set; }
        /// <summary>
        /// CurrencyCode
        /// </summary>
        [AliasAttribute("IsoCode")]
        public string CurrencyCode { get; set; }
        /// <summary>
        /// CurrencyAmount
        /// </summary>
        [AliasAttribute("AmountCurr")]
        public decimal CurrencyAmount { get; set; }
        /// <summary>
        /// CurrencyVATAmount
        /// </summary>
        [AliasAttribute("VatAmtCurr")]
        public decimal CurrencyVATAmount { get; set; }
        /// <summary>
        /// OffsetAccountNumber
        /// </summary>
        [AliasAttribute("OffAccNo")]
        public string OffsetAccountNumber { get; set; }
        /// <summary>
        /// OffsetAccountDescription
        /// </summary>
        [AliasAttribute("OffAccDescr")]
        public string OffsetAccountDescription { get; set; }
        /// <summary>
        /// CurrencyRate
        /// </summary>
        public decimal CurrencyRate { get; set; }
        /// <summary>
        /// Amount
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// VATAmount
        /// </summary>
        [AliasAttribute("VatAmt")]
        public decimal VATAmount { get; set; }
        /// <summary>
        /// ActivityVATCode
        /// </summary>
        [AliasAttribute("ActVatCd")]
        public string ActivityVATCode { get; set; }
        /// <summary>
        /// VATCode
        /// </summary>
        [AliasAttribute("ArpVatCd")]
        public string VATCode { get; set; }
        /// <summary>
        /// TransactionType
        /// </summary>
        [AliasAttribute("ArpTransType")]
        public string TransactionType { get; set; }
        /// <summary>
        /// SalesTaxCode
        /// </summary>
        [AliasAttribute("TaxCode")]
        public string SalesTaxCode { get; set; }
        /// <summary>
        /// InvoiceNumber
        /// </summary>
        [AliasAttribute("InvoiceNo")]
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// DueDate
        /// </summary>
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// Dim1
        /// </summary>
        public int? Dim1 { get; set; }
        /// <summary>
        /// Dim2
        /// </summary>
        public int? Dim2 { get; set; }
        /// <summary>
        /// Dim3
        /// </summary>
        public int? Dim3 { get; set; }
        /// <summary>
        /// Dim4
        /// </summary>
        public int? Dim4 { get; set; }
        /// <summary>
        /// Dim5
        /// </summary>
        public int? Dim5 { get; set; }
        /// <summary>
        /// Dim6
        /// </summary>
        public int? Dim6 { get; set; }
        /// <summary>
        /// Dim7
        /// </summary>
        public int? Dim7 { get; set; }
        /// <summary>
        /// Dim8
        /// </summary>
        public int? Dim8 { get; set; }
        /// <summary>
        /// Dim9
        /// </summary>
        public int? Dim9 { get; set; }
        /// <summary>
        /// Dim10
        /// </summary>
        public int? Dim10 { get; set; }
        /// <summary>
        /// JobId
        /// </summary>
        [PrimaryKey]
        [AliasAttribute("JobID")]
        [ForeignKeyInformation(typeof(DTO.Job.Job), "Id", "", 0)]
        public int JobId { get; set; }
        /// <summary>
        /// DivisionId
        /// </summary>
        public int? DivisionId { get; set; }
        /// <summary>
        /// DepartmentId
        /// </summary>
        [AliasAttribute("DepId")]
        [ForeignKeyInformation(typeof(DTO.Core.Department), "Id", "", 0)]
        public int? DepartmentId { get; set; }
        /// <summary>
        /// ProductId
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Settings.Products.Product), "Id", "", 0)]
        public int? ProductId { get; set; }
        /// <summary>
        /// CustId
        /// </summary>
        public int? CustId { get; set; }
        /// <summary>
        /// ProjectId
        /// </summary>
        public int? ProjectId { get; set; }
        /// <summary>
        /// JobTypeId
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Settings.Job.JobType), "Id", "", 0)]
        public int? JobTypeId { get; set; }
        /// <summary>
        /// PlatformId
        /// </summary>
        public int? PlatformId { get; set; }
        /// <summary>
        /// EmployeeDepartmentId
        /// </summary>
        [AliasAttribute("EmpDepId")]
        public int? EmployeeDepartmentId { get; set; }
        /// <summary>
        /// JobResponsibleEmployeeId
        /// </summary>
        [AliasAttribute("JobRespEmpId")]
        public int? JobResponsibleEmployeeId { get; set; }
        /// <summary>
        /// TeamId
        /// </summary>
        public int? TeamId { get; set; }
        /// <summary>
        /// EmployeeId
        /// </summary>
        [AliasAttribute("EmpId")]
        [ForeignKeyInformation(typeof(DTO.Core.Employee), "Id", "", 0)]
        public int? EmployeeId { get; set; }
        /// <summary>
        /// CountryId
        /// </summary>
        public int? CountryId { get; set; }
        /// <summary>
        /// RegionId
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Settings.Dimensions.Region), "Id", "", 0)]
        public int? RegionId { get; set; }
        /// <summary>
        /// QualityLevelId
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Settings.Dimensions.QualityLevel), "Id", "", 0)]
        public int? QualityLevelId { get; set; }
        /// <summary>
        /// CustomerSegmentId
        /// </summary>
        [AliasAttribute("CustSegmentId")][ForeignKeyInformation(typeof(DTO.Settings.Dimensions.CustomerSegment), "Id", "", 0)]
        public int? CustomerSegmentId { get; set; }
        /// <summary>
        /// CustomerGroupId
        /// </summary>
        [AliasAttribute("CustGroupID")][ForeignKeyInformation(typeof(DTO.Resources.CustomerGroup), "Id", "", 0)]
        public int? CustomerGroupId { get; set; }
        /// <summary>
        /// SalesManagerEmployeeId
        /// </summary>
        [AliasAttribute("SalesManagerEmpId")]
        public int? SalesManagerEmployeeId { get; set; }
        /// <summary>
        /// ProductionManagerEmployeeId
        /// </summary>
        [AliasAttribute("ProductionManagerEmpId")]
        public int? ProductionManagerEmployeeId { get; set; }
        /// <summary>
        /// CustomerResponsibleEmployeeId
        /// </summary>
        [AliasAttribute("CustomerResponsibleEmpId")]
        public int? CustomerResponsibleEmployeeId { get; set; }
        /// <summary>
        /// ProfitCenterId
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Settings.Dimensions.ProfitCenter), "Id", "", 0)]
        public int? ProfitCenterId { get; set; }
        /// <summary>
        /// PracticeAreaId
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Settings.Dimensions.PracticeArea), "Id", "", 0)]
        public int? PracticeAreaId { get; set; }
        /// <summary>
        /// ConsultingCenterId
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Settings.Dimensions.ConsultingCenter), "Id", "", 0)]
        public int? ConsultingCenterId { get; set; }
        /// <summary>
        /// TechnologyId
        /// </summary>
        public int? TechnologyId { get; set; }
    }

    /// <summary>
    /// Reads rows from the ExternalAppointmentsOnDefaultImportJob view. Id maps to TaskResId, and
    /// Id, TaskId and JobId each carry [PrimaryKey]. Start and end are each split into a required
    /// date and an optional time. Hours is read from Hrs and JobName from JobNavn.
    /// </summary>
    [Alias("ExternalAppointmentsOnDefaultImportJob")]
    public class ExternalAppointmentsOnDefaultImportJobVisualization
    {
        /// <summary>
        /// Id
        /// </summary>
        [PrimaryKey]
        [AliasAttribute("TaskResId")]
        public int Id { get; set; }
        /// <summary>
        /// ResourceId
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Resources.Resource), "Id", "", 0)]
        public int? ResourceId { get; set; }
        /// <summary>
        /// TaskId
        /// </summary>
        [PrimaryKey]
        public int TaskId { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        [AliasAttribute("TName")]
        public string Name { get; set; }
        /// <summary>
        /// StartDate
        /// </summary>
        public DateTime StartDate { get; set; }
        /// <summary>
        /// StartTime
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// EndDate
        /// </summary>
        public DateTime EndDate { get; set; }
        /// <summary>
        /// EndTime
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// WorkDays
        /// </summary>
        public int WorkDays { get; set; }
        /// <summary>
        /// Hours
        /// </summary>
        [AliasAttribute("Hrs")]
        public decimal Hours { get; set; }
        /// <summary>
        /// JobName
        /// </summary>
        [AliasAttribute("JobNavn")]
        public string JobName { get; set; }
        /// <summary>
        /// JobId
        /// </summary>
        [PrimaryKey]
        [AliasAttribute("JobID")]
        [ForeignKeyInformation(typeof(DTO.Job.Job), "Id", "", 0)]
        public int JobId { get; set; }
    }

    /// <summary>
    /// Reads ticket coupon rows per job from the JobListTicketCoupon view. Id (JobID), CustomerId
    /// (CustId) and CompanyId (CompID) carry [PrimaryKey]. Hours and sale amounts come in parallel
    /// coupon, progress and used triples, all nullable. The sale triple sits next to both
    /// CurrencyCode and CurrencyId.
    /// </summary>
    [Alias("JobListTicketCoupon")]
    public class JobListTicketCouponVisualization
    {
        /// <summary>
        /// Id
        /// </summary>
        [AliasAttribute("JobID"), PrimaryKey]
        public int Id { get; set; }
        /// <summary>
        /// JobName
        /// </summary>
        public string JobName { get; set; }
        /// <summary>
        /// JobStatusId
        /// </summary>
        [AliasAttribute("JobStatusID")]
        [ForeignKeyInformation(typeof(DTO.Job.JobStatus), "Id", "", 0)]
        public int JobStatusId { get; set; }
        /// <summary>
        /// JobEndDate
        /// </summary>
        public DateTime JobEndDate { get; set; }
        /// <summary>
        /// CompletePhase
        /// </summary>
        public double CompletePhase { get; set; }
        /// <summary>
        /// IsBillable
        /// </summary>
        public bool IsBillable { get; set; }
        /// <summary>
        /// CustomerId
        /// </summary>
        [AliasAttribute("CustId"), PrimaryKey]
        [ForeignKeyInformation(typeof(DTO.Resources.Customer), "Id", "", 0)]
        public int CustomerId { get; set; }
        /// <summary>
        /// CustomerName
        /// </summary>
        [AliasAttribute("CustName")]
        public string CustomerName { get; set; }
        /// <summary>
        /// CustomerTypeId
        /// </summary>
        [AliasAttribute("CustTypeId")]
        public int CustomerTypeId { get; set; }
        /// <summary>
        /// CustomerIsActive
        /// </summary>
        [AliasAttribute("CustIsActive")]
        public bool CustomerIsActive { get; set; }
        
        /// <summary>
        /// Has no alias, so it is read from a ProjectId column; it is a non-nullable int, unlike
        /// the nullable hour and sale values.
        /// </summary>
        public int ProjectId { get; set; }
        
        /// <summary>
        /// Read from a column named ProjectName; it pairs with ProjectId above.
        /// </summary>
        public string ProjectName { get; set; }
        /// <summary>
        /// CompanyId
        /// </summary>
        [AliasAttribute("CompID"), PrimaryKey]
        [ForeignKeyInformation(typeof(DTO.Core.Company), "Id", "", 0)]
        public int CompanyId { get; set; }
        /// <summary>
        /// CompanyInitial
        /// </summary>
        [AliasAttribute("CompInitial")]
        public string CompanyInitial { get; set; }
        /// <summary>
        /// ProjectManagerResourceId
        /// </summary>
        
        public int ProjectManagerResourceId { get; set; }
        /// <summary>
        /// ProjectManagerName
        /// </summary>
        
        public string ProjectManagerName { get; set; }
        /// <summary>
        /// ProjectManagerInitial
        /// </summary>
        
        public string ProjectManagerInitial { get; set; }
        /// <summary>
        /// TicketCouponType
        /// </summary>
        public int? TicketCouponType { get; set; }
        /// <summary>
        /// CouponTypeDescription
        /// </summary>
        [AliasAttribute("CouponTypeDescr")]
        public string CouponTypeDescription { get; set; }
        /// <summary>
        /// CouponHours
        /// </summary>
        public decimal? CouponHours { get; set; }
        /// <summary>
        /// ProgressHours
        /// </summary>
        public decimal? ProgressHours { get; set; }
        /// <summary>
        /// UsedHours
        /// </summary>
        public decimal? UsedHours { get; set; }
        /// <summary>
        /// CurrencyCode
        /// </summary>
        public string CurrencyCode { get; set; }
        
        /// <summary>
        /// A non-nullable currency id that sits beside the CurrencyCode string; neither one is
        /// aliased.
        /// </summary>
        public int CurrencyId { get; set; }
        /// <summary>
        /// CouponSale
        /// </summary>
        public decimal? CouponSale { get; set; }
        /// <summary>
        /// ProgressSale
        /// </summary>
        public decimal? ProgressSale { get; set; }
        /// <summary>
        /// UsedSale
        /// </summary>
        public decimal? UsedSale { get; set; }
    }

    /// <summary>
    /// One result per journal. Id is the journal, and ErrorId is set only when that journal's
    /// approval failed, so a batch of approvals can return a mix of successes and failures in one
    /// list.
    /// </summary>
    [Description("This is used when responding to a general ledger approval request.")]
    public class GeneralLedgerApproveVisualizationResponse
    {
        /// <summary>
        /// Id
        /// </summary>
        [Description("Journal ID.")]
        public int Id { get; set; }

        /// <summary>
        /// ErrorId
        /// </summary>
        [Description("This is used when one of the approvals failed. The client must automatically fetch the error message with the error id.")]
        public int? ErrorId { get; set; }

        /// <summary>
        /// An explicit parameterless constructor; the class declares no other, so the object can
        /// always be created empty and then filled through its setters.
        /// </summary>
        public GeneralLedgerApproveVisualizationResponse() { }
    }

    /// <summary>
    /// Reads invoices from the JobInvoicesReadyForPrint view. Id (InvoiceId), CustomerId (CustId)
    /// and JobId (JobID) carry [PrimaryKey]. TotalCurrencyAmount is read from AmtTotCurr and is
    /// nullable. The responsible resource id is nullable, while the project manager and accounting
    /// operations ids are plain ints.
    /// </summary>
    [Alias("JobInvoicesReadyForPrint")]
    public class JobInvoicesReadyForPrintVisualization
    {
        /// <summary>
        /// Id
        /// </summary>
        [PrimaryKey]
        [AliasAttribute("InvoiceId")]
        public int Id { get; set; }
        /// <summary>
        /// CustomerId
        /// </summary>
        [PrimaryKey]
        [AliasAttribute("CustId")]
        [ForeignKeyInformation(typeof(DTO.Resources.Customer), "Id", "", 0)]
        public int CustomerId { get; set; }
        /// <summary>
        /// CustomerName
        /// </summary>
        [AliasAttribute("CustName")]
        public string CustomerName { get; set; }
        /// <summary>
        /// JobStatusId
        /// </summary>
        [AliasAttribute("JobStatusID")]
        [ForeignKeyInformation(typeof(DTO.Job.JobStatus), "Id", "", 0)]
        public int JobStatusId { get; set; }
        /// <summary>
        /// JobId
        /// </summary>
        [PrimaryKey]
        [AliasAttribute("JobID")]
        [ForeignKeyInformation(typeof(DTO.Job.Job), "Id", "", 0)]
        public int JobId { get; set; }
        /// <summary>
        /// JobName
        /// </summary>
        public string JobName { get; set; }
        /// <summary>
        /// Debtor
        /// </summary>
        public string Debtor { get; set; }
        /// <summary>
        /// InvoiceNumber
        /// </summary>
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// InvoiceDate
        /// </summary>
        public DateTime InvoiceDate { get; set; }
        /// <summary>
        /// CurrencyCode
        /// </summary>
        public string CurrencyCode { get; set; }
        /// <summary>
        /// TotalCurrencyAmount
        /// </summary>
        [AliasAttribute("AmtTotCurr")]
        public decimal? TotalCurrencyAmount { get; set; }
        /// <summary>
        /// ResponsibleResourceId
        /// </summary>
        public int? ResponsibleResourceId { get; set; }
        /// <summary>
        /// InvoiceResponsibleName
        /// </summary>
        public string InvoiceResponsibleName { get; set; }
        /// <summary>
        /// JobProjectManagerId
        /// </summary>
        public int JobProjectManagerId { get; set; }
        /// <summary>
        /// JobProjectManagerName
        /// </summary>
        public string JobProjectManagerName { get; set; }
        /// <summary>
        /// AccountingOperationsResponsibleId
        /// </summary>
        public int AccountingOperationsResponsibleId { get; set; }
    }

    /// <summary>
    /// Has no properties and no route parameters, so every call to this route is the same request.
    /// IReturn&lt;List&lt;...&gt;&gt; declares the response type, which lets ServiceStack typed
    /// clients deserialize the result without naming it again.
    /// </summary>
    [Route("/followup/jobs/visualization/readyforinvoicingwithoutfinalinvoice", Verbs = "GET",
        Summary = "Gets jobs ready for invoicing for the current UserSession. Sysvar 998 controls what makes you eligible.")]
    public class JobsReadyForInvoicingWithoutFinalInvoiceVisualizationRequest : IReturn<List<JobsReadyForInvoicingWithNoFinalInvoice>>
    {
    }

    /// <summary>
    /// The single-job form of the request above. The {Id} segment in the route binds to the Id
    /// property, and IReturn declares one JobsReadyForInvoicingWithNoFinalInvoice in place of a
    /// list.
    /// </summary>
    [Route("/followup/job/{Id}/visualization/readyforinvoicingwithoutfinalinvoice", Verbs = "GET",
        Summary = "Gets jobs ready for invoicing for the current UserSession. Sysvar 998 controls what makes you eligible.")]
    public class JobReadyForInvoicingWithoutFinalInvoiceVisualizationRequest : IReturn<JobsReadyForInvoicingWithNoFinalInvoice>
    {
        /// <summary>
        /// Filled from the {Id} segment of the route path.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, ParameterType = "body", Description = "The id of the record that visualizes data about the job entity without final invoice. The type of id is job id.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Reads rejected entries from the RejectionSummary view. No column is marked [PrimaryKey]; row
    /// identity comes from the computed Id, which combines entry type and reference id because a
    /// reference id alone can repeat across entry types.
    /// </summary>
    [Alias("RejectionSummary")]
    public class RejectionSummaryVisualization
    {
        /// <summary>
        /// [Ignore] keeps OrmLite from treating this computed, get-only property as a column. For
        /// example, EntryType 3 and EntryReferenceId 1042 give "3_1042". It is rebuilt on every
        /// read, so it follows any later change to either part.
        /// </summary>
        [Ignore]
        public string Id { get { return EntryType.ToString() + "_" + EntryReferenceId.ToString(); } }
        /// <summary>
        /// Forms the first part of the computed Id; its meaning as text comes back in
        /// EnumDescription.
        /// </summary>
        public int EntryType { get; set; }
        /// <summary>
        /// An icon value for the entry; EntryIconMouseOverText below carries the matching hover
        /// text.
        /// </summary>
        public string EntryIcon { get; set; }
        /// <summary>
        /// Read from the EntryRefId column; it forms the second part of the computed Id.
        /// </summary>
        [Alias("EntryRefId")]
        public int EntryReferenceId { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no entry date.
        /// </summary>
        public DateTime? EntryDate { get; set; }
        /// <summary>
        /// The employee who created or imported the entry
        /// </summary>
        public int? AuthorResourceId { get; set; }
        /// <summary>
        /// Nullable, so a rejected entry need not be tied to a job; when it is set,
        /// ForeignKeyInformation names Job's Id as the target.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Job.Job), "Id", "", 0)]
        public int? JobId { get; set; }
        /// <summary>
        /// Read from a column with the same name, since it has no alias.
        /// </summary>
        public string EntryDescription { get; set; }
        /// <summary>
        /// The rejecting resource's name; the id of that resource is in RejectResourceId, further
        /// down.
        /// </summary>
        public string RejectedByResourceName { get; set; }
        /// <summary>
        /// Nullable, and unaliased like the rest of the rejection fields.
        /// </summary>
        public DateTime? RejectDate { get; set; }
        /// <summary>
        /// Read from a RejectComment column; a string, so it can be null.
        /// </summary>
        public string RejectComment { get; set; }
        /// <summary>
        /// Non-nullable, while the unit, cost and sales values after it are all nullable.
        /// </summary>
        public int CurrencyId { get; set; }
        /// <summary>
        /// The currency code that goes with CurrencyId.
        /// </summary>
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Nullable; together with CostValue and SalesValue it gives the size of the rejected
        /// entry.
        /// </summary>
        public decimal? NumberOfUnits { get; set; }
        /// <summary>
        /// Nullable cost value of the entry, in the row's currency.
        /// </summary>
        public decimal? CostValue { get; set; }
        /// <summary>
        /// Nullable sales value of the entry, next to CostValue.
        /// </summary>
        public decimal? SalesValue { get; set; }
        /// <summary>
        /// Nullable id of the rejecting resource; RejectedByResourceName holds the matching name.
        /// </summary>
        public int? RejectResourceId { get; set; }
        /// <summary>
        /// Read from the CompId column, the same abbreviation the ledger and coupon views use for
        /// the company.
        /// </summary>
        [Alias("CompId")][ForeignKeyInformation(typeof(DTO.Core.Company), "Id", "", 0)]
        public int? CompanyId { get; set; }
        /// <summary>
        /// The author's name; the id is in AuthorResourceId.
        /// </summary>
        public string AuthorResourceName { get; set; }
        /// <summary>
        /// Hover text that goes with EntryIcon.
        /// </summary>
        public string EntryIconMouseOverText { get; set; }
        /// <summary>
        /// Read from the EnumDescr column; it is the text for the EntryType value.
        /// </summary>
        [Alias("EnumDescr")]
        public string EnumDescription { get; set; }
    }
}
