/*
 * Maps the full VendInvDtl row for OrmLite: one line of a creditor invoice. It holds the line type
 * and nullable links to job, activity, account, product, customer and similar records, plus VAT
 * and sales-tax settings, net, VAT, total and sale amounts, ten dimension slots, error and
 * temporary fields, and update stamps. Most links are nullable ints whose ForeignKeyInformation
 * names the target type. Properties without Alias map to columns of the same name. The only
 * computed member, TaxEdited, is marked Ignore and is derived from TaxManualEdited.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Budgets; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.DTO.Settings.Products;
using WorkBook.Shared.ServiceModel.DTO.Task;
using AccountReceiveableOrPayableVATModel = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT.AccountReceiveableOrPayableVAT;
using ActivityVATModel = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT.ActivityVAT;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    /// <summary>
    /// This class shares the VendInvDtl alias with CreditorInvoiceDetailBasicModel, so both address
    /// the same rows. A column rename has to be made in both classes.
    /// </summary>
    [Alias("VendInvDtl")]
    public class CreditorInvoiceDetailModel : IIdentifier
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// CompanyId and VoucherNumber are the same pair that CreditorInvoiceBasicModel indexes
        /// uniquely on VendInv. InvoiceId, at the end of this class, is a second and nullable link
        /// to a header.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(CompanyModel), "Id")]
        public int CompanyId { get; set; }

        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }
        
        /// <summary>
        /// LineType is a non-nullable int, so an unset line type reads as 0. Its foreign-key note
        /// names wbEnum's HeaderId with 371.
        /// </summary>
        [Description("Enum 371")]
        [GeneratedTypeOverride("wb.EnumType")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 371)]
        public int LineType { get; set; }
        
        /// <summary>
        /// The ReqId column's foreign-key note names PurchaseOrderModel as its target.
        /// </summary>
        [Alias("ReqId")]
        [ForeignKeyInformation(typeof(PurchaseOrderModel))]
        public int? RequisitionId { get; set; }
        [ForeignKeyInformation(typeof(Job))]
        public int? JobId { get; set; }
        
        [Alias("PricelistID")]
        [ForeignKeyInformation(typeof(PriceList))]
        public int? PricelistId { get; set; }
        
        [Alias("AId")]
        [ForeignKeyInformation(typeof(Activity))]
        public int? ActivityId { get; set; }

        [Alias("PriceFct")]
        public decimal? PriceFactor { get; set; }

        [Alias("AccId")]
        [ForeignKeyInformation(typeof(FinanceAccountModel), "FinanceAccountModel")]
        public int? AccountId { get; set; }

        public string Comment { get; set; }
        
        [Alias("ActVatId")]
        [ForeignKeyInformation(typeof(ActivityVATModel))]
        public int? ActivityVATId { get; set; }
        
        [Alias("VatRate")]
        public decimal? VATRate { get; set; }

        /// <summary>
        /// The amount columns come in pairs with and without Curr in the name (AmtNetCurr and
        /// AmtNet, AmtVatCurr and AmtVat, AmtSaleCurr and AmtSale), plus AmtTotCurr and the two Org
        /// net amounts. Every amount is nullable, so a missing amount is null, not 0, and sums over
        /// these fields must handle null.
        /// </summary>
        [Alias("AmtNetCurrOrg")]
        public decimal? OriginalCurrencyNetAmount { get; set; }

        [Alias("AmtNetOrg")]
        public decimal? OriginalNetAmount { get; set; }
        
        [Alias("AmtNetCurr")]
        public decimal? NetCurrencyAmount { get; set; }
        
        [Alias("AmtVatCurr")]
        public decimal? VATCurrencyAmount { get; set; }
        
        [Alias("AmtTotCurr")]
        public decimal? TotalCurrencyAmount { get; set; }
        
        [Alias("AmtSaleCurr")]
        public decimal? SaleCurrencyAmount { get; set; }
        
        [Alias("AmtNet")]
        public decimal? NetAmount { get; set; }
        
        [Alias("AmtVat")]
        public decimal? VATAmount { get; set; }
        
        [Alias("AmtSale")]
        public decimal? SaleAmount { get; set; }
        
        [Alias("ArpVatId")]
        [ForeignKeyInformation(typeof(AccountReceiveableOrPayableVATModel))]
        public int? CreditorVATId { get; set; }
        
        public decimal? DeductableShare { get; set; }
        
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 572)]
        public int? GoodsOrServices { get; set; }
        
        /// <summary>
        /// JournalNumber is non-nullable, unlike most numeric fields here, so an unset value is 0
        /// rather than null.
        /// </summary>
        [Alias("JournNo")]
        public int JournalNumber { get; set; }
        
        [Alias("RefDriveId")]
        [ForeignKeyInformation(typeof(MileageDTO))]
        public int? ReferenceDriveId { get; set; }
        
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Task.Task))]
        public int? TaskId { get; set; }

        /// <summary>
        /// Ten dimension slots, Dim1 to Dim10, each a nullable link to a DimensionDetail row. None
        /// has an Alias, so each column is named after its property.
        /// </summary>
        [ForeignKeyInformation(typeof(DimensionDetail))] public int? Dim1 { get; set; }
        [ForeignKeyInformation(typeof(DimensionDetail))] public int? Dim2 { get; set; }
        [ForeignKeyInformation(typeof(DimensionDetail))] public int? Dim3 { get; set; }
        [ForeignKeyInformation(typeof(DimensionDetail))] public int? Dim4 { get; set; }
        [ForeignKeyInformation(typeof(DimensionDetail))] public int? Dim5 { get; set; }
        [ForeignKeyInformation(typeof(DimensionDetail))] public int? Dim6 { get; set; }
        [ForeignKeyInformation(typeof(DimensionDetail))] public int? Dim7 { get; set; }
        [ForeignKeyInformation(typeof(DimensionDetail))] public int? Dim8 { get; set; }
        [ForeignKeyInformation(typeof(DimensionDetail))] public int? Dim9 { get; set; }
        [ForeignKeyInformation(typeof(DimensionDetail))] public int? Dim10 { get; set; }

        [ForeignKeyInformation(typeof(SettingsDivisionDTO))]
        public int? DivisionId { get; set; }

        [Alias("DepId")]
        [ForeignKeyInformation(typeof(Department))]
        public int? DepartmentId { get; set; }

        [ForeignKeyInformation(typeof(Product))]
        public int? ProductId { get; set; }

        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer))]
        public int? CustomerId { get; set; }

        [ForeignKeyInformation(typeof(JobType))]
        public int? JobTypeId { get; set; }

        [ForeignKeyInformation(typeof(SettingsPlatforms))]
        public int? PlatformId { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee))]
        public int? EmployeeId { get; set; }

        [ForeignKeyInformation(typeof(CountryDTO))]
        public int? CountryId { get; set; }

        [ForeignKeyInformation(typeof(Region))]
        public int? RegionId { get; set; }

        /// <summary>
        /// The blank line does not detach this attribute; it still applies to QualityLevelId.
        /// </summary>
        [ForeignKeyInformation(typeof(QualityLevel))]

        public int? QualityLevelId { get; set; }

        [Alias("CustSegmentID")]
        [ForeignKeyInformation(typeof(CustomerSegment))]
        public int? CustomerSegmentId { get; set; }

        [Alias("CustGroupID")]
        [ForeignKeyInformation(typeof(CustomerGroup))]
        public int? CustomerGroupId { get; set; }

        [ForeignKeyInformation(typeof(ProfitCenter))]
        public int? ProfitCenterId { get; set; }

        [ForeignKeyInformation(typeof(PracticeArea))]
        public int? PracticeAreaId { get; set; }

        [ForeignKeyInformation(typeof(ConsultingCenter))]
        public int? ConsultingCenterId { get; set; }
        
        [ForeignKeyInformation(typeof(SettingsTechnology))]
        public int? TechnologyId { get; set; }

        /// <summary>
        /// These nullable 64-bit values map to the DimRequered and DimNotAllowed columns. The
        /// property names keep their own spelling, so code must use them exactly as written.
        /// </summary>
        [Alias("DimRequered")] public long? DimensionRequiered { get; set; }
        [Alias("DimNotAllowed")] public long? DimensionNotAllowed { get; set; }
        [Alias("PartInvoiceRefInvId")] public int? PartialInvoiceReferenceId { get; set; }
        [Alias("Descr")]
        public string? Description { get; set; }
        [Alias("ErrorNo")]
        public int? ErrorNumber { get; set; }
        [Alias("ErrorMsg")]
        public string? ErrorMessage { get; set; }
        [Alias("TmpId")]
        public int? TemporaryId { get; set; }
        [Alias("TmpCd")]
        public string? TemporaryCode { get; set; }
        
        /// <summary>
        /// The update stamps are the updating Resource, the time, and an update type whose note
        /// names wbEnum with 291. Unlike CreditorInvoiceBasicModel, this class carries no
        /// UpdateResourceAndDate attribute.
        /// </summary>
        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource))]
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        public int? UpdateType { get; set; }
        /// <summary>
        /// State, county, location and tax code give the line its sales-tax setting.
        /// CreditorInvoiceSalesTaxModel rows point back at a detail line through VoucherDetailId.
        /// </summary>
        [ForeignKeyInformation(typeof(StateDTO))]
        public int? StateId { get; set; }
        [ForeignKeyInformation(typeof(CountyDTO))]
        public int? CountyId { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 817)]
        public int? LocationId { get; set; }
        [ForeignKeyInformation(typeof(SalesTaxCodeDTO), "Id")]
        public int? TaxCodeId { get; set; }
        /// <summary>
        /// Not stored, because of Ignore. It is true only when TaxManualEdited is exactly 1. For
        /// example, null gives GetValueOrDefault() 0 and so false, 1 gives true, and 2 gives false.
        /// </summary>
        [Ignore] public bool TaxEdited => TaxManualEdited.GetValueOrDefault() == 1;
        public int? TaxManualEdited { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 23)]
        public int? BasedOnAmount { get; set; }
        [Alias("AccrualAccId")]
        [ForeignKeyInformation(typeof(FinanceAccountModel))]
        public int? AccrualAccountId { get; set; }
        
        /// <summary>
        /// VATManuallyCorrected is a plain bool and is always true or false, while Correction is
        /// bool? and may be null.
        /// </summary>
        [Alias("VatManuallyCorrection")]
        public bool VATManuallyCorrected { get; set; }
        public bool? Correction { get; set; }

        /// <summary>
        /// Same nullable VendInvRecId link as in CreditorInvoiceDetailBasicModel, aimed at
        /// CreditorInvoiceModel.
        /// </summary>
        [Alias("VendInvRecId")]
        [ForeignKeyInformation(typeof(CreditorInvoiceModel))]
        public int? InvoiceId { get; set; }
    }
}
