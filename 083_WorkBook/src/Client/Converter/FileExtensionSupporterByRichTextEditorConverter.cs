/*
 * Decides whether a file path names a format the rich text editor can open, by asking the editor
 * on MainPage.Instance for the path's DocumentFormat. It turns the answer into true or Visible, or
 * false or Collapsed, depending on the binding's target type. Target types other than bool and
 * Visibility get null.
 */
using System;
using System.Windows;
using System.Windows.Data;
using DevExpress.XtraRichEdit;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Converter which convert the passed string path to visibility or boolean
    /// </summary>
    public class FileExtensionSupporterByRichTextEditorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var status = false;
            // Non-string values, including null, count as unsupported.
            if (value is string)
            {
                // Relies on MainPage.Instance and its RichTextEditor existing when the binding
                // runs; only the path is passed to the editor.
                var formatAssesment = MainPage.Instance.RichTextEditor.GetDocumentFormatFromFilepath(value as string);
                // Any format other than DocumentFormat.Undefined counts as supported.
                status = formatAssesment != DocumentFormat.Undefined;
            }

            if (status)
            {
                if (targetType == typeof(bool))
                {
                    return true;
                }
                else if (targetType == typeof(Visibility))
                {
                    return Visibility.Visible;
                }
            }
            else
            {
                if (targetType == typeof(bool))
                {
                    return false;
                }
                else if (targetType == typeof(Visibility))
                {
                    return Visibility.Collapsed;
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
