/*
 * Defines the GET that returns a single time entry visualization rather than a list. The entry is
 * picked by record id, or by date plus sequence number, for a resource that defaults to the
 * caller.
 */
using System;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    /// <summary>
    /// Returns one object, unlike TimeEntriesVisualizationRequest on the neighbouring route, which
    /// returns a list of the same visualization type.
    /// </summary>
    [Route("/personalexpense/timeentry/visualization/timeentry", "GET", Summary = "Get time entries from date or the week where the date is in or just one base in id")]
    public class TimeEntryVisualizationRequest : IReturn<TimeEntryVisualization>
    {
        [ApiMember(Description = "Resource id to look at. Fall to current user if no value is given", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? ResourceId { get; set; }

        [ApiMember(Description = "Date to look at, if RecordId is provided the date is ignored", IsRequired = false, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime? Date { get; set; }

        [ApiMember(Description = "RecordId to look at", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? Id { get; set; }

        [ApiMember(Description = "Include corrections", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? IncludeCorrections { get; set; }

        /// <summary>
        /// Both this field and Date are nullable with IsRequired false, so the metadata does not
        /// express the pairing the description asks for.
        /// </summary>
        [ApiMember(Description = "Sequence number to be looked after, this is required together with date", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? SequenceNumber { get; set; }
    }
}
