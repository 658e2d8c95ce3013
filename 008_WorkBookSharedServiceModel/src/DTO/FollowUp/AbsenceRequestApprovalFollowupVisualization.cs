/*
 * Carries one absence request as shown in approval follow-up: who asked, the absence type, the
 * dates, the hours and workdays, and the holiday balances. It has no logic; callers fill and read
 * the properties.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    public class AbsenceRequestApprovalFollowupVisualization
    {
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        /// <summary>
        /// IgnoreDataMember keeps this id, and AbsenceId below, out of data-contract serialization,
        /// while code can still set and read both.
        /// </summary>
        [IgnoreDataMember]
        public int HolidayPeriodId { get; set; }

        public string Comment { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        [IgnoreDataMember]
        public int AbsenceId { get; set; }

        public string AbsenceDescription { get; set; }

        public decimal? Hours { get; set; }

        public int WorkDays { get; set; }

        public decimal? SubtractedHolidays { get; set; }

        public decimal? HolidaysUsed { get; set; }

        public decimal? HolidaysRemaining { get; set; }
    }
}
