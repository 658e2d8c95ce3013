/*
 * Maps a bool collapsed flag to one of two icon images in the shared resources assembly: true
 * gives the expand image and false the collapse image. Each call builds a new BitmapImage from the
 * resource stream.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Menu;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;
using System.Resources;
using System.Windows.Resources;
using System.IO;

namespace WorkBook.Client.Views.Scheduling
{
    public class CollapsedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The unboxing cast throws if the bound value is null or not a bool.
            bool isCollapsed = (bool)value;

            string file = "TreeNoteCollaps_16.png";

            if (isCollapsed)
                file = "TreeNoteExpand_16.png";

            BitmapImage bmp = new BitmapImage();

            // A component URI of the form assembly;component/path, which
            // Application.GetResourceStream resolves inside that assembly.
            string fileUri = "WorkBook.SharedResources;component/Resources/" + file;


            StreamResourceInfo imgResource = Application.GetResourceStream(new Uri(fileUri, UriKind.RelativeOrAbsolute));
            Stream stream = imgResource.Stream;
            bmp.SetSource(stream);
            // The stream is closed right after SetSource, so each conversion releases the resource
            // stream it opened.
            stream.Close();

            return bmp;

    
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        
    }
}
