/*
 * Plain holders that pair a task with its capacity records for the booking overview. A CapUsedEx
 * carries one CapUsed together with the Cap list and Task that the background and tooltip
 * converters read to colour and label a day cell.
 */
using WorkBook.Server.Services.SchedulingBook.ResourceBooking;
using System.Collections.ObjectModel;


namespace WorkBook.Client.Controls
{
    public class TaskBookingProxy
    {
        public TaskBookingProxy()
        {
            CapUsedList = new ObservableCollection<CapUsedEx>();
        }

        public global::WorkBook.Server.Services.SchedulingBook.ResourceBooking.Task Task { get; set; }

        public TaskRe TaskRe { get; set; }

        public ObservableCollection<CapUsedEx> CapUsedList { get; set; }
    }

    public class CapUsedEx
    {
        public ObservableCollection<Cap> Caps { get; set; }

        public CapUsed CapUsed { get; set; }

        public global::WorkBook.Server.Services.SchedulingBook.ResourceBooking.Task Task { get; set; }
    }
}
