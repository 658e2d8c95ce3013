/*
 * Code-behind for the "Setup/Activities" page, which edits a company's activities, its activity
 * groups (ActPhase) and their translations. OnLoadData batch-loads lookup lists and ActCompany
 * entities through ActivitySetupDomainContext. OnBatchLoaderDone copies each entity into a
 * separate ActivityList row for grdActivities, and the cell-edit handlers copy edited rows back
 * onto the matching entity and submit it. Creating an activity, changing its AID and deleting it
 * with a replacement each go through a WorkBookMessageInputBox whose Closed handler calls the
 * server and then reloads or patches activityLists. Fields such as AIDSelected, oldAID/newAID,
 * numberAID, replacementID and recordID carry state from one handler to the next, so these
 * handlers depend on running in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Windows.Input;
using System.Windows.Navigation;
using WorkBook.Server.Services.Setup;
using WorkBook.Server.Services.Setup.Activity;
using WorkBook.Client.Views.Setup;
using Infrastructure.View;
using System.Collections.ObjectModel;
using System.Linq;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Menu;
using WorkBook.Client.Controls.WBDataGridColumns;
using TreeNodeStatus = WorkBook.Client.Controls.TreeNodeStatus; // the type of ParentGridEntity.Status
namespace WorkBook.Client.Views.Setup
{
    [Infrastructure.View.UriMapper.UriMapping("Setup/Activities")]
    public partial class Activities : BasePageView
    {
        #region Variable
        /// <summary>
        /// Set from the current company in OnLoadData and OnActivitiesLoaded. It is the company
        /// argument of the list queries and is written as ComID on every activity entity that is
        /// saved or created.
        /// </summary>
        private int companyID;
        /// <summary>
        /// The row most recently selected or edited in grdActivities. The AID-change cancel path
        /// and the translation subgrid load read it, so it must match the row the dialog or load
        /// belongs to.
        /// </summary>
        private ActivityList currentActivity;
        /// <summary>
        /// Captured when an edit begins, before the user can change the AID cell, so the
        /// cell-edit-end handler can still find the entity under its old AID. The replacement flow
        /// also sets it, so OnSetupDeleteCompleted can find the entity to detach.
        /// </summary>
        private int AIDSelected; // previous AID
        /// <summary>
        /// The AID typed into the row, held while the confirmation dialog is open and passed to
        /// UpdateAID when it closes with OK.
        /// </summary>
        private int newAID;
        /// <summary>
        /// The AID the entity had before the edit. It is the first UpdateAID argument, and on
        /// Cancel the entity still carrying it supplies the value the row is put back to.
        /// </summary>
        private int oldAID;
        /// <summary>
        /// Filled by int.TryParse in the create dialog handler, then read again in
        /// OnInsertNewActivityCompleted to find both the new entity and its row.
        /// </summary>
        private int numberAID; // number AID new
        /// <summary>
        /// False until the first Loaded event. That event only sets it, and each later Loaded event
        /// reloads the data for the current company.
        /// </summary>
        private bool loadedForm;
        /// <summary>
        /// The detail grid of the row whose details were last shown or hidden, found by name inside
        /// that row's details element.
        /// </summary>
        private CustomDataGrid customsubgrid;
        /// <summary>
        /// A second context, separate from the ActivitySetupDomainContext property, used here only
        /// for ActPhaseRenumMove. Its PropertyChanged is not wired to
        /// OnDomainContextPropertyChanged, so its calls do not change IsBusy.
        /// </summary>
        private ActivitySetupDomainContext domainContext = new ActivitySetupDomainContext();

        /// <summary>
        /// Dialog and error texts used by the create, AID-change and delete flows below.
        /// </summary>
        private readonly string MESSAGE_BOX_TITLE = "Please indicate a number for the new activity";
        private readonly string MESSAGE_BOX_UPDATE = "You have changed the number of this activity. All references throughout the system will be automatically updated. Proceed ?";
        private readonly string MESSAGE_DELETE_ACTIVITY = "Please select one item for deleting.";
        private readonly string ERROR_DELETE_ACTIVITY = "You cannot delete the last item in the list";
        private readonly string MESSAGE_DELETE_TITLE = "Please select a replacement value for the record you are deleting.";
        private readonly string ERROR_MESSAGE_INSERT = "The number already exists";
        private readonly string INVALID_NUMBER = "Invalid number. Please indicate a number type.";
        /// <summary>
        /// The context that the grids and lookup columns are bound to. The constructor creates it,
        /// and all loads, submits and server operations go through it except the group renumbering.
        /// </summary>
        private ActivitySetupDomainContext ActivitySetupDomainContext { get; set; }
        /// <summary>
        /// Here only its IsLoading and IsSubmitting flags are read, as part of the page's busy
        /// state.
        /// </summary>
        private SetupListValueDomainContext SetupListValueDomainContext { get; set; }
        /// <summary>
        /// A new BatchLoader is built on each OnLoadData. The order in which operations are added
        /// fixes the indexes OnBatchLoaderDone reads results from.
        /// </summary>
        private BatchLoader loader;
        /// <summary>
        /// The key chosen in the replacement combo box. It is sent with the delete or replace call
        /// and afterwards used to select the replacement row.
        /// </summary>
        private int replacementID;
        private bool isReload;
        /// <summary>
        /// The designed header of column 4. It is captured once so each load appends the currency
        /// code to the original text rather than to a header that already has a suffix.
        /// </summary>
        private string tempHeader;
        /// <summary>
        /// Language id passed to GetTranslationDataQuery in OnLoadData.
        /// </summary>
        private int selectedLangId;
        private int pID;
        private string pname;
        /// <summary>
        /// PID of the group last moved by the order buttons. Null means no move is pending, so the
        /// group-list reload does not try to refocus a row.
        /// </summary>
        private int? recordID;
        /// <summary>
        /// Direction of the last group move: true from Button2_Click, false from Button_Click.
        /// After the reload, OnLoadData uses it to step recordID by +1 or -1.
        /// </summary>
        private bool move;
        /// <summary>
        /// Starts as true only when basic setting 678 holds "1". Writes go through the BasicSetting
        /// property.
        /// </summary>
        private bool basicSetting = EnumMessageBasicSettingHelper.GetBasicSetting(678).Equals("1");
        #endregion Variable

        #region Properties
        /// <summary>
        /// Setting a new value raises the change notification and then reloads the whole page,
        /// which re-runs the translation query with this id.
        /// </summary>
        public int SelectedLangId
        {
            get { return selectedLangId; }
            set
            {
                selectedLangId = value;
                NotifyPropertyChanged("SelectedLangId");
                LoadData(true);
            }
        }

        /// <summary>
        /// Each assignment reloads all page data after the notification, as Pname and
        /// SelectedLangId also do.
        /// </summary>
        public int PID
        {
            get { return pID; }
            set
            {
                pID = value;
                NotifyPropertyChanged("PID");
                LoadData(true);
            }
        }

        public string Pname
        {
            get { return pname; }
            set
            {
                pname = value;
                NotifyPropertyChanged("Pname");
                LoadData(true);
            }
        }

        /// <summary>
        /// The setter only stores the value and notifies. OnActivitiesPropertyChanged reacts to the
        /// notification by persisting setting 678 and, when the value is true, calling
        /// UpdateActivityForAllCompanies.
        /// </summary>
        public bool BasicSetting
        {
            get { return basicSetting; }
            set
            {
                basicSetting = value;
                NotifyPropertyChanged("BasicSetting");
            }
        }

        #endregion Properties
        
        #region INIT DownList
        /// <summary>
        /// Rows shown in grdActivities, built from ActCompanies. They are separate objects from the
        /// entities, so values are copied back on cell edit end and forward after an insert. The
        /// grid is bound either to a PID-ordered sequence over this collection or, after an insert,
        /// to the collection itself.
        /// </summary>
        private ObservableCollection<ActivityList> activityLists;
        #endregion INIT DownList

        #region Constructors

        /// <summary>
        /// Both contexts' PropertyChanged events feed the busy state before anything loads. The
        /// accounting columns are shown only when the user's UserFinanceComps contains the current
        /// company id. Column 4's header is captured before any load adds a suffix to it.
        /// </summary>
        public Activities()
        {
            InitializeComponent();
            ActivitySetupDomainContext = new ActivitySetupDomainContext();
            SetupListValueDomainContext = new SetupListValueDomainContext();
            ActivitySetupDomainContext.PropertyChanged += OnDomainContextPropertyChanged;
            SetupListValueDomainContext.PropertyChanged += OnDomainContextPropertyChanged;
            grdActivities.SelectionChanged += new SelectionChangedEventHandler(OnActivitiesDataGridSelectionChanged);
            grdActivities.RowDetailsVisibilityChanged += new EventHandler<DataGridRowDetailsEventArgs>(OnActivitiesDataGridRowDetailsVisibilityChanged);
            this.Loaded += new RoutedEventHandler(OnActivitiesLoaded);
            this.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnActivitiesPropertyChanged);
            CollapsedColumnDataGrid(WebContext.Current.User.UserFinanceComps.Contains(MainPage.Instance.CurrentCompany.CompID));
            loadedForm = false;
            tempHeader = grdActivities.Columns[4].Header.ToString();

            // linking adocntrols
            LangList.DomainContext = ActivitySetupDomainContext;
            // The translation grids, the group grid and the lookup columns below are bound to the
            // context's entity sets. The Clear and Load calls in OnLoadData therefore also refresh
            // the choices these columns offer.
            TranslationGrid.ItemsSource = ActivitySetupDomainContext.ActPhaseLangs;
            TranslaytionGrid.ItemsSource = ActivitySetupDomainContext.ActLangs;
            ActivityGroupsGrid.ItemsSource = ActivitySetupDomainContext.ActPhases;
            ActivityGroupsGrid.AddingNewRow += ActivityGroupsGrid_AddingNewRow;
            // VATCode stays visible only when SalesTaxMethodID equals 3, and a null value also
            // hides it. This runs after CollapsedColumnDataGrid, so it can hide the column even
            // for finance users. When the value is 3, the column keeps the visibility that call
            // gave it.
            if (MainPage.Instance.CurrentCompany.SalesTaxMethodID != 3 || MainPage.Instance.CurrentCompany.SalesTaxMethodID == null)
            {
                grdActivities["VATCode"].Visibility = Visibility.Collapsed;
            }
                ((WBAutoCompleteColumn)grdActivities["VATCode"]).ItemsSource = ActivitySetupDomainContext.ActVats;
                ((WBAutoCompleteColumn)grdActivities["PurchaseVatColumn"]).ItemsSource = ActivitySetupDomainContext.ActVats;
                ((WBAutoCompleteColumn)grdActivities["revenueAccountCol"]).ItemsSource = ActivitySetupDomainContext.FinAccountForRevenues;
                ((WBAutoCompleteColumn)grdActivities["cmbPostID"]).ItemsSource = ActivitySetupDomainContext.EmpPosts;
                ((WBAutoCompleteColumn)grdActivities["expensesNonBillableJobsCol"]).ItemsSource = ActivitySetupDomainContext.FinAccounts;
                ((WBAutoCompleteColumn)grdActivities["expensesBillableJobsCol"]).ItemsSource = ActivitySetupDomainContext.FinAccounts;
                ((WBAutoCompleteColumn)grdActivities["talratorExternalPurchaseSaleCol"]).ItemsSource = ActivitySetupDomainContext.FinAccounts;
                ((WBAutoCompleteColumn)grdActivities["talratorExternalPurchaseCostCol"]).ItemsSource = ActivitySetupDomainContext.FinAccounts;
                ((WBAutoCompleteColumn)grdActivities["GoodsorServiceCol"]).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(572);
                ((WBAutoCompleteColumn)grdActivities["colPhase"]).ItemsSource = ActivitySetupDomainContext.ActPhases;
        }

        /// <summary>
        /// Does nothing when no company is current. Otherwise it clears the lookup sets and
        /// ActCompanies before reloading, so the new results do not mix with entities from an
        /// earlier load. The batch runs seven operations and calls OnBatchLoaderDone once they
        /// finish. Translations and groups are refreshed on their own and are not part of the
        /// batch.
        /// </summary>
        protected override void OnLoadData(Boolean isReload)
        {
            this.isReload = isReload;
            if (MainPage.Instance.CurrentCompany != null)
            {
                loader = new BatchLoader(ActivitySetupDomainContext);
                companyID = MainPage.Instance.CurrentCompany.CompID;
                ActivitySetupDomainContext.EmpPosts.Clear();
                ActivitySetupDomainContext.ActVats.Clear();
                ActivitySetupDomainContext.FinAccountForRevenues.Clear();
                ActivitySetupDomainContext.FinAccounts.Clear();
                ActivitySetupDomainContext.ActCompanies.Clear();
                // These two must stay first and second: OnBatchLoaderDone reads the ISO code at
                // index 0 and the currency value at index 1.
                loader.Add(ActivitySetupDomainContext.GetCurrencyIsoCode(companyID));
                loader.Add(ActivitySetupDomainContext.GetCurrenyOfCompany());
                loader.Add(ActivitySetupDomainContext.GetEmpPostListQuery());
                loader.Add(ActivitySetupDomainContext.GetActVatListQuery(companyID));
                loader.Add(ActivitySetupDomainContext.GetFinAccountListForRevenueACBQuery(companyID));
                loader.Add(ActivitySetupDomainContext.GetFinAccountListQuery(companyID));
                loader.Add(ActivitySetupDomainContext.GetActivityListsQuery(companyID));
                loader.Execute(this.OnBatchLoaderDone);
                
                ActivitySetupDomainContext.Refresh<ActLang>(ActivitySetupDomainContext.GetTranslationDataQuery(selectedLangId));
                
                var load = ActivitySetupDomainContext.Refresh(ActivitySetupDomainContext.GetActPhaseListQuery());
                // After a group move, the moved group is looked up under its new PID, scrolled
                // into view and focused. For example, PID 5 moved with Button2_Click (move true)
                // is looked up as PID 6, and with Button_Click as PID 4. recordID is then cleared
                // so later reloads do not refocus it.
                load.Completed += (s, e) =>
                {
                    if (recordID != null)
                    {
                        if (move)
                            recordID++;
                        else recordID--;
                        ActPhase ap = ActivitySetupDomainContext.ActPhases.FirstOrDefault(x => x.PID == recordID);
                        ActivityGroupsGrid.ScrollIntoView(ap);
                        ActivityGroupsGrid.FocusOnNewRow(1,ap);
                        recordID = null;
                    }
                };
            }
        }
        #endregion
        
        #region Function

        /// <summary>
        /// Reads batch results by position and then rebuilds activityLists from scratch out of the
        /// freshly loaded ActCompanies. Each row starts Collapsed, and the grid gets an ordered
        /// sequence by PID over the new collection.
        /// </summary>
        void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // The second batch operation returns an int. The cost price checkbox is shown only
            // when it equals 1.
            int currency = ((InvokeOperation<int>)e.Operations.ElementAt(1)).Value;
            if (currency == 1)
            {
                CostPriceCheckBox.Visibility = Visibility.Visible;
            }
            else
            {
                CostPriceCheckBox.Visibility = Visibility.Collapsed;
            }
            // Basic setting 640 decides both whether the GoodsorService column is visible and
            // whether it may be customized; it is "1" for both to be on.
            grdActivities["GoodsorServiceCol"].Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(640).Equals("1") ? Visibility.Visible : Visibility.Collapsed;
            DataGridColumnProperties.SetAllowCustomization(grdActivities["GoodsorServiceCol"], EnumMessageBasicSettingHelper.GetBasicSetting(640).Equals("1"));
            // For example, a designed header "Cost" and an ISO code "EUR" produce "Cost (EUR)".
            // The text is rebuilt from tempHeader each load, so the suffix never doubles.
            grdActivities.Columns[4].Header = tempHeader + " (" + ((InvokeOperation<string>)e.Operations.ElementAt(0)).Value + ")";
            var source = ActivitySetupDomainContext.ActCompanies;
            activityLists = new ObservableCollection<ActivityList>();
            foreach (ActCompany item in source)
            {
                // Every editable field is copied by hand. A field added to ActCompany shows in the
                // grid only once it is added here, and it is saved only when it is also copied
                // back in OnActivitiesDataGridCellEditEnded.
                ActivityList currentAct = new ActivityList() { AID = item.AID, ActTxt = item.ActTxt,
                    PID = item.PID, AShortName = item.AShortName, TCost = item.TCost,
                    AllowTimeReg = item.AllowTimeReg, AllowMatReg = item.AllowMatReg, AllowExpReg = item.AllowExpReg, AllowMileage = item.AllowMileage, IsActive = item.IsActive, IsTravelTime = item.IsTravelTime,
                    InvoiceOnAccountEnabled = item.InvoiceOnAccountEnabled, PostId = item.PostId, ActVatId = item.ActVatId, RevAccId = item.RevAccId,
                    NonChargeableJobAccId = item.NonChargeableJobAccId, ChargeableJobAccId = item.ChargeableJobAccId, GoodsOrServicesDefault=item.GoodsOrServicesDefault,
                    TalratorExternalPurchaseCostAccId=item.TalratorExternalPurchaseCostAccId,TalratorExternalPurchaseSaleAccId=item.TalratorExternalPurchaseSaleAccId,
                    PurchaseActVatId=item.PurchaseActVatId, TimeRegIsBillable=item.TimeRegIsBillable
                };
                currentAct.Status = TreeNodeStatus.Collapsed;
                activityLists.Add(currentAct);
            }
            grdActivities.ItemsSource = activityLists.OrderBy(x => x.PID);              
        }

        /// <summary>
        /// On success, replaces currentActivity's ListActLangChild with a new collection holding
        /// the loaded ActLangViews. On error the previous list stays.
        /// </summary>
        private void OnActLangList_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                var list = ActivitySetupDomainContext.ActLangViews.ToList();
                currentActivity.ListActLangChild = new ObservableCollection<WorkBook.Server.Services.Setup.Activity.ActLangView>(list);
            }
        }

        /// <summary>
        /// Handles only the BasicSetting notification. Setting 678 is written as "1" or "0", and
        /// turning the setting on also pushes this company's activities through
        /// UpdateActivityForAllCompanies.
        /// </summary>
        private void OnActivitiesPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("BasicSetting"))
            {
                EnumMessageBasicSettingHelper.UpdateBasicSetting(678, this.BasicSetting ? "1" : "0");
                if (this.BasicSetting)
                {
                    ActivitySetupDomainContext.UpdateActivityForAllCompanies(this.companyID);
                }
            }
        }

        /// <summary>
        /// change size detail row when expand
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnActivitiesDataGridRowDetailsVisibilityChanged(object sender, System.Windows.Controls.DataGridRowDetailsEventArgs e)
        {
            // Indents the detail grid by the first column's width less 2 pixels. For example, a
            // 30-pixel first column gives a 28-pixel left margin.
            customsubgrid = (CustomDataGrid)e.DetailsElement.FindName("ActivitiesDetailDataGrid");
            customsubgrid.Margin = new Thickness(grdActivities.Columns[0].ActualWidth - 2, 0, 0, 0);
        }

        /// <summary>
        /// Called when page is loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnActivitiesLoaded(object sender, RoutedEventArgs e)
        {
            // The first Loaded event only arms the flag. Each later Loaded event refreshes
            // companyID and reloads.
            if (loadedForm)
            {
                companyID = MainPage.Instance.CurrentCompany.CompID;
                LoadData();
            }
            loadedForm = true;
        }

        /// <summary>
        /// PurchaseVatColumn's visibility is set first, and the six other accounting columns copy
        /// it. Each column's customization flag follows the same boolean.
        /// </summary>
        private void CollapsedColumnDataGrid(bool visible)
        {
            grdActivities["PurchaseVatColumn"].Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            grdActivities["VATCode"].Visibility = grdActivities["PurchaseVatColumn"].Visibility;
            grdActivities["revenueAccountCol"].Visibility = grdActivities["PurchaseVatColumn"].Visibility;
            grdActivities["expensesNonBillableJobsCol"].Visibility = grdActivities["PurchaseVatColumn"].Visibility;
            grdActivities["expensesBillableJobsCol"].Visibility = grdActivities["PurchaseVatColumn"].Visibility;
            grdActivities["talratorExternalPurchaseSaleCol"].Visibility = grdActivities["PurchaseVatColumn"].Visibility;
            grdActivities["talratorExternalPurchaseCostCol"].Visibility = grdActivities["PurchaseVatColumn"].Visibility;
            DataGridColumnProperties.SetAllowCustomization(grdActivities["PurchaseVatColumn"], visible);
            DataGridColumnProperties.SetAllowCustomization(grdActivities["VATCode"], visible);
            DataGridColumnProperties.SetAllowCustomization(grdActivities["revenueAccountCol"], visible);
            DataGridColumnProperties.SetAllowCustomization(grdActivities["expensesNonBillableJobsCol"], visible);
            DataGridColumnProperties.SetAllowCustomization(grdActivities["expensesBillableJobsCol"], visible);
            DataGridColumnProperties.SetAllowCustomization(grdActivities["talratorExternalPurchaseSaleCol"], visible);
            DataGridColumnProperties.SetAllowCustomization(grdActivities["talratorExternalPurchaseCostCol"], visible);
        }

        /// <summary>
        /// Called when isbusy changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The page is busy while either context loads or submits. Several handlers check
            // IsBusy before submitting, so an edit made during a load is not submitted by that
            // handler.
            base.IsBusy = ActivitySetupDomainContext.IsLoading || ActivitySetupDomainContext.IsSubmitting || SetupListValueDomainContext.IsLoading || SetupListValueDomainContext.IsSubmitting;
        }
        #endregion Function

        #region Event
        /// <summary>
        /// When beginning edit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnActivitiesDataGridBeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Records the AID before the edit so that OnActivitiesDataGridCellEditEnded can tell
            // whether the AID cell itself was changed.
            if (grdActivities.SelectedItem != null)
            {
                currentActivity = (ActivityList)grdActivities.SelectedItem;
                AIDSelected = currentActivity.AID; // Assign previous AID
            }
        }

        /// <summary>
        /// When cell edit ended
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnActivitiesDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Finds the entity by the AID captured at edit start and does nothing while the page
            // is busy. If the row's AID is unchanged, it copies every field onto the entity and
            // submits it. If the AID was changed to one already loaded, it puts the old AID back
            // and warns. Otherwise it asks for confirmation before renumbering on the server.
            if (grdActivities.SelectedItem != null)
            {
                currentActivity = (ActivityList)grdActivities.SelectedItem;
                ActCompany ActCompanyItem = ActivitySetupDomainContext.ActCompanies.Where(t => t.AID == AIDSelected).FirstOrDefault();
                if (ActCompanyItem != null && !IsBusy)
                {
                    if (currentActivity.AID == ActCompanyItem.AID)
                    {
                        // Save current activity
                        ActCompanyItem.AID = currentActivity.AID;
                        ActCompanyItem.ActTxt = currentActivity.ActTxt;
                        ActCompanyItem.PID = currentActivity.PID;
                        ActCompanyItem.AShortName = currentActivity.AShortName;
                        ActCompanyItem.TCost = currentActivity.TCost;
                        ActCompanyItem.AllowTimeReg = currentActivity.AllowTimeReg;
                        ActCompanyItem.AllowMatReg = currentActivity.AllowMatReg;
                        ActCompanyItem.AllowExpReg = currentActivity.AllowExpReg;
                        ActCompanyItem.AllowMileage = currentActivity.AllowMileage;
                        ActCompanyItem.IsActive = currentActivity.IsActive;
                        ActCompanyItem.IsTravelTime = currentActivity.IsTravelTime;
                        ActCompanyItem.InvoiceOnAccountEnabled = currentActivity.InvoiceOnAccountEnabled;
                        ActCompanyItem.PostId = currentActivity.PostId;
                        ActCompanyItem.ActVatId = currentActivity.ActVatId;
                        ActCompanyItem.RevAccId = currentActivity.RevAccId;
                        ActCompanyItem.NonChargeableJobAccId = currentActivity.NonChargeableJobAccId;
                        ActCompanyItem.ChargeableJobAccId = currentActivity.ChargeableJobAccId;
                        ActCompanyItem.GoodsOrServicesDefault = currentActivity.GoodsOrServicesDefault;
                        ActCompanyItem.TalratorExternalPurchaseCostAccId = currentActivity.TalratorExternalPurchaseCostAccId;
                        ActCompanyItem.TalratorExternalPurchaseSaleAccId = currentActivity.TalratorExternalPurchaseSaleAccId;
                        ActCompanyItem.PurchaseActVatId = currentActivity.PurchaseActVatId;
                        // ComID is forced to the page's company on every save, whatever the entity
                        // held before.
                        ActCompanyItem.ComID = this.companyID;
                        ActCompanyItem.TimeRegIsBillable = currentActivity.TimeRegIsBillable;

                        // The edit is committed first, so the change to the row is finished before
                        // HasChanges is checked and the entity is submitted.
                        grdActivities.CommitEdit();
                        if (ActivitySetupDomainContext.HasChanges && !IsBusy)
                        {
                            // If the submit fails, OnUpdateActCompanieCompleted reloads everything
                            // from the server.
                            ActivitySetupDomainContext.SubmitChanges().Completed += OnUpdateActCompanieCompleted;
                            grdActivities.Refresh();
                        }
                    }
                    else
                    {
                        // Checks whether another loaded entity already uses the typed AID. For
                        // example, changing row 10 to 12 while 12 exists sets the row back to 10
                        // and shows the warning.
                        ActCompany ActNumberAID = ActivitySetupDomainContext.ActCompanies.Where(t => t.AID == currentActivity.AID).FirstOrDefault();
                        if (ActNumberAID != null)
                        {
                            currentActivity.AID = ActCompanyItem.AID;
                            WorkBookMessageInputBox.Show("The AID number is exist already", "WorkBook", MessageBoxButtons.OK);
                        }
                        else
                        {
                            // Show edit AID
                            newAID = currentActivity.AID;;
                            oldAID = ActCompanyItem.AID;
                            WorkBookMessageInputBox inputTextBox = new WorkBookMessageInputBox("WorkBook", MESSAGE_BOX_UPDATE, MessageBoxButtons.OKCancel, MessageBoxType.Question);
                            inputTextBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                            // OnMsgBoxDeleteClosed answers this confirmation, using the oldAID and
                            // newAID stored just above.
                            inputTextBox.Closed += OnMsgBoxDeleteClosed;
                            inputTextBox.Show();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called when update ActCompanie has done
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnUpdateActCompanieCompleted(object sender, EventArgs e)
        {
            // Only a failed submit triggers a reload; a successful one leaves rows and entities as
            // they are.
            var submitOp = sender as SubmitOperation;
            if (submitOp.HasError)
            {
                OnLoadData(true);
            }
        }

        /// <summary>
        /// On Msg Box Delete Closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMsgBoxDeleteClosed(object sender, EventArgs e)
        {
            // On OK, the renumbering runs on the server through UpdateAID, and
            // OnUpdateAIDCompleted follows. On any other result, the row gets back the AID of the
            // entity still holding oldAID, and newAID is reset to it.
            ActCompany activity = ActivitySetupDomainContext.ActCompanies.Where(t => t.AID == oldAID).FirstOrDefault();
            var msg = sender as WorkBookMessageInputBox;
            if (msg.MessageBoxResult == System.Windows.MessageBoxResult.OK)
            {
                ActivitySetupDomainContext.UpdateAID(oldAID, newAID, 1).Completed += OnUpdateAIDCompleted;
            }
            else
            {
                currentActivity.AID = activity.AID;
                newAID = activity.AID;
            }
        }

        /// <summary>
        /// On Update AID Completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnUpdateAIDCompleted(object sender, EventArgs e)
        {
            // After a successful UpdateAID, the page reloads from the server, so rows and entities
            // come back under the new number.
            var invokeOp = sender as InvokeOperation;
            if (!invokeOp.HasError)
            {
                ActCompany activity = ActivitySetupDomainContext.ActCompanies.Where(t => t.AID == oldAID).FirstOrDefault();
                activity.AID = oldAID;
                this.OnLoadData(true);
            }
        }

        /// <summary>
        /// When selection changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnActivitiesDataGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection leaves currentActivity pointing at the last selected row.
            if (grdActivities.SelectedItem != null)
            {
                currentActivity = (ActivityList)grdActivities.SelectedItem;
            }
        }

        /// <summary>
        /// Clears the ActLangViews set before loading, so OnActLangList_Completed copies only the
        /// translations of currentActivity's AID.
        /// </summary>
        private void OnActivitiesLoadDataForSubgrid()
        {
            ActivitySetupDomainContext.ActLangViews.Clear();
            ActivitySetupDomainContext.Load(ActivitySetupDomainContext.GetActLangListQuery(currentActivity.AID)).Completed += new EventHandler(OnActLangList_Completed);
        }
        /// <summary>
        /// When detail cell edit ended
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnActivitiesDetailDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The detail grid's edit is committed and submitted only when the context has changes
            // and the page is not busy.
            var datagrid = sender as DataGrid;
            if (ActivitySetupDomainContext.HasChanges && !IsBusy)
            {
                datagrid.CommitEdit();
                RIAHelper.SubmitChangesAndHandleErrors(ActivitySetupDomainContext);
            }
        }

        /// <summary>
        /// Button jobcreate click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnJobCreateBtnClick(object sender, RoutedEventArgs e)
        {
            // new activity.
            WorkBookMessageInputBox inputTextBox = new WorkBookMessageInputBox(MESSAGE_BOX_TITLE);
            // OnInputBoxCreateNewActivityClosed validates the number and creates the activity.
            inputTextBox.Closed += OnInputBoxCreateNewActivityClosed;
            inputTextBox.Show();
        }

        /// <summary>
        /// On input box create new activity closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnInputBoxCreateNewActivityClosed(object sender, EventArgs e)
        {
            // Only an OK result is handled. Text that is not an int, such as "abc", shows
            // INVALID_NUMBER. A number already used by a loaded activity, such as 15 when 15
            // exists, shows ERROR_MESSAGE_INSERT, and nothing is added.
            var msg = sender as WorkBookMessageInputBox;
            if (msg.DialogResult == true)
            {
                if (int.TryParse(msg.Result, out numberAID))
                {
                    ActCompany ActNumberAID = ActivitySetupDomainContext.ActCompanies.Where(t => t.AID == numberAID).FirstOrDefault();
                    if (ActNumberAID != null)
                    {
                        WorkBookMessageInputBox.Show(ERROR_MESSAGE_INSERT, "Error", MessageBoxButtons.OK);
                    }
                    else
                    {
                        // The new entity ID is one more than the largest loaded ID. For example,
                        // if the largest ID is 41, the new ID is 42. With no activity loaded,
                        // the largest ID counts as 0.
                        int maxActCompanyID = ActivitySetupDomainContext.ActCompanies.Select(item => item.ID).DefaultIfEmpty(0).Max();
                        // The row is added to activityLists before the submit. It carries
                        // TimeRegIsBillable true, while the entity gets only AID, ID and ComID.
                        ActivityList activityList = new ActivityList();
                        activityList.AID = numberAID;
                        activityList.Status = TreeNodeStatus.Collapsed;
                        activityList.TimeRegIsBillable = true;
                        activityLists.Add(activityList);
                        ActCompany newItem = new ActCompany { AID = numberAID, ID = maxActCompanyID + 1, ComID = this.companyID };
                        ActivitySetupDomainContext.ActCompanies.Add(newItem);

                        // When the page is busy, the added entity stays in the context as a
                        // pending insert and goes out with a later SubmitChanges.
                        if (ActivitySetupDomainContext.HasChanges && !IsBusy)
                        {
                            ActivitySetupDomainContext.SubmitChanges().Completed += OnInsertNewActivityCompleted;
                            grdActivities.Refresh();
                        }
                    }

                }
                else
                {
                    WorkBookMessageInputBox.Show(INVALID_NUMBER, "Error", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// A group must be selected, and the last remaining group cannot be deleted. The dialog
        /// offers every other group as the replacement.
        /// </summary>
        private void OnGroupDeleteBtnClick(object sender, RoutedEventArgs e)
        {
            var _activity = ActivityGroupsGrid.SelectedItem as ActPhase;
            if (_activity != null)
            {
                if (ActivityGroupsGrid.ItemsSource.OfType<ActPhase>().Count() == 1)
                {
                    WorkBookMessageInputBox.Show(ERROR_DELETE_ACTIVITY, "Error", MessageBoxButtons.OK);
                    return;
                }
                Dictionary<int, string> dic = GetListActivityReplacement(ActivityGroupsGrid);
                WorkBookMessageInputBox inputTextBox = new WorkBookMessageInputBox(MESSAGE_DELETE_TITLE, dic);
                inputTextBox.Closed += OnActivityGroupReplaceInputBoxClosed;
                inputTextBox.Show();
            }
            else
            {
                WorkBookMessageInputBox.Show(MESSAGE_DELETE_ACTIVITY, "Replace activity group ", MessageBoxButtons.OK);
            }
        }
        private void OnGroupCreateBtnClick(object sender, RoutedEventArgs e)
        {
            // ActivityGroupsGrid_AddingNewRow, wired to the grid's AddingNewRow event in the
            // constructor, creates and submits the new group.
            this.ActivityGroupsGrid.AddNewRow();
        }
        /// <summary>
        /// The new group's PID is one more than the largest loaded PID; for example, a largest PID
        /// of 7 gives 8. The group is named "&lt;New&gt;", submitted at once, and the page reloads
        /// once the submit completes.
        /// </summary>
        private void ActivityGroupsGrid_AddingNewRow()
        {
            var item = new ActPhase();
            int maxActPhaseID = (int)ActivitySetupDomainContext.ActPhases.Max(c => c.PID);
            item.PID = maxActPhaseID + 1;
            item.Pname = "<New>";
            ActivitySetupDomainContext.ActPhases.Add(item);
            ActivitySetupDomainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                LoadData();
            };
        }

        /// <summary>
        /// Same PID rule as ActivityGroupsGrid_AddingNewRow, but the name comes from the dialog's
        /// text box and only an OK result creates the group.
        /// </summary>
        private void OnInputBoxCreateNewGroupClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox inputTextBox = sender as WorkBookMessageInputBox;
            if (inputTextBox.DialogResult == true)
            {
                ActPhase item = new ActPhase();
                int maxActPhaseID = (int)ActivitySetupDomainContext.ActPhases.Max(c => c.PID);
                item.PID = maxActPhaseID + 1;
                item.Pname = inputTextBox.InputTextBox.Text;

                ActivitySetupDomainContext.ActPhases.Add(item);
                ActivitySetupDomainContext.SubmitChanges().Completed += (s2, e2) =>
                {
                    LoadData();
                };
            }
        }

        /// <summary>
        /// On Insert New Activity Completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnInsertNewActivityCompleted(object sender, EventArgs e)
        {
            // On success, the grid is bound to activityLists itself rather than the PID-ordered
            // view, so the new row sits where it was added. The server's values for the new entity
            // are copied onto its row. The row is then selected, scrolled to column 1 and opened
            // for editing.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                ActCompany actValue = ActivitySetupDomainContext.ActCompanies.Where(item => item.ComID == this.companyID && item.AID == numberAID).FirstOrDefault();
                grdActivities.ItemsSource = activityLists;
                var activityList = grdActivities.ItemsSource.OfType<ActivityList>().FirstOrDefault(x => x.AID == numberAID);
                if (activityList == null)
                {
                    return;
                }
                activityList.AID = actValue.AID;
                activityList.ActTxt = actValue.ActTxt;
                activityList.PID = actValue.PID;
                activityList.AShortName = actValue.AShortName;
                activityList.TCost = actValue.TCost;
                activityList.AllowTimeReg = actValue.AllowTimeReg;
                activityList.AllowMatReg = actValue.AllowMatReg;
                activityList.AllowExpReg = actValue.AllowExpReg;
                activityList.IsActive = actValue.IsActive;
                activityList.InvoiceOnAccountEnabled = actValue.InvoiceOnAccountEnabled;
                activityList.PostId = actValue.PostId;
                activityList.ActVatId = actValue.ActVatId;
                activityList.RevAccId = actValue.RevAccId;
                activityList.NonChargeableJobAccId = actValue.NonChargeableJobAccId;
                activityList.ChargeableJobAccId = actValue.ChargeableJobAccId;
                activityList.GoodsOrServicesDefault = actValue.GoodsOrServicesDefault;
    
                // Finds the row's position in the bound list. For example, rows with AIDs 3, 5, 9
                // and a new 7 give index 3.
                int i = 0;
                foreach (ActivityList item in grdActivities.ItemsSource) {
                    if (item.AID == numberAID) break;
                    i++;                
                }

                grdActivities.Refresh(); 
                grdActivities.Focus();
                grdActivities.SelectedIndex = i;
                grdActivities.UpdateLayout();
                grdActivities.ScrollIntoView(grdActivities.SelectedItem, grdActivities.Columns[1]);
                grdActivities.CurrentColumn = grdActivities.Columns[1];
                grdActivities.BeginEdit();
            }
        }

                #region Functions for deleting and replacing
        /// <summary>
        /// An activity must be selected, and the last remaining one cannot be deleted. The dialog
        /// offers every other activity as the one that replaces it.
        /// </summary>
        private void OnDeleteReplaceBtnClick(object sender, RoutedEventArgs e)
        {
            var _activity = grdActivities.SelectedItem as ActivityList;
            if (_activity != null)
            {
                if (grdActivities.ItemsSource.OfType<ActivityList>().Count() == 1)
                {
                    WorkBookMessageInputBox.Show(ERROR_DELETE_ACTIVITY, "Error", MessageBoxButtons.OK);
                    return;
                }
                Dictionary<int, string> dic = GetListReplacementID(grdActivities);
                WorkBookMessageInputBox inputTextBox = new WorkBookMessageInputBox(MESSAGE_DELETE_TITLE, dic);
                inputTextBox.Closed += OnCustomInputBoxClosed;
                inputTextBox.Show();
            }
            else
            {
                WorkBookMessageInputBox.Show(MESSAGE_DELETE_ACTIVITY, "WorkBook", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// On activity group replacement input box closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnActivityGroupReplaceInputBoxClosed(object sender, EventArgs e)
        {
            // A closed dialog with no replacement chosen does nothing, and a zero target or
            // replacement id skips the call. A progress window tracks ActPhaseDelete, and when the
            // window closes the page reloads.
            WorkBookMessageInputBox inputTextBox = sender as WorkBookMessageInputBox;
            if (inputTextBox.DialogResult == true)
            {
                int targetPId = (ActivityGroupsGrid.SelectedItem as ActPhase).PID;
                if (inputTextBox.cboInput.SelectedItem == null) { return; } 
                replacementID = ((KeyValuePair<int, string>)inputTextBox.cboInput.SelectedItem).Key;
                if (targetPId != 0 && replacementID != 0)
                {
                    var op = ActivitySetupDomainContext.ActPhaseDelete(targetPId, replacementID);
                    op.Completed += OnSetupDeleteCompleted;

                    OperationInProgressChildWindow opchildwindow = new OperationInProgressChildWindow(op);
                    opchildwindow.Show();
                    opchildwindow.Closed += (s2, e2) =>
                    {
                        this.OnLoadData(true);
                    };
                }
            }
        }

        /// <summary>
        /// On custom input box closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCustomInputBoxClosed(object sender, EventArgs e)
        {
            // AIDSelected is set to the target before the call, because OnSetupDeleteCompleted
            // uses it to find the entity to detach. A zero target or replacement AID skips the
            // call.
            WorkBookMessageInputBox inputTextBox = sender as WorkBookMessageInputBox;
            if (inputTextBox.DialogResult == true)
            {
                int targetAID = (grdActivities.SelectedItem as ActivityList).AID;
                if (inputTextBox.cboInput.SelectedItem == null) { return; }
                replacementID = ((KeyValuePair<int, string>)inputTextBox.cboInput.SelectedItem).Key;
                if (targetAID != 0 && replacementID != 0)
                {
                    AIDSelected = targetAID;
                    var op = ActivitySetupDomainContext.ActReplace(targetAID, replacementID, 0);
                    op.Completed += OnSetupDeleteCompleted;

                    OperationInProgressChildWindow opchildwindow = new OperationInProgressChildWindow(op);
                    opchildwindow.Show();
                }
            }
        }

        /// <summary>
        /// On setup delete completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSetupDeleteCompleted(object sender, EventArgs e)
        {
            // The busy state is recomputed first by calling the busy handler directly. After a
            // successful call, the entity is detached, the selected row is removed, and the grid
            // is rebound in PID order. The replacement row, when found, is then selected and
            // opened for editing at column 1.
            OnDomainContextPropertyChanged(SetupListValueDomainContext, null);
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // The deleted entity is detached rather than removed, so it is not submitted again
                // as a delete. It is found through AIDSelected, which is set when the replacement
                // is chosen.
                ActCompany deletedItem = ActivitySetupDomainContext.ActCompanies.Where(item => item.ComID == this.companyID && item.AID == this.AIDSelected).FirstOrDefault();
                if (deletedItem != null)
                {
                    ActivitySetupDomainContext.ActCompanies.Detach(deletedItem);
                }
                // This relies on the grid's selection still being the row chosen for deletion when
                // the call completes.
                activityLists.Remove(grdActivities.SelectedItem as ActivityList);
                grdActivities.ItemsSource = activityLists.OrderBy(x => x.PID);
                ActivityList actValue = activityLists.Where(item => item.AID == replacementID).FirstOrDefault();
                if (actValue != null)
                {
                    grdActivities.Focus();
                    grdActivities.SelectedItem = actValue;
                    grdActivities.UpdateLayout();
                    grdActivities.ScrollIntoView(grdActivities.SelectedItem, grdActivities.Columns[1]);
                    grdActivities.CurrentColumn = grdActivities.Columns[1];
                    grdActivities.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Keys are AIDs and texts read "AID - ActTxt", skipping the selected row. For example,
        /// rows 1 "Design" and 2 "Print" with 2 selected give {1: "1 - Design"}. Two rows with the
        /// same AID would make Dictionary.Add throw.
        /// </summary>
        private Dictionary<int, string> GetListReplacementID(WBDataGrid customDataGrid)
        {
            Dictionary<int, string> dicactivities = new Dictionary<int, string>();
            if (customDataGrid.ItemsSource != null && customDataGrid.ItemsSource.Cast<object>().Count() > 0)
            {
                foreach (ActivityList item in customDataGrid.ItemsSource)
                {
                    if (item.AID != (((ActivityList)customDataGrid.SelectedItem).AID))
                    {
                        dicactivities.Add(item.AID, item.AID.ToString() + " - " + item.ActTxt);
                    }
                }
            }
            return dicactivities;
        }
        /// <summary>
        /// Same as GetListReplacementID for groups. The key is the PID cast to int, and the text is
        /// "PID - Pname".
        /// </summary>
        private Dictionary<int, string> GetListActivityReplacement(WBDataGrid customDataGrid)
        {
            Dictionary<int, string> dicactivities = new Dictionary<int, string>();
            if (customDataGrid.ItemsSource != null && customDataGrid.ItemsSource.Cast<object>().Count() > 0)
            {
                foreach (ActPhase item in customDataGrid.ItemsSource)
                {
                    if (item.PID != (((ActPhase)customDataGrid.SelectedItem).PID))
                    {
                        dicactivities.Add((int)item.PID, item.PID.ToString() + " - " + item.Pname);
                    }
                }
            }
            return dicactivities;
        }
        #endregion
        #endregion event

        /// <summary>
        /// Every edit end commits and submits, with no HasChanges or busy check.
        /// </summary>
        private void TranslaytionGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            TranslaytionGrid.CommitEdit();
            ActivitySetupDomainContext.SubmitChanges();
        }

        /// <summary>
        /// Only when there are changes are the commit and submit handed to DoWhenReady. The page
        /// reloads once that submit completes.
        /// </summary>
        private void ActivityGroupsGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (ActivitySetupDomainContext.HasChanges)
             ActivitySetupDomainContext.DoWhenReady(() =>
            {
                ActivityGroupsGrid.CommitEdit();
                ActivitySetupDomainContext.SubmitChanges().Completed += (s2, e2) => {
                    OnLoadData(true);
                };
            });
        }

        private void chkbxAutoAdd_Checked(object sender, EventArgs e)
        {
            ActPhase aphase = ((FrameworkElement)sender).DataContext as ActPhase;
            // The flag is toggled by hand, then committed, and submitted through the context the
            // grids are bound to; during a load or submit it stays pending for the next submit.
            aphase.AutoAdd = !aphase.AutoAdd;
            ActivityGroupsGrid.CommitEdit();
            if (ActivitySetupDomainContext.HasChanges && !IsBusy)
            {
                ActivitySetupDomainContext.SubmitChanges();
            }
        }

        #region Order of the Groups in the grid 
        /// <summary>
        /// Renumbers the selected group with direction false. After the reload, OnLoadData looks
        /// for it at recordID - 1; for example, PID 4 is looked up as 3.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (ActivityGroupsGrid.SelectedItem == null)
                return;

            move = false;
            var ap = ActivityGroupsGrid.SelectedItem;
            var col = ActivityGroupsGrid.CurrentColumn.DisplayIndex;
            recordID = (ActivityGroupsGrid.SelectedItem as ActPhase).PID;
            domainContext.ActPhaseRenumMove(recordID, false).Completed += (s2, e2) =>
            {
                OnLoadData(true);
            };
        }
        /// <summary>
        /// Same as Button_Click with direction true, so the reload looks for the group at recordID
        /// + 1.
        /// </summary>
        private void Button2_Click(object sender, RoutedEventArgs e)
        {
            if (ActivityGroupsGrid.SelectedItem == null)
                return;

            move = true;
            var ap = ActivityGroupsGrid.SelectedItem;
            var col = ActivityGroupsGrid.CurrentColumn.DisplayIndex;
            recordID = (ActivityGroupsGrid.SelectedItem as ActPhase).PID;
            domainContext.ActPhaseRenumMove(recordID, true).Completed += (s2, e2) =>
            {
                OnLoadData(true);
            };

        }
        #endregion
        /// <summary>
        /// Reloads the selected group's translations into ActPhaseLangs, the set TranslationGrid is
        /// bound to.
        /// </summary>
        private void ActivityGroupsGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ActivityGroupsGrid.SelectedItem != null)
            {
                ActivitySetupDomainContext.Refresh(ActivitySetupDomainContext.GetActPhaseLangQuery(((ActPhase)ActivityGroupsGrid.SelectedItem).PID));
            }
        }

        /// <summary>
        /// Like ActivityGroupsGrid_CellEditEnded, but with no reload after the submit.
        /// </summary>
        private void TranslationGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (ActivitySetupDomainContext.HasChanges)
                ActivitySetupDomainContext.DoWhenReady(() =>
                {
                    TranslationGrid.CommitEdit();
                    ActivitySetupDomainContext.SubmitChanges();
                });
        }
    }

    
}
