/*
 * Maps rows of the source named GetTimeEntryWeekApprovalList into one line of a weekly
 * time-approval overview. Each line covers an employee, and optionally a customer, for one week,
 * with display text, week text, and the hours awaiting approval set against total and norm hours.
 * SortOrder fixes the line order, and TotalLine marks summary lines. Aliases map the short column
 * names, such as EmpId, ApprovalRegHrs and IsTotalLine, onto clearer property names.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;


namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp
{
    [Alias("GetTimeEntryWeekApprovalList")]
    public class TimeEntryWeekApprovalVisualization
    {
        /// <summary>
        /// Read from column RecordId. The key attributes make OrmLite treat it as the row identity.
        /// </summary>
        [Alias("RecordId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("ApproverResourceID")]
        public int? ApproverResourceId { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id), "", 0)]
        public int? EmployeeId { get; set; }

        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), nameof(Customer.Id), "", 0)]
        public int? CustomerId { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        public string DisplayText { get; set; }

        public DateTime? WeekStartDate { get; set; }

        public DateTime? WeekEndDate { get; set; }

        public string WeekText { get; set; }

        /// <summary>
        /// All three hour figures are nullable decimals, so a missing value reads as null rather
        /// than 0.
        /// </summary>
        [Alias("ApprovalRegHrs")]
        public decimal? ApprovalHours { get; set; }

        [Alias("TotalRegHrs")]
        public decimal? TotalHours { get; set; }

        [Alias("NormHrs")]
        public decimal? NormHours { get; set; }

        public int? SortOrder { get; set; }

        /// <summary>
        /// A nullable bool read from IsTotalLine, so a row can carry true, false or no value at
        /// all.
        /// </summary>
        [Alias("IsTotalLine")]
        public bool? TotalLine { get; set; }
    }
}
