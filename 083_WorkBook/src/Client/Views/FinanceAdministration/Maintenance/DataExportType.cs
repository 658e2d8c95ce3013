/*
 * Lists the formats a data export can take.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.FinanceAdministration.Maintenance
{
    public enum DataExportType
    {        
        CSV,
        XLSX,
        XLS,
        Txt,
        /// <summary>
        /// CSV to Txt take 0 to 3 in order, while XML skips ahead to its own fixed value.
        /// </summary>
        XML = 999999
    }
}
