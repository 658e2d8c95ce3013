/*
 * Adds a SaveToCSV extension to DataGrid that asks the user for a target file in a save dialog
 * preset with the CSV exporter's extension and filter, then writes the grid's ItemsSource into
 * that file.
 */
using System.IO;
using System.Windows.Controls;
using WorkBook.Client.Common.Export;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls
{
    public static class DataGridExtensions
    {
        public static void SaveToCSV(this DataGrid dataGrid)
        {
            IExporter exporter = new CSVExporter();
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.DefaultExt = exporter.DefaultExt;
            dialog.Filter = exporter.DefaultFilter;
            // ShowDialog returns a nullable bool, so cancelling or a null result both skip the
            // export.
            if (dialog.ShowDialog() == true)
            {
                using (Stream stream = IOHelper.OpenFileWithExtraErrorHandling(dialog))
                {
                    exporter.Export(dataGrid.ItemsSource, stream);
                }
            }
        }
    }
}
