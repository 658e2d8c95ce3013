using System;
using System.Linq;
using System.Runtime.Serialization;
using ServiceStack.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    #region CustomerDebtors

    /// <summary>
    /// Maps to the CustDebtor table and links one customer to one debtor account within one
    /// company. Id is auto-incremented, yet CustomerId, CompanyId and DebtorId are also marked as
    /// primary keys, so OrmLite treats the key as composite; all four must be set before an update
    /// matches a row.
    /// </summary>
    [Alias("CustDebtor")]
    public class CustomerDebtor
    {
        /// <summary>
        /// [PrimaryKey, AutoIncrement]
        /// [Alias: 'RecId']
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// [PrimaryKey, ForeignKeyInformation('Customer', 'Id')]
        /// WorkBookDataType='CustomerId'
        /// </summary>
        [PrimaryKey]
        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }

        /// <summary>
        /// [PrimaryKey, ForeignKeyInformation('Company', 'Id')]
        /// WorkBookDataType='CompanyId'
        /// </summary>
        [PrimaryKey]
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Core.Company), "Id")]
        public int CompanyId { get; set; }

        /// <summary>
        ///  [PrimaryKey, ForeignKeyInformation('FinancialPartner', 'Id')]
        ///  [Alias: 'ArpAccId']
        /// </summary>
        [PrimaryKey]
        [Alias("ArpAccId")]
        [ForeignKeyInformation(typeof(FinancialPartner), "Id")]
        public int DebtorId { get; set; }

        /// <summary>
        /// [Alias: 'IsPrimary']
        /// </summary>
        [Alias("IsPrimary")]
        public bool Primary { get; set; }

        /// <summary>
        /// [Alias: 'IsBlocked']
        /// </summary>
        [Alias("IsBlocked")]
        public bool Blocked { get; set; }


        /// <summary>
        /// [Alias: 'DeliveryDebtorOnly']
        /// </summary>
        public bool DeliveryDebtorOnly { get; set; }

    }

    /// <summary>
    /// Read model over CustomerArpAccountWithBalance that joins debtor account details, balances
    /// and addresses. Id is not marked as a key, so rows are keyed by CustomerId, CompanyId and
    /// DebtorId.
    /// </summary>
    [Alias("CustomerArpAccountWithBalance")]
    public class CustomerDebtorVisualization
    {
        /// <summary>
        /// Number is some times used as id due to limitation of ss where no duplicate ids are allowed. 
        /// </summary>

        public int Id { get; set; }

        /// <summary>
        /// Part of the composite key with CompanyId and DebtorId. CompanyId is nullable here,
        /// unlike CustomerDebtor, so a key match with a null company will not behave like an
        /// equality on a value.
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }

        /// <summary>
        /// [Alias: "IsPrimary"]
        /// </summary>
        [Alias("IsPrimary")]
        public bool Primary { get; set; }

        /// <summary>
        /// [PrimaryKey, ForeignKeyInformation('Company', 'Id')]
        /// </summary>
        [PrimaryKey]
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Core.Company), "Id")]
        public int? CompanyId { get; set; }

        /// <summary>
        ///  [PrimaryKey, ForeignKeyInformation('FinancialPartner', 'Id')]
        ///  [Alias: 'ArpAccId']
        /// </summary>
        [PrimaryKey]
        [Alias("ArpAccId")]
        [ForeignKeyInformation(typeof(FinancialPartner), "Id")]
        public int DebtorId { get; set; }

        /// <summary>
        /// [Alias: "ArpAccNo"]
        /// </summary>
        [Alias("ArpAccNo")]
        public string DebtorNumber { get; set; }

        /// <summary>
        /// [Alias: "ArpAccName"]
        /// </summary> 
        [Alias("ArpAccName")]
        public string DebtorName { get; set; }

        /// <summary>
        /// Currency of the balance amounts below; null when the account has no currency set.
        /// </summary>
        public int? CurrencyId { get; set; }
        /// <summary>
        /// RemainingAmountTotal is the full open balance and RemainingAmountDue the part already
        /// due, so Due is at most Total. Both are null when there is no balance row, which is not
        /// the same as zero.
        /// </summary>
        public decimal? RemainingAmountTotal { get; set; }
        public decimal? RemainingAmountDue { get; set; }

        public bool DeliveryDebtorOnly { get; set; }

        /// <summary>
        /// Nullable combined flag, separate from CustomerDebtorBlocked (the link) and DebtorBlocked
        /// (the account itself); a reader needs all three to judge why an account is blocked.
        /// </summary>
        public bool? Blocked { get; set; }

        /// <summary>
        /// [Alias: "CustDebtorBlocked"]
        /// </summary>
        [Alias("CustDebtorBlocked")]
        public bool CustomerDebtorBlocked { get; set; }

        /// <summary>
        /// [Alias: "ArpAccountBlocked"]
        /// </summary>
        [Alias("ArpAccountBlocked")]
        public bool DebtorBlocked { get; set; }

    
        /// <summary>
        /// Label and address fields come from the debtor account and are display values; edits
        /// belong on the underlying account, not on this view.
        /// </summary>
        public string Label { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string ZipCode { get; set; }

        public string City { get; set; }

        public int? CountryId { get; set; }

        public int? CountryStateId { get; set; }

        public int? CountryCountyId { get; set; }

        /// <summary>
        /// Maps to the AccContact column.
        /// </summary>
        [Alias("AccContact")]
        public string AccountContact { get; set; }

        /// <summary>
        /// [Alias: "AccContactTel"]
        /// </summary>
        [Alias("AccContactTel")]
        public string AccountContactTelephone { get; set; }

        /// <summary>
        /// [Alias: "AccContactEmail"]
        /// </summary>
        [Alias("AccContactEmail")]
        public string AccountContactEmail { get; set; }

        /// <summary>
        /// Billing identifiers (invoicing email, EAN, tax code) used when invoicing this debtor;
        /// may be null or empty.
        /// </summary>
        public string InvoicingEmail { get; set; }

        public string EAN { get; set; }

        public string Taxcode { get; set; }


    }

    #endregion CustomerDebtors

    #region CustomerCompanyPermission

    /// <summary>
    /// Per-company settings for a customer in the CustComp table. Id auto-increments but CustomerId
    /// and CompanyId are also keys, so one row per customer and company pair is expected. Inherits
    /// ShouldSerializeFields, so which properties are serialised can be controlled per instance.
    /// </summary>
    [Alias("CustComp")]
    public class CustomerCompanyPermission : ShouldSerializeFields
    {
        /// <summary>
        /// [PrimaryKey, AutoIncrement]
        /// [Alias: "RecId"]
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// [PrimaryKey, ForeignKeyInformation('Customer', 'Id')]
        /// WorkBookDataType='CustomerId'
        /// </summary>
        [PrimaryKey]
        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }

        /// <summary>
        /// [PrimaryKey, ForeignKeyInformation('Company', 'Id')]
        /// WorkBookDataType='CompanyId'
        /// </summary>
        [PrimaryKey]
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Core.Company), "Id")]
        public int CompanyId { get; set; }

        /// <summary>
        /// [IgnoreDataMember, Alias("CompRespEmpId"), ForeignKeyInformation(typeof(Core.Employee), "Id")]
        /// </summary>
        [IgnoreDataMember]
        [Alias("CompRespEmpId")]
        [ForeignKeyInformation(typeof(Core.Employee), "Id")]
        public int? CompanyResponsibleEmployeeId { get; set; }
        
        /// <summary>
        /// [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 297)]
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 297)]
        public int? NewJobPermission { get; set; }

        /// <summary>
        /// [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 296)]
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 296)]
        public int? NewJobMethod { get; set; }

        /// <summary>
        /// Range of job numbers for new jobs on this customer; both are nullable and unset means no
        /// bound.
        /// </summary>
        public int? NewJobStart { get; set; }

        public int? NewJobEnd { get; set; }

        /// <summary>
        /// [Alias: "FinSyncCustNum", IgnoreDataMember]
        /// </summary>
        [IgnoreDataMember]
        [Alias("FinSyncCustNum")]
        public int? FinanceSynchronizationOnCustomerNumber { get; set; }

        /// <summary>
        /// [Alias: "FinSyncEmpNum", IgnoreDataMember]
        /// </summary>
        [IgnoreDataMember]
        [Alias("FinSyncEmpNum")]
        public int? FinanceSynchronizationOnEmployeeNumber { get; set; }

        /// <summary>
        /// [Alias: "FinSyncSectionNum", IgnoreDataMember]
        /// </summary>
        [IgnoreDataMember]
        [Alias("FinSyncSectionNum")]
        public int? FinanceSynchronizationOnSectionNumber { get; set; }

        /// <summary>
        /// [Alias: "ExpDefaultAccId", ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        /// </summary>
        [Alias("ExpDefaultAccId")]
        [ForeignKeyInformation(typeof(FinanceAdministration.Account.FinanceAccount), "Id")]
        public int? ExpectedDefaultAccountId { get; set; }

        /// <summary>
        /// Gets or sets the associated invoice report watermark identifier. 
        /// </summary>
        public int? InvoiceReportWatermarkId { get; set; }

        /// <summary>
        /// Gets or sets the associated price report watermark identifier. 
        /// </summary>
        public int? PriceReportWatermarkId { get; set; }

        /// <summary>
        /// Prefix and suffix applied to generated job numbers, with minimum and maximum digit
        /// counts below.
        /// </summary>
        public int? NewJobPrefix { get; set; }

        public int? NewJobSuffix { get; set; }

        /// <summary>
        /// [Alias: "NewJobMinDig"]
        /// </summary>
        [Alias("NewJobMinDig")]
        public int? NewJobMinimumDigit { get; set; }

        /// <summary>
        /// [Alias: "NewJobMaxDig"]
        /// </summary>
        [Alias("NewJobMaxDig")]
        public int? NewJobMaximumDigit { get; set; }

        /// <summary>
        /// Maps to a non-null bit column, so an unset flag is stored as false.
        /// </summary>
        public bool EmployeeAccess { get; set; }

        /// <summary>
        /// [Alias: "PricelistID"] 
        /// </summary>
        [Alias("PricelistID")]
        public int? PricelistId { get; set; }

        /// <summary>
        /// Gets or sets the locale identifier. 
        /// </summary> 
        public int? LCID { get; set; }

        /// <summary>
        /// [Alias: "JobAdministrationFeeMatID"]
        /// </summary>
        [Alias("JobAdministrationFeeMatID")]
        public int? JobAdministrationFeeMaterialId { get; set; }

        /// <summary>
        /// [Alias: "MatGrpID"]
        /// </summary>
        [Alias("MatGrpID")]
        public int? MaterialGroupId { get; set; }

        /// <summary>
        /// [Alias: "MileageGrpId"]
        /// </summary>
        [Alias("MileageGrpId")]
        public int? MileageGroupId { get; set; }

        /// <summary>
        /// [Alias: "SubsistenceAllowanceGrpId"]
        /// </summary>
        [Alias("SubsistenceAllowanceGrpId")]
        public int? SubsistenceAllowanceGroupId { get; set; }

        /// <summary>
        /// [Alias: "IsBilliable"]
        /// </summary>
        [Alias("IsBilliable")]
        public int? Billiable { get; set; }

        /// <summary>
        /// Job defaults applied when new jobs are created for this customer in this company.
        /// </summary>
        public string DefaultJobOrderNumber { get; set; }

        public bool JobCreateAddDebtor { get; set; }

        public bool GrantAccessToNewEmployee { get; set; }

        /// <summary>
        /// Nullable, with no foreign key information attached.
        /// </summary>
        public int? FinanceManagerId { get; set; }

        /// <summary>
        /// True when the customer is blocked in this company; 074's job create validation (JobService.ValidateCreate) refuses such a
        /// customer and company pair.
        /// </summary>
        public bool Blocked { get; set; }
    }

    #endregion CustomerCompanyPermission

    #region ProspectConvertToCustomer
    /// <summary>
    /// Marked as not backed by a table; only a request or response shape for converting a prospect
    /// resource into a customer.
    /// </summary>
    [DatabaseTable(false)]
    public class ProspectConvertToCustomer
    {
        /// <summary>
        /// [ForeignKeyInformation(typeof(Resource), "Id")]
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        /// <summary>
        /// [ ResourceFolder is moved from prospect folder to Customer structure, specified in required query params]
        /// </summary>
        public bool CustomerFolderMoved { get; set; }
    }
    #endregion ProspectConvertToCustomer

    #region CustomerContactCreateJob
    /// <summary>
    /// [Route("/resource/customer/contactcreatejobs", "PUT")]
    /// [Alias: "ContactCustomerCreateJob"]
    /// </summary>
    [Route("/resource/customer/contactcreatejobs", "PUT", Summary = "Creates a new contact create job on client permission")]
    [Alias("ContactCustomerCreateJob")]
    public class CustomerContactCreateJob
    {
        /// <summary>
        /// Record for a contact allowed to create jobs under a customer's permission; Id is
        /// generated on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// The contact resource granted the right.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id")]

        public int ResourceId { get; set; }

        /// <summary>
        /// The customer whose permission applies.
        /// </summary>
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }

    }
    #endregion CustomerContactCreateJob

    #region CustomerCompanyPermissionErrorMessagesTemp
    /// <summary>
    /// WorkBookDataType="StoredProcOutput"
    /// </summary>
    [DatabaseStoredProcedureOutput("CustCompUpdateEmployeeAccess")]
    public class CustomerCompanyPermissionErrorMessagesTemp
    {
        /// <summary>
        /// Row shape returned by the CustCompUpdateEmployeeAccess stored procedure, one row per
        /// conflict found when employee access changes. The column names match the procedure
        /// output, so renaming a property breaks the mapping.
        /// </summary>
        public int Id { get; set; }
        public int CustId { get; set; }
        public int CompId { get; set; }

        /// <summary>
        /// The job affected by the conflicting access change.
        /// </summary>
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }
        public int EmpId { get; set; }

        /// <summary>
        /// Names are returned alongside the ids so the message can be shown without extra lookups.
        /// </summary>
        public string CustName { get; set; }
        public string CompName { get; set; }
        public string EmpName { get; set; }

        /// <summary>
        /// Spelled as the procedure column; renaming it would stop it from being filled.
        /// </summary>
        public string Decription { get; set; }

    }
    #endregion

    #region CustomerGroup

    /// <summary>
    /// Represents a customer group's data transfer object (DTO).
    /// </summary>
    [Route("/customer/group", "PUT", Summary = "PUT CustomerGroup")]
    [Alias("custgrp")]
    public class CustomerGroup
    {
        /// <summary>
        /// The dimension reference (DimensionDetailReference) this entry stands for; 045's report 542 names each dimension's
        /// entries by it.
        /// </summary>
        public int? DimensionReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the customer group identifier. 
        /// </summary>
        [PrimaryKey, AutoIncrement]
        [Alias("CustgrpId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the customer group.")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the title of the customer group.
        /// </summary> 
        [ApiMember(Name = "Title", DataType = "string", Format = "string", IsRequired = true, Description = "The title of the customer group.")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the associated resource identifier of the last modification made. 
        /// </summary>
        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        [ApiMember(Name = "UpdateResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who made the last modification.")]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// Gets or sets the date of the last modification made. 
        /// </summary>
        /// <value>
        /// Represented as a UTC DateTime.
        /// </value>
        [ApiMember(Name = "UpdateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for the last modification made.")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Gets or sets the type of the last modification made. 
        /// </summary>
        [ApiMember(Name = "UpdateType", DataType = "integer", Format = "int32", IsRequired = false, Description = "The type of the last modification made.")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        public int? UpdateType { get; set; }
    }
    #endregion CustomerGroup

    #region CustomerGroupDetail
    /// <summary>
    /// Represents a customer group detail's data transfer object (DTO).
    /// </summary>
    [Route("/customer/group/detail", "PUT", Summary = "PUT CustomerGroupDetail")]
    [Alias("CustGrpDtl")]
    public class CustomerGroupDetail
    {
        /// <summary>
        /// Gets or sets the customer group identifier. 
        /// </summary>
        [Alias("CustGrpId")]
        [ForeignKeyInformation(typeof(CustomerGroup), "Id")]
        public int CustomerGroupId { get; set; }

        /// <summary>
        /// Gets or sets the customer identifier. 
        /// </summary>
        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }

        /// <summary>
        ///  [PrimaryKey, AutoIncrement]
        ///  [Alias: "RecId"]
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }
    }
    #endregion CustomerGroupDetail

    #region CustomerProduct
    /// <summary>
    /// Represents a customer product's data transfer object (DTO).
    /// </summary>
    [Route("/resource/customer/product", "PUT", Summary = "Create a new customer product. Returns CustomerProduct.")]
    [Route("/resource/customer/product", "POST", Summary = "Updates a customer product.")]
    public class CustomerProduct
    {
        /// <summary>
        /// Gets or sets a unique identifier representing the specific customer product instance. 
        /// </summary>
        [PrimaryKey, AutoIncrement]
        [Alias("CustomerProductId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the customer product.")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the associated customer identifier.
        /// </summary>
        [ApiMember(Name = "CustomerId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated customer.")]
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }

        /// <summary>
        /// Gets or sets the number of the customer product instance. 
        /// </summary>
        [Alias("ProductNumber")]
        [ApiMember(Name = "Number", DataType = "integer", Format = "int32", IsRequired = false, Description = "The number of the customer product.")]
        public int? Number { get; set; }

        /// <summary>
        /// Gets or sets the name of the customer product instance.
        /// </summary>
        [Alias("ProductName")]
        [ApiMember(Name = "Name", DataType = "string", Format = "string", IsRequired = false, Description = "The name of the customer product.")]
        public string Name { get; set; }
    }
    #endregion CustomerProduct
}
