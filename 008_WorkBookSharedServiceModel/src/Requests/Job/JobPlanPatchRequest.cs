/*
 * Declares a PATCH endpoint on /plan whose body is a single string-to-string map of changes; it
 * returns the updated JobPlan, and the route carries no id.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/plan", HttpMethods.Patch)]
    public class JobPlanPatchRequest : IReturn<JobPlan>
    { 
        [ApiMember(Name = "Patch", DataType = "Dictionary<string, string>", IsRequired = true, ParameterType = "body", Description = "The job plan patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
