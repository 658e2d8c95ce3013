/*
 * Request DTOs for the payment schedule lines of one pipeline: get one line, list all lines,
 * create a line, delete one and patch one. Every route except patch is nested under the pipeline
 * id, so a line is addressed through its pipeline. Line ids are strings while pipeline ids are
 * ints, so the two must not be swapped when building URLs.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.Pipeline
{
	[Route("/pipeline/{PipelineId}/paymentschedule/{Id}", "GET",
			Summary = "Get a specific payment schedule on a specific pipeline")]
	public class PipelinePaymentScheduleRequest : IReturn<PipelinePaymentSchedule>
	{
		[ApiMember(Name = "PipelineId",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			Description = "Id of the pipeline to get payment schedule for")]
		public int PipelineId { get; set; }

		[ApiMember(Name = "Id",
			ParameterType = "path",
			DataType = "String",
			IsRequired = true)]
		public string Id { get; set; }
	}

	[Route("/pipeline/{PipelineId}/paymentschedules", "GET",
		Summary = "Get a list of payment schedules on a specific pipeline")]
	public class PipelinePaymentSchedulesRequest : IReturn<List<PipelinePaymentSchedule>>
	{
		[ApiMember(Name = "PipelineId",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			Description = "Id of the pipeline to get payment schedule for")]
		public int PipelineId { get; set; }
	}

	/// <summary>
	/// PUT on the collection path creates a line. The request has no Id property, so the new line's
	/// id is known only from the returned PipelinePaymentSchedule.
	/// </summary>
	[Route("/pipeline/{PipelineId}/paymentschedule", "PUT",
		Summary = "Create a new pipeline payment schedule line")]
	public class PipelinePaymentScheduleNewRequest : IReturn<PipelinePaymentSchedule>
	{
		[ApiMember(Name = "PipelineId",
			ParameterType = "path", IsRequired = true,
			DataType = "integer", Format = "int32",
			Description = "Pipeline that the payment schedule line should be created on. Only allowed for pipelines that do not have jobs attached to them.")]
		public int PipelineId { get; set; }

		/// <summary>
		/// PaymentDate, PaymentDescription and PaymentAmount are all nullable or reference types,
		/// so each can be omitted and stays null.
		/// </summary>
		[ApiMember(Name = "PaymentDate", IsRequired = false,
			DataType = "string", Format = "date-time",
			Description = "Defaults to today if not supplied.")]
		public DateTime? PaymentDate { get; set; }

		[ApiMember(Name = "PaymentDescription", IsRequired = false,
			DataType = "String")]
		public string PaymentDescription { get; set; }

		/// <summary>
		/// The amount is a C# decimal while documented as a double number; decimal keeps values
		/// such as 1250.10 exact where a binary double would round them.
		/// </summary>
		[ApiMember(Name = "PaymentAmount", IsRequired = false,
			DataType = "number", Format = "double")]
		public decimal? PaymentAmount { get; set; }
	}

	[Route("/pipeline/{PipelineId}/paymentschedule/{Id}", "DELETE",
		Summary = "Delete a specific pipeline payment schedule line")]
	public class PipelinePaymentScheduleDeleteRequest : IReturn<bool>
	{
		[ApiMember(Name = "PipelineId",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			Description = "Id of the pipeline to get payment schedule for")]
		public int PipelineId { get; set; }

		[ApiMember(Name = "Id",
			ParameterType = "path",
			DataType = "String",
			IsRequired = true)]
		public string Id { get; set; }
	}

	/// <summary>
	/// Unlike the other routes, this one has neither a pipeline id nor a line id in its path, so
	/// the dictionary is the whole input.
	/// </summary>
	[Route("/pipeline/paymentschedule", "PATCH",
		Summary = "Update a specific pipeline payment schedule line")]
	public class PipelinePaymentSchedulePatchRequest : IReturn<PipelinePaymentSchedule>
	{
		public Dictionary<string, string> Patch { get; set; }
	}
}
