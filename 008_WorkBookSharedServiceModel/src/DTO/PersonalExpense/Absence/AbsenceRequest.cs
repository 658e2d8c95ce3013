/*
 * Maps an absence request for a resource. It holds the absence code, a start date and an optional
 * end date, optional hours and job, and the approval status. It also holds who updated or rejected
 * the request and when, a deleted flag, and optional day type, vacation type and holiday period
 * ids.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence
{
    [Alias("AbsenceRequest")]
    public class AbsenceRequest
    {
        /// <summary>
        /// The key column is AbsenceRequestId, generated on insert.
        /// </summary>
        [Alias("AbsenceRequestId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public string AbsenceName { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// The AbsenceID column is read under its own name, and AbsenceRequestAndCodeVisualization
        /// maps that same column to AbsenceId.
        /// </summary>
        [ForeignKeyInformation(typeof(AbsenceCode), nameof(AbsenceCode.Id))]
        public int AbsenceID { get; set; }

        [Alias("Hrs")]
        public decimal? Hours { get; set; }

        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
        public int? JobId { get; set; }

        /// <summary>
        /// A plain int with no foreign key information, so its values are not constrained here.
        /// </summary>
        public int ApprovalStatus { get; set; }
        public DateTime? UpdateDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? UpdateResourceId { get; set; }

        public DateTime? RejectDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? RejectResourceId { get; set; }

        public string RejectComment { get; set; }

        [Alias("IsDeleted")]
        public bool Deleted { get; set; }

        /// <summary>
        /// HasApproved and HasNotApproved are strings, not flags.
        /// </summary>
        public string HasApproved { get; set; }
        public string HasNotApproved { get; set; }

        public int? DayTypeId { get; set; }

        public int? VacationTypeId { get; set; }

        public int? EmployeeHolidayPeriodId { get; set; }
    }
}
