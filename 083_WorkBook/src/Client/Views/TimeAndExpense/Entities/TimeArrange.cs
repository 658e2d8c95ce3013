using System;
using System.ComponentModel;

namespace WorkBook.Client.Views.TimeAndExpense.Entities
{
    /// <summary>
    /// The first and last day of the week the time sheet (PersonalEntry/Time) shows, bound by its date range panel;
    /// the page moves them when the week changes, so each change is notified. Written from its caller (no file of the
    /// first commit holds it).
    /// </summary>
    public class TimeArrange : INotifyPropertyChanged
    {
        private DateTime startTime;
        private DateTime endTime;

        public event PropertyChangedEventHandler PropertyChanged;

        public DateTime StartTime
        {
            get { return startTime; }
            set
            {
                startTime = value;
                OnPropertyChanged("StartTime");
            }
        }

        public DateTime EndTime
        {
            get { return endTime; }
            set
            {
                endTime = value;
                OnPropertyChanged("EndTime");
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
