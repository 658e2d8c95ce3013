/*
 * Declares the core mileage messages: a filtered list, a job list for booking mileage against, a
 * single read and a create. /mileage is served by the GET list and the PUT create here, while
 * PATCH on the same path belongs to MileagePatchRequest, so ServiceStack routes by verb. The list
 * accepts three paths, and only /mileage/job/{JobId} fills a property from the path; on the others
 * JobId comes from the query string or stays null. Nullable properties read null when left out,
 * while plain int, bool and decimal properties read 0 or false.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// Get a list of mileages with optional filtering.
    /// </summary>
    [Route("/mileage", "GET")]
    [Route("/mileage/resource/", "GET")]
    [Route("/mileage/job/{JobId}", "GET")]
    public class MileagesRequest : IReturn<List<MileageDTO>>
    {
        /// <summary>
        /// Null when omitted, so a missing status can be told apart from status 0.
        /// </summary>
        [ApiMember(Name = "Status", Description = "Status of the Mileages", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]

        public int? Status { get; set; }

        [ApiMember(Name = "JobId", Description = "JobId of the mileage", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]

        public int? JobId { get; set; }

        /// <summary>
        /// Bound from the query string. ServiceStack reads a comma-separated value such as
        /// EmployeeIds=3,7 into a two-item list.
        /// </summary>
        [ApiMember(Name = "EmployeeIds", Description = "Employee Ids", ParameterType = "query", DataType = "array", IsRequired = false)]
        public List<int> EmployeeIds { get; set; }
    }
    /// <summary>
    /// Get a list of jobs based on a given resource, wheter he is part of the team or directly connected to the job. If no resource id is given, the current session user will be used.
    /// </summary>
    [OpenApiExport]
    [Route("/jobs/mileage", Verbs = "GET")]
    [Route("/jobs/mileage/resource/{ResourceId}", "GET")]
    public class MileageJobRequests : IReturn<List<JobCustomerVisualization>>
    {
        [ApiMember(Name = "Status", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Status { get; set; }
        /// <summary>
        /// On /jobs/mileage no segment sets ResourceId, so it stays null unless given in the query
        /// string.
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "path")]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "JobMode", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JobMode { get; set; }
    }

    /// <summary>
    /// Get a mileage.
    /// </summary>
    [Route("/personalexpense/mileage/{Id}", "GET")]
    public class MileageRequest : IReturn<MileageDTO>
    {
        /// <summary>
        /// Only Id comes from the route. The trip properties below can arrive through the query
        /// string, and the non-nullable ones, such as GoogleDistance, DistanceTotal, OneWay and
        /// EmployeeId, read 0 or false when absent.
        /// </summary>
        public int Id { get; set; }
        public string ToAddress { get; set; }
        public string FromAddress { get; set; }
        public decimal GoogleDistance { get; set; }
        public decimal GoogleDuration { get; set; }
        public DateTime? TripDate { get; set; }
        public int? JobId { get; set; }
        public int? MileageRateId { get; set; }
        public string CarRegNo { get; set; }
        public int? CreditorId { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Distance is nullable while DistanceTotal and DistanceOneWay are not, so only Distance
        /// can carry "not given".
        /// </summary>
        public decimal? Distance { get; set; }
        public decimal DistanceTotal { get; set; }
        public decimal DistanceOneWay { get; set; }
        public int EmployeePaymentSettlementType { get; set; }
        public float? StartGPSLongtitude { get; set; }
        public float? StartGPSLatitude { get; set; }
        public float? EndGPSLongtitide { get; set; }
        public float? EndGPSLatitude { get; set; }
        public int ApprovalStatus { get; set; }
        public int DistanceCalculationStatus { get; set; }

        [Description("Enum 636")]
        public int? DistanceUnitType { get; set; }
        public int? StartLocationId { get; set; }
        public int? EndLocationId { get; set; }
        public bool OneWay { get; set; }
        public int EmployeeId { get; set; }
        public int? TaskId { get; set; }
    }

    /// <summary>
    /// Create new mileage.
    /// </summary>
    [OpenApiExport]
    [Route("/mileage", "PUT")]
    public class MileageCreateRequest : IReturn<MileageDTO>
    {
        [ApiMember(Name = "JobId", Description = "JobId of the mileage", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JobId { get; set; }

        /// <summary>
        /// Unlike JobId, this is a plain int. If the client leaves it out it arrives as 0, not
        /// null, so the service cannot tell a missing resource from resource 0.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "ResourceId of the mileage", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int ResourceId { get; set; }

        /// <summary>
        /// A date-time on the wire; null when omitted.
        /// </summary>
        [ApiMember(Name = "TripDate", Description = "Date of the mileage", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? TripDate { get; set; }

        [ApiMember(Name = "EmployeePaymentSettlementType", Description = "EmployeePaymentSettlementType of the mileage", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? EmployeePaymentSettlementType { get; set; }

        [ApiMember(Name = "StartLocationId", Description = "StartLocationId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? StartLocationId { get; set; }

        [ApiMember(Name = "EndLocationId", Description = "EndLocationId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? EndLocationId { get; set; }

        /// <summary>
        /// Documented as a double but bound into a decimal; null when omitted.
        /// </summary>
        [ApiMember(Name = "DistanceOneWay", Description = "Distance for oneway", ParameterType = "query", DataType = "number", Format = "double", IsRequired = false)]
        public decimal? DistanceOneWay { get; set; }

        /// <summary>
        /// Marked required in the docs but declared as a plain bool, so an omitted value binds as
        /// false.
        /// </summary>
        [ApiMember(Name = "OneWay", Description = "Is distance oneway", ParameterType = "query", DataType = "boolean", IsRequired = true)]
        public bool OneWay { get; set; }

        [ApiMember(Name = "Comment", Description = "Comment", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Comment { get; set; }

        /// <summary>
        /// Whole numbers only, as an int; null when not sent.
        /// </summary>
        [ApiMember(Name = "Duration", Description = "Duration of the mileage", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Duration { get; set; }

        [ApiMember(Name = "MileageRateId", Description = "MileageRateId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? MileageRateId { get; set; }

        /// <summary>
        /// Also a plain bool, so an omitted value binds as false.
        /// </summary>
        [ApiMember(Name = "ApproveEntry", Description = "If hte entry is approved", ParameterType = "query", DataType = "boolean", IsRequired = true)]
        public bool ApproveEntry { get; set; }

    }
}
