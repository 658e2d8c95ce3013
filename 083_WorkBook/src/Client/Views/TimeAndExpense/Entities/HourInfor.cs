using System;
using System.ComponentModel;

namespace WorkBook.Client.Views.TimeAndExpense.Entities
{
    /// <summary>
    /// What the time sheet (PersonalEntry/Time) tells of the selected hour cell: its date and the lock description of that
    /// day, bound by the page's hour information panel and cleared when the selection leaves a day. Written from its
    /// caller (no file of the first commit holds it).
    /// </summary>
    public class HourInfor : INotifyPropertyChanged
    {
        private DateTime? selectedDate;
        private string lockDescr;

        public event PropertyChangedEventHandler PropertyChanged;

        public DateTime? SelectedDate
        {
            get { return selectedDate; }
            set
            {
                selectedDate = value;
                OnPropertyChanged("SelectedDate");
            }
        }

        public string LockDescr
        {
            get { return lockDescr; }
            set
            {
                lockDescr = value;
                OnPropertyChanged("LockDescr");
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
