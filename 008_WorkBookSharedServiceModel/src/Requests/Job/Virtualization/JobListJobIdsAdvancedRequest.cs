/*
 * Describes a POST call that returns only the ids of jobs matching a set of optional filters. The
 * list filters take sets of ids. The three dictionary filters group lists of ids under an int key.
 * Each date filter comes as a nullable From/To pair, so either end of a range can be left unset.
 * The ExternalKeys and SetupNames lists and the IExternalReferenceFilter contract are shared with
 * ActivityPurchaseOrdersRequest.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
	[Route("/jobs/virtualization/list/jobids/advanced", Verbs = "POST",  Summary = @"Retrives a list of all job ids matching the filter parameters")]
	public class JobListJobIdsAdvancedRequest : IExternalReferenceFilter, IReturn<List<int>>
	{
		[ApiMember(Name = "JobStatus", Description = "A list of job status ids to be shown, see enum 33", DataType = "array", IsRequired = false)]
		public List<int> JobStatus { get; set; }
        [ApiMember(Name = "Project", Description = "A list of project ids to be shown.", DataType = "array", IsRequired = false)]
		public List<int> Project { get; set; }
		[ApiMember(Name = "Contact", Description = "A list of contact ids to be filter by", DataType = "array", IsRequired = false)]
		public List<int> Contact { get; set; }
		/// <summary>
		/// Property, Dimension and ClientGroups have no ApiMember, so they are absent from the
		/// generated parameter docs even though they bind like the other fields.
		/// </summary>
		public Dictionary<int, List<int>> Property { get; set; }
		[ApiMember(Name = "Tag", Description = "A list of tag ids to be filter by", DataType = "array", IsRequired = false)]
		public List<int> Tag { get; set; }
		public Dictionary<int, List<int>> Dimension { get; set; }
		public Dictionary<int, List<int>> ClientGroups { get; set; }

		public DateTime? EndDateFrom { get; set; }
		public DateTime? EndDateTo { get; set; }
		public DateTime? StartDateFrom { get; set; }
		public DateTime? StartDateTo { get; set; }

		public DateTime? NextStepDateFrom { get; set; }
		public DateTime? NextStepDateTo { get; set; }
		public DateTime? DeliveryDateFrom { get; set; }
		public DateTime? DeliveryDateTo { get; set; }
		public DateTime? CreateDateFrom { get; set; }
		public DateTime? CreateDateTo { get; set; }
		/// <summary>
		/// Nullable bools like this one can be left out entirely, which is distinct from sending
		/// false.
		/// </summary>
		public bool? SimpleMode { get; set; }

		public bool? ProjectRetainerMasterOrDeliveryJob { get; set; }
		[ApiMember(Description = "A list of pipeline ids to filter for (jobs linked to pipeline)")]
		public List<int> PipelineIds { get; set; }
        [ApiMember(Name ="ExternalKeys", IsRequired =false, Description = "Filter on external reference keys.", DataType ="array", ParameterType ="body" )]
        public List<string> ExternalKeys { get; set; }
        [ApiMember(Name = "SetupNames", IsRequired = false, Description = "Filter on external reference setup names.", DataType = "array", ParameterType = "body")]
        public List<string> SetupNames { get; set; }
        /// <summary>
        /// A single free-text string, unlike the id-list filters.
        /// </summary>
        [ApiMember(Name = "Search", IsRequired = false, Description = "Search job name and number", DataType = "string", ParameterType = "query")]
        public string Search { get; set; }
    }
}
