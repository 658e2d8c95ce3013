/*
 * Receives one row returned by the database function named in its attribute. Each row is an
 * absence request with the requester's name and initials, the absence type and icon, the dates,
 * hours and day counts, the approvers, the holiday balances, the booked hours and the company.
 * Aliases map short column names such as EmpId and Hrs to readable properties.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    [DatabaseFunctionOutput("GetAbsenceRequestForApproval")]
    public class GetAbsenceRequestForApproval
    {
        /// <summary>
        /// The request id serves as the primary key, so each row stands for one request.
        /// </summary>
        [PrimaryKey]
        [Alias("AbsenceRequestId")]
        public int Id { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Resources.Resource), "Id")]
        public int? ResourceId { get; set; }

        [Alias("EmpName")]
        public string ResourceName { get; set; }
        public string Initials { get; set; }
        public int? AbsenceId { get; set; }
        public string AbsenceName { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Comment { get; set; }

        [Alias("Hrs")]
        public decimal? Hours { get; set; }
        public string SvgIcon { get; set; }
        public int WorkDays { get; set; }
        public int CalendarDays { get; set; }

        /// <summary>
        /// The approvers arrive as a single string from the ApproverResourceList column, not as a
        /// list.
        /// </summary>
        [Alias("ApproverResourceList")]
        public string Approvers { get; set; }
        public decimal? RemainingHolidays { get; set; }
        public decimal? RemainingHolidaysMinusWorkDays { get; set; }
        public decimal BookedHours { get; set; }

        [ForeignKeyInformation(typeof(Core.Company), "Id")]
        public int CompanyId { get; set; }
	    public int? EmployeeHolidayPeriodId { get; set; }

    }
}
