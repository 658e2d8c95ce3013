/*
 * Request DTO for a PATCH of final billing methods, answered with one JobFinalBillingMethod.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
   /// <summary>
   /// The route has no {Id}, so Patch is the only data this request carries, including whatever
   /// identifies the row.
   /// </summary>
   [Route("/settings/job/finalbillingmethod", Verbs = "PATCH", Summary = "Used to update final billing methods")]
   public class JobFinalBillingMethodPatchRequest : IReturn<JobFinalBillingMethod>
   {
      /// <summary>
      /// Patch fields
      /// </summary>
      [ApiMember(Name = "Patch", IsRequired = true, Description = "Patch Fields", DataType = "object", ParameterType = "query")]
      public Dictionary<string, string> Patch { get; set; }
   }
}
