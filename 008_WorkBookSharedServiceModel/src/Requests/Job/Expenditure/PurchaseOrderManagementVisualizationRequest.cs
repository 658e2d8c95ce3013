/*
 * GET request for the purchase order management grid across jobs, narrowed by optional criteria
 * and, through IExternalReferenceFilter, by external reference keys or setup names. The route has
 * no placeholders, so every filter comes from the query or body. Each filter is either nullable or
 * a list, so leaving it out yields null. Results share the ExpendituresPurchaseOrderVisualization
 * type with the per-job purchase order request.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route(path: "/finance/purchaseorder/management", verbs: "GET", Summary = "Gets all records for purchase order mangament")]
public class PurchaseOrderManagementVisualizationRequest : IExternalReferenceFilter,
    IReturn<List<ExpendituresPurchaseOrderVisualization>>
{
    /// <summary>
    /// A list, so several statuses can be requested at once; null when none are sent.
    /// </summary>
    [ApiMember(Name = "Status", Description = "the different purchase order statuses you want data from", ParameterType = "query", DataType = "integer", Format = "int32")]
    public List<int> Status { get; set; }
    /// <summary>
    /// The documented parameter name Description differs from the property name JobDescription, so
    /// check both when renaming.
    /// </summary>
    [ApiMember(Name = "Description", Description = "The job description", ParameterType = "query", DataType = "string")]
    public string JobDescription { get; set; }
    [ApiMember(Name = "ResponsibleId", Description = "ResponsibleId from the filter.", ParameterType = "query", DataType = "integer", Format = "int32")]
    public int? ResponsibleId { get; set; }
    [ApiMember(Name = "JobProjectManagerId", Description = "Job Project manager id for filtering", ParameterType = "query", DataType = "integer", Format = "int32")]
    public int? JobProjectManagerId { get; set; }
    [ApiMember(Name = "SupplierId", Description = "SupplierId for filtering", ParameterType = "query", DataType = "integer", Format = "int32")]
    public int? SupplierId { get; set; }
    /// <summary>
    /// Only an upper bound; there is no matching lower delivery date filter.
    /// </summary>
    [ApiMember(Name = "DeliveryDateUntil", Description = "Delivery date for filtering", ParameterType = "query", DataType = "string", Format = "date-time")]
    public DateTime? DeliveryDateUntil { get; set; }
    /// <summary>
    /// Together with OrderDateTo this forms an order date range, and either side may be left null.
    /// </summary>
    [ApiMember(Name = "OrderDateFrom", Description = "Order date from for filtering", ParameterType = "query", DataType = "string", Format = "date-time")]
    public DateTime? OrderDateFrom { get; set; }
    [ApiMember(Name = "OrderDateTo", Description = "Order date to for filtering", ParameterType = "query", DataType = "string", Format = "date-time")]
    public DateTime? OrderDateTo { get; set; }
    /// <summary>
    /// Optional here, unlike the per-job requests, where JobId is a required path value.
    /// </summary>
    [ApiMember(Name = "JobId", Description = "Job id for filtering.", ParameterType = "query", DataType = "integer", Format = "int32")]
    public int? JobId { get; set; }
    [ApiMember(Name = nameof(CompanyId), Description = "Company id", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int? CompanyId { get; set; }
    [ApiMember(Name = nameof(CreditorId), Description = "Associated creditor id", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int? CreditorId { get; set; }
    /// <summary>
    /// A list, so several purchase orders can be asked for in one call.
    /// </summary>
    [ApiMember(Name = nameof(PurchaseOrderIds), Description = "PurchaseOrder Ids to get", IsRequired = false, ParameterType = "query", DataType = "array")]
    public List<int> PurchaseOrderIds { get; set; }

    /// <inheritdoc/>
    [ApiMember(Name = nameof(ExternalKeys), IsRequired = false, Description = "Filter on external reference keys.", DataType = "array", ParameterType = "body")]
    public List<string> ExternalKeys { get; set; }

    /// <inheritdoc/>
    [ApiMember(Name = nameof(SetupNames), IsRequired = false, Description = "Filter on external reference setup names.", DataType = "array", ParameterType = "body")]
    public List<string> SetupNames { get; set; }
}
