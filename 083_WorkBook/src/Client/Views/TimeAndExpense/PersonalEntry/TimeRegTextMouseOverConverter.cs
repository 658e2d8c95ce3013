/*
 * Builds the tooltip text for one day of a week row of time registrations. The binding passes the
 * row as the value and the day as the converter parameter. Convert takes that day's external and
 * internal descriptions and joins them into one string. It returns null when there is nothing to
 * show, and the conversion only works in one direction.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;

using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry

{
    /// <summary>
    /// The bound value is expected to be a TimeRegWeekEdit, and the ConverterParameter must be
    /// non-null text from "1" to "7". The parameter is read with ToString, so a missing parameter
    /// cannot pass.
    /// </summary>
    public class TimeRegTextMouseOverConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // tt stays empty if the value is null, if the day text matches no case, or if both
            // descriptions for that day are null; the final check turns that empty text into null.
            string tt = "";
            if (value != null)
            {
                TimeRegWeekEdit item = value as TimeRegWeekEdit;
                
                string dayParam = parameter.ToString();
                // Each case repeats the same three steps for its own day's pair of fields.
                // Example: with parameter "3", Descr3 "Meeting" and InternalDescr3 "Billed later",
                // the result is "External :  Meeting", a newline, then "Internal : Billed later".
                // With only InternalDescr3 set, the result is the internal line alone.
                switch (dayParam)
                {
                    //mandag
                    case "1":
                        if (item.Descr1 != null) { tt = "External :  " + item.Descr1; }
                        // The newline is added only when both parts are present, so text with a
                        // single part has no stray line break at either end.
                        if (item.Descr1 != null && item.InternalDescr1 != null) { tt += "\n"; }
                        if (item.InternalDescr1 != null) { tt += "Internal : " + item.InternalDescr1; }
                        break;
                    //tirsdag
                    case "2":
                        if (item.Descr2 != null) { tt = "External :  " + item.Descr2; }
                        if (item.Descr2 != null && item.InternalDescr2 != null) { tt += "\n"; }
                        if (item.InternalDescr2 != null) { tt += "Internal : " + item.InternalDescr2; }
                        break;
                    //onsdag
                    case "3":
                        if (item.Descr3 != null) { tt = "External :  " + item.Descr3; }
                        if (item.Descr3 != null && item.InternalDescr3 != null) { tt += "\n"; }
                        if (item.InternalDescr3 != null) { tt += "Internal : " + item.InternalDescr3; }
                        break;
                    //torsdag
                    case "4":
                        if (item.Descr4 != null) { tt = "External :  " + item.Descr4; }
                        
                        if (item.Descr4 != null && item.InternalDescr4 != null) { tt += "\n"; }
                        if (item.InternalDescr4 != null) { tt += "Internal : " + item.InternalDescr4; }
                        break;
                    //fredag
                    case "5":
                        if (item.Descr5 != null) { tt = "External :  " + item.Descr5; }
                        
                        if (item.Descr5 != null && item.InternalDescr5 != null) { tt += "\n"; }
                        if (item.InternalDescr5 != null) { tt += "Internal : " + item.InternalDescr5; }
                        break;
                    //lørdag
                    case "6":
                        if (item.Descr6 != null) { tt = "External :  " + item.Descr6; }
                        
                        if (item.Descr6 != null && item.InternalDescr6 != null) { tt += "\n"; }
                        if (item.InternalDescr6 != null) { tt += "Internal : " + item.InternalDescr6; }
                        break;
                    //søndag
                    case "7":
                        if (item.Descr7 != null) { tt = "External :  " + item.Descr7; }
                        
                        if (item.Descr7 != null && item.InternalDescr7 != null) { tt += "\n"; }
                        
                        if (item.InternalDescr7 != null) { tt += "Internal : " + item.InternalDescr7; }
                        break;
                }
            }
            // Empty text becomes null, so a bound tooltip gets no content rather than an empty
            // string.
            if (tt == "")
                return null;
            else
                return tt;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            
            // Tooltip text cannot be mapped back onto the row, so any two-way binding fails here.
            throw new NotSupportedException();
        }
    }
}
