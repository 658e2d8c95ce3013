/*
 * Declares an importer that adds nothing to FileImport: its constructor passes the stream, null by
 * default, straight to the base constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.IO;

namespace WorkBook.Client.Views.FinanceAdministration
{
    public class ImportXLS : FileImport
    {
        public ImportXLS(StreamReader filename=null) : base( filename ) { }
    }
   
}
