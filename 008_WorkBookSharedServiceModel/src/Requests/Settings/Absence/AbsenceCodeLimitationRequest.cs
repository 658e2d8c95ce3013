/*
 * Declares four request types for absence code limitations: get one, list by absence code, delete
 * and patch. The single GET and the DELETE share one route template and differ only by HTTP verb,
 * so the verb alone decides which handler runs. The list request filters by the owning absence
 * code id. The PATCH request carries its changes as string pairs.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Absence;

// GET (single)

[Route("/settings/absence/code/limitation/{Id}", "GET", Summary = "Get a single absence code limitation")]
public class AbsenceCodeLimitationRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Settings.Absence.AbsenceCodeLimitation>
{
    /// <summary>
    /// Bound from the {Id} segment of the route, and it is a plain int, so an id that cannot be
    /// parsed never reaches the handler as a valid number.
    /// </summary>
    [ApiMember(Description = "Id of the absence code limitation", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Patch")]
    public int Id { get; set; }
}


// GET (list)
[Route("/settings/absence/code/limitations", "GET", Summary = "Get all absence code limitations for an absence code")]
public class AbsenceCodeLimitationsRequest : IReturn<List<WorkBook.Shared.ServiceModel.DTO.Settings.Absence.AbsenceCodeLimitation>>
{
    /// <summary>
    /// A plain int taken from the query string, so a request that leaves it out binds as 0 rather
    /// than null.
    /// </summary>
    [ApiMember(Description = "Id of the absence code", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
    public int AbsenceCodeId { get; set; }
}


// DELETE
[Route("/settings/absence/code/limitation/{Id}", "DELETE", Summary = "Delete a single absence code limitation")]
public class AbsenceCodeLimitationDeleteRequest : IReturn<bool>
{
    /// <summary>
    /// Same route template as the single GET; only the DELETE verb sends the request here, and the
    /// bool tells the caller whether the delete succeeded.
    /// </summary>
    [ApiMember(Description = "Id of the absence code limitation", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Patch")]
    public int Id { get; set; }
}


// PATCH
[Route("/settings/absence/code/limitation", "PATCH", Summary = "Update a single absence code limitation")]
public class AbsenceCodeLimitationPatchRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Settings.Absence.AbsenceCodeLimitation>
{
    /// <summary>
    /// The PATCH route has no Id segment and the request has no other member, so whatever
    /// identifies the limitation to update has to travel inside this dictionary, with keys and
    /// values both sent as strings.
    /// </summary>
    [ApiMember(Description = "The patch object for absence code limitation", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
    public Dictionary<string, string> Patch { get; set; }
}
