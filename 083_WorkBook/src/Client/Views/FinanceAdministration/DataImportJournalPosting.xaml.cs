/*
 * A child window that edits stored journal file import specifications and imports a chosen file's
 * rows under the selected one. Specifications come from finJournalFileImportSpecDomainDataSource.
 * IsChanged mirrors its HasChanges, so pending edits are committed and submitted on their own
 * through DataSourceChanged, unless DisableAutomaticUpdate is set. Actions that add, rename or
 * remove entities call QueueReload, which waits for the data source to be free, reloads it and
 * reselects a specification. Browsing picks a parser from the current spec's ImportTypeId and
 * fills dataImportGrid. Importing flattens those rows into FinJournalFileImportData entities,
 * submits them, and then asks the server to process them for the current ImportId.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using System.IO;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Linq;

using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.FinanceAdministration
{
    public partial class DataImportJournalPosting : WBChildWindow
    {
        #region Dependency Properties

        /// <summary>
        /// Bound one-way to the data source's HasChanges in the constructor, so each change of that
        /// flag runs DataSourceChanged.
        /// </summary>
        public static readonly DependencyProperty IsChangedProperty =
        DependencyProperty.Register("IsChanged", typeof(bool), typeof(DataImportJournalPosting),
        new PropertyMetadata(new PropertyChangedCallback(DataSourceChanged)));

        /// <summary>
        /// Set from Specification_SelectionChanged to whether the specification combo holds any
        /// items; it starts false.
        /// </summary>
        public static readonly DependencyProperty HasSpecificationsProperty =
        DependencyProperty.Register("HasSpecifications", typeof(bool), typeof(DataImportJournalPosting),
        new PropertyMetadata(false));

        #endregion

        private int PreselectedSpecification { get; set; }
        
        /// <summary>
        /// The four selectable file formats; their Ids match the ImportTypeId cases that
        /// OnBrowse_Click turns into parsers.
        /// </summary>
        public List<Daily.Import.FileFormat> FileTypeList { get; set; }
        /// <summary>
        /// While true, DataSourceChanged does nothing, so changes to the shared domain context are
        /// not submitted automatically.
        /// </summary>
        public bool DisableAutomaticUpdate { get; set; }

        /// <summary>
        /// The specification under the view's current position, read from the DomainDataSourceView
        /// that LayoutRoot uses as its DataContext.
        /// </summary>
        public Server.Services.FinanceAdministrator.GeneralLedgerImport.FinJournalFileImportSpec CurrentItem
        {
            get { return (Server.Services.FinanceAdministrator.GeneralLedgerImport.FinJournalFileImportSpec)
                ((DomainDataSourceView)LayoutRoot.DataContext).CurrentItem; }
        }
        
        public bool IsChanged
        {
            get { return (bool)GetValue(IsChangedProperty); }
            set { SetValue(IsChangedProperty, value); }
        }

        public bool HasSpecifications
        {
            get { return (bool)GetValue(HasSpecificationsProperty); }
            set { SetValue(HasSpecificationsProperty, value); }
        }

        /// <summary>
        /// Format combos keyed by their number: the key of cbf3 is 3, which matches the spec's
        /// Format3 property.
        /// </summary>
        private Dictionary<int, ComboBox> formatControls = new Dictionary<int, ComboBox>();

        public DataImportJournalPosting(string lang)
        {
            DisableAutomaticUpdate = false;
            FileTypeList = new List<Daily.Import.FileFormat>();
            FileTypeList.Add(new Daily.Import.FileFormat() { Id = 1, Name = "Comma delimited (CSV)" });
            FileTypeList.Add(new Daily.Import.FileFormat() { Id = 2, Name = "Excel 97 - 2003 Workbook" });
            FileTypeList.Add(new Daily.Import.FileFormat() { Id = 3, Name = "Formatted Text" });
            FileTypeList.Add(new Daily.Import.FileFormat() { Id = 4, Name = "Tab delimited" });
            
            InitializeComponent();

            // Collects cbf1, cbf2 and so on until the first name FindName cannot resolve. If cbf1
            // to cbf25 exist, keys 1 to 25 are stored and the scan ends at cbf26; a gap in the
            // numbering ends it early.
            formatControls = new Dictionary<int, ComboBox>();
            bool runFlag = true;
            int cnt = 1;
            do
            {
                string name = string.Format("cbf{0}", cnt);
                ComboBox cb = FindName(name) as ComboBox;
                if(cb == null)
                {
                    runFlag = false;
                }
                else
                {
                    formatControls.Add(cnt, cb);
                }
                ++cnt;
            } while(runFlag);

            // FileTypeList is already filled above, so the combo has its items from the start.
            cbFileTypes.ItemsSource = FileTypeList;

            // One-way, so IsChanged only follows the data source; setting IsChanged from code does
            // not change HasChanges.
            Binding b = new Binding
            {
                Source = finJournalFileImportSpecDomainDataSource,
                Path = new PropertyPath("HasChanges"),
                Mode = BindingMode.OneWay
            };

            BindingOperations.SetBinding(this, IsChangedProperty, b);
        }

        /// <summary>
        /// Submits the data source whenever its HasChanges flag changes, so specification and
        /// script edits are saved without a save button.
        /// </summary>
        static void DataSourceChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            DataImportJournalPosting importWindow = (DataImportJournalPosting)sender;
            DomainDataSource ddsHeader = importWindow.finJournalFileImportSpecDomainDataSource;

            // Set during OnImportData_Click, which submits its own rows.
            if(importWindow.DisableAutomaticUpdate)
                return;

            // A change back to false, or one raised while a submit is running, is ignored. Only a
            // pending change with no submit in progress goes on.
            if (!ddsHeader.HasChanges || ddsHeader.IsSubmittingChanges)
                return;
            // Open edits on the current spec and the selected script row are committed first, so
            // their values are part of the submit.
            if (importWindow.CurrentItem != null)
                (ddsHeader.DataView.CurrentItem as IEditableObject).EndEdit();
            if (importWindow.scriptDataGrid.SelectedItem != null)
                (importWindow.scriptDataGrid.SelectedItem as IEditableObject).EndEdit();

            ddsHeader.SubmitChanges();
        }

        /// <summary>
        /// Flattens each row from the loaded file into one string, adds it as a
        /// FinJournalFileImportData, submits them all, and starts the server-side import once the
        /// submit succeeds.
        /// </summary>
        private void OnImportData_Click(object sender, RoutedEventArgs e)
        {
            Server.Services.FinanceAdministrator.GeneralLedgerImport.GeneralLedgerImportDomainContext ctx =
                finJournalFileImportSpecDomainDataSource.DomainContext as
                Server.Services.FinanceAdministrator.GeneralLedgerImport.GeneralLedgerImportDomainContext;
            if (ctx == null)
                return;

            // Keeps DataSourceChanged from submitting while rows are being added; the explicit
            // SubmitChanges below sends them. The finally block turns it back off.
            DisableAutomaticUpdate = true;
            try
            {
                string bulk;
                // Each row comes from the parser output that OnBrowse_Click set as the grid's
                // ItemsSource.
                foreach (ImportRow row in dataImportGrid.ItemsSource)
                {
                    bulk = "";
                    
                    for (int i = 0; i < row.DataList.Count; i++)
                    {
                        object obj = row.GetField(i);
                        if (obj != null)
                            bulk += (obj.ToString() + ",").Trim();
                    }
                    // Drops the trailing comma. Fields "A", null and "B" give "A,B," and then
                    // "A,B"; the null field is left out with no empty slot.
                    bulk = bulk.Remove(bulk.Length - 1);
                    ctx.FinJournalFileImportDatas.Add(new Server.Services.FinanceAdministrator.GeneralLedgerImport.FinJournalFileImportData() { BulkData = bulk });
                }

                // Submitting is asynchronous. The Completed handler runs later, after this method
                // has already set DialogResult.
                SubmitOperation so = ctx.SubmitChanges();
                so.Completed += (object innerSender, EventArgs arg) =>
                {
                    if (so.HasError)
                        return;
                    // Runs only once the server has accepted the data rows, so the import sees
                    // them. CurrentItem is read when the submit completes, not when it starts.
                    ctx.FinJournalFileImportTextFile(CurrentItem.ImportId, 0);
                };


            }
            catch (Exception ex)
            {
                // The rows added before the failure are taken out again, so a retry does not
                // submit them twice.
                foreach (var data in ctx.FinJournalFileImportDatas.Where(d => d.EntityState == EntityState.New).ToList())
                    ctx.FinJournalFileImportDatas.Remove(data);
                WorkBookMessageInputBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxType.Error);
                return;
            }
            finally
            {
                DisableAutomaticUpdate = false;
            }
            // The window closes with a true result only if building and submitting the rows did
            // not throw.
            this.DialogResult = true;
        }

        /// <summary>
        /// Opens a file, builds the parser for the current spec's ImportTypeId, and shows the
        /// parsed rows in dataImportGrid for OnImportData_Click.
        /// </summary>
        private void OnBrowse_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "csv files (*.csv)|*.csv|excel files (*.xls)|*.xls|txt files (*.txt)|*.txt|mac files (*.mac)|*.mac|All files (*.*)|*.*";
            dlg.Multiselect = false;
            // ImportTypeId is used as the 1-based filter index, so the filter at that position in
            // the list above is preselected.
            dlg.FilterIndex = CurrentItem.ImportTypeId;

            if (dlg.ShowDialog() == false) return;

            StreamReader rdr;
            rdr = new StreamReader(dlg.File.OpenRead());
            txtPath.Text = dlg.File.Name;

            FileImport fileImport = null;
            // A type of 3 leaves fileImport null and ends at the information message below. Any
            // type outside 1 to 4 stops with an error.
            switch (CurrentItem.ImportTypeId)
            {
                case 1: fileImport = new CSVFileParser(rdr); break;
                case 2: fileImport = new Daily.Import.ExcelFileParser(rdr); break;
                    // Formatted Text
                case 3: break;
                case 4: fileImport = new Daily.Import.TabFileParser(rdr); break;
                default:
                    WorkBookMessageInputBox.Show("The selected filetype is unknown to the system, operation aborted.",
                    "Error", MessageBoxButtons.OK, MessageBoxType.Error);
                    return;
            }

            if (fileImport == null)
            {
                WorkBookMessageInputBox.Show(
                    "There are no avaible parser for the selected file type.",
                    "Information", MessageBoxButtons.OK, MessageBoxType.Information);
                return;
            }


            // The spec's line skip count and separator set how the parser reads the stream.
            fileImport.SkipLines = CurrentItem.DropFirstLinesQty;
            fileImport.FieldSeparator = CurrentItem.FieldSeperator;
            
            // Load the file and present the data
            dataImportGrid.ItemsSource = fileImport.Import();
        }

        /// <summary>
        /// Shows the chosen format's name and stores its Id as text in the current spec's FileType.
        /// That edit can set off the automatic submit.
        /// </summary>
        private void cbFileTypes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Daily.Import.FileFormat selectedItem = cbFileTypes.SelectedItem as Daily.Import.FileFormat;
            if (selectedItem == null)
                return;

            fileTypeTextBox.Text = selectedItem.Name;
            CurrentItem.FileType = selectedItem.Id.ToString();
        }

        /// <summary>
        /// Works out which format combo belongs to the field selector that changed, then resets
        /// that combo's list and selection.
        /// </summary>
        private void EnumComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            EnumComboBox senderCb = sender as EnumComboBox;
            if(senderCb == null)
                return;

            int id = 0;
            try
            {
                // Strips five leading and two trailing characters from BindingField. "Field12Id"
                // gives "12Id" and then "12", so id is 12. A name that does not parse, or an id
                // with no combo, throws and is ignored by the empty catch.
                string numstr = senderCb.BindingField.Remove(0, 5);
                numstr = numstr.Remove(numstr.Length - 2, 2);

                id = int.Parse(numstr);

                UpdateFormatFields(id, true);
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Fills the format combo for field id with the format list suited to its paired field
        /// choice, and binds its value two-way to the spec's Format{id}. With clearSelection it
        /// also resets the stored value to -1.
        /// </summary>
        private void UpdateFormatFields(int id, bool clearSelection)
        {
            // The indexer throws for an id that is not a key. The Specification_SelectionChanged
            // loop only passes existing keys.
            ComboBox comboCtrl = formatControls[id];
            if(comboCtrl == null)
                return;
            
            // The list is cleared first, so a field type with no formats leaves the combo empty.
            comboCtrl.ItemsSource = null;
            // The paired field selector is expected in the combo's Tag. Without one, or with no
            // selection, the combo stays cleared and unbound.
            EnumComboBox fieldCb = comboCtrl.Tag as EnumComboBox;
            if (fieldCb == null || fieldCb.SelectedValue == null)
                return;

            int val = (fieldCb.SelectedItem as Server.Services.Authentication.EnumDescr).EnumVal;
            // Maps the field's EnumVal to an enum list index. For example, 3 selects list 400 and
            // 7 selects 417; any value not listed keeps 0 and no list is loaded.
            int NdxEnum = 0;
            switch (val)
            {
                // DateFormats
                case 1: case 3: case 21: NdxEnum = 400; break;

                // TimeFormats
                case 5: case 7: case 9: case 12: case 14: NdxEnum = 417; break;

                //Amount (2 decimal)
                case 2: NdxEnum = 418; break;

                default:
                    break;
            }

            if (NdxEnum != 0)
                comboCtrl.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(NdxEnum);

            Server.Services.FinanceAdministrator.GeneralLedgerImport.FinJournalFileImportSpec currentSpec =
                ((DomainDataSourceView)LayoutRoot.DataContext).CurrentItem as
                Server.Services.FinanceAdministrator.GeneralLedgerImport.FinJournalFileImportSpec;
                
            // Format1 to Format25 are the properties set to -1 in OnNewSpecification_Click. -1 is
            // also the value written when the selection is cleared.
            string colname = string.Format("Format{0}", id);
            Binding binding = new Binding
            {
                Source = currentSpec,
                Path = new PropertyPath(colname),
                Mode = BindingMode.TwoWay
            };

            comboCtrl.SetBinding(ComboBox.SelectedValueProperty, binding);
            // Always clear the selection.
            if (clearSelection && comboCtrl.SelectedValue != null)
                comboCtrl.SelectedValue = -1;
        }

        /// <summary>
        /// Runs when another specification is chosen. It drops any loaded file, restores the file
        /// type name, and rebinds all format combos to the new spec.
        /// </summary>
        private void Specification_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            dataImportGrid.ItemsSource = null;
            txtPath.Text = "";
            fileTypeTextBox.Text = "";

            if (CurrentItem != null)
            {
                Daily.Import.FileFormat ff = FileTypeList.Where(p => p.Id == CurrentItem.ImportTypeId).FirstOrDefault();
                if (ff != null)
                    fileTypeTextBox.Text = ff.Name;

                // clearSelection is false here, so each combo keeps the spec's stored format
                // instead of resetting it.
                foreach(KeyValuePair<int, ComboBox> kvp in formatControls)
                    UpdateFormatFields(kvp.Key, false);
            }

            // This runs even when CurrentItem is null, so HasSpecifications also becomes false
            // once the list is empty.
            HasSpecifications = cbSpecification.Items.Count > 0;
        }

        /// <summary>
        /// Copies an edited name into the current spec and reloads the list after the resulting
        /// submit, so the combo shows the new name.
        /// </summary>
        private void txtSpecification_LostFocus(object sender, RoutedEventArgs e)
        {
            if(CurrentItem == null)
            {
                QueueReload(null);
                return;
            }

            // An unchanged name causes no edit and no reload.
            if(CurrentItem.ImportName != txtSpecification.Text)
            {
                CurrentItem.ImportName = txtSpecification.Text;
                QueueReload(null);
            }
        }

        /// <summary>
        /// Adds a spec with default values, waits for it to be submitted and reloaded, then selects
        /// it and puts focus on its name box.
        /// </summary>
        private void OnNewSpecification_Click(object sender, RoutedEventArgs e)
        {
            Server.Services.FinanceAdministrator.GeneralLedgerImport.GeneralLedgerImportDomainContext ctx =
                finJournalFileImportSpecDomainDataSource.DomainContext as
                Server.Services.FinanceAdministrator.GeneralLedgerImport.GeneralLedgerImportDomainContext;
            if(ctx == null)
                return;

            Server.Services.FinanceAdministrator.GeneralLedgerImport.FinJournalFileImportSpec newSpec = 
                new Server.Services.FinanceAdministrator.GeneralLedgerImport.FinJournalFileImportSpec();

            newSpec.ImportTypeId = 1;
            newSpec.FileType = "1";

            // Each of the 25 field slots starts with field id 15.
            newSpec.Field1Id = newSpec.Field2Id = newSpec.Field3Id = newSpec.Field4Id = newSpec.Field5Id = newSpec.Field6Id = newSpec.Field7Id = newSpec.Field8Id =
                newSpec.Field9Id = newSpec.Field10Id = newSpec.Field11Id = newSpec.Field12Id = newSpec.Field13Id = newSpec.Field14Id = newSpec.Field15Id =
                newSpec.Field16Id = newSpec.Field17Id = newSpec.Field18Id = newSpec.Field19Id = newSpec.Field20Id = newSpec.Field21Id = newSpec.Field22Id =
                newSpec.Field23Id = newSpec.Field24Id = newSpec.Field25Id = 15;

            // -1 matches the value UpdateFormatFields writes when it clears a format selection.
            newSpec.Format1 = newSpec.Format2 = newSpec.Format3 = newSpec.Format4 = newSpec.Format5 = newSpec.Format6 = newSpec.Format7 = newSpec.Format8 =
                newSpec.Format9 = newSpec.Format10 = newSpec.Format11 = newSpec.Format12 = newSpec.Format13 = newSpec.Format14 = newSpec.Format15 = newSpec.Format16 =
                newSpec.Format17 = newSpec.Format18 = newSpec.Format19 = newSpec.Format20 = newSpec.Format21 = newSpec.Format22 = newSpec.Format23 = newSpec.Format24 =
                newSpec.Format25 = -1;

            ctx.FinJournalFileImportSpecs.Add(newSpec);
            // Adding the spec sets HasChanges, which submits it through DataSourceChanged. The
            // reload then selects it by its ImportId.
            QueueReload(newSpec,
            (IAsyncResult param) =>
            {
                // When completed, go into edit mode.
                txtSpecification.Focus();
                txtSpecification.SelectAll();
            });
        }

        private void OnCopySpecification_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox.Show("This functionality hasn't been implemented yet.", "Information", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Asks for confirmation, then removes the current spec. The removal is submitted through
        /// DataSourceChanged, and the list is reloaded.
        /// </summary>
        private void OnDeleteSpecification_Click(object sender, RoutedEventArgs e)
        {
            Server.Services.FinanceAdministrator.GeneralLedgerImport.GeneralLedgerImportDomainContext ctx =
                finJournalFileImportSpecDomainDataSource.DomainContext as
                Server.Services.FinanceAdministrator.GeneralLedgerImport.GeneralLedgerImportDomainContext;
            if(ctx == null || CurrentItem == null)
                return;

            string message = string.Format("You are about to delete the following settings\n{0}\nDo you want to continue?", CurrentItem.ImportName);
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Warnig", message, MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msgBox.Show();
            // The handler is attached after Show. It only acts on a Yes answer, and it removes
            // whichever spec is current when the box closes.
            msgBox.Closed += new EventHandler((object s, EventArgs a) =>
            {
                if(msgBox.MessageBoxResult == MessageBoxResult.Yes)
                {
                    ctx.FinJournalFileImportSpecs.Remove(CurrentItem);
                    QueueReload(null);
                }
            });
        }

        /// <summary>
        /// Reloads the specification list as soon as the data source can load. Otherwise it waits
        /// for the next SubmittedChanges and reloads then; callback runs once the data has loaded.
        /// </summary>
        private void QueueReload(Server.Services.FinanceAdministrator.GeneralLedgerImport.FinJournalFileImportSpec spec,
        AsyncCallback callback = null)
        {
            // A one-shot handler: it removes itself before reloading, so each call reloads at most
            // once.
            EventHandler<SubmittedChangesEventArgs> handler = null;
            handler = (object innerSender, SubmittedChangesEventArgs innerArgs) =>
            {
                finJournalFileImportSpecDomainDataSource.SubmittedChanges -= handler;
                ReloadSpecification(spec, callback);
            };
            
            finJournalFileImportSpecDomainDataSource.SubmittedChanges += handler;
            // If a load is possible now, the handler is taken off again and the reload happens
            // right away.
            if (finJournalFileImportSpecDomainDataSource.CanLoad)
            {
                finJournalFileImportSpecDomainDataSource.SubmittedChanges -= handler;
                ReloadSpecification(spec, callback);
            }
        }

        /// <summary>
        /// Starts a load and, once the data arrives, rebinds the specification combo and selects
        /// spec by ImportId when one is given.
        /// </summary>
        private void ReloadSpecification(Server.Services.FinanceAdministrator.GeneralLedgerImport.FinJournalFileImportSpec spec,
        AsyncCallback callback)
        {
            EventHandler<LoadedDataEventArgs> innerHandler = null;
            try
            {
                // An InvalidOperationException from Load sends the request back through
                // QueueReload. That retry does not carry the callback.
                finJournalFileImportSpecDomainDataSource.Load();
            }
            catch (InvalidOperationException)
            {
                QueueReload(spec);
            }

            // The handler removes itself, so it reacts to one LoadedData event only.
            innerHandler = (object innerSender2, LoadedDataEventArgs innerArgs2) =>
            {
                finJournalFileImportSpecDomainDataSource.LoadedData -= innerHandler;

                // Setting the source to null first makes the combo drop its old items before
                // taking the reloaded data.
                cbSpecification.ItemsSource = null;
                cbSpecification.ItemsSource = finJournalFileImportSpecDomainDataSource.Data;
                if (spec != null)
                    cbSpecification.SelectedValue = spec.ImportId;

                if(callback != null)
                    callback(null);
            };

            finJournalFileImportSpecDomainDataSource.LoadedData += innerHandler;
        }

        /// <summary>
        /// Gives the file type combo focus as it opens and keeps its drop-down open.
        /// </summary>
        private void cbFileTypes_DropDownOpening(object sender, RoutedEventArgs e)
        {
            cbFileTypes.Focus();
            cbFileTypes.IsDropDownOpen = true;
        }

        /// <summary>
        /// Opens the script editor. On OK, the script it edited is tied to the current spec, added
        /// to the context, and the list is reloaded.
        /// </summary>
        private void OnAddScript_Click(object sender, RoutedEventArgs e)
        {
            Daily.Import.Script dlg = new Daily.Import.Script();
            dlg.Show();
            dlg.Closed += new EventHandler((object s, EventArgs a) =>
            {
                if (dlg.OKButton.IsPressed)
                {
                    Server.Services.FinanceAdministrator.GeneralLedgerImport.FinJournalFileImportScript script = dlg.LayoutRoot.DataContext as
                        Server.Services.FinanceAdministrator.GeneralLedgerImport.FinJournalFileImportScript;

                    // The script belongs to whichever specification is current when the editor
                    // closes.
                    script.ImportId = CurrentItem.ImportId;
                    Server.Services.FinanceAdministrator.GeneralLedgerImport.GeneralLedgerImportDomainContext ctx =
                        finJournalFileImportSpecDomainDataSource.DomainContext as
                        Server.Services.FinanceAdministrator.GeneralLedgerImport.GeneralLedgerImportDomainContext;
                    ctx.FinJournalFileImportScripts.Add(script);
                    QueueReload(null);
                }
            });
        }

        /// <summary>
        /// Removes the selected script from the context and reloads; with no script selected it
        /// does nothing.
        /// </summary>
        private void OnDelScript_Click(object sender, RoutedEventArgs e)
        {
            Server.Services.FinanceAdministrator.GeneralLedgerImport.FinJournalFileImportScript script = scriptDataGrid.SelectedItem as
            Server.Services.FinanceAdministrator.GeneralLedgerImport.FinJournalFileImportScript;
            if(script == null)
                return;

            Server.Services.FinanceAdministrator.GeneralLedgerImport.GeneralLedgerImportDomainContext ctx =
                finJournalFileImportSpecDomainDataSource.DomainContext as
                Server.Services.FinanceAdministrator.GeneralLedgerImport.GeneralLedgerImportDomainContext;
            ctx.FinJournalFileImportScripts.Remove(script);
            QueueReload(null);
        }

        /// <summary>
        /// Closes the window with a false result and submits nothing itself.
        /// </summary>
        private void OnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
