/*
 * Lists prospect resources in a data grid and shows the selected one in a pipeline detail control,
 * with a filter sidebar, context menus, activity dialogs, favourites and conversion to customer.
 * The list is loaded through the dc domain context by OnFilterSidebarFilterChanged, using the
 * sidebar's filter values. Most actions end by calling that method: a filter change, navigation
 * with a NewRessID parameter, creating a prospect, activating or deactivating one, and converting
 * one. Callers first set shared state (NewRessID, FocusIndex and the IsDOARess, IsCon,
 * CreatedNewRess and CreateFirstActivity flags), and the reload's completion handler reads and
 * resets that state to decide which row to reselect. IsBusy is recomputed from three domain
 * contexts and blocks reloads and grid submits while any of them is loading or submitting.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Data;
using System.ServiceModel.DomainServices.Client;

using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.Client.Converter;
using WorkBook.Client.Controls;
using MoveRootFolderEventArgs = WorkBook.Client.Controls.DocumentBrowser.MoveRootFolderEventArgs;
using Separator = System.Windows.Controls.Separator; // the context menus' separator (WorkBook.Client.Controls has a Separator control of its own)
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Common;
using WorkBook.Client.Common.Utilities;
// using WorkBook.Client.Controls.DocumentBrowser; (namespace held by no part)
// using WorkBook.Client.Controls.DocumentBrowserBaseClasses; (namespace held by no part)
// using WorkBook.Client.Controls.DocumentBrowser.DocumentItems; (namespace held by no part)
// using WorkBook.Client.Controls.DocumentBrowser.FolderItems; (namespace held by no part)

// using WorkBook.Client.Controls.MessageFramework; (namespace held by no part)
// using WorkBook.Client.Controls.QueryFramework; (namespace held by no part)
// using WorkBook.Client.Controls.QueryFramework.LanguageTranslation; (namespace held by no part)
// using WorkBook.Client.Services; (namespace held by no part)
// using WorkBook.Client.Scheduler; (namespace held by no part)
// using WorkBook.Client.Scheduler._Serializables; (namespace held by no part)
// using WorkBook.Client.ViewClasses; (namespace held by no part)
// using WorkBook.Client.Views.CompanyProfile._Excel.DataSource; (namespace held by no part)
// using WorkBook.Server.Services.Extensions; (namespace held by no part)
// using WorkBook.Server.Workflows; (namespace held by no part)
// using WorkBook.Client.Scheduler.Components; (namespace held by no part)
// using WorkBook.Client.Common.SolvencyReports; (namespace held by no part)
// using WorkBook.Client.Common.SolvencyReports.Dialogs; (namespace held by no part)
using WorkBook.Client.Reporting;
using System.ComponentModel.DataAnnotations;


using WorkBook.Client.Views.PipelineManagement.Control;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.UI.Controls.CustomControls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using Infrastructure.View.Navigation;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.Navigation;
using WorkBook.Client.Views.PipelineManagement.ActivityFollowUp;
using WorkBook.Client.Views.Selvovo.BasicData;
using WorkBook.SharedResources;
using System.Xml.Linq;
using System.Windows.Controls.Primitives;
// using DevExpress.XtraScheduler; (namespace held by no part)


namespace WorkBook.Client.Views.PipelineManagement.ProspectAccounts
{
    [UriMappingAttribute("PipelineManagement/ProspectAccounts")]
    public partial class ProspectAccounts : BasePageView, IReportIdList, IReportPipelineIdList
    {
        #region default values

        /// <summary>
        /// True when the current account's UserAcountType is above 2; the constructor makes the
        /// grid read-only and clears LockNew in that case.
        /// </summary>
        private bool isButtonVisibility;
        /// <summary>
        /// Value returned by basic setting "672"; while it is null or empty, OnCountryLoaded adds
        /// no IsEnabled binding to the country combo boxes.
        /// </summary>
        private string basicSettingValue;
        /// <summary>
        /// Created once in the constructor; its FilterChanged event and its filter properties drive
        /// every reload of the grid.
        /// </summary>
        private ProspectAccountsFilterSidebar filterSidebar;
        /// <summary>
        /// True only while the detail control's Activities or Contacts tab is selected; it enables
        /// the "create next activity" context menu item.
        /// </summary>
        private bool EnableRecord;
        /// <summary>
        /// Id of the resource to select after the next reload; -1 (sometimes 0) means none is
        /// pending.
        /// </summary>
        private int newRessId;
        /// <summary>
        /// Set before an activate or deactivate call so that the reload restores the row by
        /// FocusIndex instead of by id.
        /// </summary>
        private bool isDOARess;
        /// <summary>
        /// Set after a conversion to customer; the reload handles it the same way as isDOARess and
        /// then clears it.
        /// </summary>
        private bool isCon;
        private bool createdNewRess;
        /// <summary>
        /// Read by the reload's completion handler, which opens the new-activity dialog for the
        /// newly created row when this is set.
        /// </summary>
        private bool createFirstActivity;
        /// <summary>
        /// Grid row index that is remembered so the selection can be restored after a reload or
        /// compared on selection change.
        /// </summary>
        private int focusIndex;
        /// <summary>
        /// Last mouse position relative to the root visual (GetPosition(null)); used to place the
        /// context menu built in OpenContextMenu_Click.
        /// </summary>
        private Point mouseLocation;

        /// <summary>
        /// Each domain context belongs to this page. Only dc, businessDomainContext and
        /// pipelineDomainContext feed IsBusy, so activity and prospect-management operations never
        /// block reloads.
        /// </summary>
        private BusinessDomainContext businessDomainContext = new BusinessDomainContext();
        private RessourceListDomainContext dc = new RessourceListDomainContext();
        private ActivityFollowUpDomainContext activityDomainContext = new ActivityFollowUpDomainContext();
        private PipelineManagementFilterDomainContext filterDomainContext = new PipelineManagementFilterDomainContext();
        private PipelineManagementDomainContext pipelineDomainContext = new PipelineManagementDomainContext();
        private ProspectManagementDomainContext prospectManagementDomainContext = new ProspectManagementDomainContext();
        private MainPage mainPage = MainPage.Instance;

        /// <summary>
        /// Read once when the page is constructed and passed to the server's activate and
        /// deactivate calls.
        /// </summary>
        private int userId = WebContext.Current.User.UserID;
        /// <summary>
        /// Lets OnLoadRessourcesGrid open the filter sidebar automatically on the first grid load
        /// only.
        /// </summary>
        private bool isFirstLoad = true;
        private bool LockNew = true;

        #endregion

        #region constructor

        public ProspectAccounts()
        {
            // Set before InitializeComponent so that the base page already has it when the
            // XAML-defined controls are created.
            NewLoadDataMethod = true;
            InitializeComponent();
            Navigated += ProspectAccounts_Navigated;

            // apply listeners
            dc.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);
            // All three contexts report IsLoading and IsSubmitting changes here, which keeps
            // IsBusy in step with any pending load or submit.
            businessDomainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);
            pipelineDomainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);

           // Account type 3 or higher gives isButtonVisibility = true, LockNew = false and a
           // read-only grid; types 1 and 2 leave the grid editable.
           int val = MainPage.Instance.CurrentAccount.UserAcountType;
            isButtonVisibility = val > 2 ? true : false;
            LockNew = !isButtonVisibility;
            RessourcesGrid.IsReadOnly = isButtonVisibility;

            // Asynchronous call. Its completion stores the value and sets the name column's
            // read-only state, so country combo boxes loaded before it finishes get no enable
            // binding.
            dc.GetBasicSetting("672", true).Completed += OnGetBasicSettingCompleted;
            (RessourcesGrid["acbBusiness"] as WBAutoCompleteColumn).ItemsSource = businessDomainContext.Businesses;


            // Tab changes in the detail control update EnableRecord, which OpenContextMenu_Click
            // reads when it builds the menu.
            pipelineDetailControl.DetailTabControl.SelectionChanged += DetailTabControl_SelectionChanged;


            // The job description tab's event converts the selected row to a customer and skips
            // the confirmation box (ConvertResource(true)).
            pipelineDetailControl.NonActivePipeline.DetailPineLineTab.DetailPipelineRight.JobDescriptionTab.ProspectToCustEvent += JobDescriptionTab_ProspectToCustEvent;

            // The sidebar is hosted in LayoutRoot; its FilterChanged event goes to the same reload
            // method that every other refresh uses.
            filterSidebar = SidebarFactory.CreateSidebar(new SidebarType() { Class = typeof(ProspectAccountsFilterSidebar) }, LayoutRoot) as ProspectAccountsFilterSidebar;
            filterSidebar.FilterChanged += OnFilterSidebarFilterChanged;
            // Must run after InitializeComponent, because it inserts items into the grid's
            // existing context menu.
            LoadContextMenu();
            this.Loaded += (s, e) =>
            {
                // The handler is removed before it is added, so repeated Loaded events keep
                // exactly one subscription on the MainPage singleton.
                MainPage.Instance.OpenNewDialogEvent -= Instance_OpenNewDialogEvent;
                MainPage.Instance.OpenNewDialogEvent += Instance_OpenNewDialogEvent;
            };
            // Detaching on Unload stops the singleton's event from calling into a page that is no
            // longer shown.
            this.Unloaded += (s, e) => { MainPage.Instance.OpenNewDialogEvent -= Instance_OpenNewDialogEvent; };

            // Every mouse move records the position, so a context menu opens where the pointer
            // currently is.
            this.MouseMove += Settings_MouseMove;

            // lock detail control until a resource is selected
            pipelineDetailControl.IsEnabled = pipelineDetailControl.CurrentResource == null ? false : true;

            
            // countries are needed for the flag converters and the country autocomplete
            dc.Load(dc.GetContriesQuery());
        }


        /// <summary>
        /// Stores the pointer position relative to the whole application rather than to this page.
        /// </summary>
        void Settings_MouseMove(object sender, MouseEventArgs e)
        {
            mouseLocation = e.GetPosition(null);
        }
        #endregion

        #region events

        void JobDescriptionTab_ProspectToCustEvent(object sender, EventArgs e)
        {
            ConvertResource(true);
        }

        /// <summary>
        /// Navigation can carry a NewRessID parameter naming the row to select. If the value is
        /// present but not numeric, TryParse sets ressourceId to 0, and the page still reloads with
        /// NewRessID 0.
        /// </summary>
        private void ProspectAccounts_Navigated(object sender, Infrastructure.View.Navigation.NavigateEventArgs e)
        {
            int ressourceId = -1;
            if ((e.Parameters.Count != 0) && e.Parameters.ContainsKey("NewRessID"))
            {
                int.TryParse(e.Parameters["NewRessID"], out ressourceId);
            }

            if (ressourceId != -1)
            {
                NewRessID = ressourceId;
                // The reload's completion handler looks up NewRessID among the loaded rows and
                // selects that row if it is found.
                OnFilterSidebarFilterChanged(null, null);
            }

            // Set on every navigation, whether or not a parameter was given.
            pipelineDetailControl.NonActivePipeline.DetailPineLineTab.DetailPipelineRight.JobDescriptionTab.isProspect = true;
        }

        

        void Instance_OpenNewDialogEvent(string uri)
        {
            // The main page raises this for any page; only this page's own URI opens the
            // new-prospect dialog.
            if (uri == "PipelineManagement/ProspectAccounts")
            {
                AddNewResource();
            }
        }

        void DetailTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only these two tabs supply what the "create next activity" dialog needs: a selected
            // activity or a selected contact.
            if (pipelineDetailControl.ActivitiesTabItem.IsSelected || pipelineDetailControl.ContactsTabItem.IsSelected)
            {
                EnableRecord = true;
            }
            else
            {
                EnableRecord = false;
            }
        }
        #endregion

        #region properties

        /// <summary>
        /// Written by selection, dialogs and (de)activation; read by the reload completion and by
        /// the selection and layout handlers to tell whether a specific row is pending.
        /// </summary>
        public int NewRessID
        {
            get { return newRessId; }
            set 
            { 
                newRessId = value;
                NotifyPropertyChanged("NewRessID");
            }
        }

        public bool IsDOARess
        {
            get { return isDOARess; }
            set
            {
                isDOARess = value;
                NotifyPropertyChanged("IsDOARess");
            }
        }

        public bool IsCon
        {
            get { return isCon; }
            set
            {
                isCon = value;
                NotifyPropertyChanged("IsCon");
            }
        }

        /// <summary>
        /// Setting this to true starts a reload at once. The reload's completion resets it to false
        /// after the new row is selected, and selection changes are ignored until then.
        /// </summary>
        public
 bool CreatedNewRess
        {
            get { return createdNewRess; }
            set
            {
                createdNewRess = value;
                NotifyPropertyChanged("CreatedNewRess");
                if (value)
                {
                    OnFilterSidebarFilterChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Consumed and reset by the reload's completion handler once the new row is found.
        /// </summary>
        public bool CreateFirstActivity
        {
            get { return createFirstActivity; }
            set
            {
                createFirstActivity = value;
                NotifyPropertyChanged("CreateFirstActivity");
            }
        }

        /// <summary>
        /// Used both as "the row currently shown in the detail control" and as "the row to restore
        /// after a reload".
        /// </summary>
        public int FocusIndex
        {
            get { return focusIndex; }
            set
            {
                focusIndex = value;
                NotifyPropertyChanged("FocusIndex");
            }
        }

        public List<int> CurrentResourceList { get; private set; }

        #endregion

        #region AC/DC

        /// <summary>
        /// Skipped while any watched context is busy. It reloads the grid, businesses (for the
        /// business autocomplete column) and pipelines (for GetReportPipelineIdList), then locks
        /// editing for read-only resource users.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs arg)
        {
            if (!IsBusy)
            {
                OnFilterSidebarFilterChanged(null, null);

                businessDomainContext.Refresh(businessDomainContext.GetBusinessesQuery());
                pipelineDomainContext.Refresh(pipelineDomainContext.GetPipelineQuery());

                if (mainPage.IsReadOnlyResource) LockControl();
            }
        }
        #endregion

        #region UI event

        private void OnClickAddNewResource(object sender, RoutedEventArgs e)
        {
            AddNewResource();
        }

        /// <summary>
        /// Closed is attached after Show; this works because the handler only runs when the user
        /// closes the dialog.
        /// </summary>
        private void AddNewResource()
        {
            ResourceNewBizzCreationDlg resCreateDlg = new ResourceNewBizzCreationDlg();
            resCreateDlg.Show(false);
            resCreateDlg.Closed += OnCreateNewNewBizzDlgClosed;
        }

        /// <summary>
        /// DialogResult is a nullable bool, so a null result is treated the same as Cancel.
        /// </summary>
        private void OnCreateNewNewBizzDlgClosed(object sender, EventArgs e)
        {
            ResourceNewBizzCreationDlg createDlg = sender as ResourceNewBizzCreationDlg;
            if (createDlg.DialogResult == true)
            {
                NewRessID = createDlg.NewRes.Value;
                // The setter already starts a reload. The explicit call after it is skipped while
                // the first load keeps IsBusy true.
                CreatedNewRess = true;
                OnFilterSidebarFilterChanged(null, null);
                // This flag is set after the reload has started but before its asynchronous
                // completion runs, which is where it is read.
                if (createDlg.CreateFirstActivity)
                {
                    CreateFirstActivity = true;
                }
                else
                {
                    CreateFirstActivity = false;
                }
            }
        }

        private void OnGetBasicSettingCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Stored for OnCountryLoaded, which passes it to IsResourceEnableConverter as the
                // converter parameter.
                this.basicSettingValue = (sender as InvokeOperation<string>).Value;

                // Only account types 1 and 2 may edit the name column; for every other type the
                // column is made read-only once this setting arrives.
                RessourcesGrid["NameColumn"].IsReadOnly = WebContext.Current.User.UserAcountType == 1 || WebContext.Current.User.UserAcountType == 2 ? false : true;
            }
        }

        /// <summary>
        /// Pushes the selected row into the detail control and records its id and index, unless a
        /// reload-driven selection is in progress.
        /// </summary>
        private void OnSelectionChangedRessourcesGrid(object sender, SelectionChangedEventArgs e)
        {
            int? selectedRessId = null;

            if (RessourcesGrid.SelectedItem != null)
            {
                selectedRessId = ((Ressource)RessourcesGrid.SelectedItem).RessourceID;
                int index = RessourcesGrid.SelectedIndex;
                // Continues when the row index changed, an id is pending or the remembered index
                // is 0. Example: FocusIndex 3 with NewRessID -1, re-selecting row 3 does nothing,
                // while selecting row 5 updates the detail control.
                if (index != FocusIndex || NewRessID > 0 || FocusIndex == 0) 
                {
                    // While a newly created prospect is waiting to be selected, the reload's
                    // completion handler owns the selection.
                    if (!CreatedNewRess)
                    {
                        var ressource = RessourcesGrid.SelectedItem as Ressource;
                        if (ressource == null)
                        {
                            return;
                        }
                        pipelineDetailControl.CurrentResource = ressource;
                        pipelineDetailControl.IsEnabled = pipelineDetailControl.CurrentResource == null ? false : true;
                        // Keeping the id means a later reload reselects this row by id, even if
                        // sorting has moved it.
                        NewRessID = selectedRessId.Value;
                        FocusIndex = index;
                    }
                }
            }
        }

        private void OnCreateNewResourceCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // The operation returns the id of the created resource; the reload then selects it
                // by that id.
                NewRessID = (sender as InvokeOperation<int>).Value;

                OnFilterSidebarFilterChanged(null, null);
            }
        }

        private void OnGetRessourcesQueryReloadCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Adds a default ascending sort by Name only when the view has no sort yet, so a
                // sort the user chose survives reloads.
                if ((RessourcesGrid.ItemsSource as PagedCollectionView).SortDescriptions.Count == 0)
                {
                    SortDescription sort = new SortDescription("Name", ListSortDirection.Ascending);
                    (RessourcesGrid.ItemsSource as PagedCollectionView).SortDescriptions.Add(sort);
                }

                // Discards any edit the grid may still be holding for rows that were replaced by
                // the load.
                RessourcesGrid.CancelEdit();
            }
        }

        private void OnLoadRessourcesGrid(object sender, RoutedEventArgs e)
        {
            // With no row selected, the first row is selected and focused, which in turn fills the
            // detail control through the selection handler.
            if (RessourcesGrid.SelectedIndex == -1)
            {
                RessourcesGrid.SelectedIndex = 0;
                RessourcesGrid.Focus();
            }

            // set ReadOnlyControl Selected Item
            var bind = new Binding();
            bind.ElementName = "RessourcesGrid";
            bind.Path = new PropertyPath("SelectedItem");
            bind.Mode = BindingMode.TwoWay;
            bind.Converter = new IsSelectedItemReadOnlyConverter();
            RessourcesGrid.SetBinding(WBDataGrid.IsSelectedItemReadOnlyProperty, bind);


            // The sidebar opens automatically only once; after that only ShowFilter_Click opens
            // it.
            if (!filterSidebar.IsOpened && isFirstLoad)
            {
                SidebarContainer.PlaceSidebar(filterSidebar);
                isFirstLoad = false;
            }
        }

        private void OnRessourcesGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Submits only when nothing is loading or submitting, the context has changes and none
            // fail validation; otherwise the edit is cancelled.
            if (!IsBusy && dc.HasChanges && !RIAHelper.HasValidationError(dc))
            {
                Ressource ressourceItem = ((DataGridRow)e.Row).DataContext as Ressource;
                if (ressourceItem == null)
                {
                    return;
                }
                // IsNullOrWhiteSpace also covers null and empty. For a blank name, RejectChanges
                // undoes every pending change in dc, not just this row's.
                if (string.IsNullOrEmpty(ressourceItem.Name) || string.IsNullOrWhiteSpace(ressourceItem.Name))
                {
                    RessourcesGrid.CancelEdit();
                    dc.RejectChanges();

                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessages.VALIDATE_CANT_BE_EMPTY_OR_NULL, new[] { "Name" }));
                    return;
                }

                // The cell value must be committed to the entity before SubmitChanges, or the edit
                // would not be part of the change set.
                RessourcesGrid.CommitEdit();

                dc.SubmitChanges().Completed += (s2, e2) =>
                {
                    var sc2 = s2 as OperationBase;
                    // If the submit fails, all pending changes are rejected, so the grid shows the
                    // server's values again.
                    if (sc2.HasError)
                    {
                        dc.RejectChanges();

                        return;
                    }

                    // move the document root folder when the name column was edited
                    if (EnumMessageBasicSettingHelper.GetBasicSetting("PromptUserForResourceFolderRename") == "1" && e.Column == RessourcesGrid["NameColumn"]) 
                    {
                        DocumentBrowserMoveRootFolderActions.Ressource_MoveRootFolder(pipelineDetailControl.Documents, new MoveRootFolderEventArgs
                        {
                            NewFolderPath = ressourceItem.Name,
                            RessourceId = ressourceItem.RessourceID
                        });
                    }
                    return;
                };
            }
            else
            {
                RessourcesGrid.CancelEdit();
            }
        }

        /// <summary>
        /// Builds a new context menu each time it is opened, so it reflects the current settings,
        /// the selected tab and the selected row.
        /// </summary>
        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            bool isDetailUserMngAllowed = true;

            string value = EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSetting.UserCanEditDetailsSettings);

            // Read-only accounts get the restricted menu only when UserCanEditDetailsSettings is
            // "0": no new-prospect item, no separator after activate/deactivate and no convert
            // item.
            if (value == "0" && MainPage.Instance.CurrentAccount.UserAcountType == (int)EnumUserAccountType.ReadOnly)    // Special case of "Details/Settings" user role mang. access
            {
                isDetailUserMngAllowed = false;
            }

            // context menu (start)
            ContextMenu grdContextMenu = new ContextMenu();

            // New Prospect
            MenuItem menuItem = new MenuItem();
            menuItem.Header = WorkBook.SharedResources.Language.Strings.IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_WBCHILDWINDOW_CREATENEWBIZZSUBJECT;
            menuItem.Icon = GUI.GetImage("New.png");
            menuItem.Click += OnClickAddNewResource;
            if (isDetailUserMngAllowed)
            {
                grdContextMenu.Items.Add(menuItem);
            }

            // Create New Activity
            menuItem = new MenuItem();
            menuItem.Header =  WorkBook.SharedResources.Language.Strings.IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_BUTTON_CREATENEWACTIVITY;
            menuItem.Icon = GUI.GetImage("CreateNewActivity.png");
            menuItem.Click += OnCreateNewActivityClick;
            grdContextMenu.Items.Add(menuItem);
            grdContextMenu.Items.Add(new Separator());

            // Create Next Activity
            menuItem = new MenuItem();
            menuItem.Header = WorkBook.SharedResources.Language.Strings.IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_BUTTON_CREATENEXTACTIVITY;
            menuItem.Icon = GUI.GetImage("recordactivity.png");
            menuItem.Click += OnCreateNextActivityClick;
            // Greyed out unless the Activities or Contacts tab is selected, because the handler
            // shows its dialog only from one of those tabs.
            if(EnableRecord)
                menuItem.IsEnabled = true;
            else
                menuItem.IsEnabled = false;
            grdContextMenu.Items.Add(menuItem);

            grdContextMenu.Items.Add(new Separator());

            // Des-/Activate
            menuItem = new MenuItem();
            menuItem.Header = WorkBook.SharedResources.Language.Strings.IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_BUTTON_DEACTIVATEACTIVATESELECTE;
            menuItem.Icon = GUI.GetImage("ActiveDeActivate.png");
            menuItem.Click += OnActivateDeactivateResource;
            grdContextMenu.Items.Add(menuItem);
            // Only needed when the convert item may follow; otherwise the menu would end in a
            // separator.
            if (isDetailUserMngAllowed)
            {
                grdContextMenu.Items.Add(new Separator());
            }

            // Set As Favorite
            menuItem = new MenuItem();
            menuItem.Header = WorkBook.SharedResources.Language.Strings.IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_BUTTON_ADDTOFAVOURITES;
            menuItem.Icon = GUI.GetImage("FavoriteOn16.png");
            menuItem.Click += SetAsFavorite_Click;
            grdContextMenu.Items.Add(menuItem);

            // convert Ressource to Customer
            // offered only if ressource type is not customer
            var selected = RessourcesGrid.SelectedItem as Ressource;
            // Rows that are already customers do not get the convert item; for the others it still
            // depends on isDetailUserMngAllowed.
            if (selected != null && selected.RessourceType != (int)EnumRessourceType.CUSTOMER)
            {
                if (isDetailUserMngAllowed)
                {
                    grdContextMenu.Items.Add(new Separator());
                }

                menuItem = new MenuItem();
                menuItem.Header = WorkBook.SharedResources.Language.Strings.IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_BUTTON_CONVERTTOANOTHERRESOURCET;
                menuItem.Icon = GUI.GetImage("PipelineCustomer_16.png");
                menuItem.Click += ConvertResource_Click;
                if(isDetailUserMngAllowed)
                {
                    grdContextMenu.Items.Add(menuItem);
                }
            }

            // Offsets are taken from the mouse position stored by Settings_MouseMove, measured
            // from the root visual.
            grdContextMenu.VerticalOffset = mouseLocation.Y;
            grdContextMenu.HorizontalOffset = mouseLocation.X;
            grdContextMenu.IsOpen = true;
            // context menu (end)
        }

        private void OnResCusDlgClosed(object sender, EventArgs e)
        {
            ResourceCustomerCreationWithTabsDlg createDlg = sender as ResourceCustomerCreationWithTabsDlg;
            // On OK, the created id is stored so that the reload selects the new row.
            if (createDlg.DialogResult == true)
            {
                NewRessID = createDlg.NewRessourceId;
                OnFilterSidebarFilterChanged(null, null);
            }
        }

        #endregion

        #region Extensions

        /// <summary>
        /// Makes the grid read-only for users whose resources are read-only; called from
        /// OnLoadData.
        /// </summary>
        private void LockControl()
        {
            RessourcesGrid.IsReadOnly = true;
            LockNew = false;
        }

        #endregion

        #region contact comboboxes

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on any property change of the three watched contexts; true while any of
            // them is loading or submitting.
            this.IsBusy = dc.IsLoading || dc.IsSubmitting || businessDomainContext.IsLoading || businessDomainContext.IsSubmitting || pipelineDomainContext.IsLoading || pipelineDomainContext.IsSubmitting;
        }

        /// <summary>
        /// Runs for each country combo box in the grid. It binds the combo's selected CountryCd
        /// two-way to the row's CountryCode and, when the setting is known, its enabled state to
        /// the row's RessourceType.
        /// </summary>
        private void OnCountryLoaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox combo = sender as WBAutoCompleteComboBox;
            if (combo != null)
            {
                combo.ItemsSource = dc.Countries;
                combo.SelectedValuePath = "CountryCd";
                var bind1 = new Binding("CountryCode") { Mode = BindingMode.TwoWay };
                combo.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, bind1);

                if (!string.IsNullOrEmpty(basicSettingValue))
                {
                    var bind2 = new Binding("RessourceType");
                    bind2.Converter = new IsResourceEnableConverter();
                    // The converter receives the control kind and the stored setting value as a
                    // two-item list.
                    var ls = new List<string> { "WBAutoCompleteComboBox", basicSettingValue };
                    bind2.ConverterParameter = ls;
                    combo.SetBinding(WBAutoCompleteComboBox.IsEnabledProperty, bind2);
                }
            }
        }

        /// <summary>
        /// ToList copies dc.Countries as they are when the image loads, so the flag converter only
        /// sees countries that had loaded by then.
        /// </summary>
        private void OnLoadedImage(object sender, RoutedEventArgs e)
        {
            Image _image = sender as Image;
            if (_image != null)
            {
                var bind = new Binding("CountryCode") { Converter = new FlagConverter(), ConverterParameter = dc.Countries.ToList(), Mode = BindingMode.TwoWay };
                _image.SetBinding(Image.SourceProperty, bind);
            }

        }
        private void OnLoadedCountryName(object sender, RoutedEventArgs e)
        {
            TextBlock _CountryName = sender as TextBlock;
            if (_CountryName != null)
            {
                // Uses the same country snapshot as the flag image, but shows the country's text
                // instead of its flag.
                var bind = new Binding("CountryCode") { Converter = new FlagTextConverter(), ConverterParameter = dc.Countries.ToList(), Mode = BindingMode.TwoWay };
                _CountryName.SetBinding(TextBlock.TextProperty, bind);
            }
        }

        #endregion

        #region contact checkbox events CreateNext,Activate/Deactivate,Favoutite, CreateNewResource

        /// <summary>
        /// Also called with null arguments from the reload's completion handler for a newly created
        /// prospect. The dialog defaults to today and the current user as responsible.
        /// </summary>
        void OnCreateNewActivityClick(object sender, RoutedEventArgs e)
        {
            var selected = RessourcesGrid.SelectedItem as Ressource;

            if (selected == null)
            {
                return;
            }

            CreateNewActivityDlg dlg = new CreateNewActivityDlg(false, true, selected.RessourceID);
            dlg.ActivityDate = DateTime.Now.Date;
            dlg.ResponsibleId = WorkBook.Client.MainPage.Instance.CurrentAccount.UserID;

            dlg.Closed += (s2, e2) =>
                {
                    // Only an OK result creates the activity; a cancelled dialog leaves every
                    // context untouched.
                    if (dlg.DialogResult == true)
                    {
                        ResourceActivity resourceActivity = new ResourceActivity()
                        {
                            ResourceId = dlg.ResourceId.GetValueOrDefault(),
                            ContactResourceId = dlg.ContactId,
                            ResourceActivityTypeId = dlg.ActivityId,
                            ResponsibleResourceId = dlg.ResponsibleId,
                            ActivityDate = dlg.ActivityDate,
                            ActivityEndDate = dlg.ActivityEndTime,
                            ActivityStartDate = dlg.ActivityStartTime,
                            ActivityText = dlg.ActivityText,
                            Done = dlg.Done,
                            ResourceSearchId = null,
                            ExportToCalendar = dlg.ExportToCalendar,
                            UpdateResourceId = WorkBook.Client.MainPage.Instance.CurrentAccount.UserID
                        };

                        activityDomainContext.ResourceActivities.Add(resourceActivity);
                        // Marks the activity follow-up list page for reload, because it shows the
                        // same activities.
                        MainPage.Instance.SetReload("PipelineManagement/ActivityFollowUpList");

                        activityDomainContext.SubmitChanges().Completed += (s3, e3) =>
                        {
                            // Reloads the selected detail tab only after the submit completes, so
                            // the new activity is included.
                            pipelineDetailControl.DetailTabControl.LoadDataSelectedTab(true);
                        };
                    }
                };
            dlg.Show();
        }

        /// <summary>
        /// The dialog is shown only when the Activities tab has a selected activity or the Contacts
        /// tab has a selected contact; in every other case the click does nothing.
        /// </summary>
        void OnCreateNextActivityClick(object sender, RoutedEventArgs e)
        {
            var selected = RessourcesGrid.SelectedItem as Ressource;

            if (selected == null)
            {
                return;
            }

            CreateNewActivityDlg dlg = new CreateNewActivityDlg(false, true, selected.RessourceID);
            // OldDone starts as true; the follow-up steps run only if it is still true when the
            // dialog closes.
            dlg.OldDone = true;

            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == true && dlg.OldDone == true)
                {
                    // -1 is passed to the query when no row is selected by the time the dialog
                    // closes.
                    int resID = -1;
                    Ressource curRess = RessourcesGrid.SelectedItem as Ressource;
                    if (curRess != null)
                    {
                        resID = (int)curRess.RessourceID;
                    }
                    activityDomainContext.Refresh(activityDomainContext.GetActivityListByRessIdQuery(resID)).Completed += (s3, e3) =>
                    {
                        // The last entry of the refreshed list is treated as the previous
                        // appointment and marked done.
                        ActivityList lastAppointment = activityDomainContext.ActivityLists.LastOrDefault();

                        if (lastAppointment != null)
                        {
                            lastAppointment.ActivityDone = true;
                        }

                        DateTime date;
                        {
                            DateTime date1 = dlg.ActivityDate.GetValueOrDefault();
                            DateTime date2 = dlg.ActivityStartTime.GetValueOrDefault();
                            date = date1.Date;
                            date = date.AddHours(date2.Hour);
                            date = date.AddMinutes(date2.Minute);
                        }



                        // The new activity is added only after the done flag has been submitted,
                        // so the two changes go in separate submits.
                        activityDomainContext.SubmitChanges().Completed += delegate
                        {
                            ResourceActivity resourceActivity = new ResourceActivity()
                            {
                                ResourceId = dlg.ResourceId.GetValueOrDefault(),
                                ContactResourceId = dlg.ContactId,
                                ResourceActivityTypeId = dlg.ActivityId,
                                ResponsibleResourceId = dlg.ResponsibleId,
                                ActivityDate = dlg.ActivityDate,
                                ActivityStartDate = dlg.ActivityStartTime,
                                ActivityText = dlg.ActivityText,
                                ActivityEndDate = dlg.ActivityEndTime,
                                Done = dlg.Done,
                                ResourceSearchId = null,
                                ExportToCalendar = dlg.ExportToCalendar,
                                UpdateResourceId = WorkBook.Client.MainPage.Instance.CurrentAccount.UserID
                            };
                            OnCreateNewActivityEvent(resourceActivity);
                        };
                    };

                }
            };

            
            if (pipelineDetailControl.ActivitiesTabItem.IsSelected)
            {
                Server.Services.PipelineManagement.ResActivityTemp resActs = pipelineDetailControl.ActivityTab.grdMain.SelectedItem as Server.Services.PipelineManagement.ResActivityTemp;
                if (resActs != null)
                {
                    dlg.ResourceId = resActs.ResourceId;
                    dlg.ContactId = resActs.ContactResourceId.GetValueOrDefault();
                    dlg.ResponsibleId = resActs.ResponsibleResourceId;
                    dlg.ActivityId = resActs.ResourceActivityTypeId;
                    // Keeps the selected activity's date when it is today or later; otherwise uses
                    // today. Example: an activity dated yesterday opens the dialog with today's
                    // date.
                    dlg.ActivityDate = resActs.ActivityDate.GetValueOrDefault().Date >= DateTime.Now.Date ? resActs.ActivityDate.GetValueOrDefault() : DateTime.Now.Date;
                    dlg.Show();
                }
            }
           
            if (pipelineDetailControl.ContactsTabItem.IsSelected)
            {
                var selected2 = RessourcesGrid.SelectedItem as Ressource;
                var selected3 = pipelineDetailControl.ContactTab.ContactGrid.SelectedItem as WorkBook.Server.Services.PipelineManagement.Ress;
                if (selected2 != null && selected3 != null)
                {
                    dlg.ResourceId = selected2.RessourceID;
                    dlg.ContactId = selected3.RessID;
                    dlg.ResponsibleId = WorkBook.Client.MainPage.Instance.CurrentAccount.UserID;
                    // DateTime.Now includes the current time of day, unlike the Activities branch,
                    // which uses a date.
                    dlg.ActivityDate = DateTime.Now;
                    dlg.Show();
                }   
            }
           
        }

        // update resource activity for prospect accounts
        private void OnCreateNewActivityEvent(ResourceActivity activity)
        {
            // A null activity is ignored.
            if (activity != null)
            {
                activityDomainContext.ResourceActivities.Add(activity);
                // The activity stays added to the context even when the submit is skipped because
                // the page is busy or validation fails.
                if (!IsBusy && activityDomainContext.HasChanges && !RIAHelper.HasValidationError(activityDomainContext))
                {
                    activityDomainContext.SubmitChanges().Completed += (s2, e2) =>
                        {
                            pipelineDetailControl.ActivityTab.LoadData();
                        };
                }
            }
        }

        public IEnumerable<int> GetReporIdList()
        {
            // Returns the ids of all resources currently loaded in dc, that is the last filter
            // result; the query is evaluated when the caller enumerates it.
            return dc.Ressources.Select(x => x.RessourceID);
        }


        public IEnumerable<int> GetReportPipelineIdList()
        {
            // Joins the rows in the grid's view with the loaded pipelines on resource id, giving
            // one id per matching pipeline. A resource with two pipelines adds two ids; one with
            // none adds nothing.
            var query = (RessourcesGrid.ItemsSource as System.Windows.Data.PagedCollectionView).Cast<Ressource>()
                .Join(pipelineDomainContext.Pipelines,
                r => r.RessourceID,
                p => p.ResourceId,
                (r, p) => new { PipelineId = p.PipelineId });

            List<int> result = new List<int>();

            // Copying into a list fixes the result, so later grid reloads do not change what the
            // caller already received.
            foreach (var item in query)
            {
                result.Add(item.PipelineId);
            }

            return result;
        }

        void OnActivateDeactivateResource(object sender, RoutedEventArgs e)
        {
            // Nothing happens without a selected row.
            if (RessourcesGrid.SelectedItem == null)
            {
                return;
            }

            if (((Ressource)RessourcesGrid.SelectedItem).Active)
            {
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(EnumMessages.PROSPECTACCOUNTS_DEACTIVATE_PROSPECTACCOUNT),
                    MessageBoxButtons.OKCancel, MessageBoxType.Question);
                msgBox.Closed += (s3, e3) =>
                {
                    if (msgBox.MessageBoxResult == MessageBoxResult.OK)
                    {
                        // The id, the flag and the index are stored before the server call, so the
                        // reload after completion restores the row by FocusIndex.
                        NewRessID = ((Ressource)RessourcesGrid.SelectedItem).RessourceID;
                        IsDOARess = true;
                        FocusIndex = RessourcesGrid.SelectedIndex;
                        prospectManagementDomainContext.ResourceDeActivate(userId, NewRessID).Completed += ResourceList_Completed;
                    }
                };
                msgBox.Show();
            }
            else if (((Ressource)RessourcesGrid.SelectedItem).Active == false)
            {
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(EnumMessages.PROSPECTACCOUNTS_ACTIVATE_PROSPECTACCOUNT),
                         MessageBoxButtons.OKCancel, MessageBoxType.Question);
                msgBox.Closed += (s2, e2) =>
                {
                    if (msgBox.MessageBoxResult == MessageBoxResult.OK)
                    {
                        NewRessID = ((Ressource)RessourcesGrid.SelectedItem).RessourceID;
                        IsDOARess = true;
                        FocusIndex = RessourcesGrid.SelectedIndex;
                        prospectManagementDomainContext.ResourceReActivate(userId, NewRessID).Completed += ResourceList_Completed;
                    }
                };
                msgBox.Show();
            }
        }

        private void ResourceList_Completed(object sender, EventArgs e)
        {
            OperationBase op = sender as OperationBase;
            // Reloads only on success; on error the flags stay set until the next reload consumes
            // them.
            if (!op.HasError)
            {
                OnFilterSidebarFilterChanged(null, null);
            }
        }

        private void RessourcesGrid_LayoutUpdated(object sender, EventArgs e)
        {
            // FocusIndex follows the selected index only while no (de)activation or id is pending,
            // so the index saved for restoring the row is not overwritten.
            if (RessourcesGrid.SelectedIndex != -1 && !IsDOARess && NewRessID < 1)
            {
                FocusIndex = RessourcesGrid.SelectedIndex;
            }
        }
        #endregion UI events

        #region filter
        private void ShowFilter_Click(object sender, RoutedEventArgs e)
        {
            // Opens the filter sidebar again after the user has closed it.
            SidebarContainer.PlaceSidebar(filterSidebar);
        }

        private void OnFilterSidebarFilterChanged(object sender, RoutedEventArgs e)
        {
            // Skipped while busy. A reload requested during another load or submit is dropped, not
            // queued.
            if (filterSidebar != null && !IsBusy)
            {
                // The grid is detached before dc.Ressources is emptied, and it is reattached in
                // the completion handler even when the load fails.
                RessourcesGrid.ItemsSource = null;
                dc.Ressources.Clear();
                dc.Load(dc.GetRessourcesProspectAccountQuery(filterSidebar.ResponsibleIdFilter,
                    filterSidebar.BusinessIdFilter,
                    filterSidebar.ShowDeactivatedProspects,
                    filterSidebar.Filter,
                    filterSidebar.CountryIdFilter,
                    filterSidebar.searchResourcesTextBox.Text,
                    filterSidebar.searchContactsTextBox.Text, filterSidebar.ShowFavorites)).Completed += (s1, e1) =>
                    {
                        RessourcesGrid.ItemsSource = dc.Ressources;

                        if (!RIAHelper.CheckError(s1 as OperationBase))
                        {
                            // Same default sort by Name as in OnGetRessourcesQueryReloadCompleted;
                            // a sort the user already chose is kept.
                            if ((RessourcesGrid.ItemsSource as PagedCollectionView).SortDescriptions.Count == 0)
                            {
                                SortDescription sort = new SortDescription("Name", ListSortDirection.Ascending);
                                (RessourcesGrid.ItemsSource as PagedCollectionView).SortDescriptions.Add(sort);
                            }

                            RessourcesGrid.CancelEdit();
                        }

                        // The pending row is looked up before the branches below reset NewRessID.
                        Ressource createdRess = dc.Ressources.FirstOrDefault(r => r.RessourceID == NewRessID);

                        // After a (de)activation or conversion, the row is restored by its saved
                        // index and shown in the detail control; the pending id is cleared.
                        if (IsDOARess || IsCon)
                        {
                            IsDOARess = false;
                            IsCon = false;
                            NewRessID = -1;
                            RessourcesGrid.SelectedIndex = FocusIndex;
                            Ressource r = RessourcesGrid.SelectedItem as Ressource;
                            if (r != null)
                            {
                                pipelineDetailControl.CurrentResource = RessourcesGrid.SelectedItem as Ressource;
                                RessourcesGrid.FocusOnNewRow(1, r);
                            }
                        }
                        else
                            if (createdRess != null && IsActive)
                            {
                                RessourcesGrid.SelectedItem = createdRess;
                                RessourcesGrid.FocusOnNewRow(1, createdRess);
                                FocusIndex = RessourcesGrid.SelectedIndex;
                                CreatedNewRess = false;
                                NewRessID = -1;
                                pipelineDetailControl.CurrentResource = RessourcesGrid.SelectedItem as Ressource;
                                if (CreateFirstActivity)
                                {
                                    OnCreateNewActivityClick(null, null);
                                    CreateFirstActivity = false;
                                }
                            }
                            else
                            {
                                // With nothing pending, or the id not in the result, the
                                // remembered index goes back to the first row.
                                FocusIndex = 0;
                                NewRessID = -1;
                            }
                    };
            }
        }
        #endregion

        #region handle SetAsFavorite context menu on grid
        /// <summary>
        /// Adds a favourite toggle and a separator at the top of the grid's built-in context menu.
        /// The icon is read from the SharedResources assembly's resource stream.
        /// </summary>
        private void LoadContextMenu()
        {
            MenuItem menuItem = new MenuItem();
            menuItem.Header = "Add/Remove favourite";

            BitmapImage image = new BitmapImage();
            string resizURI = "FavoriteOn16.png";
            string wpfURI = @"WorkBook.SharedResources;component/Resources/" + resizURI;
            Stream stream = Application.GetResourceStream(new Uri(wpfURI, UriKind.RelativeOrAbsolute)).Stream;
            image.SetSource(stream);
            Image img1 = new Image();
            img1.Source = image;
            menuItem.Icon = img1;

            menuItem.Click += SetAsFavorite_Click;

            ((ContextMenu)RessourcesGrid.contextMenu).Items.Insert(0, menuItem);
            ((ContextMenu)RessourcesGrid.contextMenu).Items.Insert(1, new Separator());

        }

        private void RessourcesGrid_KeyUp(object sender, KeyEventArgs e)
        {
            WBDataGrid grid = sender as WBDataGrid;
            // Pressing Space while the current column is the one sorted by RessourceType toggles
            // favourite for the selected rows.
            if (grid.CurrentColumn != null && grid.CurrentColumn.SortMemberPath != null && grid.CurrentColumn.SortMemberPath == "RessourceType" && e.Key == Key.Space)
            {
                SetAsFavoriteActivated();
            }
        }
        private void SetAsFavorite_Click(object sender, RoutedEventArgs e)
        {
            SetAsFavoriteActivated();
        }

        /// <summary>
        /// Flips isFavorite locally on every selected row, then sends their ids to the server.
        /// Nothing happens while busy.
        /// </summary>
        private void SetAsFavoriteActivated()
        {
            var selected = this.RessourcesGrid.SelectedItems.Cast<Ressource>();
            if (selected != null && !IsBusy)
            {
                foreach (var item in selected)
                {
                    item.isFavorite = !item.isFavorite;
                }
                SetAsFavorite(null, null);
            }
        }

        private void SetAsFavorite(object sender, RoutedEventArgs e)
        {
            // SelectedItems is read again here, so the ids sent are those of the rows that were
            // just flipped.
            var selected = this.RessourcesGrid.SelectedItems.Cast<Ressource>();
            if (selected != null)
            {
                var result = new List<int>();

                foreach (var item in selected)
                {
                    result.Add(item.RessourceID);
                }
                // Only the ids are sent, not the new flag values.
                dc.SetAsFavorite(result).Completed += (s2, e2) =>
                {

                };
            }
            
        }
        #endregion handle SetAsFavorite context menu on grid

        #region mark resource as prospect

        /// <summary>
        /// The context-menu path asks for confirmation unless the old and new type descriptions are
        /// the same.
        /// </summary>
        void ConvertResource_Click(object sender, RoutedEventArgs e)
        {
            ConvertResource(false);
        }

        void ConvertResource(bool didIComeFromJobDescriptionTab)
        {
            // The target type is always CUSTOMER, whatever the current type is.
            int newResourceTypeId = (int)EnumRessourceType.CUSTOMER;

            var selected = RessourcesGrid.SelectedItem as Ressource;

            if (selected == null)
            {
                return;
            }

            // Looks up the display descriptions of the current and target types; they are used
            // both for the same-type check and for the question text.
            var oldEnumDescr = EnumMessageBasicSettingHelper.GetEnumDescr(EnumEnumDescr.EnumRessourceType).FirstOrDefault(x => x.EnumVal == selected.RessourceType);
            var newEnumDescr = EnumMessageBasicSettingHelper.GetEnumDescr(EnumEnumDescr.EnumRessourceType).FirstOrDefault(x => x.EnumVal == newResourceTypeId);

            // Conversion runs at once when the descriptions match or when the call comes from the
            // job description tab.
            if (oldEnumDescr.EnumDescr1 == newEnumDescr.EnumDescr1 || didIComeFromJobDescriptionTab)
            {
                changeResourceToCustomerInsteadOfRefresh(selected);
                return;
            }

            string strQuestion = string.Format("Are you sure you want to convert from resource type {0} to resource type {1}", oldEnumDescr.EnumDescr1, newEnumDescr.EnumDescr1);
            WorkBookMessageInputBox box = new WorkBookMessageInputBox("WorkBook", strQuestion, MessageBoxButtons.OKCancel, MessageBoxType.Warning);
            box.Show();
            // Closed is attached after Show; this works because the handler only runs when the
            // user answers.
            box.Closed += (s2, e2) =>
            {
                if (box.MessageBoxResult == MessageBoxResult.OK)
                {
                    changeResourceToCustomerInsteadOfRefresh(selected);
                }
            };
 
        }

        /// <summary>
        /// Asks the server whether a server-side conversion is needed. If yes, it runs
        /// ResourceCreateConvert behind a busy window and then updates the row locally. If no, it
        /// only updates the row locally when it is not already a customer. On error, nothing
        /// changes.
        /// </summary>
        void changeResourceToCustomerInsteadOfRefresh(Ressource ress)
        {
            int newResourceTypeId = (int)EnumRessourceType.CUSTOMER;
            pipelineDomainContext.ShouldWeConvertCustomer(ress.RessourceID).Completed += delegate(object s2, EventArgs e2)
            {
                InvokeOperation<bool> result = s2 as InvokeOperation<bool>;


                if (result.HasError)
                {
                }
                else
                {
                    if (result.Value)
                    {
                        // we have bookings, do the conversion
                        InvokeOperation conversion = pipelineDomainContext.ResourceCreateConvert(ress.RessourceID, newResourceTypeId);

                        conversion.Completed += delegate(object s3, EventArgs e3)
                        {
                            InvokeOperation v = s3 as InvokeOperation;

                            if (!v.HasError)
                            {
                                setToProspectFromFrontend(ress);
                            }
                        };

                        // The busy window is given the running operation, which it is shown for.
                        OperationInProgressChildWindow busyDlg = new OperationInProgressChildWindow(conversion);
                        busyDlg.Show();
                    }
                    else
                    {
                        if (ress.RessourceType != (int)EnumRessourceType.CUSTOMER)
                        {
                            setToProspectFromFrontend(ress);
                        }
                        
                    }
                    
                }
            };
        }

        /// <summary>
        /// Changes the row's type locally so the grid reflects it without a server reload of that
        /// row, then refreshes the detail control and the list.
        /// </summary>
        void setToProspectFromFrontend(Ressource ress)
        {
            ress.RessourceType = (int)EnumRessourceType.CUSTOMER;
            Ressource prospect = new Ressource();
            // Assigning a throwaway Ressource with id 0 first means CurrentResource changes twice,
            // so the detail control gets a new value even if ress was already current.
            prospect.RessourceID = 0;
            pipelineDetailControl.CurrentResource = prospect;
            pipelineDetailControl.CurrentResource = ress;
            // IsCon makes the reload restore the row by FocusIndex and then clears the flag.
            IsCon = true;
            OnFilterSidebarFilterChanged(null, null);
        }
        #endregion
    }
}
