/*
 * Request contracts for booking approvals shown in visualizations. A POST returns the approval
 * records that match the body's filters, and a GET only reports whether any approvals are pending
 * for an approver. Every filter in the POST is nullable or a reference type, so each one can be
 * omitted.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Models.Audit; (namespace held by no part)
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Task.Visualization
{
    [Route("/task/booking/visualization/approvals", Verbs = "POST", Summary = "Get task booking approvals for visualization.")]
    public class BookingApprovalsVisualizationRequest : IReturn<List<TaskResourceBookingApprovalVisualization>>
    {
        /// <summary>
        /// Stays null when omitted, and the Exist contract below takes the same field.
        /// </summary>
        [ApiMember(Name = "ApproverResourceId", Description = "Filter on approver resource id", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false)]
        public int? ApproverResourceId { get; set; }

        /// <summary>
        /// Only the bookings on tasks of this job
        /// </summary>
        public int? JobId { get; set; }
        
        /// <summary>
        /// A list of resource ids, which is null when omitted and so differs from an empty list.
        /// </summary>
        [ApiMember(Name = "FilterResources", Description = "List of resources to include in the list", DataType = "array", ParameterType = "Body", IsRequired = false)]
        public List<int> FilterResources { get; set; }

        [ApiMember(Name = "FromDate", Description = "The earliest date to include bookings from", DataType = "string", Format = "date-time", ParameterType = "Body", IsRequired = false)]
        public DateTime? FromDate { get; set; }

        [ApiMember(Name = "ToDate", Description = "The latest date to include bookings from", DataType = "string", Format = "date-time", ParameterType = "Body", IsRequired = false)]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Nullable, so an omitted value stays null and can be told apart from an explicit false.
        /// </summary>
        [ApiMember(Name = "ShowPastBookings", Description = "If bookings from the past should be shown", DataType = "boolean", ParameterType = "Body", IsRequired = false)]
        public bool? ShowPastBookings { get; set; }

        /// <summary>
        /// No format or allowed values are declared here for the three string filters.
        /// </summary>
        [ApiMember(Name="TaskFilter", DataType="string", IsRequired=false, Description="Task specific filter")]
		public string TaskFilter { get; set; }
		[ApiMember(Name="ProjectFilter", DataType="string", IsRequired=false, Description="Project specific filter")]
		public string ProjectFilter { get; set; }
		[ApiMember(Name="JobDimension", DataType="string", IsRequired=false, Description="Dimension specific filter")]
		public string JobDimension { get; set; }

		/// <summary>
		/// IgnoreDataMember keeps this flag out of serialization, so a request arriving over HTTP
		/// always has it false. Only code that builds the request in-process can set it to true.
		/// </summary>
		[IgnoreDataMember]
        public bool SkipAccessCheck { get; set; }
    }

    [Route("/task/booking/visualization/approvals/exist", Verbs = "GET", Summary = "Get if there are approvals pending")]
    public class BookingApprovalsExistVisualizationRequest : IReturn<bool>
    {
        [ApiMember(Name = "ApproverResourceId", Description = "Filter on approver resource id", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false)]
        public int? ApproverResourceId { get; set; }
    }
}
