using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.DTO.Settings.Products;
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details
{
    /// <summary>
    /// Represents a detail line document line on a creditor invoice document. It is a short version 
    /// of the WorkBook ‘Vendor invoice detail’ DTO, holding the minimum needed fields.
    /// </summary>
    [Alias("VendInvDtl")]
    [Route("/finance/{CompanyId}/voucher/{VoucherNumber}/detail", "PUT", Summary = "Put a new creditor invoice detail based on voucher number from creditor invoice")]
    [Route("/finance/creditorInvoice/{Id}/detail", "PUT", Summary = "Put a new creditor invoice detail based on creditor invoice id")]
    public class CreditorInvoiceDetail
    {
        /// <summary>
        /// The identifier of the Vendor invoice detail.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", Description = "The identifier of the Vendor invoice detail.")]
        public int Id { get; set; }

        /// <summary>
        /// The identifier of the associated company.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        [ApiMember(Name = "CompanyId", IsRequired = true, DataType = "integer", Format = "int32", Description = "The identifier of the associated company.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The number of the associated voucher.
        /// </summary>
        [Alias("VouchNo")]
        [ApiMember(Name = "VoucherNumber", IsRequired = true, DataType = "string", Description = "The number of the associated voucher.")]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// The associated line type.
        /// </summary>
        [Description("Enum 371")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 371)]
        [ApiMember(Name = "LineType", IsRequired = true, DataType = "integer", Format = "int32", Description = "The associated line type.")]
        public int LineType { get; set; }

        /// <summary>
        /// The identifier of the associated purchase order.
        /// </summary>
        [Alias("ReqId")]
        [ForeignKeyInformation(typeof(PurchaseOrder), "Id")]
        [ApiMember(Name = "RequisitionId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated purchase order.")]
        public int? RequisitionId { get; set; }

        /// <summary>
        /// The identifier of the associated job.
        /// </summary>
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated job.")]
        public int? JobId { get; set; }

        /// <summary>
        /// The identifier of the associated price list.
        /// </summary>
        [Alias("PricelistID")]
        [ForeignKeyInformation(typeof(PriceList), "Id")]
        [IgnoreDataMember]

        [ApiMember(Name = "PricelistId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated price list.")]
        public int? PricelistId { get; set; }

        /// <summary>
        /// The identifier of the associated activity.
        /// </summary>
        [Alias("AId")]
        [ForeignKeyInformation(typeof(Activity), "Id")]
        [ApiMember(Name = "ActivityId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated activity.")]
        public int? ActivityId { get; set; }

        /// <summary>
        /// The associated price factor.
        /// </summary>
        [Alias("PriceFct")]
        [ApiMember(Name = "PriceFactor", IsRequired = false, DataType = "number", Format = "double", Description = "The associated price factor.")]
        public decimal? PriceFactor { get; set; }

        /// <summary>
        /// The identifier of the associated finance account.
        /// </summary>
        [Alias("AccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        [ApiMember(Name = "AccountId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated finance account.")]
        public int? AccountId { get; set; }

        /// <summary>
        /// The associated comment.
        /// </summary>
        [ApiMember(Name = "Comment", IsRequired = false, DataType = "string", Description = "The associated comment.")]
        public string Comment { get; set; }

        /// <summary>
        /// The identifier of the associated activity VAT.
        /// </summary>
        [Alias("ActVatId")]
        [ForeignKeyInformation(typeof(ActivityVAT), "Id")]
        [ApiMember(Name = "ActivityVATId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated activity VAT.")]
        public int? ActivityVATId { get; set; }

        /// <summary>
        /// The associated VAT rate.
        /// </summary>
        [Alias("VatRate")]
        [ApiMember(Name = "VATRate", IsRequired = false, DataType = "number", Format = "double", Description = "The associated VAT rate.")]
        public decimal? VATRate { get; set; }

        /// <summary>
        /// The associated net amount in invoice currency.
        /// </summary>
        [Alias("AmtNetCurrOrg")]
        [ApiMember(Name = "OriginalCurrencyNetAmount", IsRequired = false, DataType = "number", Format = "double", Description = "The associated net amount in invoice currency.")]
        public decimal? OriginalCurrencyNetAmount { get; set; }

        /// <summary>
        /// The associated original net amount in company currency.
        /// </summary>
        [Alias("AmtNetOrg")]
        [ApiMember(Name = "OriginalNetAmount", IsRequired = false, DataType = "number", Format = "double", Description = "The associated original net amount in company currency.")]
        public decimal? OriginalNetAmount { get; set; }

        /// <summary>
        /// The associated cost amount in invoice currency.
        /// </summary>
        [Alias("AmtNetCurr")]
        [ApiMember(Name = "NetCurrencyAmount", IsRequired = false, DataType = "number", Format = "double", Description = "The associated cost amount in invoice currency.")]
        public decimal? NetCurrencyAmount { get; set; }

        /// <summary>
        /// The associated VAT amount in invoice currency.
        /// </summary>
        [Alias("AmtVatCurr")]
        [ApiMember(Name = "VATCurrencyAmount", IsRequired = false, DataType = "number", Format = "double", Description = "The associated VAT amount in invoice currency.")]
        public decimal? VATCurrencyAmount { get; set; }

        /// <summary>
        /// The associated total amount in invoice currency.
        /// </summary>
        [Alias("AmtTotCurr")]
        [ApiMember(Name = "TotalCurrencyAmount", IsRequired = false, DataType = "number", Format = "double", Description = "The associated total amount in invoice currency.")]
        public decimal? TotalCurrencyAmount { get; set; }

        /// <summary>
        /// The associated sale amount in invoice currency.
        /// </summary>
        [Alias("AmtSaleCurr")]
        [ApiMember(Name = "SaleCurrencyAmount", IsRequired = false, DataType = "number", Format = "double", Description = "The associated sale amount in invoice currency.")]
        public decimal? SaleCurrencyAmount { get; set; }

        /// <summary>
        /// The associated net amount in company currency.
        /// </summary>
        [Alias("AmtNet")]
        [ApiMember(Name = "NetAmount", IsRequired = false, DataType = "number", Format = "double", Description = "The associated net amount in company currency.")]
        public decimal? NetAmount { get; set; }

        /// <summary>
        /// The associated VAT amount in company currency.
        /// </summary>
        [Alias("AmtVat")]
        [ApiMember(Name = "VATAmount", IsRequired = false, DataType = "number", Format = "double", Description = "The associated VAT amount in company currency.")]
        public decimal? VATAmount { get; set; }

        /// <summary>
        /// The associated sale amount in company currency.
        /// </summary>
        [Alias("AmtSale")]
        [ApiMember(Name = "SaleAmount", IsRequired = false, DataType = "number", Format = "double", Description = "The associated sale amount in company currency.")]
        public decimal? SaleAmount { get; set; }

        /// <summary>
        /// The identifier of the associated creditor VAT.
        /// </summary>
        [Alias("ArpVatId")]
        [ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT), "Id")]
        [ApiMember(Name = "CreditorVATId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated creditor VAT.")]
        public int? CreditorVATId { get; set; }

        /// <summary>
        /// The associated deductable share.
        /// </summary>
        [ApiMember(Name = "DeductableShare", IsRequired = false, DataType = "number", Format = "double", Description = "The associated deductable share.")]
        public decimal? DeductableShare { get; set; }

        /// <summary>
        /// The associated goods or services.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 572)]
        [ApiMember(Name = "GoodsOrServices", IsRequired = false, DataType = "integer", Format = "int32", Description = "The associated goods or services.")]
        public int? GoodsOrServices { get; set; }

        /// <summary>
        /// The associated journal number.
        /// </summary>
        [Alias("JournNo")]
        [ApiMember(Name = "JournalNumber", IsRequired = true, DataType = "integer", Format = "int32", Description = "The associated journal number.")]
        public int JournalNumber { get; set; }

        /// <summary>
        /// The identifier of the associated mileage entry.
        /// </summary>
        [Alias("RefDriveId")]
        [ForeignKeyInformation(typeof(MileageDTO), "Id")]
        [ApiMember(Name = "ReferenceDriveId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated mileage entry.")]
        public int? ReferenceDriveId { get; set; }

        /// <summary>
        /// The identifier of the associated task.
        /// </summary>
        [ForeignKeyInformation(typeof(Task.Task), "Id")]
        [ApiMember(Name = "TaskId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated task.")]
        public int? TaskId { get; set; }

        /// <summary>
        /// The identifier for the associated value for dimension 1.
        /// </summary>
        [ForeignKeyInformation(typeof(DimensionDetail), "Id")]
        [ApiMember(Name = "Dim1", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 1.")]
        public int? Dim1 { get; set; }

        /// <summary>
        /// The identifier for the associated value for dimension 2.
        /// </summary>
        [ForeignKeyInformation(typeof(DimensionDetail), "Id")]
        [ApiMember(Name = "Dim2", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 2.")]
        public int? Dim2 { get; set; }

        /// <summary>
        /// The identifier for the associated value for dimension 3.
        /// </summary>
        [ForeignKeyInformation(typeof(DimensionDetail), "Id")]
        [ApiMember(Name = "Dim3", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 3.")]
        public int? Dim3 { get; set; }

        /// <summary>
        /// The identifier for the associated value for dimension 4.
        /// </summary>
        [ForeignKeyInformation(typeof(DimensionDetail), "Id")]
        [ApiMember(Name = "Dim4", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 4.")]
        public int? Dim4 { get; set; }

        /// <summary>
        /// The identifier for the associated value for dimension 5.
        /// </summary>
        [ForeignKeyInformation(typeof(DimensionDetail), "Id")]
        [ApiMember(Name = "Dim5", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 5.")]
        public int? Dim5 { get; set; }

        /// <summary>
        /// The identifier for the associated value for dimension 6.
        /// </summary>
        [ForeignKeyInformation(typeof(DimensionDetail), "Id")]
        [ApiMember(Name = "Dim6", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 6.")]
        public int? Dim6 { get; set; }

        /// <summary>
        /// The identifier for the associated value for dimension 7.
        /// </summary>
        [ForeignKeyInformation(typeof(DimensionDetail), "Id")]
        [ApiMember(Name = "Dim7", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 7.")]
        public int? Dim7 { get; set; }

        /// <summary>
        /// The identifier for the associated value for dimension 8.
        /// </summary>
        [ForeignKeyInformation(typeof(DimensionDetail), "Id")]
        [ApiMember(Name = "Dim8", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 8.")]
        public int? Dim8 { get; set; }

        /// <summary>
        /// The identifier for the associated value for dimension 9.
        /// </summary>
        [ForeignKeyInformation(typeof(DimensionDetail), "Id")]
        [ApiMember(Name = "Dim9", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 9.")]
        public int? Dim9 { get; set; }

        /// <summary>
        /// The identifier for the associated value for dimension 10.
        /// </summary>
        [ForeignKeyInformation(typeof(DimensionDetail), "Id")]
        [ApiMember(Name = "Dim10", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 10.")]
        public int? Dim10 { get; set; }

        /// <summary>
        /// The identifier of the associated division.
        /// </summary>
        [ForeignKeyInformation(typeof(SettingsDivisionDTO), "Id")]
        [ApiMember(Name = "DivisionId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated division.")]
        public int? DivisionId { get; set; }

        /// <summary>
        /// The identifier of the associated department.
        /// </summary>
        [Alias("DepId")]
        [ForeignKeyInformation(typeof(Department), "Id")]
        [ApiMember(Name = "DepartmentId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated department.")]
        public int? DepartmentId { get; set; }

        /// <summary>
        /// The identifier of the associated product.
        /// </summary>
        [ForeignKeyInformation(typeof(Product), "Id")]
        [ApiMember(Name = "ProductId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated product.")]
        public int? ProductId { get; set; }

        /// <summary>
        /// The identifier of the associated customer.
        /// </summary>
        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), "Id")]
        [ApiMember(Name = "CustomerId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated customer.")]
        public int? CustomerId { get; set; }

        /// <summary>
        /// The identifier of the associated job type.
        /// </summary>
        [ForeignKeyInformation(typeof(JobType), "Id")]
        [ApiMember(Name = "JobTypeId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated job type.")]
        public int? JobTypeId { get; set; }

        /// <summary>
        /// The identifier of the associated platform.
        /// </summary>
        [ForeignKeyInformation(typeof(SettingsPlatforms), "Id")]
        [ApiMember(Name = "PlatformId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated platform.")]
        public int? PlatformId { get; set; }

        /// <summary>
        /// The identifier of the associated employee.
        /// </summary>
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        [ApiMember(Name = "EmployeeId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated employee.")]
        public int? EmployeeId { get; set; }

        /// <summary>
        /// The identifier of the associated country.
        /// </summary>
        [ForeignKeyInformation(typeof(CountryDTO), "Id")]
        [ApiMember(Name = "CountryId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated country.")]
        public int? CountryId { get; set; }

        /// <summary>
        /// The identifier of the associated region.
        /// </summary>
        [ForeignKeyInformation(typeof(Region), "Id")]
        [ApiMember(Name = "RegionId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated region.")]
        public int? RegionId { get; set; }

        /// <summary>
        /// The identifier of the associated quality level.
        /// </summary>
        [ForeignKeyInformation(typeof(QualityLevel), "Id")]
        [ApiMember(Name = "QualityLevelId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated quality level.")]
        public int? QualityLevelId { get; set; }

        /// <summary>
        /// The identifier of the associated customer segment.
        /// </summary>
        [Alias("CustSegmentID")]
        [ForeignKeyInformation(typeof(CustomerSegment), "Id")]
        [ApiMember(Name = "CustomerSegmentId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated customer segment.")]
        public int? CustomerSegmentId { get; set; }

        /// <summary>
        /// The identifier of the associated customer group.
        /// </summary>
        [Alias("CustGroupID")]
        [ForeignKeyInformation(typeof(CustomerGroup), "Id")]
        [ApiMember(Name = "CustomerGroupId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated customer group.")]
        public int? CustomerGroupId { get; set; }

        /// <summary>
        /// The identifier of the associated profit center.
        /// </summary>
        [ForeignKeyInformation(typeof(ProfitCenter), "Id")]
        [ApiMember(Name = "ProfitCenterId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated profit center.")]
        public int? ProfitCenterId { get; set; }

        /// <summary>
        /// The identifier of the associated practice area.
        /// </summary>
        [ForeignKeyInformation(typeof(PracticeArea), "Id")]
        [ApiMember(Name = "PracticeAreaId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated practice area.")]
        public int? PracticeAreaId { get; set; }

        /// <summary>
        /// The identifier of the associated consultiong center.
        /// </summary>
        [ForeignKeyInformation(typeof(ConsultingCenter), "Id")]
        [ApiMember(Name = "ConsultingCenterId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated consultiong center.")]
        public int? ConsultingCenterId { get; set; }

        /// <summary>
        /// The identifier of the associated technology.
        /// </summary>
        [ForeignKeyInformation(typeof(SettingsTechnology), "Id")]
        [ApiMember(Name = "TechnologyId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated technology.")]
        public int? TechnologyId { get; set; }

        /// <summary>
        /// The bit representation of required dimensions.
        /// </summary>
        [Alias("DimRequered")]
        [ApiMember(Name = "DimensionRequiered", IsRequired = false, DataType = "integer", Format = "int64", Description = "The bit representation of required dimensions.")]
        public long? DimensionRequiered { get; set; }

        /// <summary>
        /// The bit representation of not allowed dimensions.
        /// </summary>
        [Alias("DimNotAllowed")]
        [ApiMember(Name = "DimensionNotAllowed", IsRequired = false, DataType = "integer", Format = "int64", Description = "The bit representation of not allowed dimensions.")]
        public long? DimensionNotAllowed { get; set; }

        /// <summary>
        /// Identifier of a referenced invoice for partial invoicing, stored in the
        /// PartInvoiceRefInvId column; the alias keeps that column name even if the property is
        /// renamed. Unlike its neighbours it has no ApiMember attribute, so it is left out of the
        /// documented API metadata. It also has no IgnoreDataMember attribute, unlike PricelistId,
        /// so it is still serialized in request and response bodies. No ForeignKeyInformation is
        /// declared, so no link to another table is recorded for it. Null means the line has no
        /// such reference.
        /// </summary>
        [Alias("PartInvoiceRefInvId")]
        public int? PartialInvoiceReferenceId { get; set; }

        /// <summary>
        /// The associated description.
        /// </summary>
        [Alias("Descr")]
        [ApiMember(Name = "Description", IsRequired = false, DataType = "string", Description = "The associated description.")]
        public string Description { get; set; }

        /// <summary>
        /// The associated error number.
        /// </summary>
        [Alias("ErrorNo")]
        [ApiMember(Name = "ErrorNumber", IsRequired = false, DataType = "integer", Format = "int32", Description = "The associated error number.")]
        public int? ErrorNumber { get; set; }

        /// <summary>
        /// The associated error message.
        /// </summary>
        [Alias("ErrorMsg")]
        [ApiMember(Name = "ErrorMessage", IsRequired = false, DataType = "string", Description = "The associated error message.")]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// The associated temporary identifier.
        /// </summary>
        [Alias("TmpId")]
        [ApiMember(Name = "TemporaryId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The associated temporary identifier.")]
        public int? TemporaryId { get; set; }

        /// <summary>
        /// The associated temporary code.
        /// </summary>
        [Alias("TmpCd")]
        [ApiMember(Name = "TemporaryCode", IsRequired = false, DataType = "string", Description = "The associated temporary code.")]
        public string TemporaryCode { get; set; }

        /// <summary>
        /// The identifier of the associated WorkBook resource who made the last modification.
        /// </summary>
        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        [ApiMember(Name = "UpdateResourceId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated WorkBook resource who made the last modification.")]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// The date and time stamp for the last modification made.
        /// </summary>
        [ApiMember(Name = "UpdateDate", IsRequired = false, DataType = "string", Format = "date-time", Description = "The date and time stamp for the last modification made.")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// The type of the last modification to record.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        [ApiMember(Name = "UpdateType", IsRequired = false, DataType = "integer", Format = "int32", Description = "The type of the last modification to record.")]
        public int? UpdateType { get; set; }

        /// <summary>
        /// The identifier of the associated state.
        /// </summary>
        [ForeignKeyInformation(typeof(StateDTO), "Id")]
        [ApiMember(Name = "StateId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated state.")]
        public int? StateId { get; set; }

        /// <summary>
        /// The identifier of the associated county.
        /// </summary>
        [ForeignKeyInformation(typeof(CountyDTO), "Id")]
        [ApiMember(Name = "CountyId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated county.")]
        public int? CountyId { get; set; }

        /// <summary>
        /// The associated location.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 817)]
        [ApiMember(Name = "LocationId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The associated location.")]
        public int? LocationId { get; set; }

        /// <summary>
        /// The identifier of the associated tax code.
        /// </summary>
        [ForeignKeyInformation(typeof(SalesTax.SalesTaxCodeDTO), "Id")]
        [ApiMember(Name = "TaxCodeId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated tax code.")]
        public int? TaxCodeId { get; set; }

        /// <summary>
        /// Indicates if tax was manually edited. 0 = false or 1 = true
        /// </summary>
        [ApiMember(Name = "TaxManualEdited", IsRequired = false, DataType = "integer", Format = "int32", Description = "Indicates if tax was manually edited. 0 = false or 1 = true")]
        public int? TaxManualEdited { get; set; }

        /// <summary>
        /// The associated amount to base tax calculations on, either net amount or total amount.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 23)] // Net or total
        [ApiMember(Name = "BasedOnAmount", IsRequired = false, DataType = "integer", Format = "int32", Description = "The associated amount to base tax calculations on, either net amount or total amount.")]
        public int? BasedOnAmount { get; set; }

        /// <summary>
        /// The identifier of the associated accrual account.
        /// </summary>
        [Alias("AccrualAccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        [ApiMember(Name = "AccrualAccountId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated accrual account.")]
        public int? AccrualAccountId { get; set; }

        /// <summary>
        /// The flag that indicates whether or not its VAT is manually corrected. If true, the VAT for the vendor invoice detail is manually corrected. Otherwise, it is not.
        /// </summary>
        [Alias("VatManuallyCorrection")]
        [ApiMember(Name = "VATManuallyCorrected", IsRequired = true, DataType = "boolean", Description = "The flag that indicates whether or not its VAT is manually corrected. If true, the VAT for the vendor invoice detail is manually corrected. Otherwise, it is not.")]
        public bool VATManuallyCorrected { get; set; }

        /// <summary>
        /// The flag that indicates whether or not it is a correction. If true, the vendor invoice detail is a correction. Otherwise, it is not.
        /// </summary>
        [ApiMember(Name = "Correction", IsRequired = false, DataType = "boolean", Description = "The flag that indicates whether or not it is a correction. If true, the vendor invoice detail is a correction. Otherwise, it is not.")]
        public bool? Correction { get; set; }

        /// <summary>
        /// The identifier of the associated invoice.
        /// </summary>
        [Alias("VendInvRecId")]
        [ForeignKeyInformation(typeof(CreditorInvoice), "Id")]
        [ApiMember(Name = "InvoiceId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated invoice.")]
        public int? InvoiceId { get; set; }

        /// <summary>
        /// The identifier of the associated costing code.
        /// </summary>
        [Alias("CostingCodeId")]
        [ForeignKeyInformation(typeof(CostingCode), "Id")]
        [ApiMember(Name = "CostingCodeId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the associated costing code.")]
        public int? CostingCodeId { get; set; }

        /// <summary>
        /// The identifier of the creditor VAT used for the reverse charge part of the line. Read by 087's
        /// CreditorInvoiceQuerier (price factor of the line's VAT pair); the column name is the member's
        /// (no SQL of the tree shows it).
        /// </summary>
        [ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT), "Id")]
        [ApiMember(Name = "ReverseChargeArpVatId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the creditor VAT used for reverse charge.")]
        public int? ReverseChargeArpVatId { get; set; }

        /// <summary>
        /// The identifier of the creditor VAT used for the prepaid part of the line. Read by 087's
        /// CreditorInvoiceQuerier; the column name is the member's (no SQL of the tree shows it).
        /// </summary>
        [ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT), "Id")]
        [ApiMember(Name = "PrepaidArpVatId", IsRequired = false, DataType = "integer", Format = "int32", Description = "The identifier of the prepaid creditor VAT.")]
        public int? PrepaidArpVatId { get; set; }
    }
}
