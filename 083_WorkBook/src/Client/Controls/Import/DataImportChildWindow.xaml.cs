/*
 * Lets the user choose or edit a file import specification, preview a local file parsed with it,
 * and send the parsed rows to the server for import. The specification is the current item of a
 * DomainDataSource bound to LayoutRoot. Edits raise its HasChanges, which the IsChanged dependency
 * property mirrors so that its callback submits them. Adding, renaming or deleting a specification
 * reloads the list through QueueReload and ReloadSpecification. Browsing reads the file into
 * memory, converts text formats to UTF-8 on the server, and passes a parser to FileReaderReady,
 * which fills the preview grid. Importing runs a chain: PrepareImport gives a sequence number,
 * SubmitRows saves the rows in batches, and two server calls read and execute the import before
 * the window closes with a true result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Data;
using WorkBook.Client.FileWrapper;
using WorkBook.Server.Services.DataImport;
using WorkBook.Server.Services;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.SharedResources.Language;
using System.Windows.Input;
// using WorkBook.Client.Controls.Base; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using System.Linq;
using System.Reflection;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.UI.Controls;
using WorkBook.Client.Views.FinanceAdministration.Daily.Import;
// using System.Windows.Ext; (namespace held by no part)
using System.Text;
using Microsoft.Win32;
using FinJournalFileImportSpec = WorkBook.Server.Services.DataImport.FinJournalFileImportSpec;

namespace WorkBook.Client.Controls.Import
{
    public partial class DataImportChildWindow : WBChildWindow
    {
        /// <summary>
        /// Context taken from the page resources in the constructor. It loads the column list,
        /// holds the import rows and scripts, and runs the server import calls. Its loading and
        /// submitting state switches IsEnabled through domainContext_PropertyChanged.
        /// </summary>
        DataImportDomainContext domainContext;
        // Holds the initial (incoming) value for the Specification component.
        private int PreselectedSpecification { get; set; }

        // This list enumerates all format definitions of the system's available file types.
        public List<FileFormat> FileTypeList { get; set; }

        // Inhibit automatic submit/loading of the DomainDataSource during reset operation.
        public bool DisableAutomaticUpdate { get; set; }

        // Gets the current item of the DomainDataSource. Casted for legibility issues.
        public FinJournalFileImportSpec CurrentItem
        {
            get
            {
                // Reads the DomainDataSourceView set as LayoutRoot's DataContext. A null or
                // differently typed DataContext makes the getter throw, while a view with no
                // current item returns null. Most handlers below use this property without
                // checking it.
                var itemSource = (DomainDataSourceView)LayoutRoot.DataContext;
                return (FinJournalFileImportSpec)itemSource.CurrentItem;
            }
        }

        /// <summary>
        /// Fed one-way from the spec source's HasChanges by the binding set in the constructor.
        /// Each change of value runs DataSourceChanged.
        /// </summary>
        public bool IsChanged
        {
            get { return (bool)GetValue(IsChangedProperty); }
            set { SetValue(IsChangedProperty, value); }
        }

        // Flag whether we have specifications available; used to determine whether we can "copy" and "delete".
        private bool _hasSpecifications;
        /// <summary>
        /// Set by Specification_SelectionChanged to whether the specification combo box holds any
        /// entries.
        /// </summary>
        public bool HasSpecifications
        {
            get { return _hasSpecifications; }
            set
            {
                _hasSpecifications = value;
                NotifyPropertyChanged("HasSpecifications");
                NotifyPropertyChanged("SpaceWidthSpecEnabled"); // because fixedvalsplit depends on _hasSpecifications.
            }
        }

        /// <summary>
        /// Registered with a change callback, so a HasChanges flip on the bound DomainDataSource
        /// becomes a static call that can submit the changes.
        /// </summary>
        public static readonly DependencyProperty IsChangedProperty = DependencyProperty.Register("IsChanged", typeof(bool), typeof(DataImportChildWindow), new PropertyMetadata(new PropertyChangedCallback(DataSourceChanged)));

        /// <summary>
        /// Sent with the column query and stamped on every new specification, so the columns and
        /// the specs belong to the same import type.
        /// </summary>
        public int ImportTypeId { get; set; }

        /// <summary>
        /// Sent as the journal number to FinJournalFileImportExec. Both shorter constructors pass
        /// 0.
        /// </summary>
        private int m_currentJournNo;
        /// <summary>
        /// Optional. When it is set, its BankId goes to the import execution and its
        /// ABRImportFormat preselects a specification after each load. When it is null, a null bank
        /// id is sent.
        /// </summary>
        public Bank Bank { get; set; }

        /// <summary>
        /// Enabled-State if Fixed valued are choosen
        /// </summary>
        public bool SpaceWidthSpecEnabled
        {
            get
            {
                // This is true only when the current spec has FileTypeId 3 and at least one
                // specification exists. HasSpecifications and cbFileTypes_SelectionChanged both
                // raise the change notification for it.
                if (CurrentItem != null && CurrentItem.FileTypeId == 3 && HasSpecifications)
                    return true;

                return false;
            }
        }


        // Holds the hyperlinked ComboBoxes of the 50 template columns.
        Dictionary<int, WBAutoCompleteComboBox> formatControls = new Dictionary<int, WBAutoCompleteComboBox>();

        /// <summary>
        /// Opens the import of the given kind of data (its value is the import type id) for the bank; a new import
        /// belongs to no journal (journal number 0).
        /// </summary>
        public DataImportChildWindow(WorkBook.UI.Infrastructure.Constant.Entity entity, WorkBook.UI.Infrastructure.Constant.EditMode editMode, Bank bank)
            : this((int)entity, 0, bank)
        {
        }

        /// <summary>
        /// Opens the import of the given kind (its value is the import type id), for no journal and no bank; lines split
        /// by nothing (SplittableFactoryObjectType.None) are imported as they stand.
        /// </summary>
        public DataImportChildWindow(DataImportType importType, SplittableFactoryObjectType splitBy)
            : this((int)importType, 0, null)
        {
        }

        /// <summary>
        /// Stores the file type list, import type, bank and journal number before
        /// InitializeComponent. It then wires the domain context, builds the 50 field panels,
        /// starts loading the column list, and ties IsChanged to the spec source.
        /// </summary>
        public DataImportChildWindow(int importTypeId, int journNo, Bank bank)
        {
            // Cleared at the start, so spec edits are submitted automatically from the first
            // change on.
            this.DisableAutomaticUpdate = false;

            // Fill up the file type list.
            FileTypeList = new List<FileFormat>();
            // These ids match CurrentItem.FileTypeId. OnBrowse_Click picks a parser by the same
            // numbers and SpaceWidthSpecEnabled tests id 3. The names only fill fileTypeTextBox.
            FileTypeList.Add(new FileFormat { Id = 1, Name = "Comma delimited (CSV)" });
            FileTypeList.Add(new FileFormat { Id = 2, Name = "Excel 97 - 2003 Workbook" });
            FileTypeList.Add(new FileFormat { Id = 3, Name = "Formatted Text (space delimited)" });
            FileTypeList.Add(new FileFormat { Id = 4, Name = "Tab delimited" });
            FileTypeList.Add(new FileFormat { Id = 5, Name = "Excel 97 - 2003 WorkBook (Binary) (.xls)" });
            FileTypeList.Add(new FileFormat { Id = 6, Name = "Excel WorkBook (.xlsx)" });
            ImportTypeId = importTypeId;


            this.Bank = bank;

            // Story the passed in journal number for writing later on.
            m_currentJournNo = journNo;
            // Resources and named controls exist only after this call, so the context lookup and
            // every control access follow it.
            InitializeComponent();

            // The as-cast gives null when the resource has another type, and the subscription on
            // the next line would then throw.
            domainContext = Resources["DataImportDomainContextDataSource"] as DataImportDomainContext;
            // The handler reads IsLoading and IsSubmitting on every property change of the
            // context.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            ((WebDomainClient<DataImportDomainContext.IDataImportDomainServiceContract>)domainContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);

            // Build the field definition control/panels.
            for (int i = 1; i <= 50; i++)
            {
                // Create the controls.
                var container = new StackPanel();
                // Each panel stacks a label, a field box choosing the column, a text box for a
                // value and a format box whose choices depend on the chosen column.
                var textBlock = new TextBlock();
                var comboBox = new WBAutoCompleteComboBox();
                var textBox = new TextBox();
                var trackingCodeComboBox = new WBAutoCompleteComboBox();

                container.Children.Add(textBlock);
                container.Children.Add(comboBox);
                container.Children.Add(textBox);
                container.Children.Add(trackingCodeComboBox);
                container.Width = 100;
                container.VerticalAlignment = VerticalAlignment.Top;


                // For example, i = 7 gives the label "Field 7" and the binding paths Field7Id,
                // FieldValue7 and Format7.
                textBlock.Text = "Field " + i;
                textBlock.Margin = new Thickness(0, 0, 0, 5);

                // The path is relative to the DataContext, so the field box follows whichever spec
                // is current.
                var selectedValueBinding = new Binding("Field" + i + "Id");
                selectedValueBinding.Mode = System.Windows.Data.BindingMode.TwoWay;

                comboBox.Name = "cb" + i;
                // EnumComboBox_SelectionChanged parses this string back into the field number.
                comboBox.Tag = i.ToString(); //used for updating the formatControl depending on which field changes.
                // The value written to FieldNId is the Num of the chosen column entity.
                comboBox.SelectedValuePath = "Num";
                comboBox.Clearable = true;
                // A new column choice rebuilds the matching format box through UpdateFormatFields.
                comboBox.SelectionChanged += this.EnumComboBox_SelectionChanged;
                comboBox.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, selectedValueBinding);

                // The typed text goes two-way into the spec's FieldValueN property.
                var textBinding = new Binding("FieldValue" + i);
                textBinding.Mode = BindingMode.TwoWay;
                textBox.SetBinding(TextBox.TextProperty, textBinding);
                textBox.Margin = new Thickness(0);
                textBox.BorderThickness = new Thickness(1, 0, 0, 0);


                // The format box writes the EnumVal of its chosen entry into the spec's FormatN
                // property.
                var trackingCodeValueBinding = new Binding("Format" + i);
                trackingCodeValueBinding.Mode = System.Windows.Data.BindingMode.TwoWay;

                // The name "cbf" plus the number is what the lookup loop below searches for when
                // it fills formatControls.
                trackingCodeComboBox.Name = "cbf" + i;
                // UpdateFormatFields reads this Tag to find which column the paired field box has
                // selected.
                trackingCodeComboBox.Tag = comboBox;
                trackingCodeComboBox.SelectedValuePath = "EnumVal";
                // The same handler is attached here. Because this Tag is a combo box rather than a
                // string, the handler's parse fails and it does nothing for format boxes.
                trackingCodeComboBox.SelectionChanged += this.EnumComboBox_SelectionChanged;
                trackingCodeComboBox.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, trackingCodeValueBinding);

                spContent.Children.Add(container);
            }

            // Collect all format control references of all visible controls on the screen. If there are more than the regularly expected 50 columns they're skipped.
            formatControls = new Dictionary<int, WBAutoCompleteComboBox>();
            {
                // Looks up cbf1, cbf2 and so on until a name is not found. formatControls
                // therefore holds only the unbroken run starting at 1, which is keys 1 to 50 when
                // every box is found.
                bool working = true;
                int index = 1;
                do
                {
                    string controlName = string.Format("cbf{0}", index);
                    var control = this.FindName(controlName) as WBAutoCompleteComboBox;

                    if (control == null)
                        working = false;
                    else
                        formatControls.Add(index, control);

                    index++;
                } while (working);
            }

            // Load the list of available field columns.
            domainContext.Load(domainContext.GetFinJournalFileImportColsResultQuery(MainPage.Instance.CurrentCompany.CompID, importTypeId)).Completed += (s, e) =>
            {
                {
                    // Runs when the column query completes. It gives every field box cb1, cb2 and
                    // so on the same loaded entity collection, and stops at the first name that
                    // cannot be found.
                    bool working = true;
                    int index = 1;
                    do
                    {
                        string controlName = string.Format("cb{0}", index);
                        var control = this.FindName(controlName) as WBAutoCompleteComboBox;

                        if (control == null)
                            working = false;
                        else
                            control.ItemsSource = ((LoadOperation)s).Entities;

                        index++;
                    } while (working);
                }
            };

            // Load the file type selection.
            this.cbFileTypes.ItemsSource = this.FileTypeList;

            // One-way from the DomainDataSource's HasChanges, so IsChanged only reflects the
            // source and never drives it.
            this.SetBinding(IsChangedProperty, new Binding { Source = this.finJournalFileImportSpecDomainDataSource, Path = new PropertyPath("HasChanges"), Mode = BindingMode.OneWay });


            // The window title comes from the enum description looked up for this import type id.
            Title = EnumMessageBasicSettingHelper.GetEnumDescByVal(689, importTypeId).EnumDescr1;
        }

        /// <summary>
        /// Handles statechange of <see cref="DataImportDomainContext"/> to change ChildWindow activation state accordingly
        /// </summary>
        /// <param name="sender">Instance of <see cref="DataImportDomainContext"/></param>
        /// <param name="e">New property event</param>
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The window is re-enabled only when neither a load nor a submit of the context is in
            // progress.
            this.IsEnabled = (!this.domainContext.IsLoading && !this.domainContext.IsSubmitting);
        }

        /// <summary>
        /// Changed callback for IsChanged dependency property. Because we're using binding with source and target, this will be invoked when the HasChanges property
        /// on the DomainDataSource is changed after loading *and* submitting.
        /// </summary>
        private static void DataSourceChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var myself = (DataImportChildWindow)sender;
            DomainDataSource source = myself.finJournalFileImportSpecDomainDataSource;
            // Set during an import, so that spec changes are not submitted while the import chain
            // runs.
            if (myself.DisableAutomaticUpdate == true)
                return;
            // Nothing is sent when HasChanges has dropped back to false, as after a submit, or
            // while a submit is still running.
            if (source.HasChanges == false || source.IsSubmittingChanges == true)
                return;

            // EndEdit commits any edit still open on the current spec and on the selected script,
            // so the submit includes values typed but not yet committed.
            if (myself.CurrentItem != null)
                ((IEditableObject)source.DataView.CurrentItem).EndEdit();
            if (myself.scriptDataGrid.SelectedItem != null)
                ((IEditableObject)myself.scriptDataGrid.SelectedItem).EndEdit();

            // A completed submit raises SubmittedChanges, which QueueReload waits on when it
            // defers a reload.
            source.SubmitChanges();
        }

        private void OnImportData_Click(object sender, RoutedEventArgs e)
        {
            // Test if there's actually something imported.
            if (this.dataImportGrid.ItemsSource == null)
            {
                // Only a null ItemsSource is refused. An empty preview passes, and SubmitRows then
                // finds no rows and goes straight to completion.
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook " + "Import" + "", "Nothing to Import!", MessageBoxButtons.OK, MessageBoxType.Information);
                msgBox.Show();
                return;
            }

            // Start the busy indicator.
            BusyIndicator1.IsBusy = true;

            // The disabling is queued on the dispatcher, so it takes effect after this handler
            // returns.
            this.Dispatcher.BeginInvoke(() =>
            {
                this.IsEnabled = false;
                this.btnOk.IsEnabled = false;
            });

            this.DisableAutomaticUpdate = true;

            // Request a new sequence number.
            domainContext.PrepareImport(CurrentItem.ImportId).Completed += (s1, e1) =>
            {
                // The server's answer is a sequence number. It tags every row SubmitRows sends and
                // is passed to the text-file import.
                var result = (InvokeOperation<int>)s1;
                // On failure the controls are re-enabled and the busy indicator is hidden, and no
                // rows are sent.
                if (result.HasError == true)
                {
                    this.btnOk.IsEnabled = true;
                    this.IsEnabled = true;
                    this.BusyIndicator1.IsBusy = false;
                    return;
                }

                // Get the result.
                int seqId = result.Value;

                // Progress callback.
                Action<int> progress = delegate(int progr)
                {
                    // Progress calls can come from submit callbacks, so the text update is posted
                    // to the dispatcher. For example, 40 shows the please-wait text followed by "
                    // 40%".
                    this.Dispatcher.BeginInvoke(() => { BusyIndicator1.BusyContent = WorkBook.SharedResources.Language.Strings.IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_PLEASEWAIT + " " + progr + "%"; });
                };
                // Completion callback.
                Action complete = delegate()
                {
                    // Runs once SubmitRows has sent every row. It resets the busy text and starts
                    // the server-side read of the stored rows.
                    this.Dispatcher.BeginInvoke(() => { BusyIndicator1.BusyContent = WorkBook.SharedResources.Language.Strings.IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_PLEASEWAIT; });
                    // Import the text/excel file.
                    domainContext.FinJournalFileImportTextFile(CurrentItem.ImportId, seqId, MainPage.Instance.CurrentCompany.CompID).Completed += (x2, y2) =>
                                                                                                                                                        {
                                                                                                                                                            // A failed text-file import restores the controls
                                                                                                                                                            // and ends the chain without executing.
                                                                                                                                                            if ((x2 as OperationBase).HasError)
                                                                                                                                                            {
                                                                                                                                                                this.btnOk.IsEnabled = true;
                                                                                                                                                                this.IsEnabled = true;
                                                                                                                                                                this.BusyIndicator1.IsBusy = false;
                                                                                                                                                                return;
                                                                                                                                                            }

                                                                                                                                                            // Now execute the import.

                                                                                                                                                            this.IsEnabled = false;

                                                                                                                                                            // Executes the import for the stored rows with the
                                                                                                                                                            // journal number from the constructor, 0, the
                                                                                                                                                            // company id, and the bank id or null when no bank
                                                                                                                                                            // was given.
                                                                                                                                                            domainContext.FinJournalFileImportExec(CurrentItem.ImportId, this.m_currentJournNo, 0, MainPage.Instance.CurrentCompany.CompID, Bank != null ? Bank.BankId : (int?)null).Completed += (x3, y3) =>
                                                                                                                                                                                                                                                                                                                                                               {
                                                                                                                                                                                                                                                                                                                                                                   if ((x3 as OperationBase).HasError)
                                                                                                                                                                                                                                                                                                                                                                   {
                                                                                                                                                                                                                                                                                                                                                                       this.btnOk.IsEnabled = true;
                                                                                                                                                                                                                                                                                                                                                                       this.IsEnabled = true;
                                                                                                                                                                                                                                                                                                                                                                       this.BusyIndicator1.IsBusy = false;
                                                                                                                                                                                                                                                                                                                                                                       return;
                                                                                                                                                                                                                                                                                                                                                                   }

                                                                                                                                                                                                                                                                                                                                                                   // Only this success path sets DialogResult, which
                                                                                                                                                                                                                                                                                                                                                                   // closes the window with a true result.
                                                                                                                                                                                                                                                                                                                                                                   this.btnOk.IsEnabled = true;
                                                                                                                                                                                                                                                                                                                                                                   this.IsEnabled = true;
                                                                                                                                                                                                                                                                                                                                                                   this.DialogResult = true;
                                                                                                                                                                                                                                                                                                                                                               };
                                                                                                                                                        };
                    // Reset as soon as complete has started the text-file call, not when that call
                    // or the execution finishes.
                    DisableAutomaticUpdate = false;
                };

                // Initialize the method to submit a single request.
                this.SubmitRows(seqId, 0, progress, complete);
            };
        }

        /// <summary>
        /// Submit the row data as single FinJournalFileImportData entity persistences and at the end start the import.
        /// </summary>
        /// <param name="seqId">The sequence number of the import.</param>
        /// <param name="lineCount">The current row/line count starting from 0.</param>
        /// <param name="complete">Callback action.</param>
        private void SubmitRows(int seqId, int lineCount, Action<int> progress, Action complete)
        {
            // Each call resumes at lineCount and walks rows until it reaches a batch boundary. It
            // then submits and returns, and the submit callback calls SubmitRows again from the
            // new count. With 250 rows, submits follow rows 100, 200 and 250 and report 40, 80 and
            // 100 percent. The next call finds no rows left and runs complete. With zero rows,
            // complete runs at once.
            var itemsSource = ((IEnumerable)dataImportGrid.ItemsSource).OfType<ImportRow>();
            // itemsSource is a lazy OfType query, so Count and ElementAt walk the grid source
            // again on every pass.
            while (lineCount < itemsSource.Count())
            {
                // Get the current row.
                ImportRow current = itemsSource.ElementAt(lineCount);

                // Generate a string which combins all field data without escaping.
                string str = "";

                // A row counts as empty only when every field is null. An empty string makes the
                // row non-empty.
                bool empty = true;
                for (int i = 0; i < current.DataList.Count; i++)
                {
                    object column = current.GetField(i);
                    // Null becomes an empty string. Trim applies to the value with the separator
                    // attached, so it removes only leading whitespace of the value. For example,
                    // fields "A", null and "C" build "A¤|¤¤|¤C¤|¤".
                    str += ((column ?? "").ToString() + "¤|¤").Trim();

                    if (column != null)
                        empty = false;
                }

                // An all-null row adds nothing, but the else branch still advances lineCount.
                // LineNum therefore keeps grid positions and skips empty rows: rows 0 to 2 with
                // row 1 empty give LineNum 0 and 2. Field1 to Field50 take only string values, and
                // anything else becomes null there while BulkData keeps its text.
                if (!empty)
                {
                    // Removes the trailing three-character separator, so the example above ends as
                    // "A¤|¤¤|¤C".
                    str = str.Remove(str.Length - 3);

                    // Create a new FinJournalFileImportData instance.
                    domainContext.FinJournalFileImportDatas.Add(new FinJournalFileImportData
                    {
                        UserId = MainPage.Instance.CurrentAccount.UserID,
                        ImportId = CurrentItem.ImportId,
                        SeqNum = seqId,
                        LineNum = lineCount++,
                        BulkData = str,
                        Field1 = current.GetField(0) as string,
                        Field2 = current.GetField(1) as string,
                        Field3 = current.GetField(2) as string,
                        Field4 = current.GetField(3) as string,
                        Field5 = current.GetField(4) as string,
                        Field6 = current.GetField(5) as string,
                        Field7 = current.GetField(6) as string,
                        Field8 = current.GetField(7) as string,
                        Field9 = current.GetField(8) as string,
                        Field10 = current.GetField(9) as string,
                        Field11 = current.GetField(10) as string,
                        Field12 = current.GetField(11) as string,
                        Field13 = current.GetField(12) as string,
                        Field14 = current.GetField(13) as string,
                        Field15 = current.GetField(14) as string,
                        Field16 = current.GetField(15) as string,
                        Field17 = current.GetField(16) as string,
                        Field18 = current.GetField(17) as string,
                        Field19 = current.GetField(18) as string,
                        Field20 = current.GetField(19) as string,
                        Field21 = current.GetField(20) as string,
                        Field22 = current.GetField(21) as string,
                        Field23 = current.GetField(22) as string,
                        Field24 = current.GetField(23) as string,
                        Field25 = current.GetField(24) as string,
                        Field26 = current.GetField(25) as string,
                        Field27 = current.GetField(26) as string,
                        Field28 = current.GetField(27) as string,
                        Field29 = current.GetField(28) as string,
                        Field30 = current.GetField(29) as string,
                        Field31 = current.GetField(30) as string,
                        Field32 = current.GetField(31) as string,
                        Field33 = current.GetField(32) as string,
                        Field34 = current.GetField(33) as string,
                        Field35 = current.GetField(34) as string,
                        Field36 = current.GetField(35) as string,
                        Field37 = current.GetField(36) as string,
                        Field38 = current.GetField(37) as string,
                        Field39 = current.GetField(38) as string,
                        Field40 = current.GetField(39) as string,
                        Field41 = current.GetField(40) as string,
                        Field42 = current.GetField(41) as string,
                        Field43 = current.GetField(42) as string,
                        Field44 = current.GetField(43) as string,
                        Field45 = current.GetField(44) as string,
                        Field46 = current.GetField(45) as string,
                        Field47 = current.GetField(46) as string,
                        Field48 = current.GetField(47) as string,
                        Field49 = current.GetField(48) as string,
                        Field50 = current.GetField(49) as string
                    });
                }
                else
                    lineCount++;

                // Because the server is only allowing requests up to 4MB, submit changes every 100 items, plus of course at the end
                if ((lineCount != 0 && (lineCount % 100 == 0)) || lineCount == itemsSource.Count())
                {
                    // The rows added since the last boundary go out together. On error the
                    // controls are restored and the chain stops, so complete never runs.
                    domainContext.SubmitChanges(delegate(SubmitOperation operation)
                      {
                          if (operation.HasError)
                          {
                              this.btnOk.IsEnabled = true;
                              this.IsEnabled = true;
                              this.BusyIndicator1.IsBusy = false;
                              return;
                          }

                          // The percentage uses decimal division before truncation. For example,
                          // 100 of 250 rows gives 40.
                          if (progress != null)
                              progress((int)((decimal)lineCount / (decimal)itemsSource.Count() * 100));

                          // Continue with the import.
                          SubmitRows(seqId, lineCount, progress, complete);
                      }, null);

                    // Returning here makes the rows after the boundary wait for the submit
                    // callback, so only one batch is in flight at a time.
                    return;
                }
            }

            // All rows were submitted; finishing up.
            if (complete != null)
                complete();
        }

        /// <summary>
        /// Cell editing ended handler which commits the edit to the datastore.
        /// </summary>
        private void scriptDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Pushes the finished cell edit into the bound script item right away instead of
            // waiting for the row edit to end.
            scriptDataGrid.CommitEdit();
        }

        private void OnBrowse_Click(object sender, RoutedEventArgs e)
        {
            // Filter entries in order: 1 csv, 2 xls, 3 txt, 4 Excel 97-2003 xls, 5 xlsx, 6 mac, 7
            // all files.
            string filetypes = "csv files (*.csv)|*.csv|excel files (*.xls)|*.xls|txt files (*.txt)|*.txt|Excel 97 - 2003 WorkBook (.xls)|*.xls|Excel WorkBook (.xlsx)|*.xlsx|mac files (*.mac)|*.mac|All files (*.*)|*.*";
            // A spec with no file type gives 0.
            int dialogFilterIndex = CurrentItem.FileTypeId.GetValueOrDefault();
            if (dialogFilterIndex >= 0 && dialogFilterIndex <= 6)
            {
                try
                {
                    // Maps file type ids onto positions in the filter string. Ids 1 to 3 keep
                    // their value, 4 (tab) becomes 3 (txt), 5 becomes 4 and 6 becomes 5. Values
                    // outside 0 to 6 pass through unchanged to IOHelper.OpenFile.
                    switch (dialogFilterIndex)
                    {
                        case 4:
                            dialogFilterIndex = 3;
                            break;
                        case 5:
                            dialogFilterIndex = 4;
                            break;
                        case 6:
                            dialogFilterIndex = 5;
                            break;
                        default:
                            break;
                    }


                }
                catch (ArgumentOutOfRangeException)
                {
                }

            }

            // Disabled while the open dialog is up. The callback re-enables the window first
            // thing.
            this.IsEnabled = false;

            IOHelper.OpenFile(filetypes, @file =>
            {
                this.IsEnabled = true;
                if (@file == null) // File Open was aborted
                {
                    // Cancelling clears the stored path and the path box but leaves any earlier
                    // preview in the grid.
                    CurrentItem.SourceFilePath = string.Empty;
                    this.txtPath.Text = CurrentItem.SourceFilePath;
                }
                else
                {
                    // Disabled again while the file is copied into memory.
                    this.IsEnabled = false;
                    IOHelper.CopyToMemoryStreamAsync(@file, delegate(MemoryStream m_filestream, Exception ex)
                    {
                        this.IsEnabled = true;
                        // Copy errors are rethrown from inside the callback.
                        // WorkBookMessageException passes unchanged, and anything else is wrapped
                        // with a message.
                        if (ex != null)
                        {
                            if (ex is WorkBookMessageException)
                                throw ex;
                            else
                                throw new Exception("Error while copying file to memory stream", ex);
                        }

                        // Only the file's Name is stored as the source path.
                        CurrentItem.SourceFilePath = @file.Name;
                        this.txtPath.Text = CurrentItem.SourceFilePath;

                        FileImport FileReader = null;
                        // FileTypeId is nullable, so a spec without a type falls to the default
                        // branch like any unknown id.
                        switch (CurrentItem.FileTypeId)
                        {
                            case 1: // Comma Delimited (*.csv)

                                // The whole file is read into a byte array and the stream is
                                // closed. The bytes then go to the server for conversion to UTF-8
                                // before parsing.
                                byte[] bytes = new byte[m_filestream.Length];
                                m_filestream.Read(bytes, 0, (int)m_filestream.Length);
                                m_filestream.Close();
                                domainContext.ConvertTextBytesToUTF8(bytes).Completed += delegate(object ss, EventArgs ee)
                                {
                                    var op = (InvokeOperation<byte[]>)ss;
                                    // On a failed conversion the callback returns, and the grid
                                    // keeps whatever it showed before.
                                    if (op.HasError) // Nothing to do interface is blocked if an error occurs
                                        return;

                                    using (MemoryStream m_filestream2 = new MemoryStream(op.Value))
                                    {
                                        using (StreamReader reader2 = new StreamReader(m_filestream2, Encoding.UTF8))
                                        {
                                            // reader2 is disposed as soon as FileReaderReady
                                            // returns, so whatever Import produces must not read
                                            // from it afterwards.
                                            FileReader = new CSVFileParser(reader2);
                                            FileReaderReady(FileReader);
                                        }
                                    }
                                };
                                break;


                            case 2: // Excel 97 - 2003 Workbook (*.xls)
                                // The xls bytes are parsed straight from the memory stream,
                                // without the server conversion used for text formats.
                                FileReader = new ExcelFileParser(new StreamReader(m_filestream));
                                FileReaderReady(FileReader);
                                break;


                            case 3: // Formatted Text (*.prn) 
                                byte[] byteLineArray = new byte[m_filestream.Length];
                                m_filestream.Read(byteLineArray, 0, (int)m_filestream.Length);
                                m_filestream.Close();
                                domainContext.ConvertTextBytesToUTF8(byteLineArray).Completed += delegate(object ss, EventArgs ee)
                                {
                                    var op = (InvokeOperation<byte[]>)ss;
                                    if (op.HasError) // Nothing to do interface is blocked if an error occurs
                                        return;

                                    using (MemoryStream m_filestream2 = new MemoryStream(op.Value))
                                    {
                                        using (StreamReader reader2 = new StreamReader(m_filestream2, Encoding.UTF8))
                                        {
                                            // The parser also receives CurrentItem.SpaceWidthSpec
                                            // as it stands when the converted bytes arrive.
                                            FileReader = new TextFormatFileParser(reader2, CurrentItem.SpaceWidthSpec);
                                            FileReaderReady(FileReader);
                                        }
                                    }
                                };
                                break;


                            case 4: // Tabulator delimited (*.txt)
                                byte[] byteLine = new byte[m_filestream.Length];
                                m_filestream.Read(byteLine, 0, (int)m_filestream.Length);
                                m_filestream.Close();
                                domainContext.ConvertTextBytesToUTF8(byteLine).Completed += delegate(object ss, EventArgs ee)
                                {
                                    var op = (InvokeOperation<byte[]>)ss;
                                    if (op.HasError) // Nothing to do interface is blocked if an error occurs
                                        return;

                                    using (MemoryStream m_filestream2 = new MemoryStream(op.Value))
                                    {
                                        using (StreamReader reader2 = new StreamReader(m_filestream2, Encoding.UTF8))
                                        {
                                            // Same conversion path as CSV, with a tab-separated
                                            // parser.
                                            FileReader = new TabFileParser(reader2);
                                            FileReaderReady(FileReader);
                                        }
                                    }
                                };
                                break;


                            case 5:
                                {
                                    // The reader is disposed in the finally after FileReaderReady
                                    // runs in the sheet callback. If the constructor or
                                    // SelectSheet throws synchronously, the catch disposes it and
                                    // rethrows.
                                    StreamReader reader = new StreamReader(m_filestream, Encoding.UTF8);
                                    try
                                    {
                                        FileReader = new DevExpressFileParser(reader, DevExpress.Spreadsheet.DocumentFormat.Xls);
                                        ((DevExpressFileParser)FileReader).SelectSheet(() =>
                                                                                       {
                                                                                           try
                                                                                           {
                                                                                               FileReaderReady(FileReader);
                                                                                           }
                                                                                           finally
                                                                                           {
                                                                                               reader.Dispose();
                                                                                           }
                                                                                       });
                                    }
                                    catch
                                    {
                                        reader.Dispose();
                                        throw;
                                    }
                                    break;
                                }

                            case 6:
                                {
                                    StreamReader reader = new StreamReader(m_filestream, Encoding.UTF8);
                                    try
                                    {
                                        // Same flow as the xls case, with the OpenXml document
                                        // format for xlsx files.
                                        FileReader = new DevExpressFileParser(reader, DevExpress.Spreadsheet.DocumentFormat.OpenXml);
                                        ((DevExpressFileParser)FileReader).SelectSheet(() =>
                                                                                       {
                                                                                           try
                                                                                           {
                                                                                               FileReaderReady(FileReader);
                                                                                           }
                                                                                           finally
                                                                                           {
                                                                                               reader.Dispose();
                                                                                           }
                                                                                       });
                                    }
                                    catch
                                    {
                                        reader.Dispose();
                                        throw;
                                    }
                                    break;
                                }
                            default:
                                // Reached for a null file type or any id outside 1 to 6. A message
                                // is shown and the grid is not touched.
                                WorkBookMessageInputBox.Show("The selected filetype is unknown to the system, operation aborted.", "Error", MessageBoxButtons.OK, MessageBoxType.Error);
                                break;
                        }
                    });
                }
            }, dialogFilterIndex);
        }

        /// <summary>
        /// Read the file content and add columns to the datagrid.
        /// </summary>
        /// <param name="fileReader">Completely set up file reader.</param>
        private void FileReaderReady(FileImport fileReader)
        {
            // A null parser only shows a notice, and the grid keeps its previous rows.
            if (fileReader == null)
            {
                WorkBookMessageInputBox.Show("There are no available parser for the selected file type.", "Information", MessageBoxButtons.OK, MessageBoxType.Information);
                return;
            }

            // The number of lines to skip and the field separator come from the current spec, so
            // changing the spec requires browsing the file again.
            fileReader.SkipLines = CurrentItem.DropFirstLinesQty;
            fileReader.FieldSeparator = CurrentItem.FieldSeperator;

            // The grid is cleared before the new rows are bound. SubmitRows later reads these rows
            // as ImportRow items.
            dataImportGrid.ItemsSource = null;
            dataImportGrid.ItemsSource = fileReader.Import();
        }

        private void cbFileTypes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Shows the selected format's name and re-raises SpaceWidthSpecEnabled, because the
            // file type it tests may have changed.
            var selectedFileFormat = (cbFileTypes.SelectedItem as FileFormat);
            if (selectedFileFormat != null)
                fileTypeTextBox.Text = selectedFileFormat.Name;
            NotifyPropertyChanged("SpaceWidthSpecEnabled");
        }

        /// <summary>
        /// Handles format field selection. When a certain format combobox selection changes, the  format masks will be updated.
        /// <see cref="UpdateFormatFields"/>
        /// </summary>
        private void EnumComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var controller = sender as WBAutoCompleteComboBox;
            if (controller == null)
                return;

            // Get the id this format field controller is linking into; this is noted in the Tag property.
            int id = 0;
            try
            {
                // For a field box, Tag "7" gives 7 and the matching format box is rebuilt. For a
                // format box, Tag is a combo box, so the string cast gives null, int.Parse throws
                // and the empty catch ends the handler. A missing dictionary key ends the same
                // way.
                id = int.Parse(controller.Tag as string);
                this.UpdateFormatFields(id, true);
            }
            catch (Exception)
            {
            }
        }

        /// Selection changed event handler of the specification combo box; updates the current datagrid instance.
        private void Specification_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The preview, path and type text are cleared, because any parsed file was read with
            // the previous spec's settings.
            dataImportGrid.ItemsSource = null;
            txtPath.Text = "";
            fileTypeTextBox.Text = "";

            if (CurrentItem != null)
            {
                // An unknown or null FileTypeId finds no format and leaves the type text empty.
                FileFormat currentFormat = FileTypeList.Where(p => p.Id == CurrentItem.FileTypeId).FirstOrDefault();
                if (currentFormat != null)
                    fileTypeTextBox.Text = currentFormat.Name;

                // Every format box is rebuilt against the new spec, so each one lists the choices
                // for the column that spec selects.
                foreach (KeyValuePair<int, WBAutoCompleteComboBox> i in formatControls)
                {
                    this.UpdateFormatFields(i.Key, false);
                }

                // Update the script grid.
                scriptDataGrid.ItemsSource = null;
                // Cleared first, then pointed at the new spec's scripts.
                scriptDataGrid.ItemsSource = CurrentItem.FinJournalFileImportScripts;
            }


            // Evaluated even when there is no current item. Setting it also refreshes
            // SpaceWidthSpecEnabled.
            HasSpecifications = (cbSpecification.Items.Count > 0);
        }

        private void UpdateFormatFields(int id, bool clearSelection)
        {
            // The indexer throws for an id that is not in formatControls. The null check covers
            // only a stored null.
            var control = formatControls[id];
            if (control == null)
                return;

            // Cleared first, so the box ends up empty when there is no selected column or the
            // column has no value list.
            control.ItemsSource = null;

            WBAutoCompleteComboBox fieldController = control.Tag as WBAutoCompleteComboBox;

            // The field box is found through the format box's Tag, which the constructor set.
            if (fieldController == null || fieldController.SelectedItem == null)
                return; // Nothing to do if we don't have a source reference or a selected item.


            // The binding source is the current spec instance itself, not the DataContext path.
            // The rebinding below then stays on that spec object.
            FinJournalFileImportSpec item = (this.LayoutRoot.DataContext as DomainDataSourceView).CurrentItem as FinJournalFileImportSpec;
            // For example, id 12 gives the path "Format12".
            string propName = string.Format("Format{0}", id);

            var formatBinding = new Binding
            {
                Source = item,
                Path = new PropertyPath(propName),
                Mode = BindingMode.TwoWay
            };

            control.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, formatBinding);

            // A column whose ValNum has a value fills the box with that enum's descriptions.
            // Otherwise the box stays empty but still bound.
            if (fieldController.SelectedItem != null && ((FinJournalFileImportColsResult)fieldController.SelectedItem).ValNum != null)
                control.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(((FinJournalFileImportColsResult)fieldController.SelectedItem).ValNum.GetValueOrDefault());
        }

        private void txtSpecification_LostFocus(object sender, RoutedEventArgs e)
        {
            // With no spec selected, only a reload is queued.
            if (CurrentItem == null)
            {
                this.QueueReload();
                return;
            }

            // Only a changed name is written. Writing it makes the source report changes, the
            // IsChanged callback submits them, and QueueReload then waits for that submit to
            // finish.
            if (CurrentItem.ImportName != this.txtSpecification.Text)
            {
                CurrentItem.ImportName = this.txtSpecification.Text;
                this.QueueReload();
            }
        }

        private void OnNewSpecification_Click(object sender, RoutedEventArgs e)
        {
            // The context is taken from the spec DomainDataSource, so the new spec joins the
            // entity set that source loads and submits.
            var domainContext = this.finJournalFileImportSpecDomainDataSource.DomainContext as DataImportDomainContext;
            if (domainContext == null)
                return;

            var nSpec = new FinJournalFileImportSpec();
            nSpec.ImportTypeId = this.ImportTypeId;
            nSpec.FileTypeId = 1; // Comma Delimited (CSV) as default
            // The added spec is a pending insert. The reload that follows brings the list up to
            // date.
            domainContext.FinJournalFileImportSpecs.Add(nSpec);

            // Once the reload has run, the new spec is selected by its ImportId and its name text
            // is focused and selected for typing.
            this.QueueReload(nSpec, delegate(IAsyncResult param)
            {
                txtSpecification.Focus();
                this.txtSpecification.SelectAll();
            });
        }

        private void OnCopySpecification_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox.Show("This functionality hasn't been implemented yet.", "Information", MessageBoxButtons.OK);
        }

        private void OnDeleteSpecification_Click(object sender, RoutedEventArgs e)
        {
            // Do not delete anything when there's no current dataitem.
            if (CurrentItem == null)
                return;

            // The message names the spec to be deleted.
            string msg = string.Format("You are about to delete the following settings\n{0}\nDo you want to continue?", CurrentItem.ImportName);

            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Warnig", msg, MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msgBox.Show();
            // The Closed handler is attached after Show. Only a Yes answer removes anything.
            msgBox.Closed += delegate(object s, EventArgs a)
                             {
                                 if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
                                 {
                                     var context = this.finJournalFileImportSpecDomainDataSource.DomainContext as DataImportDomainContext;
                                     if (context == null) return;
                                     // Removes whichever spec is current when the answer arrives.
                                     // The reload then refreshes the list.
                                     context.FinJournalFileImportSpecs.Remove(CurrentItem);

                                     this.QueueReload();
                                 }
                             };
        }

        private void QueueReload(FinJournalFileImportSpec spec = null, AsyncCallback callback = null)
        {
            // Subscribes to SubmittedChanges first, so a reload that cannot run yet happens right
            // after the next submit.
            var d = this.finJournalFileImportSpecDomainDataSource;
            EventHandler<SubmittedChangesEventArgs> handler = null;

            handler = delegate(object innerSender, SubmittedChangesEventArgs innerArgs)
            {
                // The handler removes itself, so each queued reload runs at most once.
                this.finJournalFileImportSpecDomainDataSource.SubmittedChanges -= handler;

                this.ReloadSpecification(spec, callback);
            };

            d.SubmittedChanges += handler;

            // When the source can already load, the subscription is dropped and the reload runs at
            // once, so the reload never happens twice.
            if (this.finJournalFileImportSpecDomainDataSource.CanLoad)
            {
                this.finJournalFileImportSpecDomainDataSource.SubmittedChanges -= handler;
                this.ReloadSpecification(spec, callback);
            }
        }

        private void ReloadSpecification(FinJournalFileImportSpec spec, AsyncCallback callback)
        {
            try
            {
                // Load works asynchronously, and its results arrive through the LoadedData handler
                // attached below.
                this.finJournalFileImportSpecDomainDataSource.Load();
            }
            catch (InvalidOperationException)
            {
                // A refused load is queued again with the same spec but without the callback.
                this.QueueReload(spec);
            }

            var d = this.finJournalFileImportSpecDomainDataSource;
            EventHandler<LoadedDataEventArgs> handler = null;

            // Attached after Load is started and removed on its first run. It rebinds the
            // specification list from the loaded data.
            handler = delegate(object innerSender2, LoadedDataEventArgs innerArgs2)
            {
                this.finJournalFileImportSpecDomainDataSource.LoadedData -= handler;

                // Cleared before being set, so the combo box takes up the reloaded data.
                this.cbSpecification.ItemsSource = null;
                this.cbSpecification.ItemsSource = this.finJournalFileImportSpecDomainDataSource.Data;
                // Selects the entry whose value equals the given spec's ImportId, which is how a
                // newly added spec becomes current.
                if (spec != null)
                    this.cbSpecification.SelectedValue = spec.ImportId;

                // The callback receives null, and its argument is never read in the caller shown.
                if (callback != null)
                    callback(null);
            };

            d.LoadedData += handler;
        }

        /// <summary>
        /// Launch a SCRIPT dialog so that the operator can enter data and potentially save it in the database.
        /// </summary>
        private void OnAddScript_Click(object sender, RoutedEventArgs e)
        {
            // Opens the script dialog for the current spec's ImportId. The list is reloaded only
            // when the dialog returns true.
            var dlg = new Script(CurrentItem.ImportId);
            dlg.Closed += delegate(object s, EventArgs a)
                          {
                              if (dlg.DialogResult.GetValueOrDefault())
                              {
                                  this.QueueReload();
                              }
                          };
            dlg.Show();
        }

        /// <summary>
        /// Deletes the selected (oneliner) script. Done locally without contacting the server.
        /// </summary>
        private void OnDelScript_Click(object sender, RoutedEventArgs e)
        {
            FinJournalFileImportScript scriptSelected = scriptDataGrid.SelectedItem as FinJournalFileImportScript;
            if (scriptSelected == null)
                return;

            // The script is removed from the context, and the queued reload refreshes the grid
            // from the current spec.
            domainContext.FinJournalFileImportScripts.Remove(scriptSelected);
            QueueReload();
        }


        /// <summary>
        /// Closing operations delegation. DialogResult false.
        /// </summary>
        private void OnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closing with false skips the import chain and its result.
            this.DialogResult = false;
        }

        /// <summary>
        /// Exclude line behavior; when field is empty the droplines value is set to 0.
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            var txt = (sender as TextBox);
            if (txt == null)
                return;

            // Only the box named txtExclude is handled here.
            if (txt.Name == "txtExclude")
            {
                // An emptied box resets DropFirstLinesQty to 0, unless the current spec is
                // read-only.
                if ((txt.Text.Trim().Length == 0) && !CurrentItem.IsReadOnly)
                    CurrentItem.DropFirstLinesQty = 0;
            }
        }

        private void finJournalFileImportSpecDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Runs after each load of the spec source, but only when a bank was given.
            if (Bank != null)
            {
                // Preselects the spec whose ImportId equals the bank's ABRImportFormat. When none
                // matches, FirstOrDefault gives null and the selection is cleared.
                this.cbSpecification.SelectedItem = e.Entities.Cast<FinJournalFileImportSpec>().FirstOrDefault(x => x.ImportId == Bank.ABRImportFormat);
            }
        }
    }
}
