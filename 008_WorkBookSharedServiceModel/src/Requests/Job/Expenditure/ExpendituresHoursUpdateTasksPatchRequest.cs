/*
 * PATCH request that sends field changes for a time registration's task as string pairs and
 * returns the updated TimeRegistrationUpdateTask.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/expenditure/hours/updatedtasks", Verbs = HttpMethods.Patch, Summary = " Updates timeregistration task")]
public class ExpendituresHoursUpdateTasksPatchRequest : IReturn<TimeRegistrationUpdateTask>
{
    public Dictionary<string, string> Patch { get; set; }
}
