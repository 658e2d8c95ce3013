/*
 * Maps a Dock position to a Visibility, so that a text part and an image part of one control swap
 * with the orientation. The binding's converter parameter picks which part is asked about. Any
 * case it does not recognise falls back to visible.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;

namespace WorkBook.Client.Controls
{
    public class DockConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null && parameter != null)
            {
                string parameterString = parameter.ToString();
                // "Text" shows for horizontal docking: Dock.Top gives Visible and Dock.Left gives
                // Collapsed. The cast needs the value to be a Dock.
                if (parameterString == "Text")
                {
                    Dock dockValue = (Dock)value;
                    switch (dockValue)
                    {
                        case Dock.Top:
                        case Dock.Bottom:
                            return Visibility.Visible;
                        case Dock.Left:
                        case Dock.Right:
                            return Visibility.Collapsed;
                    }

                }
                // "Image" is the exact inverse of "Text", so for any Dock only one of the two
                // parts is visible.
                if (parameterString == "Image")
                {
                    Dock dockValue = (Dock)value;
                    switch (dockValue)
                    {
                        case Dock.Top:
                        case Dock.Bottom:
                            return Visibility.Collapsed;
                        case Dock.Left:
                        case Dock.Right:
                            return Visibility.Visible;
                    }
                }

            }
            // Reached for a null value, a null parameter or any other parameter string.
            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

    }
}
