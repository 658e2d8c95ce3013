/*
 * Keeps a booking's Start, End and Hours consistent within one day, and closes the dialog as
 * accepted only for a valid range. Each setter stores a changed value, raises a change notice and
 * calls Calculate, which writes a dependent property through its setter; the setters' equality
 * checks end that chain.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Views.Scheduling.Controls
{
    public partial class ChangeBookingTime
    {
        private DateTime start;
        private DateTime end;
        private double? hours;

        public double? Hours
        {
            get { return hours; }
            set
            {
                if (hours != value)
                {
                    hours = value;
                    NotifyPropertyChanged("Hours");
                    Calculate("Hours");
                }
            }
        }
        public DateTime End
        {
            get { return end; }
            set
            {
                if (end != value)
                {
                    end = value;
                    NotifyPropertyChanged("End");
                    Calculate("End");
                }
            }
        }
        public DateTime Start
        {
            get { return start; }
            set
            {
                if (start != value)
                {
                    start = value;
                    NotifyPropertyChanged("Start");
                    Calculate("Start");
                }
            }
        }

        /// <summary>
        /// Example: Start 22:00 with Hours 3 leaves 2 hours before midnight, so End becomes 23:59;
        /// that End sets Hours to about 1.98, which recomputes the same End and stops.
        /// </summary>
        private void Calculate(string from)
        {
            switch (from)
            {
                case "Hours":
                // Moving Start keeps the duration and shifts End, with the same cap.
                case "Start":
                    // An Hours value below the time left in Start's day is added as is, otherwise
                    // End is capped one minute before midnight; a null Hours counts as zero, so
                    // End equals Start.
                    End = Start.AddHours(Hours.GetValueOrDefault() < (TimeSpan.FromDays(1) - Start.TimeOfDay).TotalHours ? Hours.GetValueOrDefault() : (TimeSpan.FromDays(1) - TimeSpan.FromMinutes(1) - Start.TimeOfDay).TotalHours);
                    break;
                case "End":
                    // Only times of day are used; the dates of Start and End are ignored.
                    Hours = (End.TimeOfDay - Start.TimeOfDay).TotalHours;
                    wbNumHours.Text = Hours.GetValueOrDefault().ToString("N2");
                    break;
            }
        }

        public ChangeBookingTime()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // An empty or reversed range leaves the dialog open with no message.
            if (Start < End)
                this.DialogResult = true;
        }
    }
}
