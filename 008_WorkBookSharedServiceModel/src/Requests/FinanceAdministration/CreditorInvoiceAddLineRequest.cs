/*
 * Carries the fields a client sends to add one line to a creditor invoice, and names
 * CreditorInvoiceDetail as the reply type. Apart from Id and LineType, every member is a nullable
 * value or a string, so the service can tell a field the client left out from one set to zero or
 * false. The internal add-detail request wraps an instance of this type as AddLineRequest, so any
 * member added here also reaches in-process callers, who can add skip switches on top. Identifiers
 * link the line to a job, an activity, an account, VAT codes and up to ten dimensions, and four
 * decimal amounts hold its values.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

/// <summary>
/// This route matches only PUT and takes the invoice id from the URL path, so the same URL with
/// another verb does not reach this request.
/// </summary>
[OpenApiExport]
[Route("/finance/creditorinvoice/{Id}/line", "PUT", Summary = "Creates a new creditor invoice line")]
public class CreditorInvoiceAddLineRequest : IReturn<CreditorInvoiceDetail>
{
    /// <summary>
    /// Filled from the {Id} path segment, so it names the invoice the line is added to; as a plain
    /// int it can never be null.
    /// </summary>
    [ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", DataType = "integer", Format = "int32", Description = "The identifier of the creditor invoice.")]
    public int Id { get; set; }

    /// <summary>
    /// The metadata lists this as a query parameter, while its neighbours are body fields; null
    /// means no task was supplied.
    /// </summary>
    [ApiMember(Name = "TaskId", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32", Description = "The identifier of the associated task.")]
    public int? TaskId { get; set; }

    /// <summary>
    /// Nullable rather than bool, so an omitted value (null) stays distinct from an explicit false;
    /// that difference is what lets a default apply only when nothing was sent.
    /// </summary>
    [ApiMember(Name = "CopyValuesFromPreviousLine", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The flag that indicates whether or not a line should copy values from a previous line. Defaults to true.")]
    public bool? CopyValuesFromPreviousLine { get; set; }

    /// <summary>
    /// A plain int, so a body without LineType deserializes it as 0, which is none of the three
    /// documented types; send 1, 2 or 3 explicitly to pick a type.
    /// </summary>
    [ApiMember(Name = "LineType", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "A line type 1 is Project, a line type 2 is Operating and a line type 3 is VAT.")]
    public int LineType { get; set; }

    /// <summary>
    /// RequisitionId, JobId and ActivityId are independent optional links, and each one stays null
    /// when the client omits it.
    /// </summary>
    [ApiMember(Name = "RequisitionId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated requisition (purchase order).")]
    public int? RequisitionId { get; set; }

    [ApiMember(Name = "JobId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated job.")]
    public int? JobId { get; set; }

    [ApiMember(Name = "ActivityId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated Activity.")]
    public int? ActivityId { get; set; }

    /// <summary>
    /// Decimal holds factors such as 1.15 exactly, which double cannot, although the metadata
    /// advertises the field to clients as a double-format number; the internal request's
    /// SkipPriceFactorCheck switch travels alongside it.
    /// </summary>
    [ApiMember(Name = "PriceFactor", IsRequired = false, ParameterType = "body", DataType = "number", Format = "double", Description = "The associated price factor. Also known as margin factor, which is used to calculate the job sale amount.")]
    public decimal? PriceFactor { get; set; }

    [ApiMember(Name = "AccountId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated finance account.")]
    public int? AccountId { get; set; }

    [ApiMember(Name = "Comment", IsRequired = false, ParameterType = "body", DataType = "string", Description = "The associated comment.")]
    public string Comment { get; set; }

    /// <summary>
    /// Activity VAT and creditor VAT each have their own identifier here and their own skip switch
    /// on the internal add-detail request.
    /// </summary>
    [ApiMember(Name = "ActivityVATId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated activity VAT.")]
    public int? ActivityVATId { get; set; }

    /// <summary>
    /// OriginalCurrencyNetAmount, TotalCurrencyAmount and SaleCurrencyAmount are in the invoice's
    /// currency, while OriginalNetAmount is in company currency; because they are nullable
    /// decimals, an omitted amount stays distinct from an explicit 0.
    /// </summary>
    [ApiMember(Name = "OriginalCurrencyNetAmount", IsRequired = false, ParameterType = "body", DataType = "number", Format = "double", Description = "The associated net amount in invoice currency.")]
    public decimal? OriginalCurrencyNetAmount { get; set; }

    [ApiMember(Name = "TotalCurrencyAmount", IsRequired = false, ParameterType = "body", DataType = "number", Format = "double", Description = "The associated total amount in invoice currency.")]
    public decimal? TotalCurrencyAmount { get; set; }

    [ApiMember(Name = "SaleCurrencyAmount", IsRequired = false, ParameterType = "body", DataType = "number", Format = "double", Description = "The associated sale amount in invoice currency.")]
    public decimal? SaleCurrencyAmount { get; set; }

    [ApiMember(Name = "OriginalNetAmount", IsRequired = false, ParameterType = "body", DataType = "number", Format = "double", Description = "The associated original net amount in company currency.")]
    public decimal? OriginalNetAmount { get; set; }
    
    /// <summary>
    /// Nullable like ActivityVATId, so a line may carry either VAT identifier, both or neither.
    /// </summary>
    [ApiMember(Name = "CreditorVATId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated creditor VAT.")]
    public int? CreditorVATId { get; set; }

    /// <summary>
    /// Sent as a nullable int code, not as text.
    /// </summary>
    [ApiMember(Name = "GoodsOrServices", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The associated goods or services.")]
    public int? GoodsOrServices { get; set; }

    [ApiMember(Name = "ReferenceDriveId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated mileage entry.")]
    public int? ReferenceDriveId { get; set; }

    /// <summary>
    /// This is optional on the line itself; the invoice is identified through Id, not through this
    /// value.
    /// </summary>
    [ApiMember(Name = "CreditorId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated creditor.")]
    public int? CreditorId { get; set; }

    /// <summary>
    /// Dim1 to Dim10 are ten independent dimension slots, each holding the identifier of a value in
    /// that dimension; any subset may be set, and the rest stay null.
    /// </summary>
    [ApiMember(Name = "Dim1", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 1.")]
    public int? Dim1 { get; set; }

    [ApiMember(Name = "Dim2", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 2.")]
    public int? Dim2 { get; set; }

    [ApiMember(Name = "Dim3", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 3.")]
    public int? Dim3 { get; set; }

    [ApiMember(Name = "Dim4", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 4.")]
    public int? Dim4 { get; set; }

    [ApiMember(Name = "Dim5", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 5.")]
    public int? Dim5 { get; set; }

    [ApiMember(Name = "Dim6", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 6.")]
    public int? Dim6 { get; set; }

    [ApiMember(Name = "Dim7", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 7.")]
    public int? Dim7 { get; set; }

    [ApiMember(Name = "Dim8", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 8.")]
    public int? Dim8 { get; set; }

    [ApiMember(Name = "Dim9", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 9.")]
    public int? Dim9 { get; set; }

    [ApiMember(Name = "Dim10", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier for the associated value for dimension 10")]
    public int? Dim10 { get; set; }

    /// <summary>
    /// From DivisionId down to TechnologyId, each member is an optional identifier of a separate
    /// analysis entity, and none depends on another at the type level.
    /// </summary>
    [ApiMember(Name = "DivisionId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated division.")]
    public int? DivisionId { get; set; }

    [ApiMember(Name = "DepartmentId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated department.")]
    public int? DepartmentId { get; set; }

    [ApiMember(Name = "ProductId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated product.")]
    public int? ProductId { get; set; }

    [ApiMember(Name = "CustomerId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated customer.")]
    public int? CustomerId { get; set; }

    [ApiMember(Name = "JobTypeId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated job type.")]
    public int? JobTypeId { get; set; }

    [ApiMember(Name = "PlatformId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated platform.")]
    public int? PlatformId { get; set; }

    [ApiMember(Name = "EmployeeId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated employee.")]
    public int? EmployeeId { get; set; }

    /// <summary>
    /// CountryId and RegionId, together with StateId, CountyId and LocationId further down, are
    /// separate nullable identifiers; this type enforces no order or consistency between them.
    /// </summary>
    [ApiMember(Name = "CountryId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated country.")]
    public int? CountryId { get; set; }

    [ApiMember(Name = "RegionId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated region.")]
    public int? RegionId { get; set; }

    [ApiMember(Name = "QualityLevelId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated qualtiy level.")]
    public int? QualityLevelId { get; set; }

    [ApiMember(Name = "CustomerSegmentId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated customer segment.")]
    public int? CustomerSegmentId { get; set; }

    [ApiMember(Name = "CustomerGroupId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated customer group.")]
    public int? CustomerGroupId { get; set; }

    [ApiMember(Name = "ProfitCenterId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated profict center.")]
    public int? ProfitCenterId { get; set; }

    [ApiMember(Name = "PracticeAreaId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated practice area.")]
    public int? PracticeAreaId { get; set; }

    [ApiMember(Name = "ConsultingCenterId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated technology.")]
    public int? ConsultingCenterId { get; set; }

    [ApiMember(Name = "TechnologyId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated consulting center.")]
    public int? TechnologyId { get; set; }

    /// <summary>
    /// Free text, unlike the identifier members around it; as a string it is null when omitted.
    /// </summary>
    [ApiMember(Name = "Description", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The associated description.")]
    public string Description { get; set; }

    [ApiMember(Name = "UpdateType", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The type of the last modification made.")]
    public int? UpdateType { get; set; }

    [ApiMember(Name = "StateId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated state.")]
    public int? StateId { get; set; }

    [ApiMember(Name = "CountyId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated county.")]
    public int? CountyId { get; set; }

    [ApiMember(Name = "LocationId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated location.")]
    public int? LocationId { get; set; }

    /// <summary>
    /// Stays null when no tax code is sent, and at the type level it is independent of the two VAT
    /// identifiers above.
    /// </summary>
    [ApiMember(Name = "TaxCodeId", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The identifier of the associated tax code.")]
    public int? TaxCodeId { get; set; }

    /// <summary>
    /// Unlike the decimal amounts this is an int, so only whole numbers can be sent here.
    /// </summary>
    [ApiMember(Name = "BasedOnAmount", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32", Description = "The associated amount to base on.")]
    public int? BasedOnAmount { get; set; }

    /// <summary>
    /// Free text carried with the line; this type puts no limit on its length or format.
    /// </summary>
    [ApiMember(Name = "TemporaryCode", IsRequired = false, ParameterType = "body", DataType = "string", Description = "Used to temporarily store information potentially needed to identify the line or as an external reference.")]
    public string TemporaryCode { get; set; }
}
