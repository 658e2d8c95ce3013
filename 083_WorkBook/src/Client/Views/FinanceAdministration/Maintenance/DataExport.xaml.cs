/*
 * A page that lets the user pick a data export definition, edit its parameters in input controls
 * built at runtime, save those edits, and start a download from a server handler. The constructor
 * creates the domain context, binds the definition picker to its DataExps collection and
 * subscribes the handlers. OnLoadData loads the definitions, and the load's completion sets
 * DataExpId, whose setter loads that definition's parameters. GenerateControls then builds one
 * labelled control per parameter. Each edit to a loaded entity calls OnSaveChanges, which submits
 * at once or sets savePending so the save runs once the context stops loading or submitting.
 * OnExportData builds a query-string URL for the selected definition and opens it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using WorkBook.Client.Converter;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.DataExport;
using WorkBook.UI.Infrastructure.View;
using System.ServiceModel.DomainServices.Client;
using System.Linq;
using System.Windows.Documents;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.UI.Controls.CustomControls;
using System.IO;
using System.Windows.Browser;
using System.Threading;
using DevExpress.Utils;
// using DevExpress.XtraSpreadsheet.Export; (namespace held by no part)

namespace WorkBook.Client.Views.FinanceAdministration.Maintenance
{
    [UriMapping("FinanceAdministration/Maintenance/DataExport")]
    public partial class DataExport : BasePageView
    {
        /// <summary>
        /// These names are matched against DataExpParm.ControlType in GenerateControls to choose
        /// which control to build, and they also prefix the generated control names. The match is
        /// an exact, case-sensitive string comparison.
        /// </summary>
        private const string StringAutoCompleteBox = "AutoComplete";
        private const string StringCheckBox = "Check";
        private const string NumericIntegerBox = "NumericIntegerBox";
        private const string NumericWithDecimalBox = "NumericWithDecimalBox";
        private const string StringDate = "Date";
        private const string StringMultiSelectList = "MultiSelectList";
        private const string StringTextBox = "Textbox";
        private const string StringTextBlock = "TextBlock";
        /// <summary>
        /// These fields are set from the export dialog each time its OK button is clicked. The
        /// download URL reads showHeader and dataExportType.
        /// </summary>
        private DataExportType dataExportType;
        private DevExpress.Spreadsheet.DocumentFormat documentFormat;
        private bool showHeader;
        /// <summary>
        /// Set when a save is requested while the context is busy.
        /// OnDataExportDomainContextPropertyChanged clears it and runs the save again once the
        /// context is idle.
        /// </summary>
        private bool savePending;


        /// <summary>
        /// Starts at 0, so the first id assigned through the property differs from it and triggers
        /// a parameter load.
        /// </summary>
        private int dataExpId;

        #region DataExpId
        public int DataExpId
        {
            get { return dataExpId; }
            // The old value is compared before it is overwritten, so parameters are reloaded only
            // when the id really changes. LoadDataForDataExp receives the new value while the
            // field still holds the old one. For example, 0 to 5 loads the parameters for 5, but
            // assigning 5 again only raises the change notification.
            set
            {
                if (dataExpId != value)
                {
                    LoadDataForDataExp(value);
                }

                dataExpId = value;

                NotifyPropertyChanged("DataExpId");
            }
        }
        #endregion

        public DataExportDomainContext DataExportDomainContext
        {
            get;
            set;
        }

        #region Constructor
        public DataExport()
        {
            this.InitializeComponent();

            // Each page gets its own context. The four timeouts are set to one hour (TimeSpan of 1
            // hour, 0 minutes, 0 seconds) on the endpoint binding so that long loads and submits
            // are not cut off. The casts require DomainClient to be a WebDomainClient of this
            // contract, otherwise InvalidCastException is thrown.
            this.DataExportDomainContext = new DataExportDomainContext();
            ((WebDomainClient<DataExportDomainContext.IDataExportDomainServiceContract>)this.DataExportDomainContext.DomainClient).ChannelFactory.Endpoint.Binding.CloseTimeout = new TimeSpan(1, 0, 0);
            ((WebDomainClient<DataExportDomainContext.IDataExportDomainServiceContract>)this.DataExportDomainContext.DomainClient).ChannelFactory.Endpoint.Binding.OpenTimeout = new TimeSpan(1, 0, 0);
            ((WebDomainClient<DataExportDomainContext.IDataExportDomainServiceContract>)this.DataExportDomainContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);
            ((WebDomainClient<DataExportDomainContext.IDataExportDomainServiceContract>)this.DataExportDomainContext.DomainClient).ChannelFactory.Endpoint.Binding.ReceiveTimeout = new TimeSpan(1, 0, 0);


            // The picker shows the live DataExps collection, so clearing and reloading the
            // collection updates the list. PropertyChanged on the context drives IsBusy and
            // deferred saves. The EntityAdded handlers hook every loaded entity so that its edits
            // trigger saves.
            this.cutomAutocompletedBoxDataType.ItemsSource = this.DataExportDomainContext.DataExps;
            this.DataExportDomainContext.PropertyChanged += OnDataExportDomainContextPropertyChanged;
            this.DataExportDomainContext.DataExps.EntityAdded += OnDataExpsEntityAdded;
            this.DataExportDomainContext.DataExpParms.EntityAdded += OnDataExpParmsEntityAdded;
        }
        #endregion
        #region OnLoadData
        /// <summary>
        /// On a reload the current selection travels as the load's user state, so
        /// OnGetDataExportTypeCompleted can restore it. On a first load the user state stays null
        /// and the first definition is chosen instead. DataExps is cleared first so the list holds
        /// only the new result.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            object param = null;

            if (isReload)
            {
                param = this.cutomAutocompletedBoxDataType.SelectedItem;
            }
            this.DataExportDomainContext.DataExps.Clear();
            EntityQuery<DataExp> Query =
                this.DataExportDomainContext.GetDataExportTypesQuery();
            Action<LoadOperation<DataExp>> OnDataExpLoaded = this.OnGetDataExportTypeCompleted;
            this.DataExportDomainContext.Load(Query, OnDataExpLoaded, param);
        }
        #endregion

        #region OnLoadData
        /// <summary>
        /// Only LoadDataOperationArgs.Reload counts as a reload. Any other value is treated as a
        /// first load.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            this.LoadData(e == LoadDataOperationArgs.Reload);
        }

        #endregion

        #region Event Handler Methods

        /// <summary>
        /// Does nothing when no definition is selected. A definition with OutputRaw set downloads
        /// at once in raw format. Any other definition opens the export dialog first, and all
        /// further work happens in that dialog's OK handler.
        /// </summary>
        private void OnExportData(object sender, System.Windows.RoutedEventArgs e)
        {
            var dataExport = this.cutomAutocompletedBoxDataType.SelectedItem as DataExp;

            if (dataExport != null)
            {
                if (dataExport.OutputRaw)
                {
                    // The default name is ExpName with its extension replaced by .txt, but the
                    // file name part of FilePath wins whenever FilePath is set. For example,
                    // ExpName "Payroll" gives "Payroll.txt", while FilePath "C:\out\pay.csv" gives
                    // "pay.csv".
                    var exportedFileName = Path.ChangeExtension(dataExport.ExpName, ".txt");
                    if (dataExport.FilePath != null)
                    {
                        exportedFileName = Path.GetFileName(dataExport.FilePath);
                    }

                    // Aggregate replaces each character returned by GetInvalidPathChars with an
                    // underscore, one character after another. The result is then URL-encoded so
                    // that it survives as a single query parameter.
                    exportedFileName = Path.GetInvalidPathChars()
                        .Aggregate(exportedFileName, (current, c) => current.Replace(c.ToString(), "_"));
                    // The raw URL carries the export id, the fixed format "raw", the current UI
                    // culture name and the file name.
                    string downloadUrl = String.Format("Services/FinanceAdministrator/DataExport/DataExport.ashx?Id={0}&format={1}&culture={2}&filename={3}", dataExport.ExpId,"raw", Thread.CurrentThread.CurrentUICulture.Name, HttpUtility.UrlEncode(exportedFileName));
                    JavascriptHelper.OpenPopupWindowAlmostNoneExistant(downloadUrl);
                }
                else
                {
                    // A new dialog and a new OK handler are created on every click, so no choices
                    // carry over from an earlier export apart from the fields the handler
                    // overwrites.
                    WBDataExportFinance exportDlg = new WBDataExportFinance();
                    exportDlg.DisplayXML = true;
                    exportDlg.OkButton.Click += (ss, ee) =>
                        {
                            // IsChecked.Value throws if the checkbox is left in the indeterminate
                            // state, so it must hold true or false here.
                            showHeader = exportDlg.cbxIncludeHeader.IsChecked.Value;
                            dataExportType = exportDlg.ExportType;
                            documentFormat = exportDlg.DocumentFormat;


                            // Unlike the raw path, the name here is ExpName alone, with no
                            // extension change and no FilePath override.
                            var exportedFileName = dataExport.ExpName;
                            exportedFileName = Path.GetInvalidPathChars()
                                .Aggregate(exportedFileName, (current, c) => current.Replace(c.ToString(), "_"));

                            // Enum.GetName turns the enum value into its name, so
                            // DataExportType.CSV becomes "CSV". The bool showHeader is written as
                            // "True" or "False".
                            string downloadUrl = String.Format("Services/FinanceAdministrator/DataExport/DataExport.ashx?Id={0}&showHeader={1}&format={2}&culture={3}&filename={4}", dataExport.ExpId,showHeader,Enum.GetName(typeof(DataExportType),dataExportType) , Thread.CurrentThread.CurrentUICulture.Name, HttpUtility.UrlEncode(exportedFileName));

                            // CSV, Txt and XML need a second options window, which is constructed
                            // with true for Txt and XML and false for CSV. The download opens only
                            // when that window closes with DialogResult true, so cancelling
                            // downloads nothing. Every other type downloads at once.
                            if (this.dataExportType == DataExportType.CSV ||
                                this.dataExportType == DataExportType.Txt ||
                                this.dataExportType == DataExportType.XML)
                            {
                                var optionsWindow =
                                    new WBExportCSVOptionsWindow(this.dataExportType != DataExportType.CSV);
                                optionsWindow.Closed += delegate(object sss, EventArgs eee)
                                {
                                    if (optionsWindow.DialogResult == true)
                                    {
                                        // The options arrive through a callback and are appended
                                        // to the URL. The qualifier and separator are URL-encoded
                                        // so that characters such as & or ; cannot break the query
                                        // string. The encoding is sent as its code page number
                                        // from DXEncoding, and the culture as its name.
                                        optionsWindow.GetExportOptions(csvOptions =>
                                        {
                                            downloadUrl +=
                                                String.Format("&TextQualifier={0}&ValueSeparator={1}&Encoding={2}&CSVCulture={3}",
                                                    HttpUtility.UrlEncode(csvOptions.TextQualifier.ToString()),
                                                    HttpUtility.UrlEncode(csvOptions.ValueSeparator.ToString()),
                                                    DXEncoding.GetEncodingCodePage(csvOptions.Encoding),
                                                    csvOptions.Culture.Name);

                                            JavascriptHelper.OpenPopupWindowAlmostNoneExistant(downloadUrl);
                                        });
                                    }
                                };

                                optionsWindow.Show();
                            }
                            else
                            {
                                JavascriptHelper.OpenPopupWindowAlmostNoneExistant(downloadUrl);
                            }
                        };
                    exportDlg.Show();


                }
            }
        }
        #endregion

        #region Methods

        #region LoadDataForDataExp

        /// <summary>
        /// Removes the old controls and parameters before loading new ones, so the form never mixes
        /// two definitions. The query is scoped by the current company id, and GenerateControls
        /// runs when the load completes.
        /// </summary>
        private void LoadDataForDataExp(int dataExpid)
        {

            ClearControls();



            this.DataExportDomainContext.DataExpParms.Clear();

            Action<LoadOperation<DataExpParm>> OnDataExpParametersLoaded = this.GenerateControls;
            this.DataExportDomainContext.Load(
             this.DataExportDomainContext.GetDataExpParmQuery(dataExpid, MainPage.Instance.CurrentCompany.CompID), OnDataExpParametersLoaded, null);

        }
        #endregion
        #region GenerateControls

        /// <summary>
        /// The load operation passed as sender is not read; the parameters come from the context's
        /// DataExpParms. lc starts at -1 so the first left-hand parameter lands in row 0, and rc
        /// starts at 0 so the first list gets suffix 1. For example, parameters Date,
        /// MultiSelectList and Textbox give Date0 in row 0, MultiSelectList1 in the right panel,
        /// and Textbox1 in row 1.
        /// </summary>
        private void GenerateControls(Object sender)
        {
            this.GenerateGridRows();

            int lc = -1;
            int rc = 0;
            string addedNum = "{0}{1}";
            foreach (DataExpParm dataExpParm in this.DataExportDomainContext.DataExpParms)
            {
                Control control = null;
                TextBlock textBlock = this.GenerateTextBlock(dataExpParm.ParmName);
                // Lists are not bound. Their selection is tracked through
                // OnListBoxSelectionChanged, which writes IsSelected back. The handler is attached
                // before the pre-selection loop, so each pre-selected item also runs that handler
                // and OnSaveChanges, which submits only when the context has changes.
                if (dataExpParm.ControlType == StringMultiSelectList)
                {
                    rc++;
                    ListBox listBox = this.GenerateControl<ListBox>(null, null, null, null);
                    listBox.SelectionChanged += this.OnListBoxSelectionChanged;
                    listBox.Name = String.Format(addedNum, StringMultiSelectList, rc);
                    listBox.ItemsSource = dataExpParm.Recordset;
                    listBox.SelectionMode = SelectionMode.Multiple;
                    foreach (Recordset recordset in dataExpParm.Recordset)
                    {
                        if (recordset.IsSelected)
                        {
                            listBox.SelectedItems.Add(recordset);
                        }
                    }
                    listBox.DisplayMemberPath = "Text";
                    listBox.HorizontalAlignment = HorizontalAlignment.Stretch;
                    listBox.VerticalAlignment = VerticalAlignment.Stretch;

                    // The list grows between 115 and 217 pixels tall and scrolls vertically once
                    // its items no longer fit.
                    ScrollViewer.SetVerticalScrollBarVisibility(listBox, ScrollBarVisibility.Auto);
                    listBox.Margin = new Thickness(0.0, 0.0, 0.0, 10.0);
                    listBox.MinHeight = 115;
                    listBox.MaxHeight = 217;

                    textBlock.Name = String.Format(addedNum, "TextBlockRight", rc);
                    this.splRightPanel.Children.Add(textBlock);
                    this.splRightPanel.Children.Add(listBox);


                }
                else
                {
                    // Every other type takes the next row of the left grid, with the label in
                    // column 0 and the control in column 1.
                    lc++;
                    textBlock.Name = String.Format(addedNum, "TextBlockLeft", lc);
                    textBlock.SetValue(Grid.ColumnProperty, 0);
                    textBlock.SetValue(Grid.RowProperty, lc);
                    switch (dataExpParm.ControlType)
                    {
                        // SelectedValue is bound two-way to ParmVal through each Recordset entry's
                        // Value member.
                        case StringAutoCompleteBox:
                            WBAutoCompleteComboBox autoCompleteBox = this.GenerateControl<WBAutoCompleteComboBox>(null, null, null, null);
                            autoCompleteBox.Name = String.Format(addedNum, StringAutoCompleteBox, lc);
                            autoCompleteBox.SelectedValuePath = "Value";
                            autoCompleteBox.ItemsSource = dataExpParm.Recordset;
                            autoCompleteBox.HorizontalContentAlignment = HorizontalAlignment.Left;
                            
                            autoCompleteBox.Clearable = true;
                            this.BindingControl(autoCompleteBox, dataExpParm, null, null, WBAutoCompleteComboBox.SelectedValueProperty);
                            control = autoCompleteBox;

                            break;

                        // IsChecked is bound to the string ParmVal through StringToBoolConverter,
                        // with "sp" as the converter parameter.
                        case StringCheckBox:
                            control = this.GenerateControl<CheckBox>(null, null, null, null);
                            control.Name = String.Format(addedNum, StringCheckBox, lc);
                            this.BindingControl(control, dataExpParm, new StringToBoolConverter(), "sp", ToggleButton.IsCheckedProperty);

                            break;
                        // The two numeric boxes differ only in allowing decimals and in their
                        // display format (N0 or N2). Both reject negatives and keep a fixed width
                        // of 150.
                        case NumericIntegerBox:
                            control = this.GenerateControl<WBNumericBox>(null, null, null, null);
                            control.Name = String.Format(addedNum, NumericIntegerBox, lc);
                            (control as WBNumericBox).AllowDecimalNumbers = false;
                            (control as WBNumericBox).AllowNegativeNumbers = false;
                            (control as WBNumericBox).Width = 150;
                            this.BindingControl(control, dataExpParm, null, null, TextBox.TextProperty,"N0");
                            break;
                        case NumericWithDecimalBox:
                            control = this.GenerateControl<WBNumericBox>(null, null, null, null);
                            control.Name = String.Format(addedNum, NumericWithDecimalBox, lc);
                            (control as WBNumericBox).AllowDecimalNumbers = true;
                            (control as WBNumericBox).AllowNegativeNumbers = false;
                            (control as WBNumericBox).Width = 150;
                            this.BindingControl(control, dataExpParm, null, null, TextBox.TextProperty,"N2");
                            break;
                        // The date picker is not bound. Its DataContext holds the parameter, and
                        // the SelectedDateChanged handler writes the chosen date to ParmVal as
                        // eight digits in year, month, day order.
                        case StringDate:
                            control = this.GenerateControl<WBDatePicker>(null, null, null, null);
                            control.Name = String.Format(addedNum, StringDate, lc);
                            WBDatePicker datePicker = control as WBDatePicker;
                            datePicker.DataContext = dataExpParm;
                            
                            datePicker.Width = 235;
                            datePicker.CalendarClosed += OnDatePickerClosed;
                            datePicker.SelectedDateChanged +=
                                (ss, ee) =>
                                    {
                                        if (((ss as WBDatePicker).SelectedDate) != null)
                                        {
                                             ((DataExpParm)(ss as WBDatePicker).DataContext).ParmVal = (ss as WBDatePicker).SelectedDate.Value.ToString("yyyyMMdd");
                                        }
                                    };
                            // The handler is attached before the initial date is set, so setting
                            // it also writes ParmVal back. When the stored value is missing, fails
                            // to parse, or is earlier than 1800-01-01, today is shown instead and
                            // overwrites ParmVal. Closing the calendar triggers a save.
                            DateTime output;
                            if (DateTime.TryParseExact(dataExpParm.ParmVal, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out output))
                            {
                                datePicker.SelectedDate = output;
                            }
                            if (datePicker.SelectedDate == null || datePicker.SelectedDate < new DateTime(1800, 1, 1))
                            {
                                datePicker.SelectedDate = DateTime.Now;
                            }
                            break;
                        case StringTextBox:
                            control = this.GenerateControl<TextBox>(null, null, null, null);
                            control.Name = String.Format(addedNum, StringTextBox, lc);
                            this.BindingControl(control, dataExpParm, null, null, TextBox.TextProperty);
                            control.HorizontalAlignment = HorizontalAlignment.Stretch;
                            break;
                    }


                    // Non-numeric controls are widened to 556, while numeric boxes keep 150. An
                    // unknown ControlType leaves control null. In that case only a warning text is
                    // added, without its label, and since it has no Grid.Row set it falls into row
                    // 0.
                    if (control != null)
                    {
                        if (dataExpParm.ControlType != NumericIntegerBox && dataExpParm.ControlType != NumericWithDecimalBox)
                        {
                            control.Width = 556;

                        }
                        control.SetValue(Grid.RowProperty, lc);
                        control.SetValue(Grid.ColumnProperty, 1);
                        this.grdLeftGrid.Children.Add(textBlock);
                        this.grdLeftGrid.Children.Add(control);
                    }
                    else
                    {
                        var textBlockWarning = new TextBlock();
                        textBlockWarning.Text = WorkBook.SharedResources.Language.Strings.IDS_ERRORWINDOW_TEXTBLOCK_SORRYANUNKNOWNERROROCCURR;
                        this.grdLeftGrid.Children.Add(textBlockWarning);
                    }
                }
            }
        }

        /// <summary>
        /// Saves only once the drop-down has really closed, so a date is not submitted while it is
        /// still being picked.
        /// </summary>
        void OnDatePickerClosed(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.DatePicker datePicker = sender as System.Windows.Controls.DatePicker;
            if (!datePicker.IsDropDownOpen)
            {
                OnSaveChanges();
            }
        }
        #endregion

        /// <summary>
        /// Only the first added item, or the first removed item when nothing was added, has its
        /// IsSelected flag updated before a save is attempted.
        /// </summary>
        void OnListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Recordset recordset = null;
            if (e.AddedItems.Count > 0)
            {
                recordset = e.AddedItems[0] as Recordset;
                recordset.IsSelected = true;
            }
            else if (e.RemovedItems.Count > 0)
            {
                recordset = e.RemovedItems[0] as Recordset;
                recordset.IsSelected = false;
            }

            this.OnSaveChanges();

        }

        #region BindingControl

        /// <summary>
        /// Binds the given property two-way to ParmVal on the parameter, which becomes the
        /// control's DataContext. Exceptions raised during the update are reported as validation
        /// errors. The converter, its parameter and the format are assigned even when null, which
        /// leaves the binding defaults in place. Nothing is bound when dependencyProperty is null.
        /// </summary>
        private void BindingControl(System.Windows.FrameworkElement control, DataExpParm dataContext, System.Windows.Data.IValueConverter converter, object converterParameter, System.Windows.DependencyProperty dependencyProperty, string stringFormat = null)
        {
            string expression = "ParmVal";
            Binding binding = new Binding(expression);
            control.DataContext = dataContext;
            binding.Mode = BindingMode.TwoWay;
            binding.NotifyOnValidationError = true;
            binding.ValidatesOnExceptions = true;
            
                binding.Converter = converter;

                binding.ConverterParameter = converterParameter;

                binding.StringFormat = stringFormat;

            if (dependencyProperty != null)
            {
                control.SetBinding(dependencyProperty, binding);
            }
        }
        #endregion
        #region GenerateGridRows
        /// <summary>
        /// Adds one auto-height row per non-list parameter. This count must match the lc counter in
        /// GenerateControls, since every left-hand control is placed in row lc.
        /// </summary>
        private void GenerateGridRows()
        {
            int count = this.DataExportDomainContext.DataExpParms.Count(dataExpParm => dataExpParm.ControlType != StringMultiSelectList);

            for (int i = 0; i < count; i++)
            {
                var rd = new RowDefinition();
                rd.Height = new GridLength(0.0d, GridUnitType.Auto);
                this.grdLeftGrid.RowDefinitions.Add(rd);
            }
        }
        #endregion
        #region GenerateTextBlock
        /// <summary>
        /// Builds a parameter label, vertically centred, with a 10-pixel right margin that
        /// separates it from its control.
        /// </summary>
        private TextBlock GenerateTextBlock(String text)
        {
            
            Thickness margin = new Thickness(0.0,0.0,10.0,0.0);
            var textBlock = new TextBlock()
            {
                Margin = margin,
                Text = text,
                VerticalAlignment = VerticalAlignment.Center
            };
            return textBlock;
        }
        #endregion
        #region GenerateControl
        /// <summary>
        /// Creates the control through ReflectionHelper.CreateObject and gives it a 5-pixel top
        /// margin and left alignment.
        /// </summary>
        private T GenerateControl<T>(System.Windows.Data.IValueConverter converter, object converterParameter, object dataContext, System.Windows.DependencyProperty dependencyProperty)
            where T : System.Windows.Controls.Control
        {
            var control = (T)ReflectionHelper.CreateObject(typeof(T), null);
            control.Margin = new Thickness(0.0, 5.0, 0.0, 0.0);
            control.HorizontalAlignment = HorizontalAlignment.Left;
            return control;
        }
        #endregion

        #region ClearControls
        /// <summary>
        /// Removes only the child elements. Row definitions already added to the left grid stay in
        /// place.
        /// </summary>
        private void ClearControls()
        {
            this.grdLeftGrid.Children.Clear();
            this.splRightPanel.Children.Clear();
        }
        #endregion

        #region OnDataExportDomainContext_PropertyChanged
        /// <summary>
        /// IsBusy mirrors whether the context is loading or submitting. When the context goes idle
        /// with a save pending, the flag is cleared first so later notifications do not queue a
        /// second save. The save is then queued on the dispatcher so that it runs after the current
        /// notification has finished.
        /// </summary>
        private void OnDataExportDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = this.DataExportDomainContext.IsLoading || this.DataExportDomainContext.IsSubmitting;
            if (!this.IsBusy && this.savePending)
            {
                this.savePending = false;
                Dispatcher.BeginInvoke(() => this.OnSaveChanges());
            }
        }
        #endregion

        

        #region OnDataExpParms_EntityAdded
        /// <summary>
        /// Every parameter entity added to the context is hooked, so edits from the bound controls
        /// reach OnEntityPropertyChanged.
        /// </summary>
        private void OnDataExpParmsEntityAdded(object sender, EntityCollectionChangedEventArgs<DataExpParm> e)
        {
            if (e.Entity != null)
            {
                e.Entity.PropertyChanged += this.OnEntityPropertyChanged;
            }
        }

        #endregion

        #region OnDataExp_EntityAdded
        private void OnDataExpsEntityAdded(object sender, EntityCollectionChangedEventArgs<DataExp> e)
        {
            if (e.Entity != null)
            {
                e.Entity.PropertyChanged += this.OnEntityPropertyChanged;
            }
        }

        #endregion

        #region OnEntityPropertyChanged

        /// <summary>
        /// Property names for which RIAHelper.IsEntityProperty returns true are ignored. Any other
        /// property change triggers a save attempt.
        /// </summary>
        private void OnEntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!RIAHelper.IsEntityProperty(e.PropertyName))
            {
                this.OnSaveChanges();
            }
        }
        #endregion

        #region OnGetDataExportTypeCompleted

        /// <summary>
        /// Acts only when the load reports no error and returned at least one definition. On a
        /// first load there is no user state, so the first definition's id is assigned, and the
        /// setter loads its parameters if the id differs from the current one. On a reload the
        /// parameters are loaded explicitly as well, because the setter skips the load when the
        /// restored id equals the current one.
        /// </summary>
        private void OnGetDataExportTypeCompleted(object sender)
        {
            var operation = sender as OperationBase;
            if (RIAHelper.CheckError(operation, false) == false)
            {
                if (this.DataExportDomainContext.DataExps.Count > 0)
                {
                    var dataExport = (operation).UserState as DataExp;
                    if (dataExport == null)
                    {
                        var x = this.DataExportDomainContext.DataExps.FirstOrDefault();
                        if (x != null)
                        {
                            this.DataExpId = x.ExpId;
                        }
                    }
                    else
                    {
                        this.DataExpId = dataExport.ExpId;
                        this.LoadDataForDataExp(dataExport.ExpId);
                    }
                }
            }
        }
        #endregion

        #region OnSaveChanges

        /// <summary>
        /// Submits pending parameter changes. It returns without saving while any date picker on
        /// the page has its drop-down open, so that half-picked dates are not sent. It also holds
        /// back the save until a running load or submit has ended.
        /// </summary>
        private void OnSaveChanges()
        {
            // Searches the page's visual tree for date pickers and leaves at the first one whose
            // drop-down is open.
            IList<WBDatePicker> wdatePickerList = new List<WBDatePicker>();
            UIExtension.FindVisualChildrenByType<WBDatePicker>(this, ref wdatePickerList);

            bool isOpenDatepicker = false;
            foreach (WBDatePicker wdatePicker in wdatePickerList)
            {
                isOpenDatepicker = wdatePicker.IsDropDownOpen;
                if (isOpenDatepicker)
                {
                    return;
                }
            }
            // Submits only when there are changes and the context is idle. While busy the request
            // is remembered in savePending. With no changes and an idle context nothing happens.
            // For example, an edit made during a load sets savePending, and the save runs once
            // IsLoading turns false.
            if (this.DataExportDomainContext.HasChanges && !this.IsBusy && !isOpenDatepicker)
            {
                RIAHelper.SubmitChangesAndHandleErrors(this.DataExportDomainContext);
            }
            else if (this.IsBusy)
            {
                this.savePending = true;
            }

        }
        #endregion

        #endregion
    }
}
