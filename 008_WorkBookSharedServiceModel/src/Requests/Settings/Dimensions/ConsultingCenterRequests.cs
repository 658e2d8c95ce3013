/*
 * Request DTOs for the consulting center dimension: list, fetch by id, create with PUT, update
 * with PATCH, and delete. Create sends only a name and update sends a string dictionary. Delete
 * names both the record to remove and a replacement.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/consultingcenters", Verbs = "GET", Summary = "Get the data for consulting centers")]
public class ConsultingCentersRequest : IReturn<List<ConsultingCenter>>
{
}

[Route("/settings/dimensions/consultingcenter/{Id}", Verbs = "GET", Summary = "get single row from consulting center")]
public class ConsultingCenterRequest : IReturn<ConsultingCenter>
{
    [ApiMember(Name = "Id", Description = "ConsultingCenterId to get a single quality level", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
    public int Id { get; set; }
}

[Route("/settings/dimensions/consultingcenter", Verbs = "PUT", Summary = "add new row to consulting center")]
public class ConsultingCenterPutRequest : IReturn<ConsultingCenter>
{
    /// <summary>
    /// Alias comes from ServiceStack.DataAnnotations and sets the column name used by OrmLite; here
    /// it matches the property name.
    /// </summary>
    [Alias("Name")]
    public string Name { get; set; }
}

[Route("/settings/dimensions/consultingcenter", Verbs = "PATCH", Summary = "Updates consulting center")]
public class ConsultingCenterPatchRequest : IReturn<ConsultingCenter>
{
    public Dictionary<string, string> Patch { get; set; }
}

[Route("/settings/dimensions/consultingcenter/{Id}", Verbs = "DELETE", Summary = "Deletes a consulting center")]
public class ConsultingCenterDeleteRequest : IReturn<bool>
{
    /// <summary>
    /// ApiMember only documents the parameter in API metadata; IsRequired does not by itself reject
    /// a request that lacks the value.
    /// </summary>
    [ApiMember(Name = "Id", Description = "The id of the consulting center", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }

    /// <summary>
    /// Only {Id} appears in the route, so ReplacementId and ReferenceId are read from the query
    /// string or body, and they stay 0 when omitted.
    /// </summary>
    [ApiMember(Name = "ReplacementId", Description = "The id of the replacement consulting center", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReplacementId { get; set; }

    [ApiMember(Name = "ReferenceId", Description = "The referenceId of the record", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReferenceId { get; set; }
}
