/*
 * Declares the ServiceStack request DTOs for reading costing codes: by numeric id, by code string,
 * as a filtered list, as the codes usable on one job's tasks, and as the codes assignable to one
 * purchase order. Each DTO's route template binds each path placeholder to the property of the
 * same name, and its IReturn type tells typed clients what response to deserialize. None of these
 * requests change data.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;

#region Base Costing Code Requests

[OpenApiExport]
[Route("/settings/costingcode/{Id}", "GET", Summary = "Get a costing code based on its id.")]
public class CostingCodeRequest : IReturn<CostingCode>, IGet
{
    [ApiMember(Name = "Id",ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Costing code Id")]
    public int Id { get; set; }
}

[OpenApiExport]
[Route("/settings/costingcode/code/{Code}", "GET", Summary = "Get a costing code based on its code.")]
public class CostingCodeCodeRequest : IReturn<CostingCode>, IGet
{
    [ApiMember(Name = "Code", ParameterType = "path", DataType = "string", IsRequired = true, Description = "Costing code Code")]
    public string Code { get; set; }
}

[OpenApiExport]
[Route("/settings/costingcodes", "GET", Summary = "Returns all costing codes.")]
public class CostingCodesRequest : IReturn<IList<CostingCode>>, IGet
{
    /// <summary>
    /// The nullable types let the handler tell an omitted filter, which arrives as null, from an
    /// explicit false or zero.
    /// </summary>
    [ApiMember(Name = "Active", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "If set, return only codes that are active or not")]
    public bool? Active { get; set; }

    [ApiMember(Name = "Level", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "If set, return only codes that are the specified level")]
    public int? Level { get; set; }

    [ApiMember(Name = "AllowTaskUse", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "If set, returns only codes that are usable on tasks. Note that all Level 2 items allow tasks by default.")]
    public bool? AllowTaskUse { get; set; }

    /// <summary>
    /// These lists are not route placeholders, so ServiceStack fills them from the query string,
    /// and they stay null when omitted.
    /// </summary>
    [ApiMember(Name = "ClientIds", ParameterType = "query", DataType = "array", IsRequired = false, Description = "List of client ids")]
    public List<int> ClientIds { get; set; }

    [ApiMember(Name = "CompanyIds", ParameterType = "query", DataType = "array", IsRequired = false, Description = "List of company ids")]
    public List<int> CompanyIds { get; set; }
}

#endregion

#region Task Costing Code Requests

[OpenApiExport]
[Route("/settings/costingcodes/tasks/{JobId}", "GET", Summary = "Returns all costing codes that can be used for a task on the provided job")]
public class CostingCodesTasksRequest : IReturn<IList<CostingCode>>, IGet
{
    [ApiMember(Name = "JobId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "The job to obtain task-related costing codes for")]
    public int JobId { get; set; }
}

#endregion

#region Purchase Order Costing Code Requests

/// <summary>
/// This request answers with AssignableCostingCodesResponse rather than a plain list. Unlike the
/// other requests in this file, it carries no OpenApiExport attribute.
/// </summary>
[Route("/settings/costingcodes/purchaseorders/{PurchaseOrderId}", "GET", Summary = "Returns all costing codes that can be used for a purchase order")]
public class CostingCodesPurchaseOrdersRequest : IReturn<AssignableCostingCodesResponse>, IGet
{
    [ApiMember(Name = "PurchaseOrderId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "The purchase order id to obtain purchase order related costing codes for")]
    public int PurchaseOrderId { get; set; }
}

#endregion
