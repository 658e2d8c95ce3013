/*
 * Parameterless GET request DTO: /settings/job/finalbillingmethods takes no inputs, and its typed
 * response is a List<JobFinalBillingMethod>.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
   [Route("/settings/job/finalbillingmethods", Verbs = "GET", Summary = "Returns a list of final billing methods" )]
    public class JobFinalBillingMethodsRequest : IReturn<List<JobFinalBillingMethod>>
    {
    }
}
