/*
 * Imports a text or CSV file into a server table whose name is derived from the file name. The
 * user picks a file type, which enables the open dialog; choosing a file fills FileInfo and
 * proposes a table name, which enables the import button. Importing reads every line of the file,
 * sends all lines to DataImportDomainContext.SaveBasicImportData, and on success shows the table
 * name and a preview of the first ten lines as CustomRow items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.FileWrapper;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
// using WorkBook.Server.Services.Connection; (namespace held by no part)
// using WorkBook.Client.FileSystem; (namespace held by no part)
using WorkBook.Server.Services.Setup.DataImport;

namespace WorkBook.Client.Views.Setup.DataImport
{
    [UriMapping("Setup/DataImport/DataImport")]
    public partial class DataImport : BasePageView
    {
        /// <summary>
        /// Values line up with the combo box position plus one, so the order of SupportedFileTypes
        /// entries decides which type is chosen.
        /// </summary>
        public enum FileType
        {
            None = 0,
            CSV = 1,
            Text = 2
        }

        #region Properties

        public Dictionary<string, string> SupportedFileTypes
        {
            get
            {
                // A new dictionary is built on every read; its entry order gives the combo box
                // order, CSV first.
                return new Dictionary<string, string>
                {
                    { "CSV", "CSV Files (.csv)|*.csv" },
                    { "Text File", "Text File (.txt)|*.txt" }
                };
            }
        }

        public FileType SelectedFileType { get; set; }

        public IBaseFile FileInfo { get; set; }

        #endregion

        #region Private properities  
         
        private DataImportDomainContext domainContext;
        private string _tableName;
        /// <summary>
        /// Preview rows of the last import, at most eleven, of which SaveData_Completed shows ten.
        /// </summary>
        private List<CustomRow> _data;

        #endregion
        
        public DataImport()
        {
            InitializeComponent();
            
            ComboBoxFileType.DataContext = this.SupportedFileTypes;
            
            this.domainContext = new DataImportDomainContext();
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(this.dataContext_PropertyChanged);
        }

        protected override void OnLoadData(bool isReload)
        {

        }

        private void dataContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        #region UI events

        private void FileTypeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Index 0 gives CSV, 1 gives Text, and -1 (no selection) gives None.
            this.SelectedFileType = (FileType)(this.ComboBoxFileType.SelectedIndex + 1);

            // A new type clears file name, table name and results and enables the open dialog;
            // ButtonImportData is left as it was.
            if(this.ComboBoxFileType.SelectedIndex > -1)
            {
                this.TextBoxFileName.Text = string.Empty;
                this.TextBoxTableName.Text = string.Empty;
                this.ButtonOpenFileDialog.IsEnabled = true;                
                this.StackPanelResults.Visibility = Visibility.Collapsed;
            }
        }

        private void ButtonOpenFileDialog_Click(object sender, RoutedEventArgs e)
        {
            // The selected value of the file type combo box is passed to IOHelper.OpenFile as
            // text; the callback ignores a null file, leaving earlier state as it is.
            IOHelper.OpenFile(this.ComboBoxFileType.SelectedValue.ToString(), delegate(IBaseFile file) 
            {
                if (file != null)
                {
                    this.FileInfo = file;
                    this.TextBoxFileName.Text = FileInfo.Name;

                    // Proposes a table name from the file name, e.g. "Sales 2.csv" becomes
                    // "tmpSales2".
                    this.ValidateTableName(this.TextBoxFileName.Text);
                    this.ButtonImportData.IsEnabled = true;
                    this.StackPanelResults.Visibility = Visibility.Collapsed;
                }
            });
        }

        private void ButtonImportData_Click(object sender, RoutedEventArgs e)
        {
            this.DataGridResults.ItemsSource = null;
            // Only CSV and Text start an import; with None nothing happens.
            switch (this.SelectedFileType)
            {
                case FileType.CSV:
                case FileType.Text:
                    IOHelper.CopyToMemoryStreamAsync(this.FileInfo, delegate(MemoryStream ms, Exception ex)
                    {
                        // Copy failures are rethrown; a WorkBookMessageException keeps its type,
                        // anything else is wrapped with a general message.
                        if (ex != null)
                        {
                            if(ex is WorkBookMessageException)
                                throw ex;
                            else
                                throw new Exception("Error while copying file to memory stream", ex);
                        }

                        List<string> readTextFile;
                        using (ms)
                        {
                            readTextFile = this.ReadTextFile(ms);
                        }

                        int userId = WebContext.Current.User.UserID;
                        this._data = new List<CustomRow>();
                        // i counts from 1 and becomes each row's RecordId. The break runs after
                        // the add, so the 11th row is kept: a 50-line file gives 11 preview rows,
                        // while all 50 lines still go to the server.
                        int i = 0;

                        foreach (var line in readTextFile)
                        {
                            i++;
                            this._data.Add(new CustomRow()
                            {
                                RecordId = i.ToString(),
                                CreateDate = DateTime.Now,
                                UserId = userId,
                                Data = line
                            });

                            if (i > 10) break;
                        }

                        // Checked after the preview rows are built; an empty name shows an error
                        // and sends nothing.
                        if(string.IsNullOrEmpty(this.TextBoxTableName.Text))
                        {
                            ErrorWindow ew = new ErrorWindow(new Exception("Table Name cannot be empty."), false);
                            ew.Show();
                            return;
                        }
                        
                        // Normalizes a name the user may have edited since the file was chosen,
                        // setting the _tableName used by the save.
                        this.ValidateTableName(TextBoxTableName.Text);

                        this.domainContext.SaveBasicImportData(this._tableName, userId, readTextFile).Completed += new EventHandler(this.SaveData_Completed);
                    });
                    break;
            }
        }

        /// <summary>
        /// Runs only when CheckError returns false; then the file is dropped and import disabled
        /// until another file is chosen, and the table name and first ten preview rows are shown.
        /// </summary>
        private void SaveData_Completed(object sender, EventArgs e)
        {
            if (!WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase))
            {
                this.FileInfo = null;
                this.ButtonImportData.IsEnabled = false;
                this.TextBlockTableName.Text = _tableName;
                this.DataGridResults.ItemsSource = this._data.Take(10);
                this.StackPanelResults.Visibility = Visibility.Visible;
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Cuts from the first dot unless it is the first character, trims, removes all spaces, and
        /// prefixes "tmp" unless the name already starts with it (case-sensitive). Example: " tmp
        /// Orders.txt" gives "tmpOrders" and "Data.csv" gives "tmpData". The result is stored in
        /// _tableName and written back to the text box.
        /// </summary>
        private void ValidateTableName(string tableName)
        {
            int index = tableName.IndexOf('.');
            if(index > 0)
            {
                tableName = tableName.Remove(index);
            }
            tableName = tableName.Trim().Replace(" ", string.Empty);
            if(tableName.StartsWith("tmp"))
            {
                this._tableName = tableName;
            }
            else
            {
                this._tableName = "tmp" + tableName;
            }

            this.TextBoxTableName.Text = this._tableName;
        }

        /// <summary>
        /// Reads lines until ReadLine returns null; on an exception the message is shown and the
        /// lines read so far are returned.
        /// </summary>
        private List<string> ReadTextFile(Stream fileStream)
        {
            List<string> rows = new List<string>();
            try
            {
                using (StreamReader reader = new StreamReader(fileStream))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        rows.Add(line);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return rows;
        }

        #endregion
    }

    /// <summary>
    /// One preview row: 1-based line number as text, creation time, importing user and the raw
    /// line.
    /// </summary>
    public class CustomRow
    {
        public string RecordId { get; set; }
        public DateTime CreateDate { get; set; }
        public int UserId { get; set; }
        public string Data { get; set; }
    }
}
