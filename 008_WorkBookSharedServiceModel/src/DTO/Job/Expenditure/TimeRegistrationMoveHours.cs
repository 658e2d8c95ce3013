/*
 * Maps a row of the TimeRegMoveHoursTmp table that sets a move of hours beside the time
 * registration it comes from. The source registration is identified by RecId and described by its
 * employee, job, activity, phase, task, date, hours and text. MoveHrs, MoveAll and RegDateNew hold
 * what is to be moved and to which date, and UserId ties the row to a Resource. Foreign-key
 * information on each id field names the type and key that the field refers to.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [AliasAttribute("TimeRegMoveHoursTmp")]
    public class TimeRegistrationMoveHours
    {
        [AliasAttribute("TimeRegMoveHoursTmpId")]
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public bool RecordIsVisible { get; set; }

        /// <summary>
        /// MoveHrs is nullable while MoveAll is a plain bool, so a row can carry the
        /// move-everything flag with no amount set.
        /// </summary>
        [AliasAttribute("MoveHrs")]
        public decimal? MoveHours { get; set; }
        public bool MoveAll { get; set; }

        /// <summary>
        /// RegDateNew is nullable, unlike RegDate of the source registration below, so a row may
        /// hold no new date.
        /// </summary>
        [AliasAttribute("RegDateNew")]
        public DateTime? NewRegistration { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int UserId { get; set; }

        [AliasAttribute("RecId")]
        [ForeignKeyInformation(typeof(TimeRegDTO), nameof(TimeRegDTO.Id))]
        public int RecordId { get; set; }

        [AliasAttribute("EmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int EmployeeId { get; set; }

        [AliasAttribute("EmpName")]
        public string EmployeeName { get; set; }

        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }

        [AliasAttribute("AId")]
        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id))]
        public int ActivityId { get; set; }

        public string ActivityText { get; set; }

        [AliasAttribute("RegDate")]
        public DateTime Registration { get; set; }

        [AliasAttribute("RegHrs")]
        public decimal? RegistrationHours { get; set; }

        [AliasAttribute("RegDescr")]
        public string RegistrationDescription { get; set; }

        [AliasAttribute("HrsMoved")]
        public decimal? HoursMoved { get; set; }

        [AliasAttribute("PhaseNo")]
        public int? PhaseNumber { get; set; }

        public string PhaseName { get; set; }

        [ForeignKeyInformation(typeof(Task.Task), nameof(Task.Task.Id))]
        public int? TaskId { get; set; }

        public string TaskName { get; set; }

        [AliasAttribute("PostDate")]
        public DateTime? Post { get; set; }
    }
}
