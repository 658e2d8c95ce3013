/*
 * Builds a report parameter form at runtime from the parameter definitions loaded for a report,
 * and saves the user's choices back through one RIA domain context. LoadControls clears the
 * context's entity sets, loads the available layouts and then the report's ReportData. When that
 * arrives, GetReportParameterControls_Completed picks defaults for the layout, language, currency,
 * watermark and font pickers, and GenerateControls adds one bound control per visible parameter to
 * stackPanel. OnLoadData fills whichever picker lists are still empty, and cascading parameters
 * refilter a child's items when the parent's Value changes. SaveReportParameters validates, copies
 * values supplied by ReportingEngine into the parameters, submits pending changes and then raises
 * SaveCompleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Interactivity;
using WorkBook.Client.Controls;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Client.Reporting;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Report;
using Lang = WorkBook.Server.Services.Report.Lang;
using Currency = WorkBook.Server.Services.Report.Currency;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.Reporting
{
    public partial class ReportParameter : BaseUserControlView
    {
        #region Constant string variable

        /// <summary>
        /// Lower-case control type codes. ControlType is lower-cased before it is compared with
        /// these in GenerateControls and SaveReportParameters, so the stored type text matches
        /// regardless of case.
        /// </summary>
        private const string StringCheckBox = "chk";
        private const string StringComboBox = "combo";
        private const string StringListBox = "list";
        private const string StringTextBox = "txt";
        private const string StringNumeric = "num";
        private const string StringDate = "date";
        private const string StringMulti = "listmulti";
        private const string StringFormRecordSet = "formrecordset";
        private const string StringFormControlValueID = "formctlvalueid";
        private const string StringFormControlValueCD = "formctlvaluecd";

        #endregion

        #region Private enum

        private enum ComboBoxType
        {
            Layout,
            WaterMark,
            Language
        }

        #endregion

        #region Public event

        /// <summary>
        /// Raised with the ReportData's RepParmDataID, either from the submit helper's callback or
        /// directly when the context has nothing to submit.
        /// </summary>
        public event SaveCompletedHandler SaveCompleted;

        public delegate void SaveCompletedHandler(object sender, int dataId);

        /// <summary>
        /// Raised at the end of GetReportParameterControls_Completed, after the pickers have
        /// defaults and the parameter controls exist in stackPanel.
        /// </summary>
        public event ControlsLoadedHandler ControlsLoaded;

        public delegate void ControlsLoadedHandler(object sender, EventArgs e);

        #endregion

        #region Private variable

        /// <summary>
        /// One context serves every load and the submit. Its PropertyChanged events drive IsBusy,
        /// and SaveReportParameters reads IsLoading and IsSubmitting from it.
        /// </summary>
        private ReportDomainContext reportDomainContext = new ReportDomainContext();
        private ReportData reportData;
        #endregion

        #region Public property

        public int ReportId { get; set; }

        /// <summary>
        /// The setter notifies bindings, but GetReportParameterControls_Completed assigns the
        /// backing field directly, so loading a report raises no ReportData change notification.
        /// </summary>
        public ReportData ReportData
        {
            get
            {
                return reportData;
            }
            set
            {
                reportData = value;
                NotifyPropertyChanged("ReportData");
            }
        }

        #endregion

        #region Control Evnet Handler

        public ReportParameter()
        {
            this.InitializeComponent();
            // Raises the send timeout on the service binding to five minutes, so long report loads
            // and submits are not cut off sooner.
            this.reportDomainContext.PropertyChanged += this.ReportDomainContext_PropertyChanged;
            ((WebDomainClient<ReportDomainContext.IReportDomainServiceContract>)this.reportDomainContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(0, 5, 0);
        }

        #endregion

        #region Public method

        public void LoadControls()
        {
            // Reloads the report already held in ReportId.
            this.LoadControls(this.ReportId);
        }

        public void LoadControls(int reportId)
        {
            this.ReportId = reportId;
            // Clearing all four sets leaves ReportDatas holding only the report loaded next.
            // GetReportParameterControls_Completed relies on this when it takes the first entry.
            this.reportDomainContext.RepLayouts.Clear();
            this.reportDomainContext.ValueLists.Clear();
            this.reportDomainContext.ReportDatas.Clear();
            this.reportDomainContext.ReportParameterControls.Clear();
            this.reportDomainContext.Load(this.reportDomainContext.GetAvailableLayoutsQuery(reportId)).Completed += (sender, e) =>
            {
                LoadOperation<RepLayout> loadOp = (sender as LoadOperation<RepLayout>);
                // The ReportData query starts only after the layouts load without error. The
                // layout picker therefore already has items when SetComboBoxDefaultValue runs. If
                // the layout load fails, no controls are built and ControlsLoaded is not raised.
                if (!RIAHelper.CheckError(loadOp, false))
                {
                    this.layoutAutoComplete.ItemsSource = loadOp.Entities;
                    this.reportDomainContext.Load(this.reportDomainContext.GetReportDataQuery(reportId, MainPage.Instance.CurrentCompany.CompID)).Completed += GetReportParameterControls_Completed;
                }

                return;
            };
        }

        public void SaveReportParameters()
        {
            // A save requested while the main page or this context is busy returns without a
            // message or a SaveCompleted event. It is dropped, not queued.
            if (MainPage.Instance.IsBusy)
            {
                return;
            }
            string ParameterName = string.Empty;
            if (!this.reportDomainContext.IsLoading && !this.reportDomainContext.IsSubmitting)
            {
                // Both checks below show a message looked up by its number and return without
                // raising SaveCompleted.
                if (!this.Validate())
                {
                    string getpopupmessage = EnumMessageBasicSettingHelper.GetMessage(63637);
                    WorkBookMessageInputBox.Show(getpopupmessage);
                    return;
                }

                if (this.reportData.LayoutID == null || this.reportDomainContext.RepLayouts.Count == 0)
                {
                    string getchooseLayout = EnumMessageBasicSettingHelper.GetMessage(64407);
                    WorkBookMessageInputBox.Show(getchooseLayout);
                    return;
                }

                //Save parameter data first
                foreach (var item in this.reportData.ReportParameterControls)
                {
                    // Only the three form-sourced types are handled here. Their values come from
                    // ReportingEngine under SilverlightParameterName rather than from user input,
                    // and Validate skips these parameters. All other types keep the values their
                    // bound controls wrote. Inside the switch, continue moves to the next
                    // parameter when no engine name is set.
                    switch (item.ControlType.ToLower())
                    {
                        case StringFormControlValueID:
                            {
                                if (string.IsNullOrWhiteSpace(item.SilverlightParameterName))
                                    continue;
                                ParameterName = item.SilverlightParameterName;
                                // The engine's int is stored as text, so 42 becomes "42".
                                int id = ReportingEngine.GetReportingParameter<int>(ParameterName);
                                item.Value = id.ToString();
                                break;
                            }
                        case StringFormControlValueCD:
                            {
                                if (string.IsNullOrWhiteSpace(item.SilverlightParameterName))
                                    continue;
                                ParameterName = item.SilverlightParameterName;
                                string code = ReportingEngine.GetReportingParameter<string>(ParameterName);
                                item.Value = code.ToString();
                                break;
                            }
                        case StringFormRecordSet:
                            {
                                // Brings the parameter's value list into line with the IDs the
                                // engine reports. Example: if the list holds "1", "2" and "3" and
                                // the engine returns {2, 3, 5}, entry "1" is removed, an entry "5"
                                // is added with IsSelected false, and entries 2 and 3 keep their
                                // flags.
                                if (!string.IsNullOrWhiteSpace(item.SilverlightParameterName))
                                {
                                    //Deselect the previously checked entities
                                    ParameterName = item.SilverlightParameterName;
                                    var parameters = ReportingEngine.GetReportingParameter<IEnumerable<int>>(ParameterName);
                                    if (item.ValueLists != null && parameters != null)
                                    {
                                        // int.Parse throws a FormatException for any entry whose
                                        // Value is not integer text.
                                        var nolongerAvailable = item.ValueLists.Where(x => !parameters.Contains(int.Parse(x.Value))).ToList();
                                        // The matches are copied to a list first, because each
                                        // Remove changes reportDomainContext.ValueLists and
                                        // item.ValueLists.
                                        foreach (var remove in nolongerAvailable)
                                        {
                                            this.reportDomainContext.ValueLists.Remove(remove);
                                        }
                                        // This query is lazy, so it is evaluated against
                                        // item.ValueLists as it stands after the removals above.
                                        // It yields the engine IDs that have no entry in the list.
                                        var removed = parameters.Where(x => !item.ValueLists.Select(y => int.Parse(y.Value)).Contains(x));
                                        if (removed.Count() > 0)
                                        {
                                            foreach (int id in removed)
                                            {
                                                this.reportDomainContext.ValueLists.Add(new ValueList { RepParmDataID = item.RepParmDataID, RefType = item.RefType, Value = id.ToString(), ParameterName = item.ParameterName, DisplayText = item.DisplayText, IsSelected = false });
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                    }
                }
                // Set before the HasChanges check, so a changed company id is included in the
                // submit.
                this.reportData.ActiveCompanyId = MainPage.Instance.CurrentCompany.CompID;
                if (this.reportDomainContext.HasChanges)
                {
                    // The submit helper calls back into OnSaveCompleted with the same
                    // RepParmDataID that the no-change path uses.
                    RIAHelper.SubmitChangesAndHandleErrors(this.reportDomainContext, eee => this.OnSaveCompleted(this, this.reportData.RepParmDataID), null);
                }
                else
                {
                    // With no pending changes, SaveCompleted is raised synchronously, before
                    // SaveReportParameters returns.
                    this.OnSaveCompleted(this, this.reportData.RepParmDataID);
                }
            }
        }

        public void ClearControls()
        {
            // Removes only the generated controls from stackPanel. The pickers declared in XAML
            // are not in this panel.
            this.stackPanel.Children.Clear();
        }

        #endregion

        #region Private method

        /// <summary>
        /// Checks only required parameters that do not take their value from ReportingEngine. A
        /// parameter passes if its Value is non-blank. If Value is blank and the parameter has
        /// value list entries, it passes when at least one entry is IsSelected. Example: a required
        /// multi-select list with blank Value passes once any entry is flagged. The method returns
        /// true when no parameter is checked.
        /// </summary>
        private bool Validate()
        {
            bool isValidated = true;
            foreach  (var c in this.reportData.ReportParameterControls.Where(x => x.IsRequired && string.IsNullOrEmpty(x.SilverlightParameterName)))
            {
                isValidated = !string.IsNullOrWhiteSpace(c.Value); //if value is filled
                if (c.ValueLists.Count > 0 && !isValidated) //if there are available items selection
                {
                    isValidated = c.ValueLists.Any(valueList => valueList.IsSelected == true);   //>=1 item can be selected
                }
                if (!isValidated)
                {
                    return false;
                }                
            }
            return isValidated;
        }

        #endregion

        #region Private Event

        /// <summary>
        /// Copies the context's loading or submitting state into IsBusy, and raises
        /// OnIsBusyPropertyChanged only when that state actually flips.
        /// </summary>
        private void ReportDomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var reportDomainContext = sender as ReportDomainContext;
            var newIsBusy = reportDomainContext.IsLoading || reportDomainContext.IsSubmitting;

            if (this.IsBusy != newIsBusy)
            {
                this.IsBusy = newIsBusy;
                this.OnIsBusyPropertyChanged(this.IsBusy);
            }
        }

        #endregion

        #region Override method

        /// <summary>
        /// Each picker list is requested only while its ItemsSource is null, so later reloads reuse
        /// the lists already fetched. These requests run alongside the LoadControls chain, and
        /// SetComboBoxDefaultValue can only choose fallback items for lists that have already
        /// arrived.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (this.watermarkAutoComplete.ItemsSource == null)
            {
                LoadOperation<RepWatermark> lo = this.reportDomainContext.Load<RepWatermark>(this.reportDomainContext.GetRepWatermarkQuery(MainPage.Instance.CurrentCompany.CompID));
                lo.Completed += (sender, e) =>
                {
                    LoadOperation<RepWatermark> p = sender as LoadOperation<RepWatermark>;

                    if (!RIAHelper.CheckError(p, false))
                    {
                        this.watermarkAutoComplete.ItemsSource = p.Entities;
                    }
                };

            }

            if (this.languageAutoComplete.ItemsSource == null)
            {
                LoadOperation<Lang> lo = this.reportDomainContext.Load<Lang>(this.reportDomainContext.GetAvailableLanguagesQuery());
                lo.Completed += (sender, e) =>
                {
                    LoadOperation<Lang> p = sender as LoadOperation<Lang>;

                    if (!RIAHelper.CheckError(p, false))
                    {
                        this.languageAutoComplete.ItemsSource = p.Entities;
                    }
                };
            }

            if (this.currencyAutoComplete.ItemsSource == null)
            {
                LoadOperation<Currency> lo = this.reportDomainContext.Load<Currency>(this.reportDomainContext.GetReportCurrencysQuery());
                lo.Completed += (sender, e) =>
                {
                    LoadOperation<Currency> p = sender as LoadOperation<Currency>;
                    if (!RIAHelper.CheckError(p, false))
                    {
                        this.currencyAutoComplete.ItemsSource = p.Entities;
                    }
                };
            }

            if (this.fontAutoComplete.ItemsSource == null)
            {
                // The font names come from the Fonts.ashx handler as a JSON array of strings.
                var client = new WebClient();
                client.DownloadStringCompleted += (ss, ee) =>
                {
                    if(ee.Error != null) {
                        // A failed download is raised as an exception inside the completion
                        // callback. In that case the font list stays null.
                        throw new Exception("Unable to donload the list of supported fonts", ee.Error);
                    }
                    this.fontAutoComplete.ItemsSource = Newtonsoft.Json.JsonConvert.DeserializeObject<string[]>(ee.Result);
                };
                
                Uri uri;
                // If the address returned by ReportSideBar.ModifyPrintAddressToDebug is not an
                // absolute URI, the handler path is resolved against the hosting page's address
                // instead.
                if (!Uri.TryCreate(ReportSideBar.ModifyPrintAddressToDebug("Report/Fonts.ashx"), UriKind.Absolute, out uri))
                {
                    uri = new Uri(HtmlPage.Document.DocumentUri, "Report/Fonts.ashx");
                }
                client.DownloadStringAsync(uri);
            }
        }

        #endregion

        #region Private method

        private void AutoComplete_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // One handler serves all pickers and copies the picked item into reportData. Language,
            // layout and currency are recognised by the type of the selected item and written only
            // when the id is positive and different, so clearing one of them keeps the old id.
            // Watermark and font are recognised by which control raised the event. The event args
            // are never read, which lets GetReportParameterControls_Completed call this with null.
            var ac = sender as WBAutoCompleteComboBox;
            if (ac != null && this.reportData != null)
            {
                int selectId = 0;
                if(ac.SelectedItem is Lang)
                {
                    selectId = (this.languageAutoComplete.SelectedItem as Lang).LCID;
                    if (selectId > 0 && this.reportData.LCID != selectId)
                    {
                        this.reportData.LCID = selectId;
                    }
                }
                if (ac == this.watermarkAutoComplete)
                {
                    // An empty watermark selection gives 0, which sets WatermarkID to null.
                    // Example: choosing a watermark with RecId 4 stores 4, and clearing the picker
                    // later stores null.
                    selectId = ((WBAutoCompleteComboBox)sender).SelectedItem != null ? ((this.watermarkAutoComplete.SelectedItem) as RepWatermark).RecId : 0;
                    if (selectId > 0 && this.reportData.WatermarkID != selectId)
                    {
                        this.reportData.WatermarkID = selectId;
                    }
                    else if (selectId == 0)
                    {
                        this.reportData.WatermarkID = null;
                    }
                }
                if (ac.SelectedItem is RepLayout)
                {
                    selectId = (this.layoutAutoComplete.SelectedItem as RepLayout).LayoutId;
                    if (selectId > 0 && this.reportData.LayoutID != selectId)
                    {
                        this.reportData.LayoutID = selectId;
                    }
                }
                if (ac.SelectedItem is Currency)
                {
                    selectId = (ac.SelectedItem as Currency).CurrencyID;
                    if (selectId > 0 && this.reportData.OutputCurrencyID != selectId)
                    {
                        this.reportData.OutputCurrencyID = selectId;
                    }
                }
                if(ac == this.fontAutoComplete)
                {
                    // An empty font selection stores null in FontName.
                    this.reportData.FontName = (String)this.fontAutoComplete.SelectedItem;
                }
            }
        }

        /// <summary>
        /// Multi-select lists have no bound value property. On losing focus, this handler sets each
        /// ValueList's IsSelected to match whether the list box currently selects it.
        /// </summary>
        private void OnListBoxLostFocus(object sender, RoutedEventArgs e)
        {
            var listBox = sender as ListBox;
            foreach (var item in listBox.Items)
            {
                var valueList = item as ValueList;
                valueList.IsSelected = listBox.SelectedItems.Contains(item);
            }
        }

        private void OnSaveCompleted(object sender, int refid)
        {
            if (this.SaveCompleted != null)
            {
                this.SaveCompleted(this, refid);
            }
        }

        /// <summary>
        /// Rebuilds stackPanel from scratch, in definition order, for every parameter not marked
        /// hidden. A check box goes into its own horizontal panel together with its text. Other
        /// controls are preceded by a label unless HideLable is set. Whichever element comes first
        /// gets a top margin of 3, and later ones get 6. Unknown control types hit continue, so
        /// they get neither a control nor a label.
        /// </summary>
        private void GenerateControls()
        {
            this.ClearControls();
            bool isFirstLabel = true;
            foreach (var item in this.reportData.ReportParameterControls.Where(x => x.IsHidden == false))
            {
                var margin = new Thickness(0, 6, 0, 0);
                Control control = null;
                switch (item.ControlType.ToLower())
                {
                    case StringCheckBox:
                        var checkBox = BindingControl(typeof(CheckBox), new StringToBoolConverter(), null, item, ToggleButton.IsCheckedProperty);
                        TextBlock tb = new TextBlock();
                        tb.Text = item.DisplayText;
                        tb.TextWrapping = TextWrapping.Wrap;
                        tb.Width = 224;
                        StackPanel st = new StackPanel();
                        st.Orientation = Orientation.Horizontal;
                        st.VerticalAlignment = VerticalAlignment.Top;
                        st.HorizontalAlignment = HorizontalAlignment.Left;
                        st.Width = 235;
                        st.Children.Add(checkBox);
                        st.Children.Add(tb);
                        if (isFirstLabel)
                        {
                            isFirstLabel = false;
                            st.Margin = new Thickness(0, 3, 0, 0);
                        }
                        else
                        {
                            st.Margin = margin;
                        }
                        this.stackPanel.Children.Add(st);
                        break;
                    case StringComboBox:
                        control = this.BindingControl(typeof(WBAutoCompleteComboBox), null, null, item, WBAutoCompleteComboBox.SelectedValueProperty);
                        (control as WBAutoCompleteComboBox).Clearable = !item.IsRequired;
                        control.Height = 23;
                        break;
                    case StringListBox:
                        control = this.BindingControl(typeof(ListBox), null, null, item, ListBox.SelectedValueProperty);
                        // Each row is given 23 pixels, so ShowRows 4 gives a height of 92.
                        control.Height = (23 * item.ShowRows);
                        break;
                    case StringMulti:
                        // No dependency property is passed, so Value is not bound for a
                        // multi-select list. Its selection lives in the IsSelected flags:
                        // SetMutilListBoxSelectedItems restores it and OnListBoxLostFocus writes
                        // it back.
                        control = this.BindingControl(typeof(ListBox), null, null, item, null);

                        var listBox = control as ListBox;
                        listBox.LostFocus += OnListBoxLostFocus;
                        listBox.SelectionMode = SelectionMode.Multiple;
                        SetMutilListBoxSelectedItems(listBox);
                        control.Height = (23 * item.ShowRows);
                        break;
                    case StringNumeric:
                        control = this.BindingControl(typeof(WBNumericBox), null, null, item, TextBox.TextProperty);

                        var numericBox = control as WBNumericBox;
                        numericBox.AllowDecimalNumbers = true;
                        numericBox.AllowNegativeNumbers = true;
                        break;
                    case StringTextBox:
                        control = this.BindingControl(typeof(TextBox), null, null, item, TextBox.TextProperty);
                        break;
                    case StringDate:
                        control = this.BindingControl(typeof(WBDatePicker), new ReportParameterStringDateTimeConverter(), null, item, DatePicker.SelectedDateProperty);

                        var datePicker = control as WBDatePicker;
                        datePicker.IsNullable = true;
                        datePicker.HorizontalAlignment = HorizontalAlignment.Left;
                        break;
                    default:
                        continue;
                }
                // Check boxes are excluded here because their text is already inside their own
                // panel.
                if (!item.HideLable && item.ControlType.ToLower() != "chk")
                {
                    var label = new TextBlock();
                    label.Text = item.DisplayText;
                    label.TextWrapping = TextWrapping.Wrap;
                    if (isFirstLabel)
                    {
                        isFirstLabel = false;
                        label.Margin = new Thickness(0, 3, 0, 0);
                    }
                    else
                    {
                        label.Margin = margin;
                    }
                    this.stackPanel.Children.Add(label);
                }
                if (control != null)
                {
                    // The parameter name becomes the control's name, which is how
                    // ParentControl_SelectedValueChanged finds a child control with
                    // FindVisualChildByName.
                    control.Name = item.ParameterName;
                    control.Width = 235;
                    if (item.IsHidden)
                    {
                        control.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    this.stackPanel.Children.Add(control);
                }
            }
        }

        /// <summary>
        /// Rebuilds the list box selection from the IsSelected flags on its ValueList items. Every
        /// item must be a ValueList.
        /// </summary>
        private void SetMutilListBoxSelectedItems(ListBox listBox)
        {
            listBox.SelectedItems.Clear();
            foreach (var item in listBox.Items)
            {
                if ((item as ValueList).IsSelected == true)
                {
                    listBox.SelectedItems.Add(item);
                }
            }
            foreach (var item in listBox.SelectedItems.Cast<ValueList>())
            {
                item.IsSelected = true;
            }
        }

        /// <summary>
        /// Creates the control by reflection with the parameter as its DataContext. Selectors show
        /// DisplayText and select by Value. Without a parent parameter, their items bind to the
        /// full ValueLists. With a parent, the items are only those entries whose ParentRefID, as a
        /// string, equals the parent's Value, and the parent's PropertyChanged is hooked so the
        /// list can be refiltered later. Example: parent Value "7" shows only entries with
        /// ParentRefID 7. The chosen property then gets a TwoWay binding to Value through the
        /// optional converter.
        /// </summary>
        private Control BindingControl(Type controlType, IValueConverter converter, object converterParameter, ReportParameterControl datacontext, DependencyProperty dependencyProperty)
        {
            var control = (Control)ReflectionHelper.CreateObject(controlType, null);
            var selector = control as Selector;
            Binding displayBinding = null;
            string valueProperty = "Value";
            control.DataContext = datacontext;
            control.HorizontalAlignment = HorizontalAlignment.Left;
            if (selector != null)
            {
                selector.DisplayMemberPath = "DisplayText";
                selector.SelectedValuePath = "Value";

                if (datacontext.ParentParm == null)
                {
                    displayBinding = new Binding("ValueLists");
                    displayBinding.Mode = BindingMode.TwoWay;
                    displayBinding.NotifyOnValidationError = true;
                    displayBinding.ValidatesOnExceptions = true;
                    selector.SetBinding(ItemsControl.ItemsSourceProperty, displayBinding);
                }
                else
                {
                    var pControl = datacontext.ParentParm;
                    pControl.PropertyChanged += this.ParentControl_SelectedValueChanged;
                    selector.ItemsSource = datacontext.ValueLists.Where((item) => { return item.ParentRefID.ToString() == pControl.Value; });
                }
            }
            else if (control is WBAutoCompleteComboBox)
            {
                var autoComplete = control as WBAutoCompleteComboBox;
                autoComplete.SelectedValuePath = "Value";
                if (datacontext.ParentParm == null)
                {
                    autoComplete.ItemsSource = datacontext.ValueLists;
                }
                else
                {
                    var pControl = datacontext.ParentParm;
                    pControl.PropertyChanged += this.ParentControl_SelectedValueChanged;
                    autoComplete.ItemsSource = datacontext.ValueLists.Where((item) => { return item.ParentRefID.ToString() == pControl.Value; });
                }
            }
            displayBinding = new Binding(valueProperty);
            displayBinding.Mode = BindingMode.TwoWay;
            displayBinding.NotifyOnValidationError = true;
            displayBinding.ValidatesOnExceptions = true;
            // The converter is how text-backed Value reaches typed properties, for example the
            // check box's IsChecked and the date picker's SelectedDate.
            displayBinding.Converter = converter;
            displayBinding.ConverterParameter = converterParameter;
            if (dependencyProperty != null)
            {
                control.SetBinding(dependencyProperty, displayBinding);
            }
            // select the first item
            if (selector != null && selector.Items != null && selector.Items.Count > 0 && selector.SelectedItem == null)
            {
                selector.SelectedIndex = 0;
            }
            return control;
        }

        /// <summary>
        /// Reacts only when a parent parameter's "value" property changes, and finds the child
        /// control by the child's ParameterName. The child's SelectedValue binding is read before
        /// ItemsSource is replaced with the newly filtered entries, then applied again afterwards.
        /// </summary>
        private void ParentControl_SelectedValueChanged(object sender, PropertyChangedEventArgs e)
        {
            var control = (sender as ReportParameterControl);

            if (control != null && control.ChildParm != null && e.PropertyName.ToLower() == "value")
            {
                var childControl = WorkBook.Client.Helper.UIExtension.FindVisualChildByName(this, control.ChildParm.ParameterName);

                if (childControl is Selector)
                {
                    var childSelector = childControl as Selector;
                    var bindingExpression = childSelector.GetBindingExpression(Selector.SelectedValueProperty);
                    childSelector.ItemsSource = control.ChildParm.ValueLists.Where((item) => { return item.ParentRefID.ToString() == control.Value; });
                    ListBox lb = childControl as ListBox;
                    if ((lb!=null) && (lb.Items.Count > 0))
                    {
                        //Scrollbar visible or not
                        ScrollBarVisibility visibility = lb.Items.Count <= control.ChildParm.ShowRows ? ScrollBarVisibility.Disabled : ScrollBarVisibility.Visible;
                        ScrollViewer.SetVerticalScrollBarVisibility(lb, visibility);
                        lb.UpdateLayout();
                        lb.ScrollIntoView(lb.Items[0]);
                    }
                    if (bindingExpression != null)
                    {
                        childSelector.SetBinding(Selector.SelectedValueProperty, bindingExpression.ParentBinding);
                    }
                }
                else if (childControl is WBAutoCompleteComboBox)
                {
                    var autoComplete = childControl as WBAutoCompleteComboBox;
                    var bindingExpression = autoComplete.GetBindingExpression(WBAutoCompleteComboBox.SelectedValueProperty);
                    autoComplete.ItemsSource = control.ChildParm.ValueLists.Where((item) => { return item.ParentRefID.ToString() == control.Value; });
                    if(autoComplete!=null && autoComplete.ItemsSource.Cast<object>().Count() > 0)
                    {
                        //Scrollbar visible or not
                        ScrollBarVisibility visibility = autoComplete.ItemsSource.Cast<object>().Count() <= control.ChildParm.ShowRows ? ScrollBarVisibility.Disabled : ScrollBarVisibility.Visible;
                        ScrollViewer.SetVerticalScrollBarVisibility(autoComplete, visibility);
                        autoComplete.UpdateLayout();
                    }
                    autoComplete.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, bindingExpression.ParentBinding);
                }
                else
                {
                    // Any other control found under that name, or none at all, ends in this
                    // exception.
                    throw new Exception("Unsupported child parameter control type");
                }
            }
        }

        /// <summary>
        /// Proceeds only when the load succeeded and returned at least one ReportData, and then
        /// uses the first one. Order matters: defaults go into the pickers first, then the controls
        /// are built, then the four handler calls push the current language, watermark, currency
        /// and font selections into reportData, and only then is ControlsLoaded raised.
        /// </summary>
        private void GetReportParameterControls_Completed(object sender, EventArgs e)
        {
            LoadOperation<ReportData> lo = sender as LoadOperation<ReportData>;
            if (!RIAHelper.CheckError(lo, false)
                && this.reportDomainContext.ReportDatas.Count > 0)
            {
                // Refresh reportData got from server since there may also be some local changes.
                this.reportData = this.reportDomainContext.ReportDatas.ToList()[0];
                this.SetComboBoxDefaultValue();
                this.GenerateControls();

                this.AutoComplete_SelectionChanged(this.languageAutoComplete, null);
                this.AutoComplete_SelectionChanged(this.watermarkAutoComplete, null);
                this.AutoComplete_SelectionChanged(this.currencyAutoComplete, null);
                this.AutoComplete_SelectionChanged(this.fontAutoComplete, null);

                if (this.ControlsLoaded != null)
                {
                    this.ControlsLoaded(this, null);
                }
            }
        }

        /// <summary>
        /// For each picker, the value stored in reportData is tried first and a fallback second.
        /// Language falls back to the employee's ReportLCID and then to the first language. Layout
        /// falls back to the first layout. Currency falls back to the current company's currency
        /// and then to the first currency. The Enable flags on reportData decide which pickers the
        /// user may change.
        /// </summary>
        private void SetComboBoxDefaultValue()
        {
            if (this.reportData != null)
            {
                this.languageAutoComplete.IsEnabled = this.reportData.EnableLanguageOption;
                if (this.reportData.LCID != null)
                {
                    this.languageAutoComplete.SelectedValue = this.reportData.LCID;
                }
                else
                {
                    this.languageAutoComplete.SelectedValue = MainPage.Instance.CurrentEmployee.ReportLCID;
                }
                if (this.languageAutoComplete.SelectedItem == null && this.languageAutoComplete.ItemsSource != null && this.languageAutoComplete.ItemsSource.Cast<Lang>().Count() > 0)
                {
                    this.languageAutoComplete.SelectedItem = this.languageAutoComplete.ItemsSource.Cast<Lang>().FirstOrDefault();
                }
                this.layoutAutoComplete.IsEnabled = this.reportData.EnableLayoutOption;
                if (this.reportData.LayoutID != null)
                {
                    this.layoutAutoComplete.SelectedValue = this.reportData.LayoutID;
                }
                if (this.layoutAutoComplete.SelectedItem == null && this.layoutAutoComplete.ItemsSource != null && this.layoutAutoComplete.ItemsSource.Cast<RepLayout>().Count() > 0)
                {
                    this.layoutAutoComplete.SelectedItem = this.layoutAutoComplete.ItemsSource.Cast<RepLayout>().FirstOrDefault();
                }
                this.currencyAutoComplete.SelectedValue = this.reportData.OutputCurrencyID;
                if (this.currencyAutoComplete.SelectedItem == null && this.currencyAutoComplete.ItemsSource != null && this.currencyAutoComplete.ItemsSource.Cast<Currency>().Count() > 0)
                {
                    // Single throws unless exactly one entry of ListCompanyCurrency has the
                    // current company's id. SingleOrDefault throws if two currencies share that
                    // CurrencyID.
                    this.currencyAutoComplete.SelectedItem = this.currencyAutoComplete.ItemsSource.Cast<Currency>().SingleOrDefault(x => x.CurrencyID == (Application.Current as App).ListCompanyCurrency.Single(y => y.CompID == MainPage.Instance.CurrentCompany.CompID).CurrencyID);
                    if(this.currencyAutoComplete.SelectedItem == null)
                    {
                        this.currencyAutoComplete.SelectedItem = this.currencyAutoComplete.ItemsSource.Cast<Currency>().FirstOrDefault();
                    }
                }
                this.watermarkAutoComplete.IsEnabled = this.reportData.EnableWatermarkOption;
                // The stored watermark is selected only if it exists among the loaded
                // RepWatermarks. Otherwise the picker is cleared. A null WatermarkID matches no
                // entry, so it also clears the picker.
                var watermark = this.reportDomainContext.RepWatermarks.SingleOrDefault(item => item.RecId == this.reportData.WatermarkID);
                if (watermark != null)
                {
                    this.watermarkAutoComplete.SelectedValue = this.reportData.WatermarkID;
                }
                else
                {
                    this.watermarkAutoComplete.SelectedItem = null;
                }
                // The font name is selected directly, because the font list items are the name
                // strings themselves.
                this.fontAutoComplete.SelectedItem = this.reportData.FontName;
            }
        }

        #endregion
    }

}
