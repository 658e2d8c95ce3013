/*
 * Parameterless GET request DTO for /settings/job/checklist, whose typed response is a
 * List<SetupCheckList>.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    [Route("/settings/job/checklist", Verbs = "GET", Summary = "Get a all setup check lists")]
    public class JobSetupCheckListRequest : IReturn<List<SetupCheckList>>
    {
    }
}
