/*
 * Dialog that lets the user choose an export format and whether to include a header row. The
 * constructor loads both choices from the "DataExportFormat" and "DataExportHeader" app settings.
 * OK saves both choices back to those settings and closes with DialogResult true, and Cancel
 * closes with false. Callers read ExportType, or DocumentFormat, which maps the int Format onto
 * the spreadsheet library's document formats.
 */
namespace WorkBook.Client.Controls {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using WorkBook.Client.Views.FinanceAdministration.Maintenance;
    using Helper;
    using DevExpress.Spreadsheet;
    using WorkBook.Client.Controls.CustomChildWindow;

    public class WBDataExportFinance : WBChildWindow {
        private int format;
        private bool displayXML;
        public DataExportType ExportType;

        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.CheckBox cbxIncludeHeader;
        internal System.Windows.Controls.Button OkButton;
        private bool _contentLoaded;

        public int Format {
            get { return format; }
            set { format = value; NotifyPropertyChanged("Format"); }
        }

        public DocumentFormat DocumentFormat {
            get {
                // Format 0 gives Csv, 1 OpenXml, 2 Xls and 3 Text. The value 999999 is cast
                // straight through, and any other value throws. A saved setting outside these
                // values makes this getter throw, although the constructor itself does not.
                switch (Format) {
                    case 0: return DocumentFormat.Csv;
                    case 1: return DocumentFormat.OpenXml;
                    case 2: return DocumentFormat.Xls;
                    case 3: return DocumentFormat.Text;
                    case 999999: return (DocumentFormat)999999;
                    default: throw new InvalidOperationException("Invalid Format Value");
                }
            }
        }

        public bool DisplayXML {
            get { return displayXML; }
            set { displayXML = value; NotifyPropertyChanged("DisplayXML"); }
        }

        public WBDataExportFinance() {
            InitializeComponent();

            Format = SettingHelper.GetAppSetting<int>("DataExportFormat");
            bool IncludeHeader = SettingHelper.GetAppSetting<bool>("DataExportHeader");
            // ExportType is a plain cast of the same int, so Format and ExportType share one
            // numbering.
            ExportType = (DataExportType)Format;
            cbxIncludeHeader.IsChecked = IncludeHeader;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e) {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e) {
            // ExportType is recomputed from Format before saving, so a Format changed through the
            // dialog's bindings is what gets stored.
            ExportType = (DataExportType)Format;
            SettingHelper.UpdateAppSetting("DataExportFormat", (int)ExportType);
            SettingHelper.UpdateAppSetting("DataExportHeader", cbxIncludeHeader.IsChecked);

            DialogResult = true;
        }

        /// <summary>
        /// Loads the XAML only once, guarded by _contentLoaded, and then looks up the named
        /// elements. The constructor depends on cbxIncludeHeader being found here before it uses
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Controls/WBDataExportFinance.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.cbxIncludeHeader = ((System.Windows.Controls.CheckBox)(this.FindName("cbxIncludeHeader")));
            this.OkButton = ((System.Windows.Controls.Button)(this.FindName("OkButton")));
        }
    }
}
