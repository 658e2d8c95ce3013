/*
 * Plain data holder pairing an Id and date with three decimal hour amounts, each of which may be
 * null.
 */
using System;

namespace WorkBook.Resources.Module.Services.Capacities
{
    public class UpdateTimeRegHours
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from zero hours.
        /// </summary>
        public decimal? HoursHoliday { get; set; }
        public decimal? RegistrationHours { get; set; }
        public decimal? AbsenceHours { get; set; }
    }
}
