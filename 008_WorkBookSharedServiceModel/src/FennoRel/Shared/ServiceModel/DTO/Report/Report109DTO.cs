/*
 * Describes one line of a weekly personal time report: an employee's hours on one job, with an
 * optional task, an activity and a customer, split into seven day columns plus a week total. The
 * id and name columns carry ForeignKeyInformation naming the Employee, Job, Task, Activity or
 * Customer field they come from. The hour and text columns have no such attribute. ApiMember gives
 * each column its ServiceStack API name and description. The last two properties are marked
 * Ignore, so they travel with the object but are not mapped as table columns.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// Personal time report number 109
    /// </summary>
    [DatabaseTable(isCached: false)]
    public class Report109DTO
    {
        [ApiMember(Name = "EmpId",
        Description = "Employee id for the employee on the line")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int EmpId { get; set; }

        [ApiMember(Name = "EmpName",
        Description = "Employee name for the employee on the line")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.EmployeeName))]
        public string EmpName { get; set; }

        [ApiMember(Name = "JobId",
        Description = "Job id for the entry line")]
        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
        public int JobId { get; set; }

        [ApiMember(Name = "Jobname",
        Description = "Job name for the entry line")]
        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.JobName))]
        public string Jobname { get; set; }

        /// <summary>
        /// TaskId is the only nullable id, so a line may have no task. EmpId, JobId, AId and CustID
        /// read 0 rather than null when unset.
        /// </summary>
        [ApiMember(Name = "TaskId",
        Description = "Task id for the entry line")]
        [ForeignKeyInformation(typeof(Task.Task), nameof(Task.Task.Id))]
        public int? TaskId { get; set; }

        [ApiMember(Name = "TaskName",
        Description = "Task name for the entry line")]
        [ForeignKeyInformation(typeof(Task.Task), nameof(Task.Task.TaskName))]
        public string TaskName { get; set; }

        [ApiMember(Name = "AId",
        Description = "Activity id for the entry line")]
        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id))]
        public int AId { get; set; }

        /// <summary>
        /// D1 to D7 are nullable, so a day with no hours can leave an empty cell rather than zero.
        /// </summary>
        [ApiMember(Name = "D1",
        Description = "Total hours for the first day in the week on the entry line")]
        public decimal? D1 { get; set; }

        [ApiMember(Name = "D2",
        Description = "Total hours for the second day in the week on the entry line")]
        public decimal? D2 { get; set; }

        [ApiMember(Name = "D3",
        Description = "Total hours for the third day in the week on the entry line")]
        public decimal? D3 { get; set; }

        [ApiMember(Name = "D4",
        Description = "Total hours for the forth day in the week on the entry line")]
        public decimal? D4 { get; set; }

        [ApiMember(Name = "D5",
        Description = "Total hours for the fifth day in the week on the entry line")]
        public decimal? D5 { get; set; }

        [ApiMember(Name = "D6",
        Description = "Total hours for the sixth day in the week on the entry line")]
        public decimal? D6 { get; set; }

        [ApiMember(Name = "D7",
        Description = "Total hours for the seventh day in the week on the entry line")]
        public decimal? D7 { get; set; }

        /// <summary>
        /// Nothing in this class adds D1 to D7 into HRSTOT, so whoever fills the line must keep the
        /// total in step. For example, 7.5 on D1 and 8 on D3 with the rest null should give 15.5.
        /// </summary>
        [ApiMember(Name = "HRSTOT",
        Description = "Total hours for all the days in the week on the entry line")]
        public decimal? HRSTOT { get; set; }

        /// <summary>
        /// Several entry descriptions are joined into this one string with new lines between them.
        /// Splitting it on line breaks gives one text for each entry that has a description.
        /// </summary>
        [ApiMember(Name = "SuppTxt",
        Description = "The description for each time entry that have one, this is seperated by a new line")]
        public string SuppTxt { get; set; }

        [ApiMember(Name = "CustID",
        Description = "Customer id for the customer on the line")]
        [ForeignKeyInformation(typeof(Customer), nameof(Customer.Id))]
        public int CustID { get; set; }

        [ApiMember(Name = "CustName",
        Description = "Customer name for the customer on the line")]
        [ForeignKeyInformation(typeof(Customer), nameof(Customer.Name))]
        public string CustName { get; set; }

        /// <summary>
        /// The day of the line's registration; 045's Report109DataService keeps the lines of the report's week by it.
        /// </summary>
        public System.DateTime RegistrationDate { get; set; }

        /// <summary>
        /// The description and hours of the time entry 045's Report109DataService matches to the line (not columns).
        /// </summary>
        [ServiceStack.DataAnnotations.Ignore]
        public string Description { get; set; }

        /// <summary>
        /// Ignore keeps this out of the ServiceStack table mapping, as for Description. It holds
        /// the hours of one matched entry, not the week total in HRSTOT.
        /// </summary>
        [ServiceStack.DataAnnotations.Ignore]
        public decimal? Hours { get; set; }
    }
}
