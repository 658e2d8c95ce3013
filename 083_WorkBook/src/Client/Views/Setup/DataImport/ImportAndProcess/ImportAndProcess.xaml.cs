/*
 * Lets the user pick a server import procedure, fill in its parameters through generated input
 * controls, choose a file by dialog or drag-and-drop, and run the import on the server. OnLoadData
 * fills the import list, and setting SelectedImport rebuilds the parameter panel. DoImport copies
 * the file into memory, collects the parameter values with GetParameters and invokes RunImport. In
 * test mode RunImportCompleted writes the returned workbook to a file the user picked beforehand.
 * IsImporting and the domain context's own busy state together drive IsBusy, which blocks drops
 * and repeat imports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.FileWrapper;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.DataImport;
using WorkBook.Server.Services;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.Setup.DataImport.ImportAndProcess
{
    [UriMapping("Setup/DataImport/ImportAndProcess")]
    public partial class ImportAndProcess : BasePageView
    {
        /// <summary>
        /// Shared by every call on the page: its DatabaseObjects back Imports, and its
        /// PropertyChanged events keep IsBusy current.
        /// </summary>
        private ImportAndProcessDomainContext domainContext = new ImportAndProcessDomainContext();

        public System.ServiceModel.DomainServices.Client.EntitySet<WorkBook.Server.Services.Setup.DataImport.DatabaseObject> Imports
        {
            get
            {
                return this.domainContext.DatabaseObjects;
            }
        }

        private DatabaseObject selectedImport;
        public DatabaseObject SelectedImport
        {
            get
            {
                return selectedImport;
            }
            set
            {
                this.selectedImport = value;
                this.NotifyPropertyChanged("SelectedImport");
                // Runs on every assignment; assigning null just empties the parameter panel.
                GenerateParameterControls();
            }
        }

        private IBaseFile selectedFile;
        public IBaseFile SelectedFile
        {
            get
            {
                return selectedFile;
            }
            set
            {
                this.selectedFile = value;
                this.NotifyPropertyChanged("SelectedFile");
                // SelectedFileName is derived from SelectedFile, so both bindings must be told.
                this.NotifyPropertyChanged("SelectedFileName");
            }
        }

        public string SelectedFileName
        {
            get
            {
                if (this.SelectedFile == null)
                    return null;
                return this.SelectedFile.Name;
            }
        }

        private bool isImporting;
        public bool IsImporting
        {
            get
            {
                return isImporting;
            }
            protected set
            {
                this.isImporting = value;
                this.NotifyPropertyChanged("IsImporting");
                // Recomputes IsBusy directly, because a change to IsImporting alone raises no
                // PropertyChanged on the domain context. The handler ignores its arguments, so
                // nulls are fine.
                this.domainContext_PropertyChanged(null, null);
            }
        }

        public ImportAndProcess()
            : base()
        {
            this.InitializeComponent();

            // Keeps IsBusy in step while queries or invocations on the context are running.
            this.domainContext.PropertyChanged += domainContext_PropertyChanged;

            // Increase timeout for services
            ((System.ServiceModel.ChannelFactory)((System.ServiceModel.DomainServices.Client.WebDomainClient<ImportAndProcessDomainContext.IImportAndProcessDomainServiceContract>)this.domainContext.DomainClient).ChannelFactory).Endpoint.Binding.SendTimeout = TimeSpan.FromHours(1);

            this.AllowDrop = true;
            this.Drop += ImportAndProcess_Drop;
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The page counts as busy while either a domain call is pending or an import is still
            // running.
            this.IsBusy = this.domainContext.IsBusy() || this.IsImporting;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Loads the import procedures into DatabaseObjects, which the Imports property
            // exposes.
            this.domainContext.Refresh(this.domainContext.GetImportStoredProceduresQuery());
        }

        private void GenerateParameterControls()
        {
            var parent = this.parametersControl;
            // Cleared first so that controls from the previously selected import do not remain.
            parent.Children.Clear();

            if (this.SelectedImport != null)
            {
                foreach (var p in this.SelectedImport.DatabaseObjectParameters)
                {
                    // These two parameters get no label or input, so GetParameters never returns
                    // them.
                    if (p.name.Equals("@LoginSessionId", StringComparison.InvariantCultureIgnoreCase) || p.name.Equals("@TestMode", StringComparison.InvariantCultureIgnoreCase))
                        continue;

                    var l = new TextBlock();
                    // Label text drops the leading '@' and turns underscores into spaces, so
                    // "@Start_Date" becomes "Start Date".
                    l.Text = String.Join(" ", p.name.TrimStart('@').Split('_'));
                    l.VerticalAlignment = VerticalAlignment.Center;
                    l.Margin = new Thickness(0, 5, 0, 2);
                    parent.Children.Add(l);

                    // Each input's Tag holds the full parameter name, '@' included, and
                    // GetParameters uses it as the dictionary key.
                    switch (p.DatabaseObjectType.name.ToLower())
                    {
                        case "text":
                        case "ntext":
                        case "nvarchar":
                        case "varchar":
                            {
                                var tb = new TextBox();
                                tb.Tag = p.name;
                                parent.Children.Add(tb);
                                break;
                            }
                        case "tinyint":
                        case "smallint":
                        case "int":
                        case "bigint":
                            {
                                var ni = new WBNumericBox();
                                ni.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                                ni.Tag = p.name;
                                ni.AllowDecimalNumbers = false;
                                parent.Children.Add(ni);
                                break;
                            }
                        case "money":
                        case "float":
                        case "decimal":
                        case "numeric":
                        case "smallmoney":
                            {
                                var ni = new WBNumericBox();
                                ni.Tag = p.name;
                                ni.AllowDecimalNumbers = true;
                                parent.Children.Add(ni);
                                break;
                            }
                        case "datetime":
                        case "datetime2":
                        case "date":
                            {
                                var dp = new WBDatePicker();
                                dp.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                                dp.Tag = p.name;
                                parent.Children.Add(dp);
                                break;
                            }
                        default:
                            // The label has already been added, but no input control is created,
                            // so this parameter is left out of GetParameters.
                            WorkBookMessageInputBox.Show(String.Format("Unsupported parameter type: {0} for {1}", p.DatabaseObjectType.name, p.name));
                            break;
                    }
                }

            }
        }

        private Dictionary<string, string> GetParameters()
        {
            var result = new Dictionary<string, string>();

            var parent = this.parametersControl;
            foreach (UIElement c in parent.Children)
            {
                // The TextBlock labels match none of the branches and are skipped.
                if (c is TextBox)
                {
                    var tb = (TextBox)c;
                    // Add throws if two controls carry the same Tag.
                    result.Add((string)tb.Tag, tb.Text);
                }
                else if (c is WBNumericBox)
                {
                    var tb = (WBNumericBox)c;
                    // The text is parsed with the current culture and written back in invariant
                    // form, so "1,5" under a comma-decimal culture is sent as "1.5".
                    result.Add((string)tb.Tag, decimal.Parse(tb.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
                else if (c is WBDatePicker)
                {
                    var tb = (WBDatePicker)c;
                    // If no date is picked, the current date and time is sent. The value is
                    // formatted with the invariant culture.
                    result.Add((string)tb.Tag, (tb.SelectedDate ?? DateTime.Now).ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }

            return result;
        }

        private void ImportAndProcess_Drop(object sender, DragEventArgs e)
        {
            if (!this.IsBusy)
            {
                // Only the first dropped file that exists is used, and any others are ignored.
                // Drops are ignored entirely while the page is busy.
                var file = ((FileInfo[])e.Data.GetData(DataFormats.FileDrop)).Where(x => x.Exists).FirstOrDefault();
                if (file != null)
                {
                    this.SelectedFile = new IOFile(file);
                }
            }
        }

        public void SelectFile_Click(object sender, RoutedEventArgs e)
        {
            IOHelper.OpenFile("Excel Workbook (*.xlsx)|*.xlsx|Excel Workbook 97-2003 (*.xls)|*.xls|Text (*.txt)|*.txt|CSV (*.csv)|*.csv", file =>
            {
                // A null callback value leaves the current selection unchanged.
                if (file != null)
                    this.SelectedFile = file;
            }, 1);
        }

        public void TestImport_Click(object sender, RoutedEventArgs e)
        {
            DoImport(true);
        }

        public void Import_Click(object sender, RoutedEventArgs e)
        {
            DoImport(false);
        }

        private void DoImport(bool test)
        {
            // Stops a second import from starting while a load or an import is still running.
            if (this.IsBusy == true)
                return;

            // Both checks throw before any state changes, so IsImporting is still false.
            if (this.SelectedFile == null)
                throw new WorkBookMessageException("Please select a file");

            if (this.SelectedImport == null)
                throw new WorkBookMessageException("Please select a import");

            Stream saveFileStream = null;
            var saveFileFormat = DevExpress.Spreadsheet.DocumentFormat.Undefined;
            // In test mode the save target is chosen before the import starts. Cancelling the
            // dialog returns with nothing started.
            if (test)
            {
                var dialog = WBExport.ShowSaveFileDialog();
                // Removes the first 11 characters of the procedure name; Remove throws if the name
                // is shorter than that.
                dialog.DefaultFileName = this.SelectedImport.name.Remove(0, 11);
                if (dialog.ShowDialog() != true)
                    return;

                saveFileStream = IOHelper.OpenFileWithExtraErrorHandling(dialog);
                saveFileFormat = WBExport.ParseSaveFileDialog(dialog);
            }

            // Set before the asynchronous copy so that IsBusy already blocks another run while the
            // file is being read.
            this.IsImporting = true;

            IOHelper.CopyToMemoryStreamAsync(this.SelectedFile, (ms, ex) =>
            {
                if (ex != null)
                {
                    // Reset before rethrowing so the page does not stay busy after a failed copy.
                    this.IsImporting = false;
                    if (ex is WorkBookMessageException)
                        throw ex;
                    throw new Exception("Error while copying file to memory stream", ex);
                }


                try
                {
                    // The anonymous object is the operation's user state, and RunImportCompleted
                    // reads it back dynamically. For a normal run it is null, so no result is
                    // saved.
                    var q = this.domainContext.RunImport(this.SelectedImport.name, test,
                                                         this.SelectedFile.Name, GetParameters(),
                                                         ms.ToArray(),
                                                         null,
                                                         test ? new { stream = saveFileStream, format = saveFileFormat } : null);
                    q.Completed += RunImportCompleted;
                    // The progress window is given the operation it is showing.
                    new OperationInProgressChildWindow(q).Show();
                }
                catch
                {
                    // If the invocation could not be started, RunImportCompleted will never run,
                    // so the busy flag and the save stream are cleaned up here instead.
                    this.IsImporting = false;
                    if (saveFileStream != null)
                        saveFileStream.Dispose();
                    throw;
                }
                finally
                {
                    // Disposing here is safe on both paths, because ToArray has already copied the
                    // bytes.
                    ms.Dispose();
                }
            });
        }

        private void RunImportCompleted(object sender, EventArgs e)
        {
            // The invoke returns the result workbook as bytes.
            var q = (System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)sender;

            try
            {
                // Saves only when there was no error and this was a test run, because only test
                // runs carry user state.
                if (!q.HasError && q.UserState != null)
                {
                    dynamic v = q.UserState;
                    using (var wb = new DevExpress.Spreadsheet.Workbook())
                    {
                        // These CSV options only take effect if the chosen save format is CSV: a
                        // semicolon separator, the page language's culture and UTF-8.
                        wb.Options.Export.Csv.ValueSeparator = ';';
                        wb.Options.Export.Csv.Culture = new CultureInfo(this.Language.IetfLanguageTag);
                        wb.Options.Export.Csv.Encoding = System.Text.Encoding.UTF8;
                        // The server result is read as OpenXml and then converted to whatever
                        // format the save dialog returned.
                        wb.LoadDocument(q.Value, DevExpress.Spreadsheet.DocumentFormat.OpenXml);
                        wb.SaveDocument(v.stream, v.format);
                    }
                }
            }
            finally
            {
                // The save stream is disposed and the busy flag cleared even when the operation
                // failed or saving threw.
                if (q.UserState != null)
                    ((dynamic)q.UserState).stream.Dispose();
                this.IsImporting = false;
            }
        }
    }
}
