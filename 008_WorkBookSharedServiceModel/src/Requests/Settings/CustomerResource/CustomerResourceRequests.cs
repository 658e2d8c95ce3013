/*
 * Request DTOs for supplemental sales types under the customer settings routes: list all, fetch
 * one by id, patch one, and delete one. The Verbs setting on each route limits it to the named
 * HTTP method, and IReturn fixes the response type for typed clients. The delete reports its
 * outcome as a bool.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Settings.CustomerResource;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CustomerResource;

[Route("/settings/customer/supplementalsalestypes", Verbs = "GET", Summary = "Get Supplemental sales types")]
public class SupplementalSalesTypesRequest : IReturn<List<SupplementalSalesType>>
{
}

[Route("/settings/customer/supplementalsalestype/{Id}", Verbs = "GET", Summary = "Get a specific supplemental sales type")]
public class SupplementalSalesTypeRequest : IReturn<SupplementalSalesType>
{
    [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "The id of the supplemental sales type")]
    public int Id { get; set; }
}

[Route("/settings/customer/supplementalsalestype", Verbs = "PATCH", Summary = "Update specific values on a supplemental sales type")]
public class SupplementalSalesTypesPatchRequest : IReturn<SupplementalSalesType>
{
    /// <summary>
    /// The route has no {Id}, so whatever identifies the record being patched must travel inside
    /// this dictionary, and every value in it is a string.
    /// </summary>
    [ApiMember(Name = "Patch", DataType = "object", IsRequired = true, ParameterType = "Query", Description = "The patch values")]
    public Dictionary<string, string> Patch { get; set; }
}
[Route("/settings/customer/supplementalsalestype/{Id}", Verbs = "DELETE", Summary = "Delete a supplemental sales type")]
public class SupplementalSalesTypesDeleteRequest : IReturn<bool>
{
    [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "Supplemental sales type id")]
    public int Id { get; set; }
}
