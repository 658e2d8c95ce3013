/*
 * Hosts the CSV options control in a dialog: the second constructor passes NoSeperators through to
 * the control, and the buttons only set DialogResult.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Spreadsheet;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Controls
{
    public partial class WBExportCSVOptionsWindow : WBChildWindow
    {
        public WBExportCSVOptionsWindow()
        {
            InitializeComponent();
        }

        public WBExportCSVOptionsWindow(bool noSeperators)
        {
            InitializeComponent();

            optionsControl.NoSeperators = noSeperators;
        }

        public void GetExportOptions(Action<CsvDocumentExporterOptions> callback)
        {
            if (callback == null)
                throw new ArgumentNullException("callback");
            // The callback runs later, and only after the control's server lookup of the culture
            // name succeeds.
            optionsControl.GetExportOptions(callback);
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
