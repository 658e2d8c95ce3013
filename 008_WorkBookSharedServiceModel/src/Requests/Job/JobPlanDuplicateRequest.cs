/*
 * Declares a POST endpoint that duplicates the plan named by {Id} and returns the new JobPlan.
 * Only Id is required. Every other field is nullable, so a caller can leave each option unset
 * (null) rather than sending false or a default value, and the service can tell the two apart. The
 * three Copy flags choose which parts of the original plan, resources, resource hours and
 * briefings, go with the copy, and the two activation flags decide which plan is active
 * afterwards.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/plan/{Id}/duplicate", HttpMethods.Post)]
    public class JobPlanDuplicateRequest : IReturn<JobPlan>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "Plan id that should be duplicated")]
        public int Id { get; set; }

        [ApiMember(IsRequired = false, DataType = "string", Name = "NewTitle", Description = "New plan title")]
        public string NewTitle { get; set; }

        /// <summary>
        /// Nullable DateTime; null means no new start date was supplied.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "string", Format = "date-time", Name = "NewStartDate", Description = "New start date")]
        public DateTime? NewStartDate { get; set; }

        [ApiMember(IsRequired = false, DataType = "boolean", Name = "ActivateNewPlan", Description = "Whether or not to activate the new plan")]
        public bool? ActivateNewPlan { get; set; }

        [ApiMember(IsRequired = false, DataType = "boolean", Name = "DeActivateOriginalPlan", Description = "Whether or not to deactivate the origin plan")]
        public bool? DeActivateOriginalPlan { get; set; }

        [ApiMember(IsRequired = false, DataType = "boolean", Name = "CopyTaskRes", Description = "Copy the original plan's resources")]
        public bool? CopyTaskRes { get; set; }

        [ApiMember(IsRequired = false, DataType = "boolean", Name = "CopyResHrs", Description = "Copy the original plan's resource hours")]
        public bool? CopyResHrs { get; set; }

        [ApiMember(IsRequired = false, DataType = "boolean", Name = "CopyBriefings", Description = "Copy the original plan's briefings")]
        public bool? CopyBriefings { get; set; }

        /// <summary>
        /// Left null when the copy stays under the original job; set it to put the duplicate under
        /// another job id.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "integer", Format = "int32", Name = "TargetJobId", Description = "Optional - set if you wish to copy detail to another job id")]
        public int? TargetJobId { get; set; }
    }
}
