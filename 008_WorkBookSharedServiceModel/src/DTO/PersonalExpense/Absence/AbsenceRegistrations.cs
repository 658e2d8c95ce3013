/*
 * Describes one row produced by GetAbsenceListRegistrations: an employee's absence period with its
 * day count and registered hours. It also holds holidays used split into total, paid and earned,
 * the absence type and description, the job and comment, and any linked AbsenceRequest.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence
{
    [DatabaseFunctionOutput("GetAbsenceListRegistrations")]
    public class AbsenceRegistrations
    {
        [Alias("RecId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int? EmployeeId { get; set; }
        /// <summary>
        /// Both vacation year values are strings, not dates, so date comparison does not apply to
        /// them.
        /// </summary>
        public String RegisteredToVacationYear { get; set; }
        public String LocatedWithinVacationYear { get; set; }
        public DateTime? AbsenceBeginDate { get; set; }
        public DateTime? AbsenceEndDate { get; set; }
        public int? AbsenceDays { get; set; }
        /// <summary>
        /// Reads the AbsenceRegHrs column, and decimal keeps part hours.
        /// </summary>
        [Alias("AbsenceRegHrs")]
        public decimal? AbsenceRegistredHours { get; set; }
        public decimal? HolidaysUsed { get; set; }
        public decimal? PaidHolidaysUsed { get; set; }
        public decimal? EarnedHolidaysUsed { get; set; }
        public String AbsenceType { get; set; }
        [Alias("AbsenceTypeDescr")]
        public String AbsenceTypeDescription { get; set; }
        public int? AbsenceJobId { get; set; }
        public String AbsenceComment { get; set; }

        /// <summary>
        /// Null when the registration has no linked request.
        /// </summary>
        [ForeignKeyInformation(typeof(AbsenceRequest), nameof(AbsenceRequest.Id))]
        public int? AbsenceRequestId { get; set; }
    }
}
