namespace WorkBook.Client.Converter.Sheduling
{
    using System;
    using System.Windows.Data;
    using RadiantQ.Windows.Controls.Gantt;
    using RadiantQ.Windows.Controls.Gantt.Model;

    /// <summary>
    /// Caches the activity from Convert so that ConvertBack can set its adjusted end time.
    /// </summary>
    public class AdjustedEndTimeConverter : IValueConverter
    {
        private IActivity latestEdited;

        public GanttControl Control;

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            IActivity activity = (IActivity)value;
            var endTime = activity.EndTime;

            if (targetType == typeof(string))
            {
                return endTime.ToShortDateString();
            }

            // Only non-string targets record the activity as the one being edited.
            latestEdited = activity;

            return endTime;
        }

        public object ConvertBack(object value, Type targetType,
                                  object parameter, System.Globalization.CultureInfo culture)
        {
            // Uses the activity cached by the last non-string Convert.
            IActivity activity = latestEdited;
            DateTime endTime = (DateTime)value;
            //Get the endtime    
            endTime = endTime.Date.AddDays(1).AddMinutes(-1);

            // The picked date becomes 23:59 of that day. For example, 2 March 00:00 becomes 2
            // March 23:59. If the end is already that value, nothing changes.
            if (endTime == activity.EndTime)
            {
                return activity;
            }

            //If we have not manually set an effort value:
            //If the date for starttime and endtime are the same day
            //the effort value to set will be the number of worklots that day.
            //Work slots glitches when date is minus one day to 
            //the following, so handle this case specifically.
            if (activity.Effort != TimeSpan.Zero
                || endTime.Date != activity.StartTime.Date)
            {
                //The endtime usually is the start of a day (ie 00:00).
                //Set the endtimed to the end of the previous day. 
                DateTime lastWorkSlot = Control.WorkTimeSchedule.ConverToPreviousWorkingTime(endTime);
                // One minute before the previous working time, so the end lands just inside the
                // last work slot.
                DateTime previousWorkEnd = lastWorkSlot.AddMinutes(-1);

                //For fixing the workslot glitch:
                //get the next work slot after incoming endtime
                DateTime nextWorkBeginning = Control.WorkTimeSchedule.ConvertToNextWorkingTime(endTime);
                //Set endtime the end of the day after.
                DateTime nextWorkEnd = nextWorkBeginning.AddDays(1).AddMinutes(-1);

                //Calculate time intervals to previous calculated endtimes and choose the closest time
                TimeSpan deltaToPrevious = endTime - previousWorkEnd;
                // Both candidates are measured from the 23:59 end. On a tie, the earlier candidate
                // is kept.
                TimeSpan deltaToNext = nextWorkEnd - endTime;

                //Set the new endtime after examining the closest proximity both to the previous end of day previous day
                //and next' days day end.
                if (deltaToPrevious > deltaToNext)
                {
                    activity.EndTime = nextWorkEnd;
                }
                else
                {
                    // When the end is on the start day and no effort is set yet, this whole block
                    // is skipped and the end is not changed.
                    activity.EndTime = previousWorkEnd;
                }
            }

            return activity;
        }

        #endregion
    }
}
