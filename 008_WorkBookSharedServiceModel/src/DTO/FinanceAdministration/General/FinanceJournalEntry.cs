using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.DTO.Settings.Products;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General
{
    /// <summary>
    /// Journal entry data model
    /// </summary>
    [Route("/finance/journal/entry/", "PUT", Summary = "Insert a new finance journal entry")]
    [OpenApiExport]
    [Alias("FinJournalEntry")]
    public class FinanceJournalEntry
    {
        /// <summary>
        /// Journal entry id
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("JournEntryId")]
        public int Id { get; set; }

        /// <summary>
        /// Parent company id
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }

        /// <summary>
        /// Journal number
        /// </summary>
        [Alias("JournNo")]
        public int JournalNumber { get; set; }

        /// <summary>
        /// Posting date
        /// </summary>
        [Alias("PostDate")]
        public DateTime? PostDate { get; set; }

        /// <summary>
        /// Voucher number
        /// </summary>
        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Voucher date
        /// </summary>
        [Alias("VouchDate")]
        public DateTime? VoucherDate { get; set; }

        /// <summary>
        /// Registration date
        /// </summary>
        [Alias("RegDate")]
        public DateTime? RegistrationDate { get; set; }

        /// <summary>
        /// Registration resource id
        /// </summary>
        [Alias("RegUserId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? RegistrationResourceId { get; set; }

        /// <summary>
        /// Entry type
        /// </summary>
        public int EntryType { get; set; }

        /// <summary>
        /// Activity id
        /// </summary>
        [Alias("AId")]
        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id))]
        public int? ActivityId { get; set; }

        /// <summary>
        /// Account number
        /// </summary>
        [Alias("AccNo")]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Amount currency
        /// </summary>
        [Alias("AmountCurr")]
        public decimal? AmountCurrency { get; set; }

        /// <summary>
        /// Amount
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// Offset entry type
        /// </summary>
        [Alias("OffEntryType")]
        public int? OffsetEntryType { get; set; }

        /// <summary>
        /// Offset account number
        /// </summary>
        [Alias("OffAccNo")]
        public string OffsetAccountNumber { get; set; }

        /// <summary>
        /// Activity vat id
        /// </summary>
        [Alias("ActVatId")]
        [ForeignKeyInformation(typeof(ActivityVAT), nameof(ActivityVAT.Id))]
        public int? ActivityVATId { get; set; }

        /// <summary>
        /// Account vat id
        /// </summary>
        [Alias("ArpVatId")]
        [ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT), nameof(AccountReceiveableOrPayableVAT.Id))]
        public int? AccountReceiveableOrPayableVATId { get; set; }

        /// <summary>
        /// Vat amount
        /// </summary>
        [Alias("VatAmt")]
        public decimal? VATAmount { get; set; }

        /// <summary>
        /// Postint text
        /// </summary>
        public string PostText { get; set; }

        /// <summary>
        /// Invoice number
        /// </summary>
        [Alias("InvoiceNo")]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Currency vat amount
        /// </summary>
        [Alias("VatAmtCurr")]
        public decimal? CurrencyVATAmount { get; set; }

        /// <summary>
        /// Finance period id
        /// </summary>
        [Alias("FinPeriodId")]
        [ForeignKeyInformation(typeof(FinancePeriod), nameof(FinancePeriod.Id))]
        public int? FinancePeriodId { get; set; }

        /// <summary>
        /// Is booked
        /// </summary>
        [Alias("IsBooked")]
        public bool Booked { get; set; }

        /// <summary>
        /// External profit
        /// </summary>
        [Alias("ExtProfit")]
        public decimal? ExternalProfit { get; set; }

        /// <summary>
        /// Due date
        /// </summary>
        [Alias("DueDate")]
        public DateTime? InvoiceDueDate { get; set; }

        /// <summary>
        /// Payment info
        /// </summary>
        public string PaymentInfo { get; set; }

        /// <summary>
        /// Pay mode id
        /// </summary>
        [ForeignKeyInformation(typeof(PaymentModeCreditorCompany), nameof(PaymentModeCreditorCompany.PaymentModeId))]
        public int? PayModeId { get; set; }

        /// <summary>
        /// Pay method id
        /// </summary>
        [ForeignKeyInformation(typeof(PayMethod), nameof(PayMethod.Id))]
        public int? PayMethodId { get; set; }

        /// <summary>
        /// Pay creditor number
        /// </summary>
        [Alias("PayCreditorNum")]
        public string PayCreditorNumber { get; set; }

        /// <summary>
        /// Pay identifying number
        /// </summary>
        [Alias("PayIdentifyingNum")]
        public string PayIdentifyingNumber { get; set; }

        /// <summary>
        /// Bank registration number
        /// </summary>
        [Alias("BankRegNo")]
        public string BankRegNumber { get; set; }

        /// <summary>
        /// Bank account number
        /// </summary>
        [Alias("BankAccNo")]
        public string BankAccountNumber { get; set; }

        /// <summary>
        /// Swift number
        /// </summary>
        [Alias("SwiftNo")]
        public string SwiftNumber { get; set; }

        /// <summary>
        /// Iban number
        /// </summary>
        [Alias("IbanNo")]
        public string IbanNumber { get; set; }

        /// <summary>
        /// Account id
        /// </summary>
        [Alias("AccId")]
        public int? AccountId { get; set; }

        /// <summary>
        /// Account description
        /// </summary>
        [Alias("AccDescr")]
        public string AccountDescription { get; set; }

        /// <summary>
        /// Offset acount id
        /// </summary>
        [Alias("OffAccId")]
        public int? OffsetAccountId { get; set; }

        /// <summary>
        /// Offset account description
        /// </summary>
        [Alias("OffAccDescr")]
        public string OffsetAccountDescription { get; set; }

        /// <summary>
        /// Post specification id
        /// </summary>
        [Alias("PostSpecId")]
        [ForeignKeyInformation(typeof(PostSpecification), nameof(PostSpecification.Id))]
        public int? PostSpecId { get; set; }

        /// <summary>
        /// Post method time
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", (int)WBEnumDataTable.PostMethodTime)]
        public int? PostMethodTime { get; set; }

        /// <summary>
        /// Reference type
        /// </summary>
        [Alias("RefType")]
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", (int)WBEnumDataTable.FinanceRefType)]
        public int? ReferenceType { get; set; }

        /// <summary>
        /// Reference type description
        /// </summary>
        [Alias("RefTypeDescr")]
        public string ReferenceTypeDescription { get; set; }

        /// <summary>
        /// Reference sub type
        /// </summary>
        [Alias("RefSubType")]
        public int? ReferenceSubType { get; set; }

        /// <summary>
        /// Reference sub type description
        /// </summary>
        [Alias("RefSubTypeDescr")]
        public string ReferenceSubTypeDescription { get; set; }

        /// <summary>
        /// Reference id
        /// </summary>
        [Alias("RefId")]
        public int? ReferenceId { get; set; }

        /// <summary>
        /// Creditor id
        /// </summary>
        [ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Id))]
        public int? CreditorId { get; set; }

        /// <summary>
        /// Dimension 1
        /// </summary>
		[Alias("Dim1")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension1 { get; set; }
		
		/// <summary>
        /// Dimension 2
        /// </summary>
		[Alias("Dim2")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension2 { get; set; }
		
		/// <summary>
        /// Dimension 3
        /// </summary>
		[Alias("Dim3")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension3 { get; set; }
		
		/// <summary>
        /// Dimension 4
        /// </summary>
		[Alias("Dim4")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension4 { get; set; }
		
		/// <summary>
        /// Dimension 5
        /// </summary>
		[Alias("Dim5")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension5 { get; set; }
		
		/// <summary>
        /// Dimension 6
        /// </summary>
		[Alias("Dim6")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension6 { get; set; }
		
		/// <summary>
        /// Dimension 7
        /// </summary>
		[Alias("Dim7")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension7 { get; set; }
		
		/// <summary>
        /// Dimension 8
        /// </summary>
		[Alias("Dim8")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension8 { get; set; }
		
		/// <summary>
        /// Dimension 9
        /// </summary>
		[Alias("Dim9")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension9 { get; set; }
		
		/// <summary>
        /// Dimension 10
        /// </summary>
		[Alias("Dim10")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
        public int? Dimension10 { get; set; }

        /// <summary>
        /// Job id
        /// </summary>
        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
        public int? JobId { get; set; }

        /// <summary>
        /// Division id
        /// </summary>
        [ForeignKeyInformation(typeof(SettingsDivisionDTO), nameof(SettingsDivisionDTO.Id))]
        public int? DivisionId { get; set; }

        /// <summary>
        /// Department id
        /// </summary>
        [Alias("DepId")]
        [ForeignKeyInformation(typeof(Department), nameof(Department.Id))]
        public int? DepartmentId { get; set; }

        /// <summary>
        /// Product id
        /// </summary>
        [ForeignKeyInformation(typeof(Product), nameof(Product.Id))]
        public int? ProductId { get; set; }

        /// <summary>
        /// Customer id
        /// </summary>
        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), nameof(Customer.Id))]
        public int? CustomerId { get; set; }

        /// <summary>
        /// Project id
        /// </summary>
        [ForeignKeyInformation(typeof(CustomerProject), nameof(CustomerProject.Id))]
        public int? ProjectId { get; set; }

        /// <summary>
        /// Job type id
        /// </summary>
        [ForeignKeyInformation(typeof(JobType), nameof(JobType.Id))]
        public int? JobTypeId { get; set; }

        /// <summary>
        /// Platform id
        /// </summary>
        [ForeignKeyInformation(typeof(SettingsPlatforms), nameof(SettingsPlatforms.Id))]
        public int? PlatformId { get; set; }

        /// <summary>
        /// Employee id
        /// </summary>
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id))]
        public int? EmployeeId { get; set; }

        /// <summary>
        /// Employee department id
        /// </summary>
        [Alias("EmpDepId")]
        [ForeignKeyInformation(typeof(Department), nameof(Department.Id))]
        public int? EmployeeDepartmentId { get; set; }

        /// <summary>
        /// Job responsible employee id
        /// </summary>
        [Alias("JobRespEmpId")]
        [ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id))]
        public int? JobResponsibleEmployeeId { get; set; }

        /// <summary>
        /// Job customer responsible employee id
        /// </summary>
        [Alias("JobCustRespEmpId")]
        [ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id))]
        public int? JobCustomerResponsibleEmployeeId { get; set; }

        /// <summary>
        /// Team id
        /// </summary>
        [ForeignKeyInformation(typeof(ResourceTeam), nameof(ResourceTeam.Id))]
        public int? TeamId { get; set; }

        /// <summary>
        /// Country id
        /// </summary>
        [ForeignKeyInformation(typeof(CountryDTO), nameof(CountryDTO.Id))]
        public int? CountryId { get; set; }

        /// <summary>
        /// Region id
        /// </summary>
        [ForeignKeyInformation(typeof(Region), nameof(Region.Id))]
        public int? RegionId { get; set; }

        /// <summary>
        /// Quality level id
        /// </summary>
        [ForeignKeyInformation(typeof(QualityLevel), nameof(QualityLevel.Id))]
        public int? QualityLevelId { get; set; }

        /// <summary>
        /// Customer segment id
        /// </summary>
        [Alias("CustSegmentID")]
        [ForeignKeyInformation(typeof(CustomerSegment), nameof(CustomerSegment.Id))]
        public int? CustomerSegmentId { get; set; }

        /// <summary>
        /// Customer group id
        /// </summary>
        [Alias("CustGroupID")]
        [ForeignKeyInformation(typeof(CustomerGroup), nameof(CustomerGroup.Id))]
        public int? CustomerGroupId { get; set; }

        /// <summary>
        /// Sales manager employee id
        /// </summary>
        [Alias("SalesManagerEmpId")]
        [ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id))]
        public int? SalesManagerEmployeeId { get; set; }

        /// <summary>
        /// Production manageer employee id
        /// </summary>
        [Alias("ProductionManagerEmpId")]
        [ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id))]
        public int? ProductionManagerEmployeeId { get; set; }

        /// <summary>
        /// Responsible employee id
        /// </summary>
        [Alias("RespEmpId")]
        [ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id))]
        public int? ResponsibleEmployeeId { get; set; }

        /// <summary>
        /// Profit center id
        /// </summary>
        [ForeignKeyInformation(typeof(ProfitCenter), nameof(ProfitCenter.Id))]
        public int? ProfitCenterId { get; set; }

        /// <summary>
        /// Practice area id
        /// </summary>
        [ForeignKeyInformation(typeof(PracticeArea), nameof(PracticeArea.Id))]
        public int? PracticeAreaId { get; set; }

        /// <summary>
        /// Consulting center id
        /// </summary>
        [ForeignKeyInformation(typeof(ConsultingCenter), nameof(ConsultingCenter.Id))]
        public int? ConsultingCenterId { get; set; }

        /// <summary>
        /// Technology id
        /// </summary>
        [ForeignKeyInformation(typeof(SettingsTechnology), nameof(SettingsTechnology.Id))]
        public int? TechnologyId { get; set; }

        /// <summary>
        /// Error message
        /// </summary>
        [Alias("ErrorMsg")]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Error number
        /// </summary>
        [Alias("ErrorNo")]
        public int? ErrorNumber { get; set; }

        /// <summary>
        /// Vat reference id
        /// </summary>
        [Alias("VatRefId")]
        [ForeignKeyInformation(typeof(FinanceJournalEntry), nameof(FinanceJournalEntry.Id))]
        public int? VATReferenceId { get; set; }

        /// <summary>
        /// Vat reference amount
        /// </summary>
        [Alias("VatRefAmt")]
        public decimal? VATReferenceAmount { get; set; }

        /// <summary>
        /// Equalized cost type
        /// </summary>
        [Alias("ArpEqCostId")]
        [ForeignKeyInformation(typeof(ResidualCostCode), nameof(ResidualCostCode.Id))]
        public int? EqualizedCostId { get; set; }

        /// <summary>
        /// Transaction type
        /// </summary>
        [Alias("ArpTransType")]
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", (int)WBEnumDataTable.JournalArpTransactionType)]
        public int? TransactionType { get; set; }

        /// <summary>
        /// Transaction payable id
        /// </summary>
        [Alias("ArpPayId")]
        [ForeignKeyInformation(typeof(FinancialPartnerPayableHeader), nameof(FinancialPartnerPayableHeader.Id))]
        public int? TransactionPayId { get; set; }

        /// <summary>
        /// Financial partner payment proposal id
        /// </summary>
        [Alias("ArpPayPaymentId")]
        [ForeignKeyInformation(typeof(FinancialPartnerPaymentProposal), nameof(FinancialPartnerPaymentProposal.Id))]
        public int? FinancialPartnerPaymentProposalId { get; set; }

        /// <summary>
        /// Dimension missing
        /// </summary>
        [Alias("DimMissing")]
        public bool DimensionMissing { get; set; }

        /// <summary>
        /// Debtor id
        /// </summary>
        [Alias("DebtorID")]
        [ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Id))]
        public int? DebtorId { get; set; }

        /// <summary>
        /// Project vat posting
        /// </summary>
        [Alias("IsProjectVatPosting")]
        public bool ProjectVATPosting { get; set; }

        /// <summary>
        /// Delivery transaction account id
        /// </summary>
        [Alias("DeliveryArpAccId")]
        [ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Id))]
        public int? DeliveryTransactionAccountId { get; set; }

        /// <summary>
        /// Goods or services
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", (int)WBEnumDataTable.GoodsOrServicesType)]
        public int? GoodsOrServices { get; set; }

        /// <summary>
        /// Activity vat id information
        /// </summary>
        [Alias("ActVatIdInfo")]
        [ForeignKeyInformation(typeof(ActivityVAT), nameof(ActivityVAT.Id))]
        public int? ActivityVATIdInfo { get; set; }

        /// <summary>
        /// Transaction vat id info
        /// </summary>
        [Alias("ArpVatIdInfo")]
        [ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT), nameof(AccountReceiveableOrPayableVAT.Id))]
        public int? TransactionVATIdInfo { get; set; }

        /// <summary>
        /// Pricelist id
        /// </summary>
        [Alias("PricelistID")]
        [ForeignKeyInformation(typeof(PriceList), nameof(PriceList.Id))]
        public int? PricelistId { get; set; }

        /// <summary>
        /// Currency id
        /// </summary>
        [Alias("CurrencyID")]
        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id))]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// Temporary id
        /// </summary>
        [Alias("TmpId")]
        public int? TemporaryId { get; set; }

        /// <summary>
        /// Temporary code
        /// </summary>
        [Alias("TmpCd")]
        public string TemporaryCode { get; set; }

        /// <summary>
        /// Update resource id
        /// </summary>
        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// Update date
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Update type
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", (int)WBEnumDataTable.UpdateType)]
        public int? UpdateType { get; set; }

        /// <summary>
        /// Database build number
        /// </summary>
        [Alias("DbBuildNo")]
        public int? DatabaseBuildNumber { get; set; }

        /// <summary>
        /// Database path numer
        /// </summary>
        [Alias("DbPatchNo")]
        public int? DatabasePatchNumber { get; set; }

        /// <summary>
        /// Currency rate
        /// </summary>
        public decimal? CurrencyRate { get; set; }

		/// <summary>
		/// Cheque number
		/// </summary>
		[Alias("ChequeNo")]
		public string ChequeNumber { get; set; }

        /// <summary>
        /// Cheque date
        /// </summary>
        public DateTime? ChequeDate { get; set; }

		/// <summary>
		/// Cheque comment
		/// </summary>
		public string ChequeComment { get; set; }

		/// <summary>
		/// Tax code id
		/// </summary>
		[ForeignKeyInformation(typeof(SalesTaxCodeDTO), nameof(SalesTaxCodeDTO.Id))]
		public int? TaxCodeId { get; set; }

		/// <summary>
		/// Voucher file name
		/// </summary>
		public string VoucherFileName { get; set; }

        /// <summary>
        /// Voucher file type
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", (int)WBEnumDataTable.VoucherFileType)]
        public int? VoucherFileType { get; set; }

        /// <summary>
        /// Inter company id
        /// </summary>
        [Alias("ICCompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int? InterCompanyId { get; set; }

        /// <summary>
        /// True if posting is inter company
        /// </summary>
        [Alias("IsIc")]
        public bool InterCompany { get; set; }

		/// <summary>
		/// Customer payment info
		/// </summary>
		[Alias("CustPayText")]
		public string CustomerPaymentText { get; set; }

		/// <summary>
		/// Accrual detail id
		/// </summary>
		public int? AccrualDetailId { get; set; }

        /// <summary>
        /// Client product id
        /// </summary>
        public int? ClientProductId { get; set; }

        /// <summary>
        /// Voucher sub path
        /// </summary>
        public string VoucherSubPath { get; set; }

        /// <summary>
        /// Fixed asset id
        /// </summary>
        [ForeignKeyInformation(typeof(FixedAsset), nameof(FixedAsset.Id))]
        public int? FixedAssetId { get; set; }

        /// <summary>
        /// Fixed asset operation id
        /// </summary>
        public int? FixedAssetOperationId { get; set; }

        /// <summary>
        /// True if vat is included
        /// </summary>
        [Alias("VatIsAmountIncl")]
        public bool VATIsAmountIncluded { get; set; } = true;

        /// <summary>
        /// Dimension required
        /// </summary>
        [Alias("DimRequered")]
        public long? DimensionRequired { get; set; } = 0;

        /// <summary>
        /// Dimension not allowed
        /// </summary>
        [Alias("DimNotAllowed")]
        public long? DimensionNotAllowed { get; set; } = 0;

        /// <summary>
        /// True if equalization is automatic
        /// </summary>
        [Alias("EqAutoCount")]
        public bool AutomaticEqualizationCount { get; set; } = true;

        /// <summary>
        /// Tax code type
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", (int)WBEnumDataTable.ProductSaleType)]
        public int? TaxCodeType { get; set; } = 0;
	}
}
