#pragma warning disable 1591

namespace WorkBook.Client.Views.JobList
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Imaging;
    using System.Windows.Resources;
    using Helper;
    using WorkBook.SharedResources.Language;
    using UI.Controls.CustomControls;
    // using UI.Common; (namespace held by no part)
    using UI.Infrastructure.View;
    using WorkBook.Client.Controls;
    using Separator = System.Windows.Controls.Separator; // the context menus' separator (WorkBook.Client.Controls has a Separator control of its own)
    // using WorkBook.Client.Controls.Location; (namespace held by no part)
    using WorkBook.Client.Controls.Menu;
    using WorkBook.SharedResources.Language;
    using WorkBook.Client.Views.Selvovo;
    using WorkBook.Client.Views.Selvovo.BasicData;
    // using WorkBook.Server.Services.JobBook.Job; (namespace held by no part)
    using WorkBook.Server.Services.JobBook.JobList;
    using WorkBook.Server.Services.JobBook.Status;
    // using WorkBook.Server.Services.Movement; (namespace held by no part)
    // using WorkBook.Server.Services.Ressource; (namespace held by no part)
    using WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup;
    using WorkBook.Client.Views.Status;
    // using WorkBook.Server.Services.JobBook.UploadedFiles; (namespace held by no part)
    using Server.Services.Setup.CustomerSettings;
    using Server.Services.Setup.PriceList;
    using Job = WorkBook.Server.Services.JobBook.JobList.Job;
    using Cust = WorkBook.Server.Services.JobBook.JobList.Cust;
    using SysJobtype = WorkBook.Server.Services.JobBook.JobList.SysJobtype;
    using WorkBook.Client.Views.Setup.PriceLists;
    // using Server.Services.Setup.Language; (namespace held by no part)

    public partial class JobListNew : global::Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// Signature of CurrentJobIdChanged. The grid's selection handler passes a plain job id,
        /// while the CurrentJobId setter (Gantt selection) can also pass null.
        /// </summary>
        public delegate void ChangeJobId(int? jobId);

        /// <summary>
        /// Signature of ChangeTab. GetJobGotoInfo raises it with the current jobId and an empty
        /// customer name when the call is not a jump.
        /// </summary>
        public delegate void ChangeToStatusTab(int jobId, string custName);

        /// <summary>
        /// Signature of NewJobAdded. OnLoadNewJobCompleted fills CustomerGroupCode with the loaded
        /// customer's id as text, and isMovingJob tells a moved job apart from a created or copied
        /// one.
        /// </summary>
        public delegate void ChangedJobHandler(int jobid, string jobname, int statusId, string CustomerGroupCode, DateTime closeDate, bool isMovingJob = false);

        /// <summary>
        /// Signature of FirstLoadEvent, which takes no arguments.
        /// </summary>
        public delegate void FirstLoadEventHandler();

        /// <summary>
        /// Raised with a direct Invoke by the grid selection handler and by the CurrentJobId
        /// setter, so a subscriber has to be attached before the first row or Gantt job is
        /// selected.
        /// </summary>
        public event ChangeJobId CurrentJobIdChanged;

        /// <summary>
        /// Raised with a direct Invoke once a created, copied or moved job and its customer have
        /// been reloaded, so a subscriber must exist before any of those dialogs complete.
        /// </summary>
        public event ChangedJobHandler NewJobAdded;

        /// <summary>
        /// Raised with a direct Invoke from GetJobGotoInfo when jump is false, so the host must
        /// subscribe before calling it.
        /// </summary>
        public event ChangeToStatusTab ChangeTab;

        /// <summary>
        /// Set by every filter, customer, status and new-job change. The next completed list load
        /// reads it, selects the first row and clears it, so the selection does not stay on a job
        /// that may have left the list.
        /// </summary>
        private bool _filterChanged = false;

        /// <summary>
        /// Selected customer or group code, read from and written to the "SelectedCustomer" app
        /// setting, so every read sees the latest stored value rather than a cached one.
        /// </summary>
        public string CustomerGroupCode
        {
            get
            {
                return SettingHelper.GetAppSetting<string>("SelectedCustomer");
            }

            private set
            {
                // The setter does nothing on an equal value, so reassigning the same code triggers
                // no menu focus and no change notification.
                if (this.CustomerGroupCode != value)
                {
                    // The setting is stored first, so the job menu focus call and any binding that
                    // reacts to the notification read the new code.
                    SettingHelper.UpdateAppSetting("SelectedCustomer", value);
                    MainPage.Instance.Menu.JobMenu.SetFocusOnCustomer();
                    this.NotifyPropertyChanged("CustomerGroupCode");
                }
            }
        }

        /// <summary>
        /// True only between a completed move dialog and the NewJobAdded that follows. It is passed
        /// on as the event's last argument and reset afterwards.
        /// </summary>
        private bool isMovingJob;
        /// <summary>
        /// Non-null while the dimension filter dialog is open. ShowDimensionFilterDialog uses it to
        /// refuse a second dialog, and the Closed handler sets it back to null.
        /// </summary>
        private JobListDimensionFilterDlg dlgDimFilter;

        /// <summary>
        /// Built once in the constructor by ContextMenuSetup and toggled by btnContextMenu_Click.
        /// </summary>
        private ContextMenu jobListContextMenu;

        /// <summary>
        /// Raised at the end of the first completed JobListNew_Completed and then set to null, so
        /// its subscribers run exactly once.
        /// </summary>
        public event FirstLoadEventHandler FirstLoadEvent;

        /// <summary>
        /// Customer or group code saved before a jump replaces it with "J" plus the job id. It is
        /// restored after UpdateGrid issues its query and by JobMenu_StatusChanged.
        /// </summary>
        private string oldCustomerGroupCode;
        /// <summary>
        /// True after a dimension code has been applied from the filter dialog; Closed uses it to
        /// decide whether the list must be reloaded.
        /// </summary>
        private bool dimensionFilterActive = false;
        /// <summary>
        /// True only while the dimension filter dialog is open. DimensionCode returns an empty
        /// string at any other time.
        /// </summary>
        private bool dimensionFilterOpen = false;
        /// <summary>
        /// Last value written through the DimensionCode setter; it is compared instead of the
        /// stored setting to skip duplicate writes.
        /// </summary>
        private string dimensionCode;
        /// <summary>
        /// Dimension code passed to every list query. It carries the stored "DimensionCode" setting
        /// only while the filter dialog is open, so closing the dialog makes the next query run
        /// without a dimension filter.
        /// </summary>
        public string DimensionCode
        {
            get
            {
                // With the dialog closed every query receives an empty code, whatever the setting
                // still holds.
                if (!dimensionFilterOpen)
                    return "";

                return SettingHelper.GetAppSetting<string>("DimensionCode") ?? "";
            }
            set
            {
                // Only a change against the backing field writes the app setting. A null setting
                // read through the getter comes back as an empty string.
                if (dimensionCode != value)
                {
                    dimensionCode = value;
                    SettingHelper.UpdateAppSetting("DimensionCode", value);
                }
            }

        }


        /// <summary>
        /// Lower end-date bound for the list queries, read live from the job menu on every access.
        /// Assignments through the private setter have no effect, and the same holds for ToEndDate.
        /// </summary>
        public DateTime? FromEndDate
        {
            get
            {
                return MainPage.Instance.Menu.JobMenu.FromEndDate;
            }
            private set
            {

            }
        }
        public DateTime? ToEndDate
        {
            get
            {
                return MainPage.Instance.Menu.JobMenu.ToEndDate;
            }
            private set
            {

            }
        }

        /// <summary>
        /// Concatenates the menu's selected status ids with no separator; statuses 1, 2 and 5 give
        /// "125". With no status selected it returns an empty string, and UpdateGrid then loads
        /// nothing.
        /// </summary>
        public string JobStatusIds
        {
            get
            {
                string jobstatus = string.Empty;
                foreach (int status in MainPage.Instance.Menu.JobMenu.jobStatusNew)
                {
                    jobstatus += status;
                }

                return jobstatus;
            }
            private set
            {
            }
        }

        /// <summary>
        /// Id of the selected job, copied from the selected row by the selection handler and also
        /// set after a job is created. Copy, move and time entry work on this value.
        /// </summary>
        public int jobId;
        /// <summary>
        /// Status of the selected row, copied by the selection handler together with jobId.
        /// </summary>
        public int JobStatusID;

        private int custId;
        /// <summary>
        /// Customer of the selected job. A change is also pushed to JobBook.Instance.CustId so the
        /// rest of the job book works on the same customer.
        /// </summary>
        public int CustId
        {
            get
            {
                return custId;
            }
            set
            {
                if (custId != value)
                {
                    custId = value;
                    JobBook.Instance.CustId = value;
                    NotifyPropertyChanged("CustId");
                }
            }
        }

        /// <summary>
        /// Name and customer name of the selected row; the copy dialog and the time entry dialog
        /// read jobName.
        /// </summary>
        public string jobName;
        public string custName;

        public DateTime closeDate;

        private int jobCompId;
        /// <summary>
        /// Company id of the selected job. Only standard-view rows (GetJobViewStandardResult) set
        /// it, so other views keep the last value, which the copy dialog then receives.
        /// </summary>
        public int JobCompId
        {
            get
            {
                return this.jobCompId;
            }
            set
            {
                jobCompId = value;
                this.NotifyPropertyChanged("JobCompId");
            }
        }
        /// <summary>
        /// End date of the selected row. Views whose result type has no end date leave the previous
        /// value in place.
        /// </summary>
        private DateTime jobEndDate;

        /// <summary>
        /// Grid id whose entity set is bound to the data grid. It starts at 10 while _currentGrid
        /// starts at 0, so the first UpdateGrid call sees a difference and binds an ItemsSource.
        /// </summary>
        private int _oldCurrentGrid = 10;

        /// <summary>
        /// Id of the job selected in the Gantt view.
        /// </summary>
        private int? currentJobId;
        /// <summary>
        /// Set from the Gantt table selection. A real change raises CurrentJobIdChanged before the
        /// property change notification, so listeners see the new id in both.
        /// </summary>
        public int? CurrentJobId
        {
            get
            {
                return currentJobId;
            }
            set
            {
                if (currentJobId != value)
                {
                    currentJobId = value;
                    this.CurrentJobIdChanged.Invoke(value);
                    NotifyPropertyChanged("CurrentJobId");
                }
            }
        }

        /// <summary>
        /// Job id waiting to be selected after a jump. Completed loads pass it to
        /// SetFocusOnCurrentJob, which selects the job and clears the field.
        /// </summary>
        private int? jumpId;

        /// <summary>
        /// Backing store of CurrentGrid. It stays 0 until the list of job views has loaded.
        /// </summary>
        private int _currentGrid { get; set; }

        /// <summary>
        /// ListId of the chosen job view, e.g. 10 for the standard list or 113 for the Gantt chart.
        /// A change reloads the grid at once.
        /// </summary>
        public int CurrentGrid
        {
            get
            {
                return _currentGrid;
            }
            set
            {
                if (value != _currentGrid)
                {
                    _currentGrid = value;
                    // Choosing list 15 moves the job menu's status list to its fourth entry before
                    // the reload starts.
                    if (value == 15)
                    {
                        MainPage.Instance.Menu.JobMenu.listBoxStatus.SelectedIndex = 3;
                    }
                    // A view change uses the non-refresh path, which empties the target entity set
                    // before loading.
                    this.UpdateGrid(false);
                    NotifyPropertyChanged("CurrentGrid");
                }
            }
        }

        /// <summary>
        /// Main context. It holds the job views, every list result set and the Gantt data, and
        /// drives IsBusy through its PropertyChanged.
        /// </summary>
        public WorkBook.Server.Services.JobBook.JobList.JobListDomainContext domainContext = new WorkBook.Server.Services.JobBook.JobList.JobListDomainContext();
        /// <summary>
        /// Context used by the time entry check in AddTimeEntryBtn_Click.
        /// </summary>
        public StatusDomainContext statusDomainContext = new StatusDomainContext();
        /// <summary>
        /// Context used for the credit check that runs before a job is copied.
        /// </summary>
        private GeneralSetupDomainContext domainContextSetup = new GeneralSetupDomainContext();
        /// <summary>
        /// Context that loads the job-specific price list in ShowPriceSetup.
        /// </summary>
        private PriceListDomainContext priceDomainContext = new PriceListDomainContext();
        /// <summary>
        /// Data source bound to the main context in the constructor, with 50 ms refresh and load
        /// intervals.
        /// </summary>
        private DomainDataSource dds = new DomainDataSource();

        /// <summary>
        /// Status popup rebuilt on every right click over a row's status cell.
        /// </summary>
        private WBDataGridJobStatusPopup contextMenu;
        /// <summary>
        /// Status menu for the selected rows, built the first time OnLoadData runs with the Refresh
        /// argument and opened by btnStatusJob_Click.
        /// </summary>
        private ContextMenu contextMenuMultiChangeStatus;

        public JobListNew()
        {
            this.NewLoadDataMethod = true;


            InitializeComponent();
            // Keeps the busy indicator in step with the context's loading and submitting state.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            // Status, customer and end-date changes in the job menu each set _filterChanged and
            // reload the grid.
            MainPage.Instance.Menu.JobMenu.StatusChanged += new JobMenu.JobsChangedEventHandler(JobMenu_StatusChanged);
            MainPage.Instance.Menu.JobMenu.CustomerChanged += new JobMenu.CustomerChangedEventHandler(JobMenu_CustomerChanged);
            MainPage.Instance.Menu.JobMenu.JobEndDateFilterChanged += new JobMenu.JobEndDateChangedEventHandler(JobMenu_EndDateFilterChanged);
            dds.DataContext = domainContext;
            // TimeSpan(0, 0, 0, 0, 50) is 50 milliseconds for both intervals.
            dds.RefreshInterval = new TimeSpan(0, 0, 0, 0, 50);
            dds.LoadInterval = new TimeSpan(0, 0, 0, 0, 50);

            // Registered with handledEventsToo set to true, so the space key reaches
            // jobListDataGrid_KeyUp even after the grid has handled it.
            this.AddHandler(KeyUpEvent, new KeyEventHandler(jobListDataGrid_KeyUp), true);


            // Account types above 2 get a read-only grid; the same limit hides the create panel
            // and the right-click status popup.
            if (MainPage.Instance.CurrentAccount.UserAcountType > 2)
            {
                this.jobListDataGrid.IsReadOnly = true;
            }


            // Opening the "JobBook" dialog from the main page starts the new job form.
            MainPage.Instance.OpenNewDialogEvent += new MainPage.OpenNewDialogDelegate(Instance_OpenNewDialogEvent);

            // Before a combo box cell goes into edit in the debtor list (83) or the status list
            // (11), its items are filtered to the current job or to active job types.
            this.jobListDataGrid.PreparingCellForEdit += (sender, e) =>
            {
                if (this.JobListRateWbAcb.SelectedItem == null)
                {
                    return;
                }

                // Any other list view leaves its combo boxes unfiltered.
                if ((this.JobListRateWbAcb.SelectedItem as JobBookJobViews).ListId == 83 ||
                    (this.JobListRateWbAcb.SelectedItem as JobBookJobViews).ListId == 11)
                {
                    // The cell content is a Grid whose first child is the combo box; cells without
                    // that layout are left alone.
                    var grid = e.Column.GetCellContent(e.Row) as Grid;
                    if (grid != null)
                    {
                        var child = grid.Children.FirstOrDefault();
                        if (child != null && child is WBAutoCompleteComboBox)
                        {
                            var combo = child as WBAutoCompleteComboBox;

                            // FixedDebtor shows the current job's debtors that are not
                            // delivery-only, DeliveryDebtor shows all of them, and JobTypeName
                            // shows active job types.
                            if (e.Column.SortMemberPath == "FixedDebtor")
                            {
                                ((AutoCompleteCollectionWrapper<PagedCollectionView>)combo.ItemsSource).SourceCollection.Filter = FilterJob;
                            }
                            else if (e.Column.SortMemberPath == "DeliveryDebtor")
                            {
                                ((AutoCompleteCollectionWrapper<PagedCollectionView>)combo.ItemsSource).SourceCollection.Filter = FilterJob2;
                            }
                            else if (e.Column.SortMemberPath == "JobTypeName")
                            {
                                ((AutoCompleteCollectionWrapper<PagedCollectionView>)combo.ItemsSource).SourceCollection.Filter = FilterJobTypes;
                            }

                            // A combo box fed from a domain data source view reloads the status
                            // query; a paged view is refreshed so the filter just set takes
                            // effect.
                            if (combo.ItemsSource is AutoCompleteCollectionWrapper<DomainDataSourceView>)
                            {
                                this.domainContext.Refresh(this.domainContext.GetProStatusQuery());
                            }
                            else
                            {
                                ((AutoCompleteCollectionWrapper<PagedCollectionView>)combo.ItemsSource).SourceCollection.Refresh();
                            }
                        }
                    }
                }
            };

            // A double click opens the job properties, unless the clicked column is read-only.
            this.jobListDataGrid.RowDoubleClick += new WBDataGrid.RowDoubleClickHanlder(jobListDataGrid_RowDoubleClick);

            // Built here so the menu exists before btnContextMenu_Click can open it.
            ContextMenuSetup();

            // The create-new panel follows the same account-type limit as grid editing: types 1
            // and 2 see it.
            this.spContextCreateNew.Visibility = (MainPage.Instance.CurrentAccount.UserAcountType <= 2 ? Visibility.Visible : Visibility.Collapsed);

            // The log's own close button toggles the log through ShowHideLog, which hides it again
            // and resets the splitter rows.
            this.LogControl.CloseButtonHandlerEvent += new Log.CloseButtonHandler(CloseButtonHandler);

            // Starts from the customer the job menu already holds, if any.
            if (MainPage.Instance.Menu.JobMenu.CustId != null)
            {
                this.CustId = MainPage.Instance.Menu.JobMenu.CustId.Value;
            }
            this.jobListDataGrid.GenerateNameForAutoGeneratedColumnsStateName = (type) => { return this.CurrentGrid.ToString(); };
        }

        /// <summary>
        /// Handler for the log's close button; it toggles the log.
        /// </summary>
        void CloseButtonHandler()
        {
            this.ShowHideLog();
        }

        /// <summary>
        /// Runs the job properties command only for editable columns, so double clicking a
        /// read-only column does nothing.
        /// </summary>
        void jobListDataGrid_RowDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var column = this.jobListDataGrid.CurrentColumn;
            if (!column.IsReadOnly)
                JobBook.Instance.BtnJobProp_Click(null, null);
        }

        #region Contextmenu

        /// <summary>
        /// Builds the main context menu from the enum descriptions of header 809, filtered by
        /// settings, account type and role rights, and then adds fixed customer and reminder items.
        /// Each item keeps its EnumDescr in Tag for wbItem_Click.
        /// </summary>
        void ContextMenuSetup()
        {
            this.jobListContextMenu = new ContextMenu();
            var enumDescrs = EnumMessageBasicSettingHelper.GetEnumDescr(809); // ticket contex menu
            foreach (Server.Services.Authentication.EnumDescr item in enumDescrs)
            {
                // Item 8 is left out when basic setting 593 is "0".
                if (item.EnumVal == 8 && EnumMessageBasicSettingHelper.GetBasicSetting(593) == "0")
                {
                    continue;
                }
                // Item 6 (status administration) is offered only to account type 1.
                if (item.EnumVal == 6 && WebContext.Current.User.UserAcountType != 1)
                {
                    continue;
                }
                // A separator goes in before items 4, 5, 11 and 14, in the order the enum list
                // delivers them.
                if (item.EnumVal == 4 || item.EnumVal == 5 || item.EnumVal == 14 || item.EnumVal == 11)
                {
                    this.jobListContextMenu.Items.Add(new Separator());
                }
                // Items 7, 8 and 10 also need a role right above zero for their job book path.
                if (item.EnumVal == 7 && ((App)App.Current).RoleAccessRights["JobBook/Status/PriceList"] <= 0)
                {
                    continue;
                }
                if (item.EnumVal == 8 && ((App)App.Current).RoleAccessRights["JobBook/Status/Bonus"] <= 0)
                {
                    continue;
                }
                if (item.EnumVal == 10 && ((App)App.Current).RoleAccessRights["JobBook/Status/Log"] <= 0)
                {
                    continue;
                }

                WBMenuItem wbItem = new WBMenuItem();

                wbItem.Header = item.EnumDescr1;
                wbItem.Tag = item;

                // Item 5 opens a sub menu of all job statuses and has no click handler of its own;
                // the sub items report under header 33.
                if (item.EnumVal == 5)
                {
                    foreach (WBMenuItem menuItem in CreateSubListChangeJobStatus())
                    {
                        wbItem.Items.Add(menuItem);
                    }
                }
                else
                {
                    wbItem.Click += new RoutedEventHandler(wbItem_Click);
                }


                // Picks the icon for each known value. Values outside 1 to 15 get no icon.
                switch (item.EnumVal)
                {
                    case 1:
                        wbItem.Icon = SetIcon("WorkBook.SharedResources;component/Resources/createnew.png");
                        break;
                    case 2:
                        wbItem.Icon = SetIcon("WorkBook.SharedResources;component/Resources/dup.png");
                        break;
                    case 3:
                        wbItem.Icon = SetIcon("WorkBook.SharedResources;component/Resources/JobMove.png");
                        break;
                    case 4:
                        wbItem.Icon = SetIcon("WorkBook.SharedResources;component/Resources/FavoriteOn16.png");
                        break;
                    case 5:
                        wbItem.Icon = SetIcon("WorkBook.SharedResources;component/Resources/JobStatusAll.png");
                        break;
                    case 6:
                        wbItem.Icon = SetIcon("WorkBook.SharedResources;component/Resources/JobStatusAllAdmin.png");
                        break;
                    case 7:
                        wbItem.Icon = SetIcon("WorkBook.SharedResources;component/Resources/AllowChecboxesView.png");
                        break;
                    case 8:
                        wbItem.Icon = SetIcon("WorkBook.SharedResources;component/Resources/AllowChecboxesView.png");
                        break;
                    case 9:
                        wbItem.Icon = SetIcon("WorkBook.SharedResources;component/Resources/ProjectSetup.png");
                        break;
                    case 10:
                        wbItem.Icon = SetIcon("WorkBook.SharedResources;component/Resources/Log2.png");
                        break;
                    case 11:
                        wbItem.Icon = SetIcon("WorkBook.SharedResources;component/Resources/Properties2_16.png");
                        break;
                    case 12:
                        wbItem.Icon = SetIcon("WorkBook.SharedResources;component/Resources/TimeEntryAdd.png");
                        break;
                    case 13:
                        wbItem.Icon = SetIcon("WorkBook.SharedResources;component/Resources/ConversationNew_16.png");
                        break;
                    case 14:
                        wbItem.Icon = SetIcon("WorkBook.SharedResources;component/Resources/FilterForm_16.png");
                        break;
                    case 15:
                        wbItem.Icon = SetIcon("WorkBook.SharedResources;component/Resources/FilterDate_16.png");
                        break;

                }
                this.jobListContextMenu.Items.Add(wbItem);



            }

            // The customer and reminder items come after a separator and do not depend on the enum
            // list.
            this.jobListContextMenu.Items.Add(new Separator());

            // Creates a customer and then opens the new job form for it.
            WBMenuItem wbMItemCreateCustomer = new WBMenuItem();
            wbMItemCreateCustomer.Header = Strings.IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_MENUITEM_CREATENEWCUSTOMER;
            wbMItemCreateCustomer.Icon = SetIcon("WorkBook.SharedResources;component/Resources/createnew.png");
            wbMItemCreateCustomer.Click += new RoutedEventHandler(wbMItemCreateCustomer_Click);
            this.jobListContextMenu.Items.Add(wbMItemCreateCustomer);

            // Opens customer settings for CustId when one is set.
            WBMenuItem wbMItemCustomerSettings = new WBMenuItem();
            wbMItemCustomerSettings.Header = Strings.IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMERSETTINGSCONTROL_TEXTBLOCK_CUSTOMERSETTINGS;
            wbMItemCustomerSettings.Icon = SetIcon("WorkBook.SharedResources;component/Resources/Properties2_16.png");
            wbMItemCustomerSettings.Click += new RoutedEventHandler(wbMItemCustomerSettings_Click);
            this.jobListContextMenu.Items.Add(wbMItemCustomerSettings);

            // Adds a reminder to the current job.
            WBMenuItem wbAddReminder = new WBMenuItem();
            wbAddReminder.Header = Strings.IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_ADDREMINDER;
            wbAddReminder.Icon = SetIcon("WorkBook.SharedResources;component/Resources/Alarm.png");
            wbAddReminder.Click += new RoutedEventHandler(addReminder_Click);
            this.jobListContextMenu.Items.Add(wbAddReminder);
        }

        /// <summary>
        /// Loads an image from a component resource path into an Image for a menu icon. The
        /// resource must exist, because the stream of the returned resource is read directly.
        /// </summary>
        private object SetIcon(string image)
        {
            var imgSource = new BitmapImage();
            Stream result = System.Windows.Application.GetResourceStream(new Uri(image, UriKind.Relative)).Stream;
            imgSource.SetSource(result);
            var img = new Image() { Source = imgSource };
            return img;
        }

        /// <summary>
        /// Returns one menu item per job status from enum header 33, each with the icon named
        /// JobStatus plus its value and the shared click handler.
        /// </summary>
        private List<WBMenuItem> CreateSubListChangeJobStatus()
        {
            List<WBMenuItem> itemsToReturn = new List<WBMenuItem>();

            var enumDescrs = EnumMessageBasicSettingHelper.GetEnumDescr(33); // job statuses
            foreach (Server.Services.Authentication.EnumDescr item in enumDescrs)
            {
                WBMenuItem wbItem = new WBMenuItem();

                wbItem.Header = item.EnumDescr1;
                wbItem.Tag = item;
                // Status 3, for example, uses the resource JobStatus3.png.
                wbItem.Icon = SetIcon("WorkBook.SharedResources;component/Resources/JobStatus" + item.EnumVal + ".png");
                wbItem.Click += new RoutedEventHandler(wbItem_Click);

                itemsToReturn.Add(wbItem);
            }


            return itemsToReturn;
        }

        #region Change current job


        /// <summary>
        /// After a move dialog completes with a chosen customer, the job in jobId is reloaded with
        /// its customer and reported through NewJobAdded flagged as a move.
        /// </summary>
        private void JobMoveDialogCompleted(object sender, EventArgs e)
        {
            if (sender is JobMoveDialog)
            {
                JobMoveDialog jmd = sender as JobMoveDialog;

                JobCustomerListView newCust = (jmd.CustomerWba.SelectedItem as JobCustomerListView);
                if (newCust != null)
                {
                    isMovingJob = true;

                    // Sequenced mode runs the job query and then the customer query.
                    // OnLoadNewJobCompleted expects exactly one load of each type.
                    BatchLoaderV2 loader = new BatchLoaderV2(domainContext);
                    loader.Add(domainContext.GetJobQuery(this.jobId));
                    loader.Add(domainContext.GetCustFromJobIdQuery(this.jobId));

                    loader.Load(BatchLoaderV2.BatchLoaderMode.Sequenced, OnLoadNewJobCompleted);
                }
            }
        }

        /// <summary>
        /// Dispatches the main context menu items by EnumHdrId: header 809 maps each value to an
        /// action, and header 33 (status sub menu) changes the status of the selected jobs.
        /// </summary>
        void wbItem_Click(object sender, RoutedEventArgs e)
        {
            var item = (sender as WBMenuItem).Tag as WorkBook.Server.Services.Authentication.EnumDescr;

            if (item.EnumHdrId == 809) // ticket contex menu
            {
                switch (item.EnumVal)
                {
                    case 1:
                        this.AddNewJob();
                        break;

                    case 2:
                        this.btnDublicateJob_Click(null, null);
                        break;

                    case 3:

                        // Moving, conversations, bonus, price list and status administration all
                        // require a saved current job with an id above zero.
                        if (JobBook.Instance.CurrentJob.JobID > 0)
                        {
                            var dlg = new JobMoveDialog();
                            dlg.JobId = JobBook.Instance.CurrentJob.JobID;
                            dlg.JobMovedCompleted += new EventHandler(JobMoveDialogCompleted);
                            dlg.Show();
                        }

                        break;

                    case 4:

                        this.btnFavouriteJob_Click(null, null);
                        break;

                    case 5:

                        // this item only holds the status sub menu
                        break;

                    case 6:

                        this.JobStatusAdministration();
                        break;

                    case 7:

                        this.ShowPriceSetup();
                        break;

                    case 8:

                        this.ShowBonus();
                        break;

                    case 9:

                        // The project dialog needs a customer; with CustId 0 the item does
                        // nothing.
                        if (this.CustId != 0)
                        {
                            var dlg = new ProjectDlg();
                            dlg.CustId = this.CustId;
                            dlg.Show();
                        }

                        break;

                    case 10:

                        this.ShowHideLog();

                        break;

                    case 11:

                        JobBook.Instance.BtnJobProp_Click(null, null);

                        break;

                    case 12:

                        JobBook.Instance.AddTimeEntryBtn_Click(null, null);

                        break;

                    case 13:

                        if (JobBook.Instance.CurrentJob.JobID > 0)
                            ConversationHelper.OpenNewConversationWindow("", 2, JobBook.Instance.CurrentJob.JobID, JobBook.Instance.CurrentJob.JobID);

                        break;

                    case 14:

                        this.ShowDimensionFilterDialog();

                        break;

                    case 15:

                        MainPage.Instance.Menu.JobMenu.ToggleDateFiltersVisibility();
                        break;
                }
            }
            else if (item.EnumHdrId == 33)
            {
                // The chosen status value is applied to every selected row.
                this.ChangeSelectedJobsStatusId(item.EnumVal);
            }
        }

        /// <summary>
        /// Opens customer creation. On a true result the job menu's customer list is reloaded,
        /// CustId takes the new id, and the new job form opens for that customer.
        /// </summary>
        void wbMItemCreateCustomer_Click(object sender, RoutedEventArgs e)
        {
            ResourceCustomerCreationWithTabsDlg dlg = new ResourceCustomerCreationWithTabsDlg();
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == true)
                {
                    MainPage.Instance.Menu.JobMenu.GetCustomerDDS.Load();
                    this.CustId = dlg.NewRessourceId;
                    this.AddNewJob();
                }
            };
            dlg.Show();
        }

        /// <summary>
        /// Customer settings open only for a known customer id above zero.
        /// </summary>
        void wbMItemCustomerSettings_Click(object sender, RoutedEventArgs e)
        {
            if (this.CustId > 0)
            {
                ResourceCustomerSettingsWithTabsDlg dlg = new ResourceCustomerSettingsWithTabsDlg(this.CustId);
                dlg.Show();
            }
        }

        /// <summary>
        /// Adds a reminder tied to the current job; nothing happens without a current job that has
        /// an id above zero.
        /// </summary>
        void addReminder_Click(object sender, RoutedEventArgs e)
        {
            if (JobBook.Instance.CurrentJob != null && JobBook.Instance.CurrentJob.JobID > 0)
            {
                TaskHelper.AddReminder(WorkBook.Server.Services.Conversation.Conversation.TargetObjAction.JOB_BOOK_JOB, JobBook.Instance.CurrentJob.JobID);
            }
        }

        /// <summary>
        /// Shows the bonus settings of the current job.
        /// </summary>
        void ShowBonus()
        {
            // Opens the bonus view in a child window half as high as the main page.
            if (JobBook.Instance.CurrentJob.JobID > 0)
            {
                var bd = new Views.Status.Bonus();
                var dlg = new WBShowAsChildWindow(bd);
                dlg.Title = "Bonus settings";
                dlg.Height = MainPage.Instance.ActualHeight / 2;

                dlg.Show();
            }
        }

        /// <summary>
        /// Shows the job specific price list, or offers to create one.
        /// </summary>
        void ShowPriceSetup()
        {
            // Loads the job's price lists. If one exists, the first is shown; otherwise the new
            // price list dialog is offered.
            if (JobBook.Instance.CurrentJob.JobID > 0)
            {
                var loadoperation = priceDomainContext.Refresh(priceDomainContext.GetPricelistsByIdQuery(JobBook.Instance.CurrentJob.JobID));
                loadoperation.Completed += (s2, e2) =>
                                                {
                                                    var pdd = new PriceListSetup();
                                                    pdd.Margin = new Thickness(6, 0, 6, 5);

                                                    // Only the first price list of the job is shown.
                                                    if (priceDomainContext.Pricelists.Count != 0)
                                                    {
                                                        pdd.PriceList = priceDomainContext.Pricelists.FirstOrDefault();

                                                        var dlg = new WBShowAsChildWindow(pdd);
                                                        dlg.Title = "Job specific price list";
                                                        dlg.Height = MainPage.Instance.ActualHeight / 2;
                                                        dlg.Show();
                                                    }
                                                    else
                                                    {
                                                        // Creating a price list needs a job id other than
                                                        // zero; otherwise the handler returns without a
                                                        // dialog.
                                                        NewJobPriceListDlg newJobPriceListDlg = new NewJobPriceListDlg();
                                                        if (JobBook.Instance.CurrentJob.JobID != 0)
                                                        {
                                                            newJobPriceListDlg.JobId = JobBook.Instance.CurrentJob.JobID;
                                                        }
                                                        else
                                                        {
                                                            return;
                                                        }
                                                        newJobPriceListDlg.Show();
                                                        // A confirmed creation calls ShowPriceSetup again,
                                                        // which loads the list just made and shows it.
                                                        newJobPriceListDlg.Closed += (ss, ee) =>
                                                            {
                                                                if (newJobPriceListDlg.DialogResult.Value)
                                                                {
                                                                    ShowPriceSetup();
                                                                }
                                                            };
                                                    }

                                                };
            }
        }

        /// <summary>
        /// With null the log is toggled; true or false sets it. The splitter follows the log, and
        /// the log data is loaded whenever the log ends up visible.
        /// </summary>
        private void ShowHideLog(bool? show = null)
        {
            if (show == null)
            {
                this.LogControl.Visibility = (this.LogControl.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible);
            }
            else
            {
                this.LogControl.Visibility = ((bool)show ? Visibility.Visible : Visibility.Collapsed);
            }

            // The splitter and row heights must follow the log's new visibility, so this call runs
            // before the data load.
            ShowHideGridSplitterAndContent(this.LogControl.Visibility);

            if (this.LogControl.Visibility == Visibility.Visible)
            {
                this.LoadJobLogData();
            }
        }

        /// <summary>
        /// The splitter takes the log's visibility. When visible, the grid row and the log row
        /// share space 1 to 0.3, about 77% and 23%; when hidden, the log row sizes to its content.
        /// </summary>
        private void ShowHideGridSplitterAndContent(Visibility state)
        {
            this.gridSplitter.Visibility = state;

            if (this.gridSplitter.Visibility == Visibility.Visible)
            {
                this.rowGrid.Height = new GridLength(1, GridUnitType.Star);
                this.rowContent.Height = new GridLength(0.3, GridUnitType.Star);
            }
            else
                this.rowContent.Height = new GridLength(1, GridUnitType.Auto);
        }

        /// <summary>
        /// Reloads the log only while it is visible, so callers may call it at any time without
        /// loading hidden data.
        /// </summary>
        public void LoadJobLogData()
        {
            if (this.LogControl.Visibility == Visibility.Visible)
            {
                this.LogControl.LoadLogData();
            }
        }

        /// <summary>
        /// Show dialog for Jobstatus administration
        /// </summary>
        public void JobStatusAdministration()
        {
            if (JobBook.Instance.CurrentJob.JobID > 0)
            {
                // Only account type 1 may open status administration; anyone else sees message
                // 60571.
                if (WebContext.Current.User.UserAcountType == 1)
                {
                    Views.Status.JobStatusAdministration jobStatusAdmin = new Views.Status.JobStatusAdministration(JobBook.Instance.CurrentJob.JobID);

                    jobStatusAdmin.Closed += (s2, e2) =>
                    {
                        // On a confirmed dialog the selected row is reloaded from the server and
                        // its JobStatusID is set to the dialog's status right away.
                        if ((bool)jobStatusAdmin.DialogResult)
                        {
                            object model = jobListDataGrid.SelectedItem;

                            if (model != null)
                            {
                                // Result types name the id JobID or JobId, so both names are
                                // tried.
                                Type o = model.GetType();
                                PropertyInfo prop = o.GetProperty("JobID");
                                if (prop == null)
                                {
                                    prop = o.GetProperty("JobId");
                                }
                                object id = prop.GetValue(model, null);

                                if (id != null && id is int)
                                {
                                    // The reload is asynchronous; the local status assignment
                                    // below shows the new value before it finishes.
                                    UpdateSingleJob((int)id);
                                }

                                prop = o.GetProperty("JobStatusID");
                                if (prop != null)
                                {
                                    prop.SetValue(model, jobStatusAdmin.Status, null);
                                }
                            }

                            // Reloads the current job so that other views show the changed status.
                            JobBook.Instance.SetCurrentJob(JobBook.Instance.CurrentJob.JobID);
                        }
                    };

                    jobStatusAdmin.Show();
                }
                else
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(60571)); // Only admin users can do this, Please log in as administrator
                }
            }
        }

        /// <summary>
        /// Sets the job status id for a single job in the grid
        /// </summary>
        /// <param name="jobId">Id of job</param>
        /// <param name="jobStatusId">Status id to set</param>
        private void ChangeSingleJobStatusId(int jobId, int jobStatusId)
        {
            // Asks JobHelper to change the status. The callback updates the matching row,
            // refreshes the current job if that row is selected, and then reloads the row from the
            // server.
            Helper.JobHelper.ChangeJobStatus(jobId, jobStatusId, (x) =>
            {
                foreach (object model in jobListDataGrid.ItemsSource)
                {
                    Type o = model.GetType();
                    PropertyInfo prop = o.GetProperty("JobID");
                    if (prop == null)
                    {
                        prop = o.GetProperty("JobId");
                    }
                    if (prop != null && (int)prop.GetValue(model, null) == jobId)
                    {
                        prop = o.GetProperty("JobStatusID");
                        if (prop != null)
                        {
                            // A true result means the requested status was applied; a
                            // JobStatusEnum result carries the status the job actually has, which
                            // is written into the row instead.
                            if (x is bool && (bool)(x))
                            {
                                prop.SetValue(model, jobStatusId, null);
                            }
                            else if (x is Helper.JobHelper.JobStatusEnum)
                            {
                                Helper.JobHelper.JobStatusEnum? result = (x as Helper.JobHelper.JobStatusEnum?);
                                if (result.HasValue)
                                {
                                    prop.SetValue(model, (int)result.Value, null);
                                }
                            }
                        }

                        // Only the selected row refreshes JobBook's current job; a row that is not
                        // selected is updated locally only.
                        if (model == jobListDataGrid.SelectedItem)
                        {
                            JobBook.Instance.SetCurrentJob(jobId);
                        }

                        break;
                    }
                }

                // The row is reloaded even when no matching row was found or the callback result
                // was neither a bool nor a status value.
                UpdateSingleJob(jobId);
            });
        }

        /// <summary>
        /// Is used from contex menu on a ticket and updates a single job or more jobs at the same time
        /// </summary>
        /// <param name="value">Jobstatus to apply to selected jobs</param>
        private void ChangeSelectedJobsStatusId(int value)
        {
            // Resets the sidebar's remembered status before the change.
            JobBook.Instance.previousJobStatusFromSidebar = 0;

            List<int> jobIds = new List<int>();
            foreach (object job in (System.Collections.IEnumerable)jobListDataGrid.SelectedItems)
            {
                Type o = job.GetType();
                PropertyInfo prop = o.GetProperty("JobID");
                if (prop == null)
                {
                    prop = o.GetProperty("JobId");
                }
                if (prop != null)
                {
                    jobIds.Add((int)prop.GetValue(job, null));
                }
            }

            // One selected job goes through the single path with its detailed result. Any other
            // count, including an empty selection, goes through the multi call with the whole id
            // list.
            if (jobIds.Count == 1)
            {
                this.ChangeSingleJobStatusId(jobIds[0], value);
            }
            else
            {
                // The grid shows busy until the server answers for all jobs.
                base.IsBusy = true;
                JobHelper.ChangeJobStatusMulti(jobIds, value, (result) =>
                {
                    base.IsBusy = false;

                    // Jobs reported as false keep their status and are listed afterwards. Ids
                    // missing from the result are neither updated nor listed.
                    List<int> noUpadetJobIds = new List<int>();
                    foreach (object job in (System.Collections.IEnumerable)jobListDataGrid.SelectedItems)
                    {
                        Type o = job.GetType();
                        PropertyInfo prop = o.GetProperty("JobID");
                        if (prop == null)
                        {
                            prop = o.GetProperty("JobId");
                        }
                        if (prop != null)
                        {
                            int jobId = (int)prop.GetValue(job, null);
                            // The result maps job id to success, e.g. 101 true and 102 false: row
                            // 101 gets the new status and 102 is reported.
                            if (result.ContainsKey(jobId))
                            {
                                bool updated = false;
                                result.TryGetValue(jobId, out updated);
                                if (updated)
                                {
                                    prop = o.GetProperty("JobStatusID");
                                    if (prop != null)
                                    {
                                        prop.SetValue(job, value, null);
                                    }
                                }
                                else
                                {
                                    noUpadetJobIds.Add(jobId);
                                }
                            }
                        }
                    }

                    // Reloads the current job so it shows a status that may have changed.
                    JobBook.Instance.SetCurrentJob(JobBook.Instance.CurrentJob.JobID);

                    // The failed ids are joined with ", ", e.g. "102, 105", and shown in one
                    // dialog.
                    if (noUpadetJobIds.Count > 0)
                    {
                        string result1 = string.Join(", ", noUpadetJobIds.ToArray());
                        JobStatusNotChangedDlg dlg = new JobStatusNotChangedDlg(result1);
                        dlg.Show();
                    }

                });
            }
        }
        #endregion


        #endregion

        /// <summary>
        /// Only the "JobBook" uri starts the new job form; every other uri is ignored.
        /// </summary>
        private void Instance_OpenNewDialogEvent(string uri)
        {
            if (uri == "JobBook")
            {
                AddNewJob();
            }
        }

        /// <summary>
        /// Returns the ids of all rows in the current items source, read from JobID or, failing
        /// that, JobId; rows with neither are skipped.
        /// </summary>
        public List<int> GetJobs()
        {
            var output = new List<int>();

            foreach (var item in this.jobListDataGrid.ItemsSource)
            {
                Type o = item.GetType();
                PropertyInfo prop = o.GetProperty("JobID");
                if (prop != null)
                {
                    output.Add((int)prop.GetValue(item, null));
                }
                else
                {
                    prop = o.GetProperty("JobId");
                    if (prop != null)
                    {
                        output.Add((int)prop.GetValue(item, null));
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Takes a new customer or group code from the job menu. For anything but "parent" it
        /// updates CustId when possible and reloads; the column order is adjusted in every case.
        /// </summary>
        void JobMenu_CustomerChanged(string customerGroupCode)
        {
            // For "parent" no reload happens, only the column swap check.
            if (customerGroupCode != "parent")
            {
                // if selected customer is an actual customer, save customer ID

                if (customerGroupCode != null && customerGroupCode.StartsWith("G3"))
                {
                    bool result = false;
                    int custId;
                    // The text after the first two characters is parsed, e.g. "G31234" gives
                    // CustId 1234. Plain "G3", or a tail that is not a number, leaves CustId
                    // unchanged.
                    result = Int32.TryParse(customerGroupCode.Substring(2, customerGroupCode.Length - 2), out custId);
                    if (result == true)
                    {
                        this.CustId = custId;
                    }
                }
                // Marked as a filter change so the completed load selects the first row.
                _filterChanged = true;
                UpdateGrid(false);
            }

            // Runs after UpdateGrid has started its load and reads the stored customer code, not
            // the argument.
            SwapColumns();
        }

        /// <summary>
        /// True while the columns at display positions 1 and 7 are exchanged. It keeps the swap
        /// from being applied twice or undone twice.
        /// </summary>
        bool ColumnSwapped = false;
        /// <summary>
        /// Exchanges the columns at display positions 1 and 7 and hides the one moved to 7 while a
        /// G3 code is selected; for any other code it puts them back and shows the column again. A
        /// grid without columns is left alone.
        /// </summary>
        private void SwapColumns()
        {
            // Hvis kun en kunde er valgt bytter den første kolonne (altså Job nr.) med kunde nr.
            // Hvis det er en af grupperne skal job nr. kolonne stå som den første med sortering (igen.)

            if (this.jobListDataGrid.Columns.Count == 0) return;
            if (CustomerGroupCode.StartsWith("G3"))
            {
                if (!ColumnSwapped)
                {
                    var jobIdColumn = jobListDataGrid.Columns.Where(x => x.DisplayIndex == 1).FirstOrDefault();
                    var custIdColumn = jobListDataGrid.Columns.Where(x => x.DisplayIndex == 7).FirstOrDefault();

                    // The column from position 1 goes to 7 and is hidden; the column from 7 comes
                    // first.
                    jobIdColumn.DisplayIndex = 7;
                    custIdColumn.DisplayIndex = 1;
                    jobIdColumn.Visibility = Visibility.Collapsed;

                    ColumnSwapped = true;
                }
            }
            else
            {
                // Undoing the swap reads the positions the swap itself assigned, so it relies on
                // no one having moved those columns in between.
                if (ColumnSwapped)
                {
                    var jobIdColumn = jobListDataGrid.Columns.Where(x => x.DisplayIndex == 7).FirstOrDefault();
                    var custIdColumn = jobListDataGrid.Columns.Where(x => x.DisplayIndex == 1).FirstOrDefault();

                    jobIdColumn.DisplayIndex = 1;
                    custIdColumn.DisplayIndex = 7;

                    jobIdColumn.Visibility = Visibility.Visible;
                    ColumnSwapped = false;
                }
            }
        }

        /// <summary>
        /// A status change from the menu ends a jump that has finished: if no jump is pending but a
        /// "J" code is still stored, the old code is restored before reloading.
        /// </summary>
        void JobMenu_StatusChanged(int[] status)
        {
            if (!jumpId.HasValue && this.CustomerGroupCode.StartsWith("J"))
            {
                CustomerGroupCode = oldCustomerGroupCode;
            }
            _filterChanged = true;
            this.UpdateGrid(false);
        }

        /// <summary>
        /// End-date filter changes reload with the new FromEndDate and ToEndDate read from the job
        /// menu.
        /// </summary>
        void JobMenu_EndDateFilterChanged()
        {
            _filterChanged = true;
            this.UpdateGrid(false);
        }

        /// <summary>
        /// IsBusy is true while the main context is loading or submitting, which also blocks
        /// SaveChanges and the space-key favourite toggle.
        /// </summary>
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }

        /// <summary>
        /// Loads the list of job views and reloads the grid in refresh mode. On a Refresh request
        /// the multi-selection status menu is also built, once.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // The views load asynchronously; if CurrentGrid is still 0 their completion picks the
            // first view, whose setter reloads again.
            domainContext.Refresh(domainContext.GetJobBookJobViewQuery()).Completed += JobBookJobView_Completed;

            // With CurrentGrid 0 this falls to the default case, which only binds the standard set
            // and starts no load.
            UpdateGrid(true);

            if (e == LoadDataOperationArgs.Refresh)
            {
                // Built only once; later refreshes keep the same menu.
                if (this.contextMenuMultiChangeStatus == null)
                {
                    this.contextMenuMultiChangeStatus = new ContextMenu();

                    var enumDescrs = EnumMessageBasicSettingHelper.GetEnumDescr(33); // job statuses
                    foreach (WorkBook.Server.Services.Authentication.EnumDescr item in enumDescrs)
                    {
                        var imgSource = new BitmapImage();
                        Stream result = System.Windows.Application.GetResourceStream(new Uri("/WorkBook.SharedResources;component/Resources/JobStatus" + item.EnumVal + ".png", UriKind.Relative)).Stream;
                        imgSource.SetSource(result);
                        var img = new Image() { Source = imgSource };

                        // Headers show the value first, so status 3 shows as "3 - " followed by
                        // its description.
                        var menuItem = new MenuItem() { Header = string.Format("{1} - {0}", item.EnumDescr1, item.EnumVal) };
                        menuItem.Icon = img;
                        menuItem.Click += new RoutedEventHandler(menuItem_Click);
                        menuItem.Tag = item.EnumVal;
                        // The "multi" data context marks these items for menuItem_Click, which
                        // sends them to the multi-job status change.
                        menuItem.DataContext = "multi";

                        this.contextMenuMultiChangeStatus.Items.Add(menuItem);
                    }
                }
            }
        }

        /// <summary>
        /// On success binds the job views to the view selector, and on the first load selects the
        /// first view's ListId as CurrentGrid.
        /// </summary>
        void JobBookJobView_Completed(object sender, EventArgs e)
        {
            if (!((LoadOperation)sender).HasError)
            {
                JobListRateWbAcb.ItemsSource = domainContext.JobBookJobViews;

                // Only a CurrentGrid that is still 0 is replaced, so a view already chosen
                // survives later reloads.
                if (this.CurrentGrid == 0)
                {
                    JobBookJobViews jobBookJobView = domainContext.JobBookJobViews.FirstOrDefault();
                    if (jobBookJobView != null)
                    {
                        this.CurrentGrid = jobBookJobView.ListId;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the Gantt chart in place of the grid and builds one node per customer holding its
        /// jobs and their tasks, with the customer's overall time span.
        /// </summary>
        void JobListFlexyGanttNew_Completed(object sender, EventArgs e)
        {
            this.jobListDataGrid.Visibility = Visibility.Collapsed;
            this.flexyGantt.Visibility = Visibility.Visible;

            var projStsObsList = new ObservableCollection<CustProxy>();
            var jobsFlexy = domainContext.JobFlexies;

            // Jobs are grouped by the customer of their project.
            var grouped = jobsFlexy.GroupBy(x => x.RessProjekter.Cust);
            grouped.ForEach(x =>
                        {
                            var listGroup = x.ToList();

                            var custProxy = new CustProxy();
                            custProxy.Cust = x.Key;
                            custProxy.JobFlexis = new ObservableCollection<JobFlexyProxy>();

                            listGroup.ForEach(j =>
                                              {
                                                  var jobProxy = new JobFlexyProxy();
                                                  jobProxy.JobFlexy = j;
                                                  // A job's tasks are all tasks of all its job plans,
                                                  // flattened into one collection.
                                                  jobProxy.Tasks = new ObservableCollection<Server.Services.JobBook.JobList.Task>(j.JobPlans.SelectMany(jp => jp.Tasks));

                                                  custProxy.JobFlexis.Add(jobProxy);
                                              });

                            // Min and Max over nullable dates skip nulls and give null when no job
                            // has a date.
                            DateTime? min = custProxy.JobFlexis.Min(jf => jf.JobFlexy.TaskStart);
                            DateTime? max = custProxy.JobFlexis.Max(jf => jf.JobFlexy.TaskEnd);
                            // The end is moved one day later, so a last task ending at midnight of
                            // a day spans to midnight of the next day.
                            if (max.HasValue)
                            {
                                max = max.Value.AddDays(1);
                            }
                            custProxy.Cust.OverallStartTime = min;
                            custProxy.Cust.OverallEndTime = max;

                            projStsObsList.Add(custProxy);
                        });

            // Wrapped in a paged view so jobListSearch_KeyUp can refresh the Gantt items.
            flexyGanttpcv = new PagedCollectionView(projStsObsList);
            flexyGantt.ItemsSource = flexyGanttpcv;
        }

        /// <summary>
        /// Set by UpdateGrid for lists 83 and 113 and cleared when a grid load completes; the
        /// debtor list's LoadedData callback checks it before starting another row load.
        /// </summary>
        bool isLoading = false;
        /// <summary>
        /// Completion of a full grid load. It shows the grid, re-attaches the selection handler,
        /// selects a row or the pending jump target, and raises FirstLoadEvent once.
        /// </summary>
        void JobListNew_Completed(object sender, EventArgs e)
        {
            this.jobListDataGrid.Visibility = Visibility.Visible;
            this.flexyGantt.Visibility = Visibility.Collapsed;

            this.isLoading = false;

            // UpdateGrid detached the handler before loading; it is attached again here once the
            // rows are in place.
            this.jobListDataGrid.SelectionChanged += new SelectionChangedEventHandler(jobListDataGrid_SelectionChanged);

            if (sender is LoadOperation && !((LoadOperation)sender).HasError && jobListDataGrid.ItemsSource != null)
            {
                // Without a pending jump the selection is cleared first, so setting index 0
                // afterwards counts as a change.
                if (jumpId == null)
                {
                    jobListDataGrid.SelectedIndex = -1;

                    // The first row is chosen when there is no current job or a filter changed;
                    // otherwise nothing stays selected.
                    if ((JobBook.Instance.CurrentJob == null || JobBook.Instance.CurrentJob.JobID == 0) || _filterChanged)
                    {
                        _filterChanged = false;
                        jobListDataGrid.SelectedIndex = 0;
                    }
                }
                else
                {
                    // A pending jump selects its job and clears jumpId.
                    SetFocusOnCurrentJob(jumpId);
                }
            }

            // Raised after the selection logic, so subscribers see the first row already selected.
            if (this.FirstLoadEvent != null)
            {
                this.FirstLoadEvent.Invoke();
                this.FirstLoadEvent = null;
            }
        }

        /// <summary>
        /// Completion of a single-row reload. It re-attaches the selection handler, fixes the
        /// selection as a full load does, and writes the row's status back on the standard list.
        /// </summary>
        void JobListNewSingle_Completed(object sender, EventArgs e)
        {
            this.isLoading = false;

            this.jobListDataGrid.SelectionChanged += new SelectionChangedEventHandler(jobListDataGrid_SelectionChanged);

            if (sender is LoadOperation && !((LoadOperation)sender).HasError)
            {
                if (jumpId == null)
                {
                    bool dataFound = false;

                    if (jobListDataGrid.ItemsSource != null)
                    {
                        foreach (var item in jobListDataGrid.ItemsSource)
                        {
                            dataFound = true;
                            break;
                        }
                    }

                    // Because && binds tighter than ||, a pending filter change selects row 0 even
                    // when the list is empty; otherwise row 0 is chosen only when rows exist and
                    // no current job is set.
                    if (dataFound && ((JobBook.Instance.CurrentJob == null || JobBook.Instance.CurrentJob.JobID == 0)) || (_filterChanged))
                    {
                        _filterChanged = false;
                        jobListDataGrid.SelectedIndex = 0;
                    }
                }
                else
                {
                    SetFocusOnCurrentJob(jumpId);
                }

                // The first loaded entity is the reloaded row. Only list 10 yields a status value,
                // which is set again on that row's JobStatusID.
                var statusObj = (sender as LoadOperation).Entities.FirstOrDefault();
                if (statusObj != null)
                {
                    int? statusValue = null;
                    Type type = statusObj.GetType();
                    if (type != null)
                    {
                        var prop = type.GetProperty("JobStatusID");
                        if (null != prop)
                        {
                            switch (CurrentGrid)
                            {
                                case 10: // standard
                                    {
                                        statusValue = (statusObj as GetJobViewStandardResult).JobStatusID;
                                        break;
                                    }
                            }

                            if (null != statusValue)
                            {
                                prop.SetValue(statusObj, statusValue, null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selects the given job only while a jump is pending, and then ends the jump. Calls
        /// without a pending jump do nothing.
        /// </summary>
        public void SetFocusOnCurrentJob(int? jobid = null)
        {
            if (this.jumpId != null)
            {
                if (jobid != null)
                {
                    SelectJob(jobid.Value);
                }

                jumpId = null;
            }
        }

        #region Jump to functions

        /// <summary>
        /// Called with the job info from a jump request. It filters the list to that job through a
        /// "J" code, moves the status filter to the job's status, reloads if needed, and may switch
        /// tab or navigate.
        /// </summary>
        public void GetJobGotoInfo(object sender, bool jump, int jumpId, string navigateTo)
        {
            InvokeOperation<JobInfoClass> result = sender as InvokeOperation<JobInfoClass>;
            if (result != null && result.Value != null)
            {
                bool doNotLoadData = false;
                // Remembered so the completed load selects this job.
                this.jumpId = jumpId;

                // During a jump that is still running the code already starts with "J", and the
                // saved code must not be overwritten with it.
                if (!this.CustomerGroupCode.StartsWith("J"))
                {
                    oldCustomerGroupCode = this.CustomerGroupCode;
                }
                // E.g. job 4711 gives the code "J4711". UpdateGrid uses it for one query and then
                // restores oldCustomerGroupCode.
                this.CustomerGroupCode = "J" + jumpId;
                MainPage.Instance.Menu.JobMenu.LastSelectedCustomer = null;
                // Set only while the status selection changes below, so the job menu can tell
                // these changes come from a jump.
                MainPage.Instance.Menu.JobMenu.IsGoingToJob = true;
                var enumDescrs = EnumMessageBasicSettingHelper.GetEnumDescr(33); // job statuses
                // Looks up the enum entry of the job's status. The job info must carry a status
                // id, because its Value is read.
                WorkBook.Server.Services.Authentication.EnumDescr selectedEnumDescr = enumDescrs.Where(j => j.EnumVal == result.Value.jobStatusId.Value).FirstOrDefault();

                // If several statuses are selected including the job's, the list is narrowed to
                // that status alone; doNotLoadData is set whenever the selection is changed here.
                if (MainPage.Instance.Menu.JobMenu.listBoxStatus.SelectedItems.Contains(selectedEnumDescr) && MainPage.Instance.Menu.JobMenu.listBoxStatus.SelectedItems.Count > 1)
                {
                    MainPage.Instance.Menu.JobMenu.listBoxStatus.SelectedItems.Clear();
                    MainPage.Instance.Menu.JobMenu.listBoxStatus.SelectedItem = selectedEnumDescr;
                    doNotLoadData = true;
                }
                else if (MainPage.Instance.Menu.JobMenu.listBoxStatus.SelectedItem != selectedEnumDescr)
                {
                    MainPage.Instance.Menu.JobMenu.listBoxStatus.SelectedItem = selectedEnumDescr;
                    doNotLoadData = true;
                }

                MainPage.Instance.Menu.JobMenu.IsGoingToJob = false;

                // Only when the status selection was left as it was does this method reload the
                // grid itself.
                if (!doNotLoadData)
                {
                    UpdateGrid(false);
                }

                // Without a jump the host is asked to switch tabs for the current jobId.
                if (!jump)
                {
                    this.ChangeTab.Invoke(this.jobId, "");
                }

                // A given navigation target is opened after the list has been set up.
                if (!String.IsNullOrEmpty(navigateTo))
                {
                    MainPage.Instance.NavigateTo(navigateTo);
                }
            }
        }

        /// <summary>
        /// Stores a customer or group code and makes the job menu reload its data.
        /// </summary>
        void GotoCustomer(string customerGroup)
        {
            SettingHelper.UpdateAppSetting("SelectedCustomer", customerGroup);
            MainPage.Instance.Menu.JobMenu.LoadData();
        }

        #endregion


        private void btnAddNew_Click(object sender, RoutedEventArgs e)
        {
            this.AddNewJob();
        }

        /// <summary>
        /// Copying needs a customer and a job. The server first checks the customer's credit limit,
        /// and GetCustCheckCreditMax_Completed continues.
        /// </summary>
        private void btnDublicateJob_Click(object sender, RoutedEventArgs e)
        {
            if (CustId > 0 && jobId > 0)
            {
                domainContextSetup.GetCustCheckCreditMax(WebContext.Current.User.UserID, CustId)
                    .Completed += new EventHandler(GetCustCheckCreditMax_Completed);
            }
        }

        /// <summary>
        /// Toggles the favourite flag of each selected row, calling the server and flipping
        /// IsFavourite between 0 and 1 locally without waiting for the answer.
        /// </summary>
        private void btnFavouriteJob_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in this.jobListDataGrid.SelectedItems)
            {
                Type o = item.GetType();
                var jobId = o.GetProperty("JobID");
                var isFavourite = o.GetProperty("IsFavourite");

                // A row without a JobID property, or an id that does not parse, ends the whole
                // loop, so later selected rows are not handled.
                if (jobId == null)
                {
                    return;
                }

                int jid;

                if (!Int32.TryParse(jobId.GetValue(item, null).ToString(), out jid))
                {
                    return;
                }

                domainContext.JobFavoriteSet(jid);

                // Views without IsFavourite are still marked on the server but show no local
                // change.
                if (isFavourite != null)
                {
                    var what = (int)isFavourite.GetValue(item, null);
                    isFavourite.SetValue(item, (what == 0 ? 1 : 0), null);
                }
            }
        }

        /// <summary>
        /// Dialog for creating new job.
        /// </summary>
        public void AddNewJob()
        {
            // The new job form starts with the current customer, and its completion goes to
            // OnCreateJobCompleted.
            NewJobForm ace = new NewJobForm(this.CustId);

            var defaultValueToStatus = EnumMessageBasicSettingHelper.GetBasicSetting<int>(52);

            ace.CreateJobCompleted += OnCreateJobCompleted;
            ace.Show(false);
        }

        /// <summary>
        /// Shared by creating and copying. On success it remembers the new job id, marks a filter
        /// change and loads the job with its customer for NewJobAdded.
        /// </summary>
        void OnCreateJobCompleted(object sender, EntityModel.NewJobEventArgs e)
        {
            if (e.IsSuccess)
            {
                jobId = e.JobId;
                this.isMovingJob = false;
                // The next completed grid load then selects the first row.
                _filterChanged = true;

                // Job and customer are loaded in sequence. OnLoadNewJobCompleted picks them out by
                // entity type.
                BatchLoaderV2 loader = new BatchLoaderV2(domainContext);
                loader.Add(domainContext.GetJobQuery(this.jobId));
                loader.Add(domainContext.GetCustFromJobIdQuery(this.jobId));

                loader.Load(BatchLoaderV2.BatchLoaderMode.Sequenced, OnLoadNewJobCompleted);
            }
        }

        /// <summary>
        /// Reports the loaded job together with its customer as a new job.
        /// </summary>
        private void OnLoadNewJobCompleted(BatchLoaderV2CompletedEventArgs e)
        {
            // Errors and a missing job or customer end the chain without raising NewJobAdded;
            // isMovingJob is then left as it was.
            if (!e.HasError)
            {
                // Single() requires exactly one job load and one customer load in the batch, as
                // both callers add.
                LoadOperation<Job> jobLoadOperation = e.Operations.OfType<LoadOperation<Job>>().Single();
                Job job = jobLoadOperation.Entities.FirstOrDefault();

                if (job != null)
                {
                    LoadOperation<Cust> custLoadOperation = e.Operations.OfType<LoadOperation<Cust>>().Single();
                    Cust cust = custLoadOperation.Entities.FirstOrDefault();
                    if (cust != null)
                    {
                        // The customer id is passed as text in the CustomerGroupCode slot,
                        // together with the move flag, which is then reset.
                        this.NewJobAdded.Invoke(job.JobID, job.JobNavn, job.JobStatusID, cust.CustId.ToString(), job.AfslutningsDato, isMovingJob);
                        this.isMovingJob = false;
                    }
                }
            }
        }

        /// <summary>
        /// A response code of 0 lets the copy dialog open for the selected job. Any other code is
        /// looked up as a message and shown instead.
        /// </summary>
        private void GetCustCheckCreditMax_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                int ResponseCode = ((InvokeOperation<int>)sender).Value;
                // The copy dialog receives jobId, jobName, CustId and JobCompId as the selection
                // handler last set them.
                if (ResponseCode == 0)
                {
                    JobAddCopy dlg = new JobAddCopy(this.jobId, this.jobName, this.CustId, this.JobCompId);
                    dlg.Show();

                    dlg.CopyJobCompleted += OnCreateJobCompleted;
                }
                else
                {
                    // The response code doubles as a message id for the explanation shown to the
                    // user.
                    string Message = EnumMessageBasicSettingHelper.GetMessage(ResponseCode);
                    WorkBookMessageInputBox dlgError = new WorkBookMessageInputBox("Workbook", Message, MessageBoxButtons.OK, MessageBoxType.Information);
                    dlgError.Show();
                }
            }
        }

        /// <summary>
        /// Moves the selection one row down or up. With nothing selected it first selects JobBook's
        /// current job without notifying, so the move starts from that job.
        /// </summary>
        public void MoveCurrentToNext(bool nextRecord)
        {
            if (this.jobListDataGrid.SelectedIndex == -1)
            {
                this.SelectJob(JobBook.Instance.CurrentJob.JobID, false);
            }

            // Moving down raises the index without an upper check; moving up stops at row 0.
            if (nextRecord)
            {
                this.jobListDataGrid.SelectedIndex = this.jobListDataGrid.SelectedIndex + 1;
            }
            else
            {
                if (this.jobListDataGrid.SelectedIndex > 0)
                {
                    this.jobListDataGrid.SelectedIndex = this.jobListDataGrid.SelectedIndex - 1;
                }
            }
        }

        /// <summary>
        /// Every finished cell edit tries to submit at once.
        /// </summary>
        private void jobListDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            this.SaveChanges();
        }

        /// <summary>
        /// Commits the edit and submits the changes. Changed job names are passed on to the job folders.
        /// </summary>
        private void SaveChanges()
        {
            // Submits only when there are pending changes and no load or submit is running.
            if (domainContext.HasChanges && !base.IsBusy)
            {
                this.jobListDataGrid.CommitEdit();

                // Renamed jobs are collected before the submit, while each entity's original
                // values still hold the old names.
                var changedJobnames = GetJobFolderNameChanges(domainContext.EntityContainer.GetChanges());

                this.domainContext.SubmitChanges().Completed += (s2, e2) =>
                {
                    SubmitOperation submitOperation = (SubmitOperation)s2;

                    // A failed submit rejects all pending changes, so the grid shows the stored
                    // values again.
                    if (submitOperation.HasError)
                    {
                        this.domainContext.RejectChanges();
                        return;
                    }
                    // Folder moves and the current job refresh happen only after a successful
                    // submit.
                    CommitJobFolderNameChanges(changedJobnames);
                    JobBook.Instance.SetCurrentJob(this.GetCurrentJobIdFromJobList());
                };
            }
        }

        /// <summary>
        /// Stops edits on rows that must not change: status 4 or 5 in lists 10 and 11, and in list
        /// 10 also any row with a journal number other than 0.
        /// </summary>
        private void jobListDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (this.JobListRateWbAcb.SelectedItem == null)
            {
                return;
            }

            // The selected item is cast to the list's result type, so lists 10 and 11 must bind
            // those types.
            if ((this.JobListRateWbAcb.SelectedItem as JobBookJobViews).ListId == 11) // GetJobViewStatusEditResult
            {
                GetJobViewStatusEditResult obj = (GetJobViewStatusEditResult)this.jobListDataGrid.SelectedItem;

                if (obj != null)
                {
                    if (obj.JobStatusID == 4 || obj.JobStatusID == 5)
                    {
                        e.Cancel = true;
                    }
                }
            }
            else if ((this.JobListRateWbAcb.SelectedItem as JobBookJobViews).ListId == 10) // GetJobViewStandardResult
            {
                GetJobViewStandardResult obj = (GetJobViewStandardResult)this.jobListDataGrid.SelectedItem;

                if (obj != null)
                {
                    if (obj.JobStatusID == 4 || obj.JobStatusID == 5 || obj.JournNo != 0)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps only active job types; a null item is filtered out.
        /// </summary>
        private bool FilterJobTypes(object item)
        {
            SysJobtype type = (SysJobtype)item;
            if (type == null)
            {
                return false;
            }
            return type.JobtypeAktiv;
        }

        /// <summary>
        /// Keeps all debtor rows of JobBook's current job.
        /// </summary>
        private bool FilterJob2(object item)
        {
            DebtorListJob job = (DebtorListJob)item;

            if (job.JobID == JobBook.Instance.CurrentJob.JobID)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps the current job's debtor rows that are not delivery-only.
        /// </summary>
        private bool FilterJob(object item)
        {
            DebtorListJob job = (DebtorListJob)item;
            if (job.JobID == JobBook.Instance.CurrentJob.JobID && job.DeliveryDebtorOnly.Equals(false))
            {
                return true;
            }
            return false;

        }


        /// <summary>
        /// Takes over the values of the selected row and reports the selected job.
        /// </summary>
        void jobListDataGrid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // A cleared selection changes nothing and raises no event.
            if (this.jobListDataGrid.SelectedItem == null)
            {
                return;
            }

            // Each result type names its fields a little differently (JobID or JobId), so every
            // known type is copied on its own; an unknown type leaves all fields as they were.
            if (this.jobListDataGrid.SelectedItem is GetJobViewStandardResult)
            {
                GetJobViewStandardResult result = this.jobListDataGrid.SelectedItem as GetJobViewStandardResult;
                this.jobId = result.JobID;
                this.JobStatusID = result.JobStatusID;
                this.CustId = result.CustId;
                this.jobName = result.JobName;
                this.custName = result.CustName;
                // Only the standard result sets JobCompId, and some types carry no end date, so
                // those fields keep values from an earlier row.
                this.JobCompId = result.CompId;
                this.jobEndDate = result.JobEndDate;

                JobBook.Instance.previousJobStatusFromSidebar = result.JobStatusID;
            }
            else if (this.jobListDataGrid.SelectedItem is GetJobViewEconomyResult)
            {
                GetJobViewEconomyResult result = this.jobListDataGrid.SelectedItem as GetJobViewEconomyResult;
                this.jobId = result.JobId;
                this.JobStatusID = result.JobStatusID;
                this.CustId = result.CustId;
                this.jobName = result.JobName;
                this.custName = result.CustName;

                JobBook.Instance.previousJobStatusFromSidebar = result.JobStatusID;
            }
            else if (this.jobListDataGrid.SelectedItem is GetJobViewStatusEditResult)
            {
                GetJobViewStatusEditResult result = this.jobListDataGrid.SelectedItem as GetJobViewStatusEditResult;
                this.jobId = result.JobID;
                this.JobStatusID = result.JobStatusID;
                this.CustId = result.CustId;
                this.jobName = result.JobName;
                this.custName = result.CustName;
                this.jobEndDate = result.JobEndDate;

                JobBook.Instance.previousJobStatusFromSidebar = result.JobStatusID;
            }
            else if (this.jobListDataGrid.SelectedItem is GetJobViewCompletionRateResult)
            {
                GetJobViewCompletionRateResult result = this.jobListDataGrid.SelectedItem as GetJobViewCompletionRateResult;
                this.jobId = result.JobId;
                this.JobStatusID = result.JobStatusID;
                this.CustId = result.CustId;
                this.jobName = result.JobName;
                this.custName = result.CustName;
                this.jobEndDate = result.JobEndDate;

                JobBook.Instance.previousJobStatusFromSidebar = result.JobStatusID;
            }
            else if (this.jobListDataGrid.SelectedItem is GetJobViewScheduleResult)
            {
                GetJobViewScheduleResult result = this.jobListDataGrid.SelectedItem as GetJobViewScheduleResult;
                this.jobId = result.JobId;
                this.JobStatusID = result.JobStatusID;
                this.CustId = result.CustId;
                this.jobName = result.JobName;
                this.custName = result.CustName;
                this.jobEndDate = result.JobEndDate;

                JobBook.Instance.previousJobStatusFromSidebar = result.JobStatusID;
            }
            else if (this.jobListDataGrid.SelectedItem is GetJobViewPurchaseOrderResult)
            {
                GetJobViewPurchaseOrderResult result = this.jobListDataGrid.SelectedItem as GetJobViewPurchaseOrderResult;
                this.jobId = result.JobID;
                this.JobStatusID = result.JobStatusID;
                this.CustId = result.CustId;
                this.jobName = result.JobName;
                this.custName = result.CustName;

                JobBook.Instance.previousJobStatusFromSidebar = result.JobStatusID;
            }
            else if (this.jobListDataGrid.SelectedItem is GetJobViewPriceResult)
            {
                GetJobViewPriceResult result = this.jobListDataGrid.SelectedItem as GetJobViewPriceResult;
                this.jobId = result.JobID;
                this.JobStatusID = result.JobStatusID;
                this.CustId = result.CustId;
                this.jobName = result.JobName;
                this.custName = result.CustName;
                this.jobEndDate = result.JobEndDate;

                JobBook.Instance.previousJobStatusFromSidebar = result.JobStatusID;

            }
            else if (this.jobListDataGrid.SelectedItem is GetJobViewInvoiceResult)
            {
                GetJobViewInvoiceResult result = this.jobListDataGrid.SelectedItem as GetJobViewInvoiceResult;
                this.jobId = result.JobId;
                this.JobStatusID = result.JobStatusID;
                this.CustId = result.CustId;
                this.jobName = result.JobName;
                this.custName = result.CustName;
                this.jobEndDate = result.JobEndDate;

                JobBook.Instance.previousJobStatusFromSidebar = result.JobStatusID;
            }
            else if (this.jobListDataGrid.SelectedItem is GetJobViewDebtorEditResult)
            {
                GetJobViewDebtorEditResult result = this.jobListDataGrid.SelectedItem as GetJobViewDebtorEditResult;
                this.jobId = result.JobID;
                this.JobStatusID = result.JobStatusID;
                this.CustId = result.CustId;
                this.jobName = result.JobName;
                this.custName = result.CustName;

                JobBook.Instance.previousJobStatusFromSidebar = result.JobStatusID;
            }
            else if (this.jobListDataGrid.SelectedItem is GetJobViewTicketCouponJobsResult)
            {
                GetJobViewTicketCouponJobsResult result = this.jobListDataGrid.SelectedItem as GetJobViewTicketCouponJobsResult;
                this.jobId = result.JobID;
                this.JobStatusID = result.JobStatusID;
                this.CustId = result.CustId;
                this.jobName = result.JobName;
                this.custName = result.CustName;

                JobBook.Instance.previousJobStatusFromSidebar = result.JobStatusID;
            }
            else if (this.jobListDataGrid.SelectedItem is GetJobViewForInvoiceWithNoInvoiceResult)
            {
                GetJobViewForInvoiceWithNoInvoiceResult result = this.jobListDataGrid.SelectedItem as GetJobViewForInvoiceWithNoInvoiceResult;
                this.jobId = result.JobID;
                this.JobStatusID = result.JobStatusID;
                this.CustId = result.CustId;
                this.jobName = result.JobName;
                this.custName = result.CustName;

                JobBook.Instance.previousJobStatusFromSidebar = result.JobStatusID;
            }

            // Raised for every non-null selection, even when the row type is unknown and jobId
            // still holds the previous job.
            this.CurrentJobIdChanged.Invoke(this.jobId);
        }

        /// <summary>
        /// Filled by ChangeJobStatusContextMenu for the clicked row; menuItem_Click reads oldValue.
        /// </summary>
        int oldValue;
        object dataContext;
        Type type;
        PropertyInfo property;

        /// <summary>
        /// Loads the rows of the current list view with the status, customer, dimension and date
        /// filters. With refresh true the context's Refresh helper is used; otherwise the target
        /// entity set is emptied first and loaded again.
        /// </summary>
        public void UpdateGrid(bool refresh)
        {
            // Selection events are off while rows are replaced; the grid completion handlers
            // attach the handler again.
            this.jobListDataGrid.SelectionChanged -= new SelectionChangedEventHandler(jobListDataGrid_SelectionChanged);
            // JobStatus is taken from the menu again on each call, and its setter notifies
            // bindings.
            JobStatus = JobStatusIds;

            // An empty status or customer code issues no query and binds nothing.
            if ((!String.IsNullOrEmpty(JobStatus)) && (!String.IsNullOrEmpty(CustomerGroupCode)))
            {
                // Group code "G4" is stored and queried as "G110". The setter writes the setting
                // and focuses the customer in the menu.
                CustomerGroupCode = (CustomerGroupCode == "G4") ? "G110" : CustomerGroupCode;
                
                // Each list id picks a query and the entity set it fills; several ids share one
                // query and differ only in the fourth argument, e.g. 13 passes 1 and 16 passes 2
                // to the standard query.
                switch (CurrentGrid)
                {
                    case 10: // standard
                        // Both paths attach JobListNew_Completed, which re-attaches selection and
                        // chooses the row.
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewStandardExQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate,
                            ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewStandardResults.Clear();
                            domainContext.Load(domainContext.GetJobViewStandardExQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        // The items source is replaced only when the list id differs from the one
                        // last bound, so reloading the same view keeps the grid bound to the set
                        // being filled.
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewStandardResults;
                        }
                        break;
                    case 11: // Jobstatus
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewStatusEditExQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewStatusEditResults.Clear();
                            domainContext.Load((domainContext.GetJobViewStatusEditExQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate,
                                ToEndDate))).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewStatusEditResults;
                        }
                        break;
                    case 12: // Completion rate
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewCompletionRateExQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewCompletionRateResults.Clear();
                            domainContext.Load(domainContext.GetJobViewCompletionRateExQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewCompletionRateResults;
                        }
                        break;
                    // The overview list loads through the standard query with 1 as the fourth
                    // argument and fills the same set as list 10.
                    case 13: // Overview
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewStandardExQuery(JobStatus, CustomerGroupCode, null, 1, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewStandardResults.Clear();
                            domainContext.Load(domainContext.GetJobViewStandardExQuery(JobStatus, CustomerGroupCode, null, 1, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewStandardResults;
                        }
                        break;
                    case 14: // Economy
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewEconomyExQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewEconomyResults.Clear();
                            domainContext.Load(domainContext.GetJobViewEconomyExQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewEconomyResults;
                        }
                        break;
                    // Invoice candidates use their own query; setting CurrentGrid to 15 has
                    // already moved the status list to its fourth entry.
                    case 15: // Invoice Candidates
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewForInvoiceWithNoInvoiceQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate, ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewForInvoiceWithNoInvoiceResults.Clear();
                            domainContext.Load(domainContext.GetJobViewForInvoiceWithNoInvoiceQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate, ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewForInvoiceWithNoInvoiceResults;
                        }
                        break;
                    case 16: // Extended view
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewStandardExQuery(JobStatus, CustomerGroupCode, null, 2, DimensionCode, FromEndDate, ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewStandardResults.Clear();
                            domainContext.Load(domainContext.GetJobViewStandardExQuery(JobStatus, CustomerGroupCode, null, 2, DimensionCode, FromEndDate, ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewStandardResults;
                        }
                        break;
                    case 31: // Schedule
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewScheduleExQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate, ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewScheduleResults.Clear();
                            domainContext.Load(domainContext.GetJobViewScheduleExQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate, ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewScheduleResults;
                        }
                        break;
                    case 41: // Orders
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewPurchaseOrderExQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate, ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewPurchaseOrderResults.Clear();
                            domainContext.Load(domainContext.GetJobViewPurchaseOrderExQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate, ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewPurchaseOrderResults;
                        }
                        break;
                    // Lists 42, 43 and 44 use the purchase order query with 10, 20 and 40 and
                    // share its result set with list 41.
                    case 42: // Orders Rate
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewPurchaseOrderExQuery(JobStatus, CustomerGroupCode, null, 10, DimensionCode, FromEndDate, ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewPurchaseOrderResults.Clear();
                            domainContext.Load(domainContext.GetJobViewPurchaseOrderExQuery(JobStatus, CustomerGroupCode, null, 10, DimensionCode, FromEndDate, ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewPurchaseOrderResults;
                        }
                        break;
                    case 43: // Orders Evaluation
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewPurchaseOrderExQuery(JobStatus, CustomerGroupCode, null, 20, DimensionCode, FromEndDate, ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewPurchaseOrderResults.Clear();
                            domainContext.Load(domainContext.GetJobViewPurchaseOrderExQuery(JobStatus, CustomerGroupCode, null, 20, DimensionCode, FromEndDate, ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewPurchaseOrderResults;
                        }
                        break;
                    case 44: // Delivery
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewPurchaseOrderExQuery(JobStatus, CustomerGroupCode, null, 40, DimensionCode, FromEndDate, ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewPurchaseOrderResults.Clear();
                            domainContext.Load(domainContext.GetJobViewPurchaseOrderExQuery(JobStatus, CustomerGroupCode, null, 40, DimensionCode, FromEndDate, ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewPurchaseOrderResults;
                        }
                        break;
                    case 51: // Offer price
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewPriceExQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewPriceResults.Clear();
                            domainContext.Load(domainContext.GetJobViewPriceExQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewPriceResults;
                        }
                        break;
                    case 52: // Assignment price
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewPriceExQuery(JobStatus, CustomerGroupCode, null, 10, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewPriceResults.Clear();
                            domainContext.Load(domainContext.GetJobViewPriceExQuery(JobStatus, CustomerGroupCode, null, 10, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewPriceResults;
                        }
                        break;
                    case 53: // Delivery price
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewPriceExQuery(JobStatus, CustomerGroupCode, null, 20, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewPriceResults.Clear();
                            domainContext.Load(domainContext.GetJobViewPriceExQuery(JobStatus, CustomerGroupCode, null, 20, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        } if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewPriceResults;
                        }
                        break;
                    // Lists 61 to 65 all fill the invoice result set, passing null, 10, 20, 41 and
                    // 42 as the fourth argument.
                    case 61:
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewInvoiceExQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewInvoiceResults.Clear();
                            domainContext.Load(domainContext.GetJobViewInvoiceExQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewInvoiceResults;
                        }
                        break;
                    case 62:
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewInvoiceExQuery(JobStatus, CustomerGroupCode, null, 10, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewInvoiceResults.Clear();
                            domainContext.Load(domainContext.GetJobViewInvoiceExQuery(JobStatus, CustomerGroupCode, null, 10, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewInvoiceResults;
                        }
                        break;
                    case 63:
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewInvoiceExQuery(JobStatus, CustomerGroupCode, null, 20, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewInvoiceResults.Clear();
                            domainContext.Load(domainContext.GetJobViewInvoiceExQuery(JobStatus, CustomerGroupCode, null, 20, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewInvoiceResults;
                        }
                        break;
                    case 64:
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewInvoiceExQuery(JobStatus, CustomerGroupCode, null, 41, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewInvoiceResults.Clear();
                            domainContext.Load(domainContext.GetJobViewInvoiceExQuery(JobStatus, CustomerGroupCode, null, 41, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewInvoiceResults;
                        }
                        break;
                    case 65:
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewInvoiceExQuery(JobStatus, CustomerGroupCode, null, 42, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewInvoiceResults.Clear();
                            domainContext.Load(domainContext.GetJobViewInvoiceExQuery(JobStatus, CustomerGroupCode, null, 42, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewInvoiceResults;
                        }
                        break;
                    case 82: // Ticke / Coupon job
                        if (refresh)
                        {
                            domainContext.Refresh(domainContext.GetJobViewTicketCouponJobsQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        else
                        {
                            domainContext.GetJobViewTicketCouponJobsResults.Clear();
                            domainContext.Load(domainContext.GetJobViewTicketCouponJobsQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate,
                                ToEndDate)).Completed += JobListNew_Completed;
                        }
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewTicketCouponJobsResults;
                        }
                        break;
                    // The debtor list loads its debtor data source first. The rows are requested
                    // from that source's LoadedData callback, and isLoading allows only one such
                    // request until a grid load completes.
                    case 83:
                        WBDomainDataSource sip = this.Resources["GetDebtorListJobDds"] as WBDomainDataSource;
                        // A new LoadedData handler is added on each call to this case.
                        sip.LoadedData += (ss, ee) =>
                                              {
                                                  if (!this.isLoading)
                                                  {
                                                      this.isLoading = true;
                                                      domainContext.Refresh(domainContext.GetJobViewDebtorEditQuery(JobStatus, CustomerGroupCode, null, null, DimensionCode, FromEndDate,
                                                        ToEndDate)).Completed += JobListNew_Completed;
                                                  }
                                              };
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewDebtorEditResults;
                        }
                        (this.Resources["GetDebtorListJobDds"] as WBDomainDataSource).Load();
                        break;
                    // The Gantt view loads its own query, completes in
                    // JobListFlexyGanttNew_Completed, and shows the chart instead of the grid;
                    // that completion does not re-attach the grid's selection handler.
                    case 113:
                        if (!this.isLoading)
                        {
                            this.isLoading = true;
                        }
                        domainContext.Refresh(domainContext.GetFlexyGanttQuery(JobStatus, CustomerGroupCode, null, DimensionCode, FromEndDate,
                        ToEndDate)).Completed += JobListFlexyGanttNew_Completed;
                        break;
                    // An unknown id binds the standard set without loading.
                    default:
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewStandardResults;
                        }
                        break;
                }

                // Recorded after the switch, so the next call binds a new items source only when
                // the view changes.
                _oldCurrentGrid = this.CurrentGrid;

                // After a jump query has been issued, the saved customer code comes back, so later
                // reloads use the normal filter again.
                if (this.CustomerGroupCode != null && this.CustomerGroupCode.StartsWith("J"))
                { 
                    CustomerGroupCode = oldCustomerGroupCode;
                }
            }
        }

        /// <summary>
        /// Reloads one job's row in the current view with RefreshCurrent, so fresh server values
        /// replace the local ones. A job that is not in the loaded set is skipped.
        /// </summary>
        public void UpdateSingleJob(int jobId)
        {
            // The selection handler is detached before the lookup; on an early return it stays
            // detached until a later load completes.
            this.jobListDataGrid.SelectionChanged -= new SelectionChangedEventHandler(jobListDataGrid_SelectionChanged);
            JobStatus = JobStatusIds;

            if ((!String.IsNullOrEmpty(JobStatus)) && (!String.IsNullOrEmpty(CustomerGroupCode)))
            {
                CustomerGroupCode = (CustomerGroupCode == "G4") ? "G110" : CustomerGroupCode;
                switch (CurrentGrid)
                {
                    case 10: // standard
                        // The lookup uses the result set of the current view, so a job outside the
                        // list causes no server call.
                        if (domainContext.GetJobViewStandardResults.FirstOrDefault(x => x.JobID == jobId) == null)
                        {
                            return;
                        }

                        // The true argument makes the load throw on error. Completion goes to
                        // JobListNewSingle_Completed, not the full-list handler.
                        domainContext.Load(domainContext.GetJobViewStandardExSingleQuery(jobId, CustomerGroupCode),
                            System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, true)
                            .Completed += new EventHandler(JobListNewSingle_Completed);
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewStandardResults;
                        }
                        break;
                    case 11: // Jobstatus
                        if (domainContext.GetJobViewStatusEditResults.FirstOrDefault(x => x.JobID == jobId) == null)
                        {
                            return;
                        }
                        domainContext.Load(domainContext.GetJobViewStatusEditExSingleQuery(jobId),
                            System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, true).Completed += new EventHandler(JobListNewSingle_Completed);
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewStatusEditResults;
                        }
                        break;
                    case 12: // Completion rate
                        if (domainContext.GetJobViewCompletionRateResults.FirstOrDefault(x => x.JobId == jobId) == null)
                        {
                            return;
                        }
                        domainContext.Load(domainContext.GetJobViewCompletionRateExSingleQuery(jobId),
                            System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, true).Completed += new EventHandler(JobListNewSingle_Completed);
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewCompletionRateResults;
                        }
                        break;
                    // Lists 13 and 16 reload through the standard single query like list 10. The
                    // Gantt view (113) has no case, so nothing is reloaded for it.
                    case 13:
                    case 16: // Overview
                        if (domainContext.GetJobViewStandardResults.FirstOrDefault(x => x.JobID == jobId) == null)
                        {
                            return;
                        }

                        domainContext.Load(domainContext.GetJobViewStandardExSingleQuery(jobId, CustomerGroupCode),
                            System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, true).Completed += new EventHandler(JobListNewSingle_Completed);
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewStandardResults;
                        }
                        break;
                    case 14: // Economy
                        if (domainContext.GetJobViewEconomyResults.FirstOrDefault(x => x.JobId == jobId) == null)
                        {
                            return;
                        }

                        domainContext.Load(domainContext.GetJobViewEconomyExSingleQuery(jobId),
                            System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, true).Completed += new EventHandler(JobListNewSingle_Completed);
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewEconomyResults;
                        }
                        break;
                    case 15:
                        if (domainContext.GetJobViewForInvoiceWithNoInvoiceResults.FirstOrDefault(x => x.JobID == jobId) == null)
                        {
                            return;
                        }

                        domainContext.Load(domainContext.GetJobViewForInvoiceWithNoInvoiceSingleQuery(jobId),
                            System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, true).Completed += new EventHandler(JobListNewSingle_Completed);
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewForInvoiceWithNoInvoiceResults;
                        }
                        break;
                    case 31: // Schedule
                        if (domainContext.GetJobViewScheduleResults.FirstOrDefault(x => x.JobId == jobId) == null)
                        {
                            return;
                        }
                        domainContext.Load(domainContext.GetJobViewScheduleExSingleQuery(jobId),
                            System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, true).Completed += new EventHandler(JobListNewSingle_Completed);
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewScheduleResults;
                        }
                        break;
                    case 41:
                    case 42:
                    case 43:
                    case 44: // Orders
                        if (domainContext.GetJobViewPurchaseOrderResults.FirstOrDefault(x => x.JobID == jobId) == null)
                        {
                            return;
                        }
                        domainContext.Load(domainContext.GetJobViewPurchaseOrderExSingleQuery(jobId),
                            System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, true).Completed += new EventHandler(JobListNewSingle_Completed);
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewPurchaseOrderResults;
                        }
                        break;
                    case 51: // Tilbudspris
                    case 52: // Aktuel pris
                    case 53: // Leveringspris
                        if (domainContext.GetJobViewPriceResults.FirstOrDefault(x => x.JobID == jobId) == null)
                        {
                            return;
                        }
                        domainContext.Load(domainContext.GetJobViewPriceExSingleQuery(jobId),
                            System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, true).Completed += new EventHandler(JobListNewSingle_Completed);
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewPriceResults;
                        }
                        break;
                    case 61:
                    case 62:
                    case 63:
                    case 64:
                    case 65:
                        if (domainContext.GetJobViewInvoiceResults.FirstOrDefault(x => x.JobId == jobId) == null)
                        {
                            return;
                        }
                        domainContext.Load(domainContext.GetJobViewInvoiceExSingleQuery(jobId),
                            System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, true).Completed += new EventHandler(JobListNewSingle_Completed);
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewInvoiceResults;
                        }
                        break;
                    case 82: // Ticke / Coupon job
                        if (domainContext.GetJobViewTicketCouponJobsResults.FirstOrDefault(x => x.JobID == jobId) == null)
                        {
                            return;
                        }
                        domainContext.Load(domainContext.GetJobViewTicketCouponJobsSingleQuery(jobId),
                            System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, true).Completed += new EventHandler(JobListNewSingle_Completed);
                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewTicketCouponJobsResults;
                        }
                        break;
                    case 83:
                        if (domainContext.GetJobViewDebtorEditResults.FirstOrDefault(x => x.JobID == jobId) == null)
                        {
                            return;
                        }
                        domainContext.Load(domainContext.GetJobViewDebtorEditSingleQuery(jobId),
                            System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, true).Completed += new EventHandler(JobListNewSingle_Completed);

                        if (this.CurrentGrid != this._oldCurrentGrid)
                        {
                            jobListDataGrid.ItemsSource = domainContext.GetJobViewDebtorEditResults;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Typing in the search box clears the grid selection.
        /// </summary>
        private void jobListSearch_KeyDown(object sender, KeyEventArgs e)
        {
            this.jobListDataGrid.SelectedItem = null;
        }

        /// <summary>
        /// Selects the row whose JobID or JobId equals the given id and returns whether one was
        /// found. With notify the selection handler also runs directly, so job fields and
        /// CurrentJobIdChanged follow even while the grid's handler is detached.
        /// </summary>
        public bool SelectJob(int intJobId, bool notify = true)
        {
            if (this.jobListDataGrid.ItemsSource == null)
            {
                return false;
            }

            var datasource = this.jobListDataGrid.ItemsSource;
            object jobIdValue = null;

            foreach (var job in datasource)
            {
                PropertyInfo prop = job.GetType().GetProperty("JobID");
                if (prop == null)
                {
                    prop = job.GetType().GetProperty("JobId");
                }
                if (prop != null)
                {
                    jobIdValue = prop.GetValue(job, null);
                }
                // Ids are compared as boxed ints, e.g. a row with JobID 4711 matches intJobId
                // 4711.
                if (jobIdValue != null && (jobIdValue is int) && (int)jobIdValue == intJobId)
                {
                    jobListDataGrid.SelectedItem = job;
                    if (notify)
                    {
                        jobListDataGrid_SelectionChanged(null, null);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary> 
        /// Fetchs the current job from the Selcted Item dynamically based on the type of the object 
        /// that is bound to the datagrid.
        /// </summary> 
        private int GetCurrentJobIdFromJobList()
        {
            // Returns the id of the selected row, or 0 when nothing is selected, the row has no id
            // property, or its id is 0.
            object selectedItem = jobListDataGrid.SelectedItem;
            if (selectedItem != null)
            {
                int jobId = 0;
                PropertyInfo obj = selectedItem.GetType().GetProperty("JobID");
                if (obj == null)
                {
                    obj = selectedItem.GetType().GetProperty("JobId");
                }
                if (obj != null)
                {
                    jobId = (int)obj.GetValue(selectedItem, null);
                }
                if (jobId != 0)
                {
                    return jobId;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the first row that exposes a JobID or JobId value, or null when none does.
        /// </summary>
        private object GetCurrentJobFromJobList()
        {
            var datasource = this.jobListDataGrid.ItemsSource;
            object jobIdValue = null;
            foreach (var job in datasource)
            {
                PropertyInfo prop = job.GetType().GetProperty("JobID");
                if (prop == null)
                {
                    prop = job.GetType().GetProperty("JobId");
                }
                if (prop != null)
                {
                    jobIdValue = prop.GetValue(job, null);
                }
                if (jobIdValue != null)
                {
                    return job;
                }
            }
            return null;
        }

        #region handlers

        private void jobListDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
        }

        #endregion

        #region properties for binding

        /// <summary>
        /// Status ids of the last list query, as built by JobStatusIds; its setter notifies
        /// bindings on every assignment.
        /// </summary>
        public string JobStatus
        {
            get { return this.jobStatus; }
            set
            {
                this.jobStatus = value;
                this.NotifyPropertyChanged("JobStatus");
            }
        }
        #endregion


        string jobStatus;


        /// <summary>
        /// The status popup on a right click is offered to account types 1 and 2 only.
        /// </summary>
        private void Grid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (3 > MainPage.Instance.CurrentAccount.UserAcountType)
            {
                ChangeJobStatusContextMenu(sender, e);
            }
        }

        /// <summary>
        /// This method creates context menu for single selection on every mouse click over job list.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event argument.</param>
        private void ChangeJobStatusContextMenu(object sender, MouseButtonEventArgs e)
        {
            // A new popup is built on each right click, with one item per job status, placed next
            // to the clicked cell.
            contextMenu = new WBDataGridJobStatusPopup();

            // The clicked row's data, type and old status are kept in fields for menuItem_Click.
            // The row must expose JobID or JobId and JobStatusID as ints.
            dataContext = (sender as Grid).DataContext;
            type = (sender as Grid).DataContext.GetType();
            property = type.GetProperty("JobID");
            if (property == null)
            {
                property = type.GetProperty("JobId");
            }
            int? jobId = (int)property.GetValue((sender as Grid).DataContext, null);
            property = type.GetProperty("JobStatusID");
            oldValue = (int)property.GetValue((sender as Grid).DataContext, null);

            if (jobId != null)
            {
                double horizontalOffset, verticalOffset;

                //for every state of jobs create menu item
                var enumDescrs = EnumMessageBasicSettingHelper.GetEnumDescr(33);
                foreach (WorkBook.Server.Services.Authentication.EnumDescr item in enumDescrs)
                {
                    MenuItem menuItem = new MenuItem() { Header = string.Format("{1} - {0}", item.EnumDescr1, item.EnumVal) };

                    menuItem.Icon = new Image { Source = new BitmapImage(new Uri("/WorkBook.SharedResources;component/Resources/JobStatus" + item.EnumVal + ".png", UriKind.RelativeOrAbsolute)) };
                    menuItem.Click += new RoutedEventHandler(menuItem_Click);
                    menuItem.Tag = item.EnumVal;

                    contextMenu.Items.Add(menuItem);
                }

                // Places the popup relative to the cell's left and top edges: a click at window
                // (300, 200) that lies at (40, 5) inside the cell gives offsets 286 and 203.
                horizontalOffset = e.GetPosition(null).X + 16 - e.GetPosition(sender as Grid).X + 10;
                verticalOffset = e.GetPosition(null).Y + 8 - e.GetPosition(sender as Grid).Y;

                contextMenu.VerticalOffset = verticalOffset;
                contextMenu.HorizontalOffset = horizontalOffset;
                contextMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// This method updates job after click on menu item of context menu.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event argument.</param>
        void menuItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem item = sender as MenuItem;
            int newValue = oldValue;
            // Tag holds the status value set when the item was built, so the parse reads that
            // value back.
            int.TryParse(item.Tag.ToString(), out newValue);

            // Items from the multi-selection menu carry "multi" and change all selected jobs.
            if (item.DataContext != null && item.DataContext.ToString() == "multi")  // if this is a mulit-selection
            {
                this.ChangeSelectedJobsStatusId(newValue);
            }
            else
            {
                // A popup item changes JobBook's current job, not the row whose id was read when
                // the popup opened.
                this.ChangeSingleJobStatusId(JobBook.Instance.CurrentJob.JobID, newValue);
            }
        }

        /// <summary>
        /// Opens Time Register Dialog
        /// </summary>
        private void AddTimeEntryBtn_Click(object sender, RoutedEventArgs e)
        {
            // Needs a current job. The server check has to pass before the time entry dialog opens
            // with the selected customer and job name.
            int? jobId = JobBook.Instance.CurrentJob.JobID;
            if (jobId != 0)
            {
                // The dialog opens only if the check reports no error.
                this.statusDomainContext.TimeRegAddJobCheckSP(jobId).Completed += (s2, e2) =>
                    {
                        if (!RIAHelper.CheckError(s2 as OperationBase))
                        {
                            AddTimeEntryMessageBox registration = new AddTimeEntryMessageBox
                            {
                                CustomerId = this.CustId,
                                JobId = jobId,
                                JobIdAndJobName = jobId + " - " + this.jobName,
                                JobName = this.jobName
                            };
                            registration.Show();
                        }
                    };
            }
        }

        /// <summary>
        /// Space on the JobID column of a standard row toggles its favourite. The local flag flips
        /// only after the server call completes.
        /// </summary>
        private void jobListDataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                // The key must come while the grid has focus and the JobID column is current;
                // other columns and views ignore it.
                if (this.jobListDataGrid.HasFocus && this.jobListDataGrid.CurrentColumn != null && this.jobListDataGrid.CurrentColumn.SortMemberPath == "JobID")
                {
                    GetJobViewStandardResult gjvsr = this.jobListDataGrid.SelectedItem as GetJobViewStandardResult;

                    if (gjvsr != null && !base.IsBusy)
                    {
                        // Skipped while loading or submitting, so the toggle cannot run against
                        // rows that are being replaced.
                        domainContext.JobFavoriteSet(gjvsr.JobID).Completed += (ss, ee) =>
                                                                                  {
                                                                                      gjvsr.IsFavourite = (gjvsr.IsFavourite == 1 ? 0 : 1);
                                                                                  };
                    }
                }
            }
        }

        #region Context menus

        /// <summary>
        /// Opens the multi-selection status menu that OnLoadData built; it exists only after a
        /// Refresh load.
        /// </summary>
        private void btnStatusJob_Click(object sender, RoutedEventArgs e)
        {
            this.contextMenuMultiChangeStatus.IsOpen = true;
        }

        /// <summary>
        /// Each click opens or closes the main context menu.
        /// </summary>
        private void btnContextMenu_Click(object sender, RoutedEventArgs e)
        {
            this.jobListContextMenu.IsOpen = !this.jobListContextMenu.IsOpen;
        }

        #endregion

        #region filter body
        
        /// <summary>
        /// Opens the dimension filter dialog. While it is open, DimensionCode returns the stored
        /// setting, so an applied code filters the list.
        /// </summary>
        private void ShowDimensionFilterDialog()
        {
            // Only one filter dialog can be open at a time.
            if (this.dlgDimFilter != null) 
                return;

            // Set before the dialog is created, so it receives the stored code rather than an
            // empty one.
            this.dimensionFilterOpen = true;
            this.dlgDimFilter = new JobListDimensionFilterDlg(this.DimensionCode);
            // The dialog adds one empty row once it has loaded.
            this.dlgDimFilter.Loaded += (s1, e1) =>
            {
                this.dlgDimFilter.addOneEmptyRow();
            };

            // On close the code is stored and both flags are cleared. If a filter had been
            // applied, the list reloads, now without the dimension, because DimensionCode returns
            // an empty string once the dialog is closed.
            this.dlgDimFilter.Closed += (s2, e2) =>
            {
                // Read before the flags are cleared, while DimensionCode still returns the stored
                // code.
                bool reload = !String.IsNullOrEmpty(this.DimensionCode) && this.dimensionFilterActive;

                // The dialog's code is kept as the setting for the next time the dialog opens.
                this.DimensionCode = this.dlgDimFilter.DimensionCode;
                this.dimensionFilterActive = false;
                this.dimensionFilterOpen = false;

                if (reload)
                {
                    this._filterChanged = true;
                    this.UpdateGrid(true);
                }

                this.dlgDimFilter = null;
            };

            // Applying reloads when the code changed, or when a non-empty code is applied for the
            // first time; applying the same active code again does nothing.
            this.dlgDimFilter.ApplyFilterEvent += (s3, e3) =>
            {
                bool changed = this.DimensionCode != this.dlgDimFilter.DimensionCode;
                this.DimensionCode = this.dlgDimFilter.DimensionCode;

                // E.g. applying "D1" after an empty code reloads and marks the filter active;
                // applying "D1" again skips the reload.
                if (changed || (!this.dimensionFilterActive && !String.IsNullOrEmpty(this.dlgDimFilter.DimensionCode)))
                {
                    this.dimensionFilterActive = true;
                    this._filterChanged = true;
                    this.UpdateGrid(true);
                }
            };

            // The dialog is opened with true as its Show argument.
            this.dlgDimFilter.Show(true);
        }

        #endregion

        private void jobListDataGrid_AutoGenerationColumnsAfter(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            var propName = e.PropertyName;
            // Progress columns use a setting: "2" shows the column to employees, "3" to everyone,
            // any other value hides it; account type 3 never sees it.
            if (propName == "CompleteCalculated")
            {
                e.Column.IsReadOnly = true;
                e.Column.Visibility = Visibility.Collapsed;
                var param = EnumMessageBasicSettingHelper.GetBasicSetting(885);
                // The employee rule is checked first, so a non-employee with "2" keeps the column
                // hidden.
                if (param == "2" &&
                    MainPage.Instance.CurrentAccount.Employee)
                {
                    e.Column.Visibility = Visibility.Visible;
                }
                else if (param == "3")
                {
                    e.Column.Visibility = Visibility.Visible;
                }

                // Account type 3 overrides both settings and hides the column.
                if (MainPage.Instance.CurrentAccount.UserAcountType == 3)
                {
                    e.Column.Visibility = Visibility.Collapsed;
                }

                // Users may customize only a visible column, so a hidden one cannot be shown again
                // through the column chooser.
                DataGridColumnProperties.SetAllowCustomization(e.Column, (e.Column.Visibility == Visibility.Visible) ? true : false);
            }

            if (propName == "CompleteEvaluated")
            {
                e.Column.Visibility = Visibility.Collapsed;
                var param = EnumMessageBasicSettingHelper.GetBasicSetting(886);
                if (param == "2" &&
                    MainPage.Instance.CurrentAccount.Employee)
                {
                    e.Column.Visibility = Visibility.Visible;
                }
                else if (param == "3")
                {
                    e.Column.Visibility = Visibility.Visible;
                }

                if (MainPage.Instance.CurrentAccount.UserAcountType == 3)
                {
                    e.Column.Visibility = Visibility.Collapsed;
                }

                DataGridColumnProperties.SetAllowCustomization(e.Column, (e.Column.Visibility == Visibility.Visible) ? true : false);
            }

            if (propName == "PriceGpProgress")
            {
                e.Column.Visibility = Visibility.Collapsed;
                var param = EnumMessageBasicSettingHelper.GetBasicSetting(894);
                if (param == "2" &&
                    MainPage.Instance.CurrentAccount.Employee)
                {
                    e.Column.Visibility = Visibility.Visible;
                }
                else if (param == "3")
                {
                    e.Column.Visibility = Visibility.Visible;
                }

                if (MainPage.Instance.CurrentAccount.UserAcountType == 3)
                {
                    e.Column.Visibility = Visibility.Collapsed;
                }

                DataGridColumnProperties.SetAllowCustomization(e.Column, (e.Column.Visibility == Visibility.Visible) ? true : false);
            }

            // Same rule for this progress column, with customization switched off first and the
            // hidden case set explicitly.
            if (propName == "PriceTOProgress")
            {
                DataGridColumnProperties.SetAllowCustomization(e.Column, false);

                var param = EnumMessageBasicSettingHelper.GetBasicSetting(895);
                if (param == "2" &&
                    MainPage.Instance.CurrentAccount.Employee)
                {
                    e.Column.Visibility = Visibility.Visible;
                }
                else if (param == "3")
                {
                    e.Column.Visibility = Visibility.Visible;
                }
                else
                {
                    e.Column.Visibility = Visibility.Collapsed;
                }

                if (MainPage.Instance.CurrentAccount.UserAcountType == 3)
                {
                    e.Column.Visibility = Visibility.Collapsed;
                }
                DataGridColumnProperties.SetAllowCustomization(e.Column, (e.Column.Visibility == Visibility.Visible) ? true : false);
            }

            // Finance columns are hidden for account type 3 when the setting is "1" or "2", and
            // for type 2 only when it is "1"; type 1 always sees them.
            if (propName == "TotalExpenseSale")
            {
                if (MainPage.Instance.CurrentAccount.UserAcountType == 3 && (EnumMessageBasicSettingHelper.GetBasicSetting("HideFinanceColumnsForAdvInJobBook") == "2" || EnumMessageBasicSettingHelper.GetBasicSetting("HideFinanceColumnsForAdvInJobBook") == "1") ||
                     (EnumMessageBasicSettingHelper.GetBasicSetting("HideFinanceColumnsForAdvInJobBook") == "1" && MainPage.Instance.CurrentAccount.UserAcountType == 2))
                {
                    DataGridColumnProperties.SetAllowCustomization(e.Column, false);
                    e.Column.Visibility = Visibility.Collapsed;
                }
            }

            if (propName == "InvoiceSale")
            {
                if (MainPage.Instance.CurrentAccount.UserAcountType == 3 && (EnumMessageBasicSettingHelper.GetBasicSetting("HideFinanceColumnsForAdvInJobBook") == "2" || EnumMessageBasicSettingHelper.GetBasicSetting("HideFinanceColumnsForAdvInJobBook") == "1") ||
                     (EnumMessageBasicSettingHelper.GetBasicSetting("HideFinanceColumnsForAdvInJobBook") == "1" && MainPage.Instance.CurrentAccount.UserAcountType == 2))
                {
                    DataGridColumnProperties.SetAllowCustomization(e.Column, false);
                    e.Column.Visibility = Visibility.Collapsed;
                }
            }

            if (propName == "PriceSale")
            {
                if (MainPage.Instance.CurrentAccount.UserAcountType == 3 && (EnumMessageBasicSettingHelper.GetBasicSetting("HideFinanceColumnsForAdvInJobBook") == "2" || EnumMessageBasicSettingHelper.GetBasicSetting("HideFinanceColumnsForAdvInJobBook") == "1") ||
                     (EnumMessageBasicSettingHelper.GetBasicSetting("HideFinanceColumnsForAdvInJobBook") == "1" && MainPage.Instance.CurrentAccount.UserAcountType == 2))
                {
                    DataGridColumnProperties.SetAllowCustomization(e.Column, false);
                    e.Column.Visibility = Visibility.Collapsed;
                }
            }

            if (propName == "PriceTimeRegHoursCostProgress")
            {
                if (MainPage.Instance.CurrentAccount.UserAcountType == 3 && (EnumMessageBasicSettingHelper.GetBasicSetting("HideFinanceColumnsForAdvInJobBook") == "2" || EnumMessageBasicSettingHelper.GetBasicSetting("HideFinanceColumnsForAdvInJobBook") == "1") ||
                     (EnumMessageBasicSettingHelper.GetBasicSetting("HideFinanceColumnsForAdvInJobBook") == "1" && MainPage.Instance.CurrentAccount.UserAcountType == 2))
                {
                    DataGridColumnProperties.SetAllowCustomization(e.Column, false);
                    e.Column.Visibility = Visibility.Collapsed;
                }
            }

            // Columns Code01 to Code05 take their headers from setting 1052, e.g. "Alpha;;Gamma"
            // names Code01 Alpha, leaves Code02 as is, and names Code03 Gamma.
            if (propName.StartsWith("Code0"))
            {
                // Let users set names of code fields	
                string columnNames = EnumMessageBasicSettingHelper.GetBasicSetting(1052);   // 1052 = job code field names, separated by semi-colon (;)
                string[] codeNames = new string[] { };

                if (!string.IsNullOrEmpty(columnNames))
                {
                    codeNames = columnNames.Split(new char[] { ';' });
                }

                // At most five names are used, and never more than the setting provides, so a
                // shorter list leaves the remaining headers unchanged.
                for (int i = 1; i <= Math.Min(codeNames.Length, 5); i++)
                {
                    if (propName == "Code0" + i)
                    {
                        string name = "Code0" + i;
                        if (!string.IsNullOrEmpty(codeNames[i - 1]))
                        {
                            name = codeNames[i - 1];
                        }
                        e.Column.Header = name;
                    }
                }
            }
        }

        /// <summary>
        /// Picks out changed job names from changeset
        /// </summary>
        /// <param name="changeSet">DataContext Changes</param>
        /// <returns>List of tuples where Item1 is changed JobId, Item2 is new job name</returns>
        public static List<Tuple<int, string>> GetJobFolderNameChanges(EntityChangeSet changeSet)
        {
            List<Tuple<int, string>> changes = new List<Tuple<int, string>>();

            // Renames are collected only when the "PromptUserForJobFolderRename" setting is not
            // "1"; otherwise the list comes back empty.
            if (WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetBasicSetting("PromptUserForJobFolderRename") != "1")
            {
                foreach (Entity e in changeSet.ModifiedEntities)
                {
                    Type t = e.GetType();

                    // Property names are matched without regard to case, so JobName and JobNavn,
                    // and JobId and JobID, are all found.
                    PropertyInfo nameProperty = t.GetProperty("JobName", BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    if (nameProperty == null) nameProperty = t.GetProperty("JobNavn", BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

                    // Entities without both a name and an id property are skipped.
                    PropertyInfo jobIdProperty = t.GetProperty("JobId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    if (nameProperty != null && jobIdProperty != null)
                    {
                        string newName = (string)nameProperty.GetValue(e, null);
                        // A name differing from its original value is recorded, e.g. job 500
                        // renamed to "B" gives (500, "B").
                        string originalName = (string)nameProperty.GetValue(e.GetOriginal(), null);
                        if (newName != originalName)
                        {
                            int jobId = (int)jobIdProperty.GetValue(e, null);
                            changes.Add(new Tuple<int, string>(jobId, newName));
                        }
                    }
                }
            }

            return changes;
        }

        /// <summary>
        /// Submits changed job names to filemover so physical folders match the job
        /// </summary>
        /// <param name="changes">List of tuples where Item1 is changed JobId, Item2 is new job name</param>

        public static void CommitJobFolderNameChanges(List<Tuple<int, string>> changes)
        {
            foreach (Tuple<int, string> change in changes)
            {
                // Each renamed job asks the document browser to move its root folder, passing the
                // new job name as the new folder path.
                WorkBook.Client.Controls.DocumentBrowserMoveRootFolderActions.Job_MoveRootFolder(
                    JobBook.Instance.Documents,
                    new Controls.DocumentBrowser.MoveRootFolderEventArgs()
                    {
                        JobId = change.Item1,
                        NewFolderPath = change.Item2
                    });
            }
        }

        /// <summary>
        /// Paged view over the Gantt customer nodes, created when the Gantt data loads and
        /// refreshed by the search box.
        /// </summary>
        PagedCollectionView flexyGanttpcv;

        /// <summary>
        /// Hooks the table selection once the Gantt's table exists, and makes the chart itself
        /// read-only.
        /// </summary>
        private void flexyGantt_TemplateApplied(object sender, EventArgs e)
        {
            this.flexyGantt.FlexyTableCreated += (ss, ee) =>
            {
                this.flexyGantt.FlexyTable.SelectionChanged += new SelectionChangedEventHandler(FlexyTable_SelectionChanged);
            };
            this.flexyGantt.GanttChart.IsReadOnly = true;
        }

        private void FlexyTable_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only job nodes set CurrentJobId; selecting a customer node changes nothing.
            if (e.AddedItems.Count > 0 && (e.AddedItems[0] as RadiantQ.Windows.Controls.FlexyGantt.FlexyNodeData).Data is JobFlexyProxy)
            {
                JobFlexyProxy jfp = (e.AddedItems[0] as RadiantQ.Windows.Controls.FlexyGantt.FlexyNodeData).Data as JobFlexyProxy;
                CurrentJobId = jfp.JobFlexy.JobID;
            }
        }

        /// <summary>
        /// Search typing refreshes the Gantt view only while the chart is shown.
        /// </summary>
        private void jobListSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.flexyGantt.Visibility == Visibility.Visible)
            {
                this.flexyGanttpcv.Refresh();
            }
        }

        #region Flexy gantt templates


        /// <summary>
        /// Hovering a task shows a soft black drop shadow, down and to the right.
        /// </summary>
        private void Task_MouseEnter(object sender, MouseEventArgs e)
        {
            Grid g = sender as Grid;
            g.Effect = new DropShadowEffect()
            {
                Color = Colors.Black,
                Direction = 320,
                ShadowDepth = 2,
                BlurRadius = 5,
                Opacity = 0.5
            };
        }

        /// <summary>
        /// Leaving the task removes the shadow again.
        /// </summary>
        private void Task_MouseLeave(object sender, MouseEventArgs e)
        {
            Grid g = sender as Grid;
            g.Effect = null;
        }

        #endregion
    }
}
#pragma warning restore 1591
