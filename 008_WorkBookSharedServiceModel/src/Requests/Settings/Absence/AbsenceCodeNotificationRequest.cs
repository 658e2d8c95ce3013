/*
 * Declares four request types for absence code notifications, matching the limitation set one for
 * one: get one, list by absence code, delete and patch. The get-one and delete types are told
 * apart only by verb on a shared route, and the patch type carries its changes as a
 * string-to-string map.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Absence;

// GET (single)
[Route("/settings/absence/code/notification/{Id}", "GET", Summary = "Get a single absence code notification")]
public class AbsenceCodeNotificationRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Settings.Absence.AbsenceCodeNotification>
{
    /// <summary>
    /// Filled from the {Id} route segment; because the DELETE type uses the same template, changing
    /// this route means changing both.
    /// </summary>
    [ApiMember(Description = "Id of the absence code notification", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Patch")]
    public int Id { get; set; }
}


// GET (list)
[Route("/settings/absence/code/notifications", "GET", Summary = "Get all absence code notifications for an absence code")]
public class AbsenceCodeNotificationsRequest : IReturn<List<WorkBook.Shared.ServiceModel.DTO.Settings.Absence.AbsenceCodeNotification>>
{
    /// <summary>
    /// Plain int from the query, so omitting it yields 0 instead of null; the list is scoped to
    /// this one absence code.
    /// </summary>
    [ApiMember(Description = "Id of the absence code", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
    public int AbsenceCodeId { get; set; }
}


// DELETE
[Route("/settings/absence/code/notification/{Id}", "DELETE", Summary = "Delete a single absence code notification")]
public class AbsenceCodeNotificationDeleteRequest : IReturn<bool>
{
    /// <summary>
    /// The bool response reports the outcome to the caller instead of a deleted object.
    /// </summary>
    [ApiMember(Description = "Id of the absence code notification", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Patch")]
    public int Id { get; set; }
}


// PATCH
[Route("/settings/absence/code/notification", "PATCH", Summary = "Update a single absence code notification")]
public class AbsenceCodeNotificationPatchRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Settings.Absence.AbsenceCodeNotification>
{
    /// <summary>
    /// The request carries no separate id, so the target notification and its new field values have
    /// to arrive together in this map as strings.
    /// </summary>
    [ApiMember(Description = "The patch object for absence code notification", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
    public Dictionary<string, string> Patch { get; set; }
}
