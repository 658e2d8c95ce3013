/*
 * Describes an in-process-only command that adds a time entry for an employee and returns an int.
 * The Restrict attribute keeps it off HTTP and out of metadata. EmployeeId is the only member
 * marked required. The job, task, activity, date, hours, tariff, billable and sequence values are
 * nullable, so null marks one that was not given. The four bool flags are non-nullable, so each is
 * false unless the caller sets it.
 */
using ServiceStack;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class TimeRegistrationAddTaskWeek : IReturn<int>
    {
        /// <summary>
        /// A plain int, so a caller that never sets it sends 0.
        /// </summary>
        [ApiMember(Name = "EmployeeId", Description = "Id of the employee that time entry is for", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int EmployeeId { get; set; }

        [ApiMember(Name = "JobId", Description = "Job Id, if a TaskId is provided the job ID will be derived from that", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JobId { get; set; }

        [ApiMember(Name = "TaskId", Description = "Id of the task of the time entry", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? TaskId { get; set; }

        [ApiMember(Name = "ActivityId", Description = "Activity Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ActivityId { get; set; }

        /// <summary>
        /// Nullable, so an omitted date arrives as null instead of DateTime.MinValue.
        /// </summary>
        [ApiMember(Name = "Date", Description = "The registration date of the time entry", ParameterType = "Query", DataType = "string", Format = "date", IsRequired = false)]
        public DateTime? Date { get; set; }

        /// <summary>
        /// A nullable decimal, so null means no hours were given, which is distinct from an
        /// explicit 0.
        /// </summary>
        [ApiMember(Name = "RegisteredHours", Description = "Hours registered on the time entry", ParameterType = "query", DataType = "decimal?", IsRequired = false)]
        public decimal? RegisteredHours { get; set; }

        /// <summary>
        /// A reference type, so an unset description is null, not an empty string.
        /// </summary>
        [ApiMember(Name = "RegisteredDescription", Description = "Description of the hours registered on the time entry", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string RegisteredDescription { get; set; }

        [ApiMember(Name = "Traffic", Description = "Defaults to 0. If traffic is set to 1 then all time entries made to the task will be consolidated, else - each start/stop will be added as a single time entry.", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool Traffic { get; set; }

        /// <summary>
        /// Also non-nullable, so an unset flag arrives as false.
        /// </summary>
        [ApiMember(Name = "Absence Registration", Description = "Defaults to 0. A flag that checks whether or not the time entry is made on an absence job", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool AbsenceRegistration { get; set; }

        [ApiMember(Name = "InternalDescription", Description = "Internal Description", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string InternalDescription { get; set; }

        /// <summary>
        /// Nullable; null means the caller chose no tariff.
        /// </summary>
        [ApiMember(Name = "TariffId", Description = "TariffId/Rate", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? TariffId { get; set; }

        /// <summary>
        /// Nullable, so null, meaning not given, stays distinct from an explicit false.
        /// </summary>
        [ApiMember(Name = "Billable", Description = "Billable", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Billable { get; set; }

        /// <summary>
        /// An unset flag is false, so according to its description the check still runs.
        /// </summary>
        [ApiMember(Name = "Skip Auto Sum", Description = "Defaults to 0. A flag that when set to 1 will skip the check for system variable 889.", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool SkipAutoSum { get; set; }

        [ApiMember(Name = "Force Use Activity", Description = "Defaults to 0. A flag that when set to 1 will skip the check for system variable 802.", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool ForceUseActivity { get; set; }

        [ApiMember(Name = "SequenceNumber", Description = "Sequence number of the time entry, if not provided it will generate a new one", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? SequenceNumber { get; set; }
    }
}
