/*
 * Groups one TaskResourceDayBooking record with a collection of per-day bookings and a totals
 * booking. The constructor starts DayRecords as an empty observable collection, so days can be
 * added straight away.
 */
namespace WorkBook.Client.Controls
{
    using System.Collections.ObjectModel;
    using WorkBook.Server.Services.JobBook.JobScheduling;
 
    public class TaskResourceDayBookingProxy
    {
        public TaskResourceDayBookingProxy()
        {
            DayRecords = new ObservableCollection<TaskResourceDayBooking>();
        }

        public TaskResourceDayBooking Record
        {
            get;
            set;
        }

        public ObservableCollection<TaskResourceDayBooking> DayRecords
        {
            get;
            set;
        }

        public TaskResourceDayBooking TotalRecord
        {
            get;
            set;
        }
    }
}
