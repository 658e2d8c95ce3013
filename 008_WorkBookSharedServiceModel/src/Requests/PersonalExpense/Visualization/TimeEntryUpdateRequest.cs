/*
 * Defines the older POST that updates a time entry by id and replies with a TimeRegDTO. Every
 * field except Id is nullable or a string, so a client can send only the values it wants to change
 * and leave the rest null. Id is a plain int and arrives as 0 when left out.
 */
using System;
// using WorkBook.Shared.Attributes; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{

  /// <summary>
  /// Obsolete flags every reference to this type with a build warning; the Route attribute beside
  /// it is unaffected.
  /// </summary>
  [OpenApiExport]
  [Route("/personalexpense/timeentry", "POST")]
  [Obsolete("This request has been superseded by the TimeEntryPatchRequest.")]
  public class TimeEntryUpdateRequest : IReturn<TimeRegDTO>
  {
        /// <summary>
        /// Every field is documented with ParameterType body, which fits the POST verb, unlike the
        /// query-based visualization requests.
        /// </summary>
        [ApiMember(Description = "Id for the given time entry that needs to be updated", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int Id { get; set; }

        [ApiMember(Description = "Task Id for the given time entry", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? TaskId { get; set; }

        [ApiMember(Description = "The amount of hours that needs to be updated", IsRequired = false, DataType = "number", Format = "double", ParameterType = "body")]
        public decimal? Hours { get; set; }

        [ApiMember(Description = "Description for the time entry", IsRequired = false, DataType = "string", ParameterType = "body")]
        public string Description { get; set; }

        [ApiMember(Description = "The activity id for the given time entry", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? ActivityId { get; set; }

        [ApiMember(Description = "The tariff id for the time entry", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? TariffId { get; set; }

        /// <summary>
        /// Nullable, so leaving Billable out is distinct from sending false.
        /// </summary>
        [ApiMember(Description = "If true then the time entry is billable", IsRequired = false, DataType = "boolean", ParameterType = "body")]
        public bool? Billable { get; set; }

        [ApiMember(Name = "InternalDescription", Description = "Internal Description", ParameterType = "body", DataType = "string", IsRequired = false)]
        public string InternalDescription { get; set; }
    }
}
