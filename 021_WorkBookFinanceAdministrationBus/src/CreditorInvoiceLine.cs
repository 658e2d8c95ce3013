/*
 * Holds one creditor invoice detail line as a flat set of auto-properties that satisfy many narrow
 * interfaces at once. These cover dimensions, amounts with and without currency, VAT and tax data,
 * purchase-order links, error and temporary markers, and location and sale fields. Each interface
 * lets a caller see one slice of the same object. The line also reports which properties are not
 * changeable and turns itself into the specialised line types through DetailLineConverter.
 */
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail.Converter;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.BusinessModel;

public class CreditorInvoiceLine :
		ICreditorInvoiceLine,
		ICreditorInvoiceLineDimensions,
		ICreditorInvoiceMisc,
		ICreditorInvoiceLineCurrencyAmounts,
		ICreditorInvoiceLineAmounts,
		ICreditorInvoiceLineUpdateInformation,
		ICreditorInvoiceLineVatInformation,
		ICreditorInvoiceLineTaxInformation,
		ICreditorInvoiceLinePurchaseOrderInformation,
		ICreditorInvoiceLineFinanceAccounts,
		ICreditorInvoiceLineErrorInformation,
		ICreditorInvoiceLineTemporaryInformation,
		ICreditorInvoiceLineLocation,
		ICreditorInvoiceLineSale,
		IIdentifier
{
	/// <summary>
	/// Original amounts sit beside NetAmount and the currency amounts, and no setter keeps them in
	/// step, so each field changes only when written.
	/// </summary>
	public decimal? OriginalNetAmount { get; set; }
	public decimal? NetAmount { get; set; }
	public decimal? VATAmount { get; set; }
	public decimal? SaleAmount { get; set; }
	public int? CountryId { get; set; }
	public string Description { get; set; }
	public int? ErrorNumber { get; set; }
	public string ErrorMessage { get; set; }
	public int? TemporaryId { get; set; }
	public string TemporaryCode { get; set; }
	public int? UpdateResourceId { get; set; }
	public System.DateTime? UpdateDate { get; set; }
	public int? UpdateType { get; set; }
	/// <summary>
	/// Object references and their id fields are set independently. Assigning Invoice, Company or
	/// PurchaseOrder does not update InvoiceId, CompanyId or POLinkExist.
	/// </summary>
	public CreditorInvoiceSimple Invoice { get; set; }
	public Company Company { get; set; }
	public PurchaseOrder PurchaseOrder { get; set; }
	public bool TaxEdited { get; set; }
	public int? BasedOnAmount { get; set; }
	public bool VATManuallyCorrected { get; set; }
	public int Id { get; set; }
	public int CompanyId { get; set; }
	public string VoucherNumber { get; set; }
	public int LineType { get; set; }
	public int? InvoiceId { get; set; }
	public int? GoodsOrServices { get; set; }
	public int JournalNumber { get; set; }
	public string Comment { get; set; }
	public bool POLinkExist { get; set; }
	public int? AccountId { get; set; }
	public int? ConsultingCenterId { get; set; }
	public int? CustomerGroupId { get; set; }
	public int? CustomerId { get; set; }
	public int? CustomerSegmentId { get; set; }
	public int? DepartmentId { get; set; }
	/// <summary>
	/// Every dimension id is nullable, so an unassigned dimension stays null rather than 0.
	/// </summary>
	public int? Dim1 { get; set; }
	public int? Dim10 { get; set; }
	public int? Dim2 { get; set; }
	public int? Dim3 { get; set; }
	public int? Dim4 { get; set; }
	public int? Dim5 { get; set; }
	public int? Dim6 { get; set; }
	public int? Dim7 { get; set; }
	public int? Dim8 { get; set; }
	public int? Dim9 { get; set; }
	public long? DimensionNotAllowed { get; set; }
	public long? DimensionRequiered { get; set; }
	public int? DivisionId { get; set; }
	public int? EmployeeId { get; set; }
	public int? JobId { get; set; }
	public int? JobTypeId { get; set; }
	public int? LocationId { get; set; }
	public int? PartialInvoiceReferenceId { get; set; }
	public int? PlatformId { get; set; }
	public int? PracticeAreaId { get; set; }
	public int? PricelistId { get; set; }
	public int? ProductId { get; set; }
	public int? ProfitCenterId { get; set; }
	public int? QualityLevelId { get; set; }
	public int? ReferenceDriveId { get; set; }
	public int? RegionId { get; set; }
	public int? StateId { get; set; }
	public int? CountyId { get; set; }
	public int? TechnologyId { get; set; }
	public decimal? PriceFactor { get; set; }
	public decimal? NetCurrencyAmount { get; set; }
	public decimal? OriginalCurrencyNetAmount { get; set; }
	public decimal? TotalCurrencyAmount { get; set; }
	public decimal? VATCurrencyAmount { get; set; }
	public decimal? SaleCurrencyAmount { get; set; }
	public int? TaxCodeId { get; set; }
	public decimal? DeductableShare { get; set; }
	public int? CreditorVATId { get; set; }
	public int? ActivityVATId { get; set; }
	public decimal? VATRate { get; set; }
	public int? RequisitionId { get; set; }
	public int? TaskId { get; set; }
	public int? ActivityId { get; set; }
	/// <summary>
	/// Correction is a nullable bool, so it has three states: unset, true and false.
	/// </summary>
	public bool? Correction { get; set; }
	public int? AccrualAccountId { get; set; }

	/// <summary>
	/// Each call returns a fresh empty list, so callers may add to it without affecting later
	/// calls, and changes is not read.
	/// </summary>
	public virtual System.Collections.Generic.List<string> GetAllowedPropertiesToChange(System.Collections.Generic.HashSet<string> changes)
	{
		var allowedProperties = new System.Collections.Generic.List<string>
		{
		};
		return allowedProperties;
	}

	public System.Collections.Generic.List<string> GetAllowedPropertiesToChange()
	{
		var allowedProperties = new System.Collections.Generic.List<string>
		{
		};
		return allowedProperties;
	}

	/// <summary>
	/// Virtual, so a derived line can replace this list. Each call builds a new list naming eight
	/// properties reported as not changeable: the voucher and company keys, journal number, partial
	/// invoice reference, the VAT correction flag and the three non-currency amounts.
	/// </summary>
	public virtual System.Collections.Generic.List<string> GetDisallowedPropertiesToChange()
	{
		var notAllowedProperties = new System.Collections.Generic.List<string>
		{
			nameof(VoucherNumber),
			nameof(CompanyId),
			nameof(JournalNumber),
			nameof(PartialInvoiceReferenceId),
			nameof(VATManuallyCorrected),
			nameof(NetAmount),
			nameof(VATAmount),
			nameof(SaleAmount)
		};
		return notAllowedProperties;
	}

	/// <summary>
	/// Ignores both changes and SkipPriceFactorCheck and returns the parameterless result. Because
	/// that call is virtual, an override of the parameterless method also changes what this
	/// overload returns.
	/// </summary>
	public System.Collections.Generic.List<string> GetDisallowedPropertiesToChange(System.Collections.Generic.HashSet<string> changes, bool SkipPriceFactorCheck = false)
	{
		var notAllowedProperties = GetDisallowedPropertiesToChange();
		return notAllowedProperties;
	}

	/// <summary>
	/// Each ConvertTo method passes this line itself to the matching DetailLineConverter method,
	/// the same call a CreditorInvoiceLineBase wrapper makes with its wrapped line.
	/// </summary>
	public CreditorInvoiceVATEntryLine ConvertToVATLine()
	{
		return DetailLineConverter.ConvertToVATLine(this);
	}

	public CreditorInvoiceProjectEntryLine ConvertToProjectEntryLine()
	{
		return DetailLineConverter.ConvertToProjectEntryLine(this);
	}

	public CreditorInvoiceOperatingEntryLine ConvertToOperatingEntryLine()
	{
		return DetailLineConverter.ConvertToOperatingEntryLine(this);
	}

	public CreditorInvoiceLineDimensions ConvertToDimensionsLine()
	{
		return DetailLineConverter.ConvertToDimensionsLine(this);
	}

	public CreditorInvoiceLineEuropean ConvertToEuropeanLine()
	{
		return DetailLineConverter.ConvertToEuropeanLine(this);
	}

	public CreditorInvoiceLineUSACanadian ConvertToUSACanadianLine()
	{
		return DetailLineConverter.ConvertToUSACanadianLine(this);
	}
}
