/*
 * Request DTO that fetches one job final billing method by the Id in its path.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
   [Route("/settings/job/finalbillingmethod/{Id}", Verbs = "GET", Summary = "Get a single final billing method")]
   public class JobFinalBillingMethodRequest : IReturn<JobFinalBillingMethod>
   {
      /// <summary>
      /// This route lives under /finalbillingmethod/{Id}, separate from the plural list route.
      /// </summary>
      [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "A job final billing method Id")]
      public int Id { get; set; }
   }
}
