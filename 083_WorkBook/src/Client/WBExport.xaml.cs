using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DevExpress.Spreadsheet;

namespace WorkBook.Client
{
    /// <summary>
    /// Exports a grid to a file (not in the first commit; written from its callers: the grids' export menu point and
    /// the screens' export buttons hand it the grid to export, the search screens use its save dialog and read the
    /// format chosen there). The rows of the grid's source are written with its visible columns in display order, each
    /// value as the column's binding gives it; the file type chosen in the save dialog gives the format: an Excel
    /// workbook, or text with the values separated by semicolons (.csv) or tabs (.txt).
    /// </summary>
    public partial class WBExport : ChildWindow
    {
        private const string FileFilter = "Excel workbook (*.xlsx)|*.xlsx|Comma separated file (*.csv)|*.csv|Text file (*.txt)|*.txt";

        public WBExport()
        {
            InitializeComponent();
        }

        /// <summary>The grid to export.</summary>
        public DataGrid DataSource { get; set; }

        /// <summary>A save dialog offering the export file types (the caller shows it).</summary>
        public static SaveFileDialog ShowSaveFileDialog()
        {
            return new SaveFileDialog { Filter = FileFilter, DefaultExt = ".xlsx" };
        }

        /// <summary>The format of the file type chosen in the dialog (its file name's extension, else the chosen filter).</summary>
        public static DocumentFormat ParseSaveFileDialog(SaveFileDialog dialog)
        {
            var extension = Path.GetExtension(dialog.SafeFileName ?? string.Empty).ToLowerInvariant();
            switch (extension)
            {
                case ".xlsx": return DocumentFormat.OpenXml;
                case ".xls": return DocumentFormat.Xls;
                case ".csv": return DocumentFormat.Csv;
                case ".txt": return DocumentFormat.Text;
            }
            switch (dialog.FilterIndex)
            {
                case 2: return DocumentFormat.Csv;
                case 3: return DocumentFormat.Text;
                default: return DocumentFormat.OpenXml;
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            var dialog = ShowSaveFileDialog();
            if (dialog.ShowDialog() != true)
                return;

            using (var stream = dialog.OpenFile())
            {
                Export(stream, ParseSaveFileDialog(dialog), cbxIncludeHeader.IsChecked == true);
            }
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void Export(Stream stream, DocumentFormat format, bool includeHeader)
        {
            var columns = DataSource.Columns.Where(x => x.Visibility == Visibility.Visible).OrderBy(x => x.DisplayIndex).ToList();
            var rows = new List<object[]>();
            if (includeHeader)
                rows.Add(columns.Select(x => (object)Convert.ToString(x.Header)).ToArray());
            foreach (var item in DataSource.ItemsSource ?? DataSource.Items)
            {
                rows.Add(columns.Select(x => new WBExportTools.BindingEvaluator(item, x.ClipboardContentBinding as Binding, DataSource.Language).Target).ToArray());
            }

            if (format == DocumentFormat.Csv || format == DocumentFormat.Text)
            {
                var separator = format == DocumentFormat.Csv ? ";" : "\t";
                using (var writer = new StreamWriter(stream, Encoding.UTF8))
                {
                    foreach (var row in rows)
                        writer.WriteLine(string.Join(separator, row.Select(x => "\"" + Convert.ToString(x).Replace("\"", "\"\"") + "\"")));
                }
                return;
            }

            using (var workbook = new Workbook())
            {
                var sheet = workbook.Worksheets[0];
                for (int r = 0; r < rows.Count; r++)
                    for (int c = 0; c < columns.Count; c++)
                        sheet[r, c].Value = CellValue.FromObject(rows[r][c]);
                workbook.SaveDocument(stream, DocumentFormat.OpenXml);
            }
        }
    }
}
