/*
 * Column header text for a booking grid, holding the weekday, day and month strings that the
 * constructor sets.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Views.JobSheduling
{
    public class DataGridBookingHeader
    {

        

        public DataGridBookingHeader(string dayOfWeek, string day, string month)
        {
            this.DayOfWeek = dayOfWeek;
            this.Day = day;
            this.Month = month;
        }

        public string DayOfWeek { get; set; }
        public string Day { get; set; }
        public string Month { get; set; }
    }
}
