/*
 * Holds two one-way value converters for the capacity profile view. Both select a day by an
 * English day name passed as the converter parameter. CalcMaxHours adds a profile's Norm and Add
 * values for that day, and SetDayOfWeek returns that day's name in the account's interface
 * language, capitalised.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;
using WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile;
using System.Globalization;

namespace WorkBook.Client.Controls
{
    public class CalcMaxHours : IValueConverter
    {
        /// <summary>
        /// The value must be a ResCapProfile, or the cast throws, and the parameter must not be
        /// null. A parameter that matches no day name returns null.
        /// </summary>
        public object Convert(object value, Type targetType,object parameter, CultureInfo culture)
        {
            #region MaxHoursSet
            if (parameter.Equals("Monday"))
            {
                // Returns null only when both values are null; otherwise a missing one counts as
                // 0. For example, NormMon 8 with AddMon null gives 8, and 8 with 2 gives 10.
                if (((ResCapProfile)value).NormMon != null || ((ResCapProfile)value).AddMon != null)
                {
                    return (((ResCapProfile)value).NormMon == null ? 0 : ((ResCapProfile)value).NormMon) + (((ResCapProfile)value).AddMon == null ? 0 : ((ResCapProfile)value).AddMon);
                }

                return null;
            }
            if (parameter.Equals("Tuesday"))
            {
                if (((ResCapProfile)value).NormTue != null || ((ResCapProfile)value).AddTue != null)
                {
                    return (((ResCapProfile)value).NormTue == null ? 0 : ((ResCapProfile)value).NormTue) + (((ResCapProfile)value).AddTue == null ? 0 : ((ResCapProfile)value).AddTue);
                }

                return null;         
            }
            if (parameter.Equals("Wednesday"))
            {
                if (((ResCapProfile)value).NormWed != null || ((ResCapProfile)value).AddWed != null)
                {
                    return (((ResCapProfile)value).NormWed == null ? 0 : ((ResCapProfile)value).NormWed) + (((ResCapProfile)value).AddWed == null ? 0 : ((ResCapProfile)value).AddWed);
                }

                return null;           
            }
            if (parameter.Equals("Thursday"))
            {
                if (((ResCapProfile)value).NormThu != null || ((ResCapProfile)value).AddThu != null)
                {
                    return (((ResCapProfile)value).NormThu == null ? 0 : ((ResCapProfile)value).NormThu) + (((ResCapProfile)value).AddThu == null ? 0 : ((ResCapProfile)value).AddThu);
                }

                return null;
            }
            if (parameter.Equals("Friday"))
            {
                if (((ResCapProfile)value).NormFri != null || ((ResCapProfile)value).AddFri != null)
                {
                    return (((ResCapProfile)value).NormFri == null ? 0 : ((ResCapProfile)value).NormFri) + (((ResCapProfile)value).AddFri == null ? 0 : ((ResCapProfile)value).AddFri);
                }

                return null;
                
            }
            if (parameter.Equals("Saturday"))
            {
                if (((ResCapProfile)value).NormSat != null || ((ResCapProfile)value).AddSat != null)
                {
                    return (((ResCapProfile)value).NormSat == null ? 0 : ((ResCapProfile)value).NormSat) + (((ResCapProfile)value).AddSat == null ? 0 : ((ResCapProfile)value).AddSat);
                }

                return null;         
            }
            if (parameter.Equals("Sunday"))
            {
                if (((ResCapProfile)value).NormSun != null || ((ResCapProfile)value).AddSun != null)
                {
                    return (((ResCapProfile)value).NormSun == null ? 0 : ((ResCapProfile)value).NormSun) + (((ResCapProfile)value).AddSun == null ? 0 : ((ResCapProfile)value).AddSun);
                }

                return null;           
            }
            return null;
            #endregion
        }

        /// <summary>
        /// One-way only, so bindings using this converter must not write back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class SetDayOfWeek : IValueConverter
    {
        /// <summary>
        /// Ignores the culture argument and uses the current account's InterfaceCultureName, so the
        /// names follow the account setting rather than the binding's culture.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            //sätt upp ett culture info
            CultureInfo cult = new CultureInfo(MainPage.Instance.CurrentAccount.InterfaceCultureName);

            // DayNames starts on Sunday: index 0 is Sunday and indexes 1 to 6 run from Monday to
            // Saturday.
            if (parameter.Equals("Monday"))
            {
                return firstToUpper(cult.DateTimeFormat.DayNames[1]);
            }
            if (parameter.Equals("Tuesday"))
            {
                return firstToUpper(cult.DateTimeFormat.DayNames[2]);
            }
            if (parameter.Equals("Wednesday"))
            {
                return firstToUpper(cult.DateTimeFormat.DayNames[3]);
            }
            if (parameter.Equals("Thursday"))
            {
                return firstToUpper(cult.DateTimeFormat.DayNames[4]);
            }
            if (parameter.Equals("Friday"))
            {
                return firstToUpper(cult.DateTimeFormat.DayNames[5]);
            }
            if (parameter.Equals("Saturday"))
            {
                return firstToUpper(cult.DateTimeFormat.DayNames[6]);
            }
            if (parameter.Equals("Sunday"))
            {
                return firstToUpper(cult.DateTimeFormat.DayNames[0]);
            }
            // Any other parameter gives null, which leaves the bound text empty.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        private string firstToUpper(string original)
        {
            // Uppercases only the first character and keeps the rest, so "monday" becomes
            // "Monday". The input must be non-empty, since original[0] is read.
            return char.ToUpper(original[0]) + original.Substring(1);
        }   
    }

    
}
