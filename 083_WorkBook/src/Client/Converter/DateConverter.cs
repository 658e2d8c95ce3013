using System;
using System.Windows.Data;
using System.Reflection;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// This converter write date in different technical style
    /// </summary>
    public class DateConverter : IValueConverter
    {
        /// <summary>
        /// Property names stay null unless they are set in XAML, which selects the default names.
        /// </summary>
        public DateConverter()
		{}

        /// <summary>
        /// This value converter writes DateTime property in your way. If you don't specify the DateTime
        /// property’s name standart name will be “StartDate”
        /// </summary>
        public string StartDateName;

        /// <summary>
        /// This value converter writes DateTime property in your way. If you don't specify the DateTime
        /// property’s name standart name will be “StartTime”
        /// </summary>
        public string StartTimeName;

        /// <summary>
        /// This value converter writes DateTime property in your way. If you don't specify the DateTime
        /// property’s name standart name will be “EndDate”
        /// </summary>
        public string EndDateName;

        /// <summary>
        /// This value converter writes DateTime property in your way. If you don't specify the DateTime
        /// property’s name standart name will be “EndTime”
        /// </summary>
        public string EndTimeName;

        /// <summary>
        /// The value is the whole bound item; "Start" or "End" as the parameter picks the side to
        /// format.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Define all items needed
            DateTime? startDate = null;
            DateTime? endDate = null;
            DateTime? startTime = null;
            DateTime? endTime = null;

            // Get each item value
            var localValue = value.GetType();
            // Missing properties are skipped, and each found property must hold a DateTime or
            // DateTime?, or the cast throws.
            PropertyInfo piStartDate = localValue.GetProperty(StartDateName ?? "StartDate");
            PropertyInfo piStartTime = localValue.GetProperty(StartTimeName ?? "StartTime");
            PropertyInfo piEndDate = localValue.GetProperty(EndDateName ?? "EndDate");
            PropertyInfo piEndTimee = localValue.GetProperty(EndTimeName ?? "EndTime");

            if (piStartDate != null)
            {
                startDate = (DateTime?)piStartDate.GetValue(value, null);
            }

            if (piStartTime != null)
            {
                startTime = (DateTime?)piStartTime.GetValue(value, null);
            }

            if (piEndDate != null)
            {
                endDate = (DateTime?)piEndDate.GetValue(value, null);
            }

            if (piEndTimee != null)
            {
                endTime = (DateTime?)piEndTimee.GetValue(value, null);
            }

            // A null value or parameter throws; other parameter strings return null.
            switch (parameter.ToString())
            {
                case "Start":
                    // Takes the date part of startDate and the time of startTime, dropping
                    // milliseconds. A start time without a start date throws.
                    if (startTime.HasValue)
                    {
                        // return start date and start time
                        var combined_start = new DateTime(startDate.Value.Year, startDate.Value.Month, startDate.Value.Day, startTime.Value.Hour, startTime.Value.Minute, startTime.Value.Second);
                        // "g" is the culture's short date and short time, so 3 May 2021 14:30
                        // shows as "5/3/2021 2:30 PM" in en-US.
                        return string.Format("{0:g}", combined_start);
                    }
                    else
                    {
                        // start date
                        return string.Format("{0:d}", startDate);
                    }

                case "End":
                    if (endTime.HasValue)
                    {
                        // return end date and end time
                        var combined_end = new DateTime(endDate.Value.Year, endDate.Value.Month, endDate.Value.Day, endTime.Value.Hour, endTime.Value.Minute, endTime.Value.Second);
                        return string.Format("{0:g}", combined_end);
                    }
                    else
                    {
                        // end date date
                        return string.Format("{0:d}", endDate);
                    }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
