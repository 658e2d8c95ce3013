/*
 * Parameterless request DTO: GET /settings/job/contacttemplates carries no inputs, and its typed
 * response is a List<ContactNewJob>.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    [Route("/settings/job/contacttemplates", Verbs = "GET", Summary = "Get a list of contact job templates")]
    public class ContactNewJobTemplatesRequest : IReturn<List<ContactNewJob>>
    {
    }
}
