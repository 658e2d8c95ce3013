using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// This is the model used in the Report of the parameterized web service AdvancedReportsServices.asmx when Report Nr == 192 (Hour distribution line report).
    /// </summary>
    [DatabaseTable(false)]
    public class Report192DTO
    {
        /// <summary>
        /// The employee ID.
        /// </summary>
        [ApiMember(Name = "EmpId", Description = "The employee ID.")]
        [ForeignKeyInformation(typeof(Core.Employee), "Id")]
        public int EmpId { get; set; }

        /// <summary>
        /// The employee name.
        /// </summary>
        [ApiMember(Name = "EmpName", Description = "The employee name.")]
        public string EmpName { get; set; }

        /// <summary>
        /// Represents the customer type ID followed by the plain text representation of it based on enum 41 'Client Type'. Format: "&lt;Type ID&gt; - &lt;Type Description&gt;"
        /// </summary>
        [ApiMember(Name = "CustType", Description = "Represents the customer type ID followed by the plain text representation of it based on enum 41 'Client Type'. Format: \"<Type ID> - <Type Description>\"")]
        public string CustType { get; set; }

        /// <summary>
        /// The client name.
        /// </summary>
        [ApiMember(Name = "CustName", Description = "The client name.")]
        public string CustName { get; set; }

        /// <summary>
        /// The job ID.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "The job ID.")]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }

        /// <summary>
        /// The job name.
        /// </summary>
        [ApiMember(Name = "Jobname", Description = "The job name.")]
        public string Jobname { get; set; }

        /// <summary>
        /// Represents the task number and title if a task is attached. Format: "&lt;Task Number&gt;) &lt;Task Name&gt;"
        /// </summary>
        [ApiMember(Name = "TaskTxt", Description = "Represents the task number and title if a task is attached. Format: \"<Task Number>) <Task Name>\"")]
        public string TaskTxt { get; set; }

        /// <summary>
        /// The time entry date.
        /// </summary>
        [ApiMember(Name = "RegDate", Description = "The time entry date.")]
        public DateTime? RegDate { get; set; }

        /// <summary>
        /// The registered amount of hours on the time entry.
        /// </summary>
        [ApiMember(Name = "RegHrs", Description = "The registered amount of hours on the time entry.")]
        public decimal? RegHrs { get; set; }

        /// <summary>
        /// The total amount of hours for the employee within the start and end date.
        /// </summary>
        [ApiMember(Name = "TotHrs", Description = "The total amount of hours for the employee within the start and end date.")]
        public decimal? TotHrs { get; set; }

        /// <summary>
        /// The registered amount of hours divided by the total amount of hours for the employee within the start and end date.
        /// </summary>
        [ApiMember(Name = "HrsPart", Description = "The registered amount of hours divided by the total amount of hours for the employee within the start and end date.")]
        public decimal? HrsPart { get; set; }

        /// <summary>
        /// The time entry description.
        /// </summary>
        [ApiMember(Name = "RegDescr", Description = "The time entry description.")]
        public string RegDescr { get; set; }

        /// <summary>
        /// The time entry activity.
        /// </summary>
        [ApiMember(Name = "AId", Description = "The time entry activity.")]
        [ForeignKeyInformation(typeof(Core.Activities.Activity), "Id")]
        public int AId { get; set; }

        /// <summary>
        /// The time entry activtiy text printed in the requested LCID.
        /// </summary>
        [ApiMember(Name = "ATxt", Description = "The time entry activtiy text printed in the requested LCID.")]
        public string ATxt { get; set; }
    }
}
