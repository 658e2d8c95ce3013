/*
 * Request DTO bound to two routes under /job/{JobId}. POST .../adjustment/detail is summarized as
 * getting an adjustment number, and GET .../adjustments/details as getting adjustment details. The
 * class implements both IReturn<List<JobAdjustmentDetails>> and IReturn<int?>, one for each reply.
 * JobId is the only required member; the rest are nullable, so each stays null when omitted.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
    /// <summary>
    /// The two routes differ in both verb and path: POST uses the singular detail, GET the plural
    /// adjustments/details.
    /// </summary>
    [Route("/job/{JobId}/adjustment/detail", "POST", Summary = "Get an adjustment number.")]
    [Route("/job/{JobId}/adjustments/details", "GET", Summary = "Get job adjustment details.")]
    public class JobAdjustmentsDetailsRequest : IReturn<List<JobAdjustmentDetails>>, IReturn<int?>
    {
	    [ApiMember(Name = "ReservationId", DataType = "integer", Format = "int32", Description = "Reservation id.", IsRequired = false, ParameterType = "body")]
	    public int? ReservationId { get; set; }

		[ApiMember(Name = "JobId", DataType = "integer", Format = "int32", Description = "The id of the job to get the job details from.", IsRequired = true, ParameterType = "Path")]
        public int JobId { get; set; }

        [ApiMember(Name = "AdjustmentId", DataType = "integer", Format = "int32", Description = "The adjustment number to identify the lines associated with the adjustment you want.", IsRequired = false, ParameterType = "body")]
        public int? AdjustmentId { get; set; }

        [ApiMember(Name = "AdjustmentDate", DataType = "string", Format = "date-time", Description = "The adjustment date to calculate the details with.", IsRequired = false, ParameterType = "Body")]
        public DateTime? AdjustmentDate { get; set; }

        /// <summary>
        /// This request documents five calculation methods, numbered 0 through 4, whereas the
        /// multi-job request documents only 1 and 2; a null value leaves the choice to the handler.
        /// </summary>
        [ApiMember(Name = "CalculationMethodId", DataType = "integer", Format = "int32", Description = "The id of the method of calculation used. 0 = New adjustment, 1 = Set to zero, 2 = Reset previous, 3 = Deprecate, 4 = Overall completion rate", IsRequired = false, ParameterType = "Body")]
        public int? CalculationMethodId { get; set; }

		[ApiMember(Name = "AllowCreateOnSameDate", DataType = "boolean", Description = "Allow the creation of adjustments on the same date. Defaults to false.", IsRequired = false, ParameterType = "Body")]
		public bool? AllowCreateOnSameDate { get; set; }

        /// <summary>
        /// AdjustmentPercent and PhaseId work together: the percent is the completion rate to
        /// calculate, and PhaseId limits it to one phase, with null meaning all phases.
        /// </summary>
        [ApiMember(Name = "AdjustmentPercent", DataType = "Decimal?", Description = "The completion rate to calculate.", IsRequired = false, ParameterType = "body")]
        public decimal? AdjustmentPercent { get; set; }

        [ApiMember(Name = "PhaseId", DataType = "integer", Format = "int32", Description = "Phase the completion rate should be applied to. If not set, it will apply to all phases.", IsRequired = false, ParameterType = "body")]
        public int? PhaseId { get; set; }
    }
}
