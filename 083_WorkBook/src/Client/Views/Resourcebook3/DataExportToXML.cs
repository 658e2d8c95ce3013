/*
 * Holds a single settable array of strings and has no other members or behavior.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Xml.Serialization;

namespace WorkBook.Client.Views.Resourcebook3
{
    public class DataExportToXML
    {
        public string[] Data { get; set; }
    }
}
