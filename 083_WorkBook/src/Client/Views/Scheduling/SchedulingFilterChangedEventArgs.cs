/*
 * Event data for a scheduling filter change: two nullable level IDs and the current Week.
 */
using System;
using WorkBook.Client.Controls.Todo;

namespace WorkBook.Client.Views.Scheduling
{
    public class SchedulingFilterChangedEventArgs : EventArgs
    {
        public int? Level_1_ID { get; set; }

        public int? Level_2_Id { get; set; }

        public Week CurrentWeek { get; set; }
    }
}
