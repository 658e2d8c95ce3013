/*
 * Value converters for profile cells. StageConverter compares a bound int with the integer parsed
 * from the converter parameter and maps true back to that integer, false to null.
 * SkypeCallBindingSkypeName turns a bound value into a Skype call URI, or into null when none can
 * be built.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using WorkBook.Server.Services.Setup;
using System.Globalization;

namespace WorkBook.Client.Views.Resourcebook2.Pages
{
    #region ProfileCell

    public class StageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed int and the parameter a numeric string; for example, value
            // 2 with parameter "2" gives true, and with "3" gives false.
            if ((int)value == Int32.Parse((string)parameter))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public object ConvertBack(object value, Type targetType,
           object parameter, CultureInfo culture)
        {
            if ((bool)value)
            {
                return Int32.Parse((string)parameter);
            }
            else
            {
                return null;
            }
        }
    }


    public class SkypeCallBindingSkypeName : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string myhref = string.Empty;
            Uri myhref1 = null;

            if (value == null)
            {
                return myhref1;
            }
            myhref = value.ToString();
            myhref = myhref.Replace("www.", "");
            myhref = myhref.Replace("http://", "");
            if (myhref.Length > 0)
            {
                myhref = "skype:" + myhref + "?call";

                // A string that does not form a valid URI leaves myhref1 null, so the binding
                // receives null instead of an exception.
                try
                {
                    myhref1 = new Uri(myhref);
                }
                catch (System.UriFormatException)
                { }

                return myhref1;
            }
            else
            {
                // Here myhref is empty, so the Uri constructor throws UriFormatException, the
                // catch swallows it and null is returned.
                try
                {
                    myhref1 = new Uri(myhref);
                }
                catch (System.UriFormatException)
                { }

                return myhref1;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    #endregion
}
