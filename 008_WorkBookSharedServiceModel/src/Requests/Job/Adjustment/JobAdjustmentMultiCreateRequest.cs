/*
 * POST request that takes a list of job ids and one adjustment date and calculates an adjustment
 * for each job. The adjustments are created and approved only when Approve is set. The reply is a
 * List<GenericIntResponse>.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
	[Route("/job/adjustments/multi", "POST", Summary = "Calculate and optionally approve adjustments for multiple jobs")]
	public class JobAdjustmentMultiCreateRequest : IReturn<List<GenericIntResponse>>
	{
		[ApiMember(Description = "The adjustment date to calculate the details with.", IsRequired = true, ParameterType = "Body")]
		public DateTime AdjustmentDate { get; set; }
		
		/// <summary>
		/// CalculationMethodId is a nullable int, so a missing value reaches the handler as null;
		/// only methods 1 and 2 are described for this request.
		/// </summary>
		[ApiMember(Description = "The id of the method of calculation used. 1 = Set to zero, 2 = Reset previous", IsRequired = true, ParameterType = "Body")]
		public int? CalculationMethodId { get; set; }

		[ApiMember(Description = "The jobs to create adjustments for.", IsRequired = true, ParameterType = "Body")]
		public List<int>  JobIds { get; set; }

		/// <summary>
		/// Approve is a plain bool, so leaving it out means false, and only the calculation runs.
		/// </summary>
		[ApiMember(Description = "Create and approve the adjustments or not. If not, adjustment details will only be calculated, without actually creating the adjustment.", IsRequired = false, ParameterType = "Body")]
		public bool Approve { get; set; }

		[ApiMember(Name = "AllowCreateOnSameDate", DataType = "boolean", Description = "Allow the creation of multi-adjustments on the same date. Defaults to false.", IsRequired = false, ParameterType = "Body")]
		public bool? AllowCreateOnSameDate { get; set; }
	}
}
