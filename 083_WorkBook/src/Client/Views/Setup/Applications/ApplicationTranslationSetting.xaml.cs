/*
 * Lets a user browse and edit application translation rows, filtered by layer, source and target
 * language, object, change status, search text and an empty-only flag. The constructor fills the
 * lookup combos, restores saved settings and sets 15-minute service timeouts. OnLoadData then
 * loads the language lookups in one batch and the grid rows in another. Control changes funnel
 * into OnFilterChanged, which builds a filter from the controls, saves each choice as an app
 * setting, and calls OnLoadData only when the filter differs from CurrentFilter. Two flags
 * coordinate this: isFirstTimeLoading holds back grid queries until the lookups arrive, and
 * FirstTimeLoading marks that the grid must be re-queried.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Infrastructure.View;
// using Infrastructure.View.Mvvm; (namespace held by no part)
using Infrastructure.View.Navigation;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.Helper; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.Language; (namespace held by no part)
// using WorkBook.Client.Views.Contract; (namespace held by no part)
// using WorkBook.Client.Views.Flowchart; (namespace held by no part)
// using WorkBook.Client.Views.Setup.Applications.Resources.History; (namespace held by no part)
// using WorkBook.Client.Views.v2.Projects.Scheduling; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Setup.Applications;
// using WorkBook.Server.Services.Setup.Processes; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
using DataGridRow = System.Windows.Controls.DataGridRow;

namespace WorkBook.Client.Views.Setup.Applications
{
    using NavigateEventArgs = Infrastructure.View.Navigation.NavigateEventArgs;

    [UriMapping("Setup/Applications/ApplicationTranslation")]
    public partial class ApplicationTranslationSetting : BasePageView
    {
        /// <summary>
        /// Raised at the end of OnFilterChanged with CurrentFilter, but only while the page is
        /// active and has subscribers.
        /// </summary>
        public delegate void FilterChangedEventHandler(object sender, ApplicationTranslationChangedEventArgs e);
        public event FilterChangedEventHandler FilterChanged;

        /// <summary>
        /// Key passed to EnumMessageBasicSettingHelper.GetBasicSetting. A returned "0" blocks
        /// loading in CanLoadData and triggers the warning in the navigation handler.
        /// </summary>
        private const string PROGRAMTRANSLATION = "DevShowFormProgramTranslation";

        /// <summary>
        /// Current Filter
        /// </summary>
        public ApplicationTranslationChangedEventArgs CurrentFilter
        {
            get { return currentFilter; }
            // Assigning any filter, even one equal to the current one, sets FirstTimeLoading.
            // OnFilterChanged relies on this and clears the flag again when the filter turns out
            // unchanged.
            set
            {
                currentFilter = value;
                NotifyPropertyChanged("CurrentFilter");

                // #4406 when filter change layer then refesh layer data
                FirstTimeLoading = true;
            }
        }
        private ApplicationTranslationChangedEventArgs currentFilter;

        #region Private Fields

        /// <summary>
        /// Combo selections restored by LoadSetting. -1 is stored when no setting exists, and
        /// GetSetting leaves a combo alone for any negative value.
        /// </summary>
        private System.Nullable<int> cboLayerId;
        private System.Nullable<int> cboObjectId;
        private System.Nullable<int> lcidFrom;
        private System.Nullable<int> lcidTo;
        private System.Nullable<int> changeStatusId;
        private System.Nullable<int> SelectedLayer { get; set; }
        private System.Nullable<int> SelectedFromSource { get; set; }
        private System.Nullable<int> SelectedToSource { get; set; }
        private System.Nullable<int> SelectedObject { get; set; }
        private System.Nullable<int> SelectedChangeStatus { get; set; }

        #endregion

        #region Public Properties

        /// <summary>
        /// Change-notifying copies of the restored selections; each setter raises PropertyChanged
        /// under its own property name.
        /// </summary>
        public System.Nullable<int> CboLayerId
        {
            get { return cboLayerId; }
            set
            {
                cboLayerId = value;
                NotifyPropertyChanged("CboLayerId");
            }
        }

        public System.Nullable<int> CboObjectId
        {
            get { return cboObjectId; }
            set
            {
                cboObjectId = value;
                NotifyPropertyChanged("CboObjectId");
            }
        }

        public System.Nullable<int> LCIDFrom
        {
            get { return lcidFrom; }
            set
            {
                lcidFrom = value;
                NotifyPropertyChanged("LCIDFrom");
            }
        }

        public System.Nullable<int> LCIDTo
        {
            get { return lcidTo; }
            set
            {
                lcidTo = value;
                NotifyPropertyChanged("LCIDTo");
            }
        }

        public System.Nullable<int> ChangeStatusId
        {
            get { return changeStatusId; }
            set
            {
                changeStatusId = value;
                NotifyPropertyChanged("ChangeStatusId");
            }
        }

        #endregion

        #region Operation Fields

        private string basicSettingOperation;
        private string oldUri;
        /// <summary>
        /// Single RIA context shared by every query, submit and invoke on this page. The grid and
        /// cboToSource are bound directly to its entity collections, so clearing a collection
        /// empties the control until new data arrives.
        /// </summary>
        private ApplicationDomainContext domainContext = new ApplicationDomainContext();
        /// <summary>
        /// True while the language lookups are pending; during that time OnFilterChanged adopts the
        /// filter without querying the grid. OnBatchLoaderDone clears it only after a successful
        /// lookup load.
        /// </summary>
        private bool isFirstTimeLoading = true;
        /// <summary>
        /// EnumVal values of the layer-object enum that cboObject offers; any other object values
        /// are left out of the combo.
        /// </summary>
        private List<int> listObjectInt = new List<int> { 1, 4, 5, 9, 19, 20, 21, 22 };

        #endregion

        // Constructor
        public ApplicationTranslationSetting()
        {
            InitializeComponent();
            // Read once here; CanLoadData and the navigation handler both compare it with "0".
            basicSettingOperation = EnumMessageBasicSettingHelper.GetBasicSetting(PROGRAMTRANSLATION);

            // initialize input controls
            cboLayer.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumMessageBasicSetting.DevLabelTranslateDevelopmentLayer).Where(e => e.EnumVal < 3);

            // Assigned before anything reads CurrentFilter, so later code can use it without a
            // null check; the setter also sets FirstTimeLoading.
            CurrentFilter = new ApplicationTranslationChangedEventArgs();
            // Bound to the live Langs collection, so it fills when the lookup batch returns.
            // cboFromSource instead gets a snapshot with a placeholder entry in OnBatchLoaderDone.
            cboToSource.ItemsSource = domainContext.Langs;
            var tmpListObject = EnumMessageBasicSettingHelper.GetEnumDescr(EnumMessageBasicSetting.DevLabelLayerObject);
            // Keeps only the object values in listObjectInt and sorts them by description; "<All>"
            // with value 0 is then inserted so it always appears first.
            List<EnumDescr> enumObjects = (from e in tmpListObject where listObjectInt.Contains(e.EnumVal) select e).OrderBy(e => e.EnumDescr1).ToList();
            enumObjects.Insert(0, new EnumDescr { EnumVal = 0, EnumDescr1 = "<All>" });
            cboObject.ItemsSource = enumObjects;
            var objs = EnumMessageBasicSettingHelper.GetEnumDescr(EnumMessageBasicSetting.LayerTranslationChangeStatus).ToList();
            cboChangeStatus.ItemsSource = objs;

            // Registering to events
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
            chkIsNull.Click += OnChkIsNullClick;
            Navigated += OnApplicationTranslationNavigated;
            // Each Loaded handler restores a saved value for its control and re-runs
            // OnFilterChanged.
            txtFromSource.Loaded += OnControlLoaded;
            txtToSource.Loaded += OnControlLoaded;
            chkIsNull.Loaded += OnControlLoaded;
            MainGrid.ItemsSource = domainContext.ApplicationLangTables;

            // Default object until a cboObject selection exists; OnFilterChanged overwrites it
            // once the combo has a selected item.
            CurrentFilter.Object = 2;
            LoadSetting();

            // Set the connection timeouts to 15 minutes.
            ((WebDomainClient<ApplicationDomainContext.IApplicationDomainServiceContract>)domainContext.DomainClient).ChannelFactory.Endpoint.Binding.CloseTimeout = new TimeSpan(0, 15, 0);
            ((WebDomainClient<ApplicationDomainContext.IApplicationDomainServiceContract>)domainContext.DomainClient).ChannelFactory.Endpoint.Binding.OpenTimeout = new TimeSpan(0, 15, 0);
            ((WebDomainClient<ApplicationDomainContext.IApplicationDomainServiceContract>)domainContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(0, 15, 0);
            ((WebDomainClient<ApplicationDomainContext.IApplicationDomainServiceContract>)domainContext.DomainClient).ChannelFactory.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 15, 0);
        }
        
        #region Methods

        /// <summary>
        /// Runs up to two parallel batches. The first loads the languages and text types and calls
        /// OnBatchLoaderDone when done. The second loads the grid, runs only when CurrentFilter has
        /// a layer above 0, and has no completion callback. For example, a reload with Layer 1
        /// starts both batches.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            // A reload re-arms the grid query. A plain load that must fetch the languages instead
            // marks the lookups as pending, so OnFilterChanged does not query the grid until
            // OnBatchLoaderDone clears the mark.
            bool loadLookups = isReload || domainContext.Langs.Count == 0;
            if (isReload) { FirstTimeLoading = true; }
            else if (loadLookups) { isFirstTimeLoading = true; }

            if (loadLookups)
            {
                // Clearing first makes the lookup collections hold only this load's results;
                // cboToSource stays empty until they return.
                BatchLoaderV2 batch = new BatchLoaderV2(domainContext);
                {
                    // Clean.
                    domainContext.Langs.Clear();
                    domainContext.LanguagueTextTypes.Clear();

                    // Add entity sets
                    batch.Add(domainContext.GetLangsQuery());
                    batch.Add(domainContext.GetLanguageTextTypesQuery());
                }

                // Batch Load
                batch.Load(BatchLoaderV2.BatchLoaderMode.Parallel, OnBatchLoaderDone);
            }

            if (CurrentFilter != null)
            {
                if (CurrentFilter.Layer > 0 && CurrentFilter.Layer != null)
                {
                    // Clearing the mark here means a following OnFilterChanged with the same
                    // filter will not start another query.
                    FirstTimeLoading = false;
                    // try load data translate
                    BatchLoaderV2 batchDataTranslate = new BatchLoaderV2(domainContext);
                    {
                        // Clean.
                        domainContext.ApplicationLangTables.Clear();
                        domainContext.LanguagueTextTypes.Clear();

                        // Add entity sets
                        batchDataTranslate.Add(domainContext.GetLanguageTextTypesQuery());

                        // Add Query for Translation Data Grid
                        if (CurrentFilter.Layer == 2)
                        {
                            // Layer 2 reads custom translations; any other positive layer, e.g. 1,
                            // uses the standard language translation query. Both take the same
                            // seven filter values in the same order.
                            batchDataTranslate.Add(domainContext.GetCustomTranslationQuery(
                          CurrentFilter.Object,
                          CurrentFilter.From,
                          CurrentFilter.To,
                          CurrentFilter.FromLangText,
                          CurrentFilter.ToLangText,
                          CurrentFilter.Status,
                          CurrentFilter.IsNull));
                        }
                        else
                        {
                            batchDataTranslate.Add(domainContext.GetLanguageTranslationQuery(CurrentFilter.Object,
                                                                                           CurrentFilter.From,
                                                                                           CurrentFilter.To,
                                                                                           CurrentFilter.FromLangText,
                                                                                           CurrentFilter.ToLangText,
                                                                                           CurrentFilter.Status,
                                                                                           CurrentFilter.IsNull));
                        }
                    }
                    // Batch Load
                    batchDataTranslate.Load(BatchLoaderV2.BatchLoaderMode.Parallel, null);
                }
            }
        }

        /// <summary>
        /// Loading is allowed unless the permission value read in the constructor is exactly "0";
        /// any other value, null included, allows it.
        /// </summary>
        protected override bool CanLoadData(bool isReload)
        {
            bool canLoad = false;
            if (basicSettingOperation != "0")
            {
                canLoad = true;
            }
            return canLoad;
        }

        /// <summary>
        /// Rebuilds the filter from the current control values and saves each selected value under
        /// its Translation* app setting. The grid is queried only when the new filter differs from
        /// CurrentFilter in any of its eight fields and the lookups are no longer pending. The
        /// method ends by re-enabling the Rebuild and Maintenance buttons, which is how the
        /// maintenance run gets them back.
        /// </summary>
        protected virtual void OnFilterChanged()
        {
            ApplicationTranslationChangedEventArgs filter = new ApplicationTranslationChangedEventArgs();

            string layerName = string.Empty, fromSource = string.Empty, toSource = string.Empty;
            filter.IsNull = chkIsNull.IsChecked.Value;
            filter.FromLangText = txtFromSource.Text;
            filter.ToLangText = txtToSource.Text;
            // A combo with no selection leaves the filter's default for that field and writes no
            // setting.
            var selectedLayer = cboLayer.SelectedItem as EnumDescr;
            if (selectedLayer != null)
            {
                filter.Layer = selectedLayer.EnumVal;
                layerName = selectedLayer.EnumDescr1;
                SettingHelper.UpdateAppSetting("TranslationLayer", (cboLayer.SelectedItem as EnumDescr).EnumVal);
            }
            var lcidFrom = cboFromSource.SelectedItem as Lang;
            if (lcidFrom != null)
            {
                filter.From = lcidFrom.LCID;
                fromSource = lcidFrom.LangName;
                SettingHelper.UpdateAppSetting("TranslationFromSource", (cboFromSource.SelectedItem as Lang).LCID);
            }
            var lcidTo = cboToSource.SelectedItem as Lang;
            if (lcidTo != null)
            {
                filter.To = lcidTo.LCID;
                toSource = lcidTo.LangName;
                SettingHelper.UpdateAppSetting("TranslationToSource", (cboToSource.SelectedItem as Lang).LCID);
            }
            var layerObject = cboObject.SelectedItem as EnumDescr;
            if (layerObject != null)
            {
                filter.Object = layerObject.EnumVal;
                SettingHelper.UpdateAppSetting("TranslationObject", (cboObject.SelectedItem as EnumDescr).EnumVal);
            }
            var statusObject = cboChangeStatus.SelectedItem as EnumDescr;
            if (statusObject != null)
            {
                filter.Status = statusObject.EnumVal;
                SettingHelper.UpdateAppSetting("TranslationChangeStatus", (cboChangeStatus.SelectedItem as EnumDescr).EnumVal);
            }

            // Missing parts stay empty, so the separators still show when nothing is selected.
            tblTitle.Text = "Application translation | " + layerName + " | " + fromSource + " >>> " + toSource;

            // While the lookups are pending, the new filter is adopted outright. The comparison
            // below then finds it equal, so no grid query starts.
            if (isFirstTimeLoading)
            {
                CurrentFilter = filter;
            }


            // Compares the filters field by field. An equal filter clears FirstTimeLoading. A
            // different one is assigned, and its setter sets FirstTimeLoading, which leads to
            // OnLoadData(false). Example: changing only the status from 1 to 2 makes Status
            // differ, so the grid is re-queried with status 2.
            if ((CurrentFilter.Layer == filter.Layer) &&
                (CurrentFilter.From == filter.From) &&
                (CurrentFilter.To == filter.To) &&
                (CurrentFilter.FromLangText == filter.FromLangText) &&
                (CurrentFilter.ToLangText == filter.ToLangText) &&
                (CurrentFilter.IsNull == filter.IsNull) &&
                (CurrentFilter.Object == filter.Object) &&
                (CurrentFilter.Status == filter.Status))
            {
                FirstTimeLoading = false;
            }
            else
            {
                CurrentFilter = filter;
            }

            if (FirstTimeLoading)
            {
                OnLoadData(false);
            }

            // Subscribers receive CurrentFilter even when nothing changed.
            if (IsActive && FilterChanged != null)
            {
                this.FilterChanged(this, CurrentFilter);
            }

            IsEnableBtn(true);
        }

        /// <summary>
        /// Each saved value is first read as a string only to test whether it exists; if it does,
        /// it is read again as an int, otherwise -1 is stored. Example: with no saved
        /// TranslationLayer, CboLayerId becomes -1.
        /// </summary>
        private void LoadSetting()
        {
            CboLayerId = SettingHelper.GetAppSetting<string>("TranslationLayer") != null ? SettingHelper.GetAppSetting<int>("TranslationLayer") : -1;
            LCIDFrom = SettingHelper.GetAppSetting<string>("TranslationFromSource") != null ? SettingHelper.GetAppSetting<int>("TranslationFromSource") : -1;
            LCIDTo = SettingHelper.GetAppSetting<string>("TranslationToSource") != null ? SettingHelper.GetAppSetting<int>("TranslationToSource") : -1;
            CboObjectId = SettingHelper.GetAppSetting<string>("TranslationObject") != null ? SettingHelper.GetAppSetting<int>("TranslationObject") : -1;
            ChangeStatusId = SettingHelper.GetAppSetting<string>("TranslationChangeStatus") != null ? SettingHelper.GetAppSetting<int>("TranslationChangeStatus") : -1;
        }

        #endregion

        #region Property Fields
        /// <summary>
        /// True when the grid must be re-queried. It is set by every CurrentFilter assignment and
        /// by a reload, and cleared when the grid batch starts or OnFilterChanged finds the filter
        /// unchanged.
        /// </summary>
        private bool FirstTimeLoading = true;
        #endregion

        #region Event Handlers
        /// <summary>
        /// Runs after the lookup batch. On error nothing changes, so isFirstTimeLoading stays set
        /// and OnFilterChanged keeps skipping the grid query. On success cboFromSource is filled
        /// once with a copy of Langs headed by "&lt;Source&gt;" (LCID 0). Later reloads keep that
        /// first copy because ItemsSource is no longer null.
        /// </summary>
        private void OnBatchLoaderDone(BatchLoaderV2CompletedEventArgs e)
        {
            if (!e.HasError)
            {
                //  First Time Loading
                if (cboFromSource.ItemsSource == null)
                {
                    List<Lang> sourcetLcid = domainContext.Langs.ToList();
                    sourcetLcid.Insert(0, new Lang { LCID = 0, LangName = "<Source>" });
                    cboFromSource.ItemsSource = sourcetLcid;
                }
                // Cleared before calling OnFilterChanged so that this call can compare filters and
                // query the grid.
                isFirstTimeLoading = false;
                this.OnFilterChanged();
            }
        }

        /// <summary>
        /// Proceeds only when RIAHelper.CheckError returns false for the operation. A nonzero int
        /// result is passed to GetMessage and shown; 0 refreshes the grid through OnFilterChanged.
        /// </summary>
        private void OnLaunguageLayerCustomLayerAppendCompleted(object sender, System.EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                int result = (sender as InvokeOperation<int>).Value;
                if (result != 0)
                {
                    string msg = EnumMessageBasicSettingHelper.GetMessage(result);
                    WorkBookMessageInputBox.Show(msg);
                }
                else
                {
                    this.OnFilterChanged();
                }
            }
        }

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Keeps the page's busy state on while any load or submit is running on the shared
            // context.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Restores the saved text or checkbox value when each control loads, then re-runs
        /// OnFilterChanged. Any TextBox not named txtFromSource is treated as txtToSource, and any
        /// other sender is taken to be chkIsNull. While the lookups are pending, these calls only
        /// update CurrentFilter.
        /// </summary>
        private void OnControlLoaded(object sender, RoutedEventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox senderTextBox = (TextBox)sender;
                if (senderTextBox.Name == "txtFromSource")
                {
                    txtFromSource.Text = SettingHelper.GetAppSetting<string>("TranslationFromLangText") == null ? string.Empty : SettingHelper.GetAppSetting<string>("TranslationFromLangText");
                    OnFilterChanged();
                }
                else
                {
                    txtToSource.Text = SettingHelper.GetAppSetting<string>("TranslationToLangText") == null ? string.Empty : SettingHelper.GetAppSetting<string>("TranslationToLangText");
                    OnFilterChanged();
                }
            }
            else
            {
                chkIsNull.IsChecked = SettingHelper.GetAppSetting<bool>("TranslationIsNull");
                OnFilterChanged();
            }
        }

        // Executes when the user navigates to this page.
        private void OnApplicationTranslationNavigated(object sender, NavigateEventArgs e)
        {
            // Stores the URI from the event, or "Dummy" when it is null, as the navigation target
            // used by OnMsgBoxClosed.
            oldUri = e.CurrentUri == null ? "Dummy" : e.CurrentUri.ToString();

            // Without the right, a warning is shown and OnMsgBoxClosed navigates to oldUri once
            // the user confirms with OK.
            if (basicSettingOperation == "0")
            {
                string msg = EnumMessageBasicSettingHelper.GetMessage(EnumMessageId.MsgErrNoRight);
                var msgBoxError = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.OK, MessageBoxType.Warning);
                msgBoxError.Closed += OnMsgBoxClosed;
                msgBoxError.Show();
            }
        }

        private void OnMsgBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgBox = sender as WorkBookMessageInputBox;

            if (msgBox.MessageBoxResult == MessageBoxResult.OK)
            {
                MainPage.Instance.NavigateTo(this.oldUri);
            }
        }

        /// <summary>
        /// Both buttons stay disabled until OnRebuilCompleted re-enables them.
        /// </summary>
        private void OnBtnRebuildClick(object sender, RoutedEventArgs e)
        {
            IsEnableBtn(false);
            domainContext.LanguageLayerLookupFill().Completed += OnRebuilCompleted;
        }

        private void OnRebuilCompleted(object sender, EventArgs e)
        {
            // Result 0 shows the completed message; any other value is passed to GetMessage as a
            // message code.
            int result = (sender as InvokeOperation<int>).Value;
            string msg = string.Empty;

            if (result == 0)
            {
                msg = EnumMessageBasicSettingHelper.GetMessage(EnumMessageId.MsgRSCompleted);
            }
            else
            {
                msg = EnumMessageBasicSettingHelper.GetMessage(result);
            }
            WorkBookMessageInputBox.Show(msg);
            IsEnableBtn(true);
        }

        /// <summary>
        /// The progress window is given the running operation. The buttons are re-enabled by
        /// OnFilterChanged, which OnMaintenanceCompleted calls.
        /// </summary>
        private void OnBtnMaintenanceClick(object sender, RoutedEventArgs e)
        {
            IsEnableBtn(false);
            var invokeOper = domainContext.LanguageLayerMaintenance();
            invokeOper.Completed += OnMaintenanceCompleted;
            var childWindow = new OperationInProgressChildWindow(invokeOper);
            childWindow.Show();
        }

        private void OnMaintenanceCompleted(object sender, EventArgs e)
        {
            this.OnFilterChanged();
        }

        private void IsEnableBtn(bool IsEnable)
        {
            this.btnMaintenance.IsEnabled = IsEnable;
            this.btnRebuild.IsEnabled = IsEnable;
        }

        /// <summary>
        /// Only Enter applies the text. The value is saved and the filter rebuilt only if it
        /// differs from the matching CurrentFilter text, so pressing Enter twice on the same text
        /// queries once.
        /// </summary>
        private void OnTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                TextBox senderTextBox = (TextBox)sender;
                if (senderTextBox.Text != (senderTextBox.Name == "txtFromSource" ? CurrentFilter.FromLangText : CurrentFilter.ToLangText))
                {
                    SettingHelper.UpdateAppSetting(senderTextBox.Name == "txtFromSource" ? "TranslationFromLangText" : "TranslationToLangText", senderTextBox.Text);
                    OnFilterChanged();
                }
            }
        }

        /// <summary>
        /// Uses the same check as the Enter handler, so a focus loss right after Enter finds the
        /// text equal and does nothing.
        /// </summary>
        private void OnTextBoxLostFocus(object sender, RoutedEventArgs e)
        {
            TextBox senderTextBox = (TextBox)sender;
            if (senderTextBox.Text != (senderTextBox.Name == "txtFromSource" ? CurrentFilter.FromLangText : CurrentFilter.ToLangText))
            {
                SettingHelper.UpdateAppSetting(senderTextBox.Name == "txtFromSource" ? "TranslationFromLangText" : "TranslationToLangText", senderTextBox.Text);
                OnFilterChanged();
            }
        }

        private void OnTextBoxGotFocus(object sender, RoutedEventArgs e)
        {
            // Selecting all text on focus lets a new search term replace the old one by typing.
            TextBox txtBox = sender as TextBox;
            txtBox.SelectAll();
        }

        private void OnChkIsNullClick(object sender, RoutedEventArgs e)
        {
            // Saves the new checked state before rebuilding the filter so the Loaded handler can
            // restore it next time.
            SettingHelper.UpdateAppSetting("TranslationIsNull", chkIsNull.IsChecked.Value);
            OnFilterChanged();
        }

        /// <summary>
        /// Selects a saved choice in a combo that already has items. With selected null, the stored
        /// int setting is used as an index: e.g. setting 3 with 5 items selects index 3, while
        /// setting 7 falls back to index 0. With selected 0 or more, e.g. an LCID, it becomes
        /// SelectedValue; -1 from LoadSetting leaves the combo untouched.
        /// </summary>
        private void GetSetting(ComboBox cbo, int? selected, string settingName)
        {
            int itemCount = 0;
            if (cbo.ItemsSource != null)
            {
                if (selected == null)
                {
                    int setting = SettingHelper.GetAppSetting<int>(settingName);
                    itemCount = cbo.Items.Count;

                    if (itemCount == 0)
                    {
                        return;
                    }
                    cbo.SelectedIndex = itemCount > setting && setting >= 0 ? setting : 0;
                    selected = cbo.Name == "cboFromSource" || cbo.Name == "cboToSource"
                        ? Convert.ToInt32((cbo.SelectedValue as Lang).LCID)
                        : Convert.ToInt32((cbo.SelectedValue as EnumDescr).EnumVal);
                }
                else
                {
                    if (selected.Value >= 0)
                    {
                        cbo.SelectedValue = selected ?? 0;
                    }
                }
            }
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Colors column 5 of the row yellow when ChangeStatus is not 1 and transparent otherwise.
        /// Setting transparent explicitly resets rows that the DataGrid reuses for other items.
        /// </summary>
        private void ColorOfStatus(DataGridRow dataGridRow)
        {
            if (dataGridRow == null) return;
            var appLanTable = dataGridRow.DataContext as ApplicationLangTable;
            var dataGridCell = GUI.GetDataGridCell(MainGrid, dataGridRow, 5);
            if (dataGridCell == null) return;
            dataGridCell.Background = appLanTable.ChangeStatus != 1 ? new SolidColorBrush(Colors.Yellow) : new SolidColorBrush(Colors.Transparent);
        }

        /// <summary>
        /// Commits the edit so the entity holds the new value, submits all pending changes, and
        /// recolors the edited row once the submit completes.
        /// </summary>
        private void OnMainGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            MainGrid.CommitEdit();
            domainContext.SubmitChanges().Completed += (s2, e2) => ColorOfStatus(e.Row);
        }

        /// <summary>
        /// Called for each row the grid prepares, reused ones included, so the color follows the
        /// row's current item.
        /// </summary>
        private void OnMainGridLoadingRow(object sender, DataGridRowEventArgs e)
        {
            ColorOfStatus(e.Row);
        }
        #endregion

        /// <summary>
        /// Rebuilds the filter when a dropdown closes, so a new combo selection is applied once its
        /// list is closed.
        /// </summary>
        private void wba_DropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            this.OnFilterChanged();
        }
    }
}
