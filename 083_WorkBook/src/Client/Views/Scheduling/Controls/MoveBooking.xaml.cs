/*
 * Holds a date and two texts for the dialog's bindings, raising a change notice on every
 * assignment, repeats included, and closes with a result chosen by the buttons.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Views.Scheduling.Controls
{
    public partial class MoveBooking
    {
        private DateTime? date;
        private string taskText;
        private string jobText;

        public DateTime? Date
        {
            get
            {
                return date;
            }

            set
            {
                date = value;
                NotifyPropertyChanged("Date");
            }
        }

        public string TaskText
        {
            get
            {
                return taskText;
            }

            set
            {
                taskText = value;
                NotifyPropertyChanged("TaskText");
            }
        }

        public string JobText
        {
            get
            {
                return jobText;
            }

            set
            {
                jobText = value;
                NotifyPropertyChanged("JobText");
            }
        }

        public DateTime? JumpToDate { get; set; }

        public MoveBooking()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both OK buttons share this handler. Only OKButtonNewDate copies Date into JumpToDate, so
        /// after the other button JumpToDate keeps its earlier value, null by default; either way
        /// the dialog closes as accepted.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            Button bntSender = (Button)sender;
            if (bntSender == OKButtonNewDate)
            {
                this.JumpToDate = this.Date;
            }
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
