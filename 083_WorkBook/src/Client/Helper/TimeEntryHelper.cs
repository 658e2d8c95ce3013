using System;
using System.Collections.Generic;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// The client's time entry helpers (not in the first commit; written from its callers): today's registered hours as
    /// the server last reported them (App's timer and the TimeRegHoursUpdated session notification hand them in), and
    /// the rounding of typed hours to the company's time step that the time entry grids and dialogs apply.
    /// </summary>
    public static class TimeEntryHelper
    {
        /// <summary>Today's registered hours as last reported (GetTimeRegHoursToday).</summary>
        public static List<decimal> TimeRegHoursToday { get; private set; }

        public static void UpdateTimeRegHours(List<decimal> hours)
        {
            TimeRegHoursToday = hours;
        }

        /// <summary>
        /// Rounds hours up to the time step of basic setting 183 as the time registration sidebars do: codes 1-6 give
        /// 5, 10, 15, 20, 30 and 60 minutes, any other positive code 5 minutes; a missing, invalid or non-positive
        /// setting leaves the hours as typed. Fractions of a minute are dropped first.
        /// </summary>
        public static double CorrectTime(double hours)
        {
            int step;
            if (!int.TryParse(EnumMessageBasicSettingHelper.GetBasicSetting(183), out step) || step <= 0)
                return hours;

            int minutes = (int)(hours * 60);
            int stepMinutes;
            switch (step)
            {
                case 2: stepMinutes = 10; break;
                case 3: stepMinutes = 15; break;
                case 4: stepMinutes = 20; break;
                case 5: stepMinutes = 30; break;
                case 6: stepMinutes = 60; break;
                default: stepMinutes = 5; break;
            }
            return (Math.Ceiling((double)minutes / stepMinutes) * stepMinutes) / 60;
        }
    }
}
