/*
 * Small capability interfaces that split a creditor invoice line's fields into groups. The groups
 * are currency amounts, dimensions, error information, accounts, location, purchase-order links,
 * sale amounts and base amounts. Each typed view class lists the interfaces it supports and
 * implements their members as pass-throughs to the wrapped line. Callers can then ask for a
 * capability rather than a concrete view.
 */
namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail
{
    /// <summary>
    /// This group is implemented by CreditorInvoiceLineEuropean, CreditorInvoiceLineUSACanadian,
    /// CreditorInvoiceOperatingEntryLine and CreditorInvoiceProjectEntryLine.
    /// </summary>
    public interface ICreditorInvoiceLineCurrencyAmounts
    {
        decimal? NetCurrencyAmount { get; set; }
        decimal? OriginalCurrencyNetAmount { get; set; }
        decimal? TotalCurrencyAmount { get; set; }
        decimal? VATCurrencyAmount { get; set; }
    }

    /// <summary>
    /// Implemented by CreditorInvoiceLineDimensions. Members are listed alphabetically rather than
    /// in the class's order, which has no effect on the contract.
    /// </summary>
    public interface ICreditorInvoiceLineDimensions
    {
        int? ConsultingCenterId { get; set; }
        int? CustomerGroupId { get; set; }
        int? CustomerId { get; set; }
        int? CustomerSegmentId { get; set; }
        int? DepartmentId { get; set; }
        int? Dim1 { get; set; }
        int? Dim10 { get; set; }
        int? Dim2 { get; set; }
        int? Dim3 { get; set; }
        int? Dim4 { get; set; }
        int? Dim5 { get; set; }
        int? Dim6 { get; set; }
        int? Dim7 { get; set; }
        int? Dim8 { get; set; }
        int? Dim9 { get; set; }
        /// <summary>
        /// These two members are long? while every id member is int?.
        /// </summary>
        long? DimensionNotAllowed { get; set; }
        long? DimensionRequiered { get; set; }
        int? DivisionId { get; set; }
        int? EmployeeId { get; set; }
        int? JobId { get; set; }
        int? JobTypeId { get; set; }
        int? LocationId { get; set; }
        int? PartialInvoiceReferenceId { get; set; }
        int? PlatformId { get; set; }
        int? PracticeAreaId { get; set; }
        int? PricelistId { get; set; }
        int? ProductId { get; set; }
        int? ProfitCenterId { get; set; }
        int? QualityLevelId { get; set; }
        int? ReferenceDriveId { get; set; }
        int? RegionId { get; set; }
        int? TechnologyId { get; set; }
    }

    public interface ICreditorInvoiceLineErrorInformation
    {
        int? ErrorNumber { get; set; }
        string ErrorMessage { get; set; }
    }

    public interface ICreditorInvoiceLineFinanceAccounts
    {
        int? AccrualAccountId { get; set; }
    }

    /// <summary>
    /// CreditorInvoiceLineFrontend defines StateId and CountyId but not CountryId, so that class
    /// alone cannot fulfil this interface.
    /// </summary>
    public interface ICreditorInvoiceLineLocation
    {
        int? StateId { get; set; }
        int? CountyId { get; set; }
        int? CountryId { get; set; }
    }

    public interface ICreditorInvoiceLinePurchaseOrderInformation
    {
        int? RequisitionId { get; set; }
        int? TaskId { get; set; }
        int? ActivityId { get; set; }
    }

    /// <summary>
    /// Both members are nullable decimals; no relation between them is enforced here.
    /// </summary>
    public interface ICreditorInvoiceLineSale
    {
        decimal? SaleAmount { get; set; }
        decimal? SaleCurrencyAmount { get; set; }
    }

    /// <summary>
    /// PriceFactor sits in this group alongside the base-currency amounts, so any view exposing the
    /// amounts also exposes the factor.
    /// </summary>
    public interface ICreditorInvoiceLineAmounts
    {
        decimal? NetAmount { get; set; }
        decimal? OriginalNetAmount { get; set; }
        decimal? VATAmount { get; set; }
        decimal? PriceFactor { get; set; }
    }
}
