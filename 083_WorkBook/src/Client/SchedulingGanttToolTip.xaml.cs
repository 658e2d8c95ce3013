/*
 * Code-behind for a tooltip user control that exposes start date, end date and activity name as
 * strings. Each setter stores its value and then raises PropertyChanged with the property's name,
 * so bound views can refresh.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;

namespace WorkBook.Client
{
    public partial class SchedulingGanttToolTip : UserControl, INotifyPropertyChanged
    {
        private string startDate;

        public string StartDate
        {
            get { return startDate; }
            set
            {
                startDate = value;
                NotifyPropertyChanged("StartDate");
            }
        }

        private string endDate;

        public string EndDate
        {
            get { return endDate; }
            set
            {
                endDate = value;
                NotifyPropertyChanged("EndDate");
            }
        }

        private string activityName;

        public string ActivityName
        {
            get { return activityName; }
            set
            {
                activityName = value;
                NotifyPropertyChanged("ActivityName");
            }
        }

       

        public SchedulingGanttToolTip()
        {
            // Loads the control's markup-defined content, which the generated partial class
            // provides.
            InitializeComponent();

        }




        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached. It runs on every set, even when the
        /// new value equals the old one.
        /// </summary>
        public void NotifyPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }



    }
}
