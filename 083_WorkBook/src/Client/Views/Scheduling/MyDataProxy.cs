/*
 * Plain holder for a matrix task, its resources and a job name; no property raises a change
 * notification.
 */
using System.Collections.ObjectModel;
using WorkBook.Server.Services.SchedulingBook.MatrixBooking;


namespace WorkBook.Client.Views.Scheduling
{
    public class MyDataProxy
    {
        //// Properties
        public ObservableCollection<ScheduleMatrixDataResource> Resources { get; set; }
        public ScheduleMatrixDataTask Task { get; set; }

        public string JobName { get; set; }
    }
}
