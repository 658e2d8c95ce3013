/*
 * Runs the personal expense (disbursement) entry page. It loads one employee's expense entries for
 * a chosen approval status into a data grid, along with lookup lists that feed the grid's
 * autocomplete columns: sales taxes, expense entry types, creditors, purchase orders and
 * activities. OnLoadData clears and reloads those lookups, then starts a batch load of companies
 * and creditors; when that batch ends, OnBatchLoaderDone fetches the entries themselves. Cell
 * edits are saved through the shared DisbursementDomainContext with SubmitChanges, while adds,
 * copies, approvals, rejections and multi-row deletes call server operations and then refresh the
 * same employee and status query. Receipt files are uploaded, viewed and deleted through the
 * storage provider configured on each entry's company.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using ImageTools.IO.Png;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.ChildWindowHelper; (namespace held by no part)
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Controls.CustomChildWindow.Import; (namespace held by no part)
// using WorkBook.Client.Controls.DataGridExtension; (namespace held by no part)
using WorkBook.Client.Controls.Menu;
// using WorkBook.Client.Controls.Menu.Timesheet; (namespace held by no part)
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
// using WorkBook.Client.Reports.ES; (namespace held by no part)
// using WorkBook.Client.StorageProvider2WCF; (namespace held by no part)
// using WorkBook.Client.Views.Common.ConversationCenter; (namespace held by no part)
// using WorkBook.Client.Views.Common.Sidebar; (namespace held by no part)
// using WorkBook.Client.Views.SearchResult; (namespace held by no part)
using WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls;
using WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Sidebar;
// using WorkBook.Client.Views.Timesheet.MyTemporaryTimesheets.Controls; (namespace held by no part)
// using WorkBook.Client.Views.TimeSheet.JobDisbursementBudget.JobDisbursementBudgetEntrySidebar; (namespace held by no part)
// using WorkBook.Client.Views.TimesheetEntrySidebar.Controls; (namespace held by no part)
// using WorkBook.Server.Services.Administration.AuditLog; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
// using WorkBook.Server.Services.ClientDesktop; (namespace held by no part)
// using WorkBook.Server.Services.Common; (namespace held by no part)
// using WorkBook.Server.Services.FinanceAdministrator.ArpApinterface; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.SalesTax;
using WorkBook.Server.Services.JobBook;
// using WorkBook.Server.Services.Setup.Activities; (namespace held by no part)
using WorkBook.Server.Services.Setup.CompanySettings;
using WorkBook.Server.Services.Setup.Finance;
using WorkBook.Server.Services.Setup.Miscellaneous;
// using WorkBook.Server.Services.SetupAdministrator; (namespace held by no part)
using WorkBook.Server.Services.TimeAndExpense;
// using WorkBook.Server.Services.Timeentry.Entities; (namespace held by no part)
using WorkBook.SharedResources.Language;
using WorkBook.UI;
using WorkBook.UI.Controls;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.UI.Infrastructure.View;
using CompComp = WorkBook.Server.Services.Setup.CompanySettings.Comp;
using JobComponent = WorkBook.Server.Services.TimeAndExpense.Disbursement.Job;
using ExpenseEntryType = WorkBook.Server.Services.TimeAndExpense.Disbursement.ExpenseEntryType;
using Company = WorkBook.Server.Services.TimeAndExpense.Disbursement.Company;
using ArpAccount = WorkBook.Server.Services.TimeAndExpense.ArpAccount;
using EmpArpAccountView = WorkBook.Server.Services.TimeAndExpense.Disbursement.EmpArpAccountView;
using CountryCounty = WorkBook.Server.Services.Setup.Miscellaneous.CountryCounty;
using EnumDescr = WorkBook.Server.Services.Authentication.EnumDescr;
using Separator = System.Windows.Controls.Separator;
using DeleteFileRequest = WorkBook.Client.StorageProvider2WCF.DeleteFileRequest;
using SalesTaxEditDlg = WorkBook.Client.Controls.Finance.SalesTaxEditDlg;
using ExpenseTypeTextBlockConverter = WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp.ExpenseTypeTextBlockConverter;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.Windows.Controls.Primitives;
using WorkBook.Client.Controls.WBDataGridColumns;
// using WorkBook.Client.Controls.Finance; (namespace held by no part)
// using WorkBook.Client.Controls.UploadFileChildWindow; (namespace held by no part)
using WorkBook.Client.FileWrapper;
// using WorkBook.Client.Views.FinancialAdministrator.CoreEntry; (namespace held by no part)
using WorkBook.Server.Services.TimeAndExpense.Disbursement;
using EntryConfigurationDomainContext = WorkBook.Server.Services.Setup.Finance.EntryConfigurationDomainContext;
using BatchLoader = WorkBook.Client.Helper.BatchLoader;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    [UriMapping("TimeAndMaterial/PersonalEntry/Disbursements")]
    public partial class Disbursements : BasePageView
    {
        #region Declarations

        /// <summary>
        /// When true, OnLoadData takes the employee and company from the logged-in user and the
        /// current company, instead of from the resource selected in the time-and-material submenu.
        /// </summary>
        public bool FromConversationCenter { get; set; }

        /// <summary>
        /// Read by AddNewDisbursementEntryFromSideBar and ReloadAfterExtendedDialog to decide
        /// whether to focus the new row. Both reset it to false after use, so it applies to one add
        /// only.
        /// </summary>
        private bool FocusOnNewRecord = false;
        /// <summary>
        /// Records where the last add-job request came from. AddNewDisbursementEntry switches on it
        /// to decide which fields of a new client-side entry to fill, and SubmitOperation_Completed
        /// resets it to None.
        /// </summary>
        public enum AddJobLocation
        {
            Grid,
            SilerBar,
            TextBox,
            None
        }

        /// <summary>
        /// Approval status used as the default filter when CurrentEnumVal is null, and given to
        /// entries built on the client. BeginningEdit uses the same value 10, so only rows with
        /// this status can be edited in the grid.
        /// </summary>
        private const int OpenApprovalStatus = 10;

        /// <summary>
        /// Main context holding the entries, lookups and sales-tax rows. The grid is bound directly
        /// to its DisbursementEntries set, so clearing, loading or refreshing that set changes what
        /// the grid shows.
        /// </summary>
        private DisbursementDomainContext domainContext;
        private JobBookDomainContext jobBookDomainContext = new JobBookDomainContext();

        /// <summary>
        /// Set after an approval, so that the next completed entry load calls
        /// UpdateConversationList once and then clears the flag.
        /// </summary>
        private bool updateConversation = false;

        /// <summary>
        /// Employee whose entries are shown; 0 until the first OnLoadData resolves it.
        /// </summary>
        private int empID = 0;
        private int? companyID = null;

        private MainPage parent = MainPage.Instance;
        /// <summary>
        /// While true, DomainContext_PropertyChanged keeps IsBusy on whatever the context state is.
        /// SubmitOperation_Completed and the not-found branch of Disbursements_Completed set it
        /// back to false.
        /// </summary>
        private bool IsReallyLoading = false;

        private AddJobLocation addJobLocation = AddJobLocation.None;
        /// <summary>
        /// Job id picked through the text box or the sidebar. It is kept across the asynchronous
        /// steps that look up the job and its company initials before the entry is added.
        /// </summary>
        private int? jobIDAdd = 0;
        /// <summary>
        /// Company initials of the job being added. They are filled by the initials lookups and
        /// copied into CompInitial for text-box adds.
        /// </summary>
        private string jobCompName = string.Empty;
        /// <summary>
        /// RecID returned by the server duplicate of an entry. OnBatchLoaderDone uses it to focus
        /// the copied row after the reload.
        /// </summary>
        private int? newRecId = null;
        private JobComponent newJob;
        /// <summary>
        /// One batch loader per context. compLoader and countryLoader are replaced by new instances
        /// before each reuse.
        /// </summary>
        private BatchLoader loader;
        private BatchLoader compLoader;
        private BatchLoader countryLoader;

        private System.Windows.Controls.SaveFileDialog asyncSaveDialog = new System.Windows.Controls.SaveFileDialog();

        #endregion

        #region Constructors
        /// <summary>
        /// Separate context for the finance-setup expense entry types. Its list feeds
        /// EntryTypeSource and, through it, the grid's expense-type text converter.
        /// </summary>
        EntryConfigurationDomainContext expenseEntrySetup = new EntryConfigurationDomainContext();
        /// <summary>
        /// Creates the three domain contexts with a batch loader for each, binds the grid to the
        /// entry set, hooks the resource selector and busy tracking, and fills the fixed lookup
        /// columns. No entries are fetched here; they arrive through OnLoadData.
        /// </summary>
        public Disbursements()
        {
            NewLoadDataMethod = true;
            InitializeComponent();

            domainContext = new DisbursementDomainContext();
            companyDomainContext = new CompanySettingsDomainContext();
            countryDomainContext = new CountryCodeDomainContext();
            loader = new BatchLoader(domainContext);
            compLoader = new BatchLoader(companyDomainContext);
            countryLoader = new BatchLoader(countryDomainContext);
            // These go through the property setters, which also pass the collections to converters
            // in the page resources, so the converters have a source before any row renders.
            EntryTypeSource = new ObservableCollection<WorkBook.Server.Services.Setup.Finance.ExpenseEntryType>();
            SalesTaxSource = new PagedCollectionView(domainContext.SalesTaxCustoms);

            DisbursementDataGrid.ItemsSource = domainContext.DisbursementEntries;
            (Resources["jobsDataSource"] as WBDomainDataSource).PCV.Filter = FilterJobACB;

            // Picking another resource in the submenu reloads this page, or marks it dirty if it
            // is not showing (see OnLeftMenuChanged).
            parent.Menu.TimeMaterialSubMenu.OnResourceSelectorSelectionChanged += new SubMenu.ResourceSelectorSelectionChangedHandler(OnLeftMenuChanged);
            // Any change to the context's loading or submitting state updates the page's busy
            // indicator.
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(DomainContext_PropertyChanged);

            this.WbAccbShowApprovalStatus.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumIDs.EnumTimesheetApproval);
            DisbursementDataGrid.PreparingCellForEdit += DisbursementDataGrid_PreparingCellForEdit;
            var selectedComp = MainPage.Instance.CurrentCompany;
            (DisbursementDataGrid["LocationColumn"] as WBAutoCompleteColumn).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumIDs.EnumDispLocationType);
            (DisbursementDataGrid["CompColumn"] as WBAutoCompleteColumn).ItemsSource = MainPage.Instance.Companies;
            // The menu item is enabled only when the current company has both a storage provider
            // id and a non-empty voucher archive path, the same pair of conditions UploadButton2
            // checks for the entry's own company.
            this.mi2.IsEnabled = selectedComp.VoucherFileArchivePathStorageProviderId != null && !string.IsNullOrEmpty(selectedComp.VoucherFileArchivePath);

            // Must run after InitializeComponent, because it copies icons and headers from the
            // XAML menu items.
            LoadContextMenu();
        }
        /// <summary>
        /// Filter for the activity column's view: inactive activities are hidden. ActivityPCV is
        /// refreshed each time an activity cell starts editing.
        /// </summary>
        private bool ActivityPCVFilter(object item)
        {
            var activiy = (ExpenseActivity)item;
            if (!activiy.IsActive)
                return false;
            return true;

        }
        /// <summary>
        /// Filter for the expense entry type view used by the entry-type combo boxes: inactive
        /// types are hidden.
        /// </summary>
        private bool ExpenseEntryTypePCVFilter(object item)
        {
            var expenseentrytype = (ExpenseEntryType) item;
            if (!expenseentrytype.IsActive)
                return false;
            return true;

        }
        /// <summary>
        /// Acts only on the tax-code cell. It stores the row's sales-tax method for FilterACB,
        /// shows the clear button only for methods above 1, adds FilterACB to the combo box's view
        /// filter and refreshes it. If the editing element is not a Grid containing both a combo
        /// box and a button, it returns early and nothing is filtered.
        /// </summary>
        private void DisbursementDataGrid_PreparingCellForEdit(object sender, DataGridPreparingCellForEditEventArgs e)
        {
            if (e.Column == DisbursementDataGrid["TaxCodeWbAcb"])
            {
                var dgr = this.DisbursementDataGrid.SelectedItem as DisbursementEntry;
                this.currentRowSalesTaxMethod = dgr.SalesTaxMethodID;
                var grid = (e.EditingElement as Grid);
                if (grid == null)
                    return;
                var acb = grid.Children.FirstOrDefault(x => x is WBAutoCompleteComboBox) as WBAutoCompleteComboBox;
                if (acb == null)
                    return;
                var Clearbutton = grid.Children.FirstOrDefault(x => x is Button) as Button;
                if (Clearbutton == null)
                    return;

                Clearbutton.Visibility = Visibility.Collapsed;
                // Example: method 2 or 3 shows the clear button; method 1 or null keeps it hidden.
                if (this.currentRowSalesTaxMethod > 1 && this.currentRowSalesTaxMethod != null)
                {
                    Clearbutton.Visibility = Visibility.Visible;
                }

                var collectionView = ((AutoCompleteCollectionWrapper<PagedCollectionView>)acb.ItemsSource).SourceCollection;
                collectionView.Filter = (Predicate<object>)collectionView.Filter + FilterACB;
                ((AutoCompleteCollectionWrapper<PagedCollectionView>)acb.ItemsSource).SourceCollection.Refresh();
            }
        }
        
        /// <summary>
        /// Set on every load from the current company's CompID. OnLoadData reads CompanyID.Value
        /// for the creditor query, so it must hold a value by then.
        /// </summary>
        public int? CompanyID
        {
            get { return this.companyID; }
            set {
                this.companyID = value;

            }
        }

        /// <summary>
        /// Raises EmpID change notification so bindings on the employee id update.
        /// </summary>
        public int EmpID
        {
            get { return this.empID; }
            set
            {
                this.empID = value;
                NotifyPropertyChanged("EmpID");
            }
        }

        private SubmitOperation SubmitOperation { get; set; }

        /// <summary>
        /// Last entry whose date picker changed. It is kept when a picker has no entry as data
        /// context, so the date still goes to the previous row.
        /// </summary>
        private DisbursementEntry CurrentItem { get; set; }

        #endregion

        #region Events & Handlers

        CompanySettingsDomainContext companyDomainContext;
        CountryCodeDomainContext countryDomainContext;

        /// <summary>
        /// If the page is not active, it only marks the page dirty and returns. Otherwise it
        /// resolves the employee and company, clears every lookup set so new results don't mix with
        /// old rows, and starts independent loads whose handlers rebuild the filtered views and
        /// reassign the column sources. The entries themselves load only after the company and
        /// creditor batch completes.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if(IsActive == false)
            {
                IsDirty = true;
                return;
            }
           
            // Coming from the conversation center, the page shows the logged-in employee;
            // otherwise it shows the resource picked in the submenu.
            if (FromConversationCenter)
            {
                this.EmpID = MainPage.Instance.CurrentEmployee.RessID;
                this.CompanyID = MainPage.Instance.CurrentCompany.CompID;
            }
            else
            {
                this.EmpID= parent.Menu.TimeMaterialSubMenu.EmpID;
                this.CompanyID = parent.CurrentCompany.CompID;
            }
            this.domainContext.Companies.Clear();
            this.domainContext.ReimbursementTypes.Clear();
            this.domainContext.Currencies.Clear();
            this.domainContext.ExpenseActivities.Clear();
            this.domainContext.ExpenseEntryTypes.Clear();
            this.countryDomainContext.CanadaProvinces.Clear();
            this.countryDomainContext.USStates.Clear();
            this.countryDomainContext.CountryCounties.Clear();
            this.companyDomainContext.Comps.Clear();

            // Each handler below rebuilds its PagedCollectionView once the load finishes, so
            // filters and converters work on the new set and not on the cleared one.
            this.domainContext.Refresh(this.domainContext.GetSalesTaxCustomQuery()).Completed += (ss, ee) =>
            {
                SalesTaxSource = new PagedCollectionView(domainContext.SalesTaxCustoms);
            };

            this.domainContext.Load(this.domainContext.GetExpenseEntryTypeWithoutCompanyQuery()).Completed += (ss, ee) =>
            {
                ExpenseEntryTypePCV = new PagedCollectionView(domainContext.ExpenseEntryTypes);
                ExpenseEntryTypePCV.Filter = ExpenseEntryTypePCVFilter;
            };
            this.expenseEntrySetup.Load(this.expenseEntrySetup.GetExpenseEntryTypesQuery()).Completed += (ss, ee) =>
            {
                EntryTypeSource = new ObservableCollection<WorkBook.Server.Services.Setup.Finance.ExpenseEntryType>(this.expenseEntrySetup.ExpenseEntryTypes);
            };

            // The creditor and purchase-order views are assigned to their columns only here. Their
            // filters depend on the selected row, which is why BeginningEdit refreshes them.
            this.domainContext.Load(this.domainContext.GetEmpArpAccountViewsQuery()).Completed += (ss, ee) =>
                {
                    CreditorACBPCV = new PagedCollectionView(this.domainContext.EmpArpAccountViews);
                    CreditorACBPCV.Filter = CreditorACB_filter;
                    (DisbursementDataGrid["CreditorACB"] as WBAutoCompleteColumn).ItemsSource = CreditorACBPCV;
                };
            this.domainContext.Load(this.domainContext.GetJobReqsQuery()).Completed += (ss, ee) =>
            {
                PurchaseOrderACBPCV = new PagedCollectionView(this.domainContext.JobReqs);
                PurchaseOrderACBPCV.Filter = PurchaseOrderACBPCV_filter;
                (DisbursementDataGrid["PurchaseOrderACB"] as WBAutoCompleteColumn).ItemsSource = PurchaseOrderACBPCV;
            };
            this.domainContext.Load(this.domainContext.GetActivitiesFilterByAllowExpRegQuery()).Completed += (ss, ee) =>
            {
                ActivityPCV = new PagedCollectionView(domainContext.ExpenseActivities);
                ActivityPCV.Filter = ActivityPCVFilter;
                (DisbursementDataGrid["activityColumn"] as WBAutoCompleteColumn).ItemsSource = ActivityPCV;

            };

            // Companies and the company's creditors load as one batch; OnBatchLoaderDone runs once
            // both are in. CompanyID.Value throws if CompanyID is null.
            this.loader.Add<Company>(this.domainContext.GetCompaniesQuery());
            this.loader.Add<ArpAccount>(this.domainContext.GetCreditorsByCompanyIdQuery(this.CompanyID.Value));
            this.loader.Execute(OnBatchLoaderDone);
            this.domainContext.EmpArpAccountViews.Clear();
            this.domainContext.JobReqs.Clear();
            // Basic settings 972 and 909 are read again on every load. Assigning Sysvar909 goes
            // through its setter, which immediately reapplies the company-currency column rules.
            sysvar972 = EnumMessageBasicSettingHelper.GetBasicSetting(972).ToBool();
            this.Sysvar909 = EnumMessageBasicSettingHelper.GetBasicSetting(909).ToBool(); //read sysvar 909 setting

        }

        /// <summary>
        /// When the setting is true, the company-currency amount and id columns are visible and can
        /// be customized, and the id column is read-only. When false, both columns are collapsed
        /// and excluded from column customization.
        /// </summary>
        private void SysVar909EnableDisableStuff()
        {
            (DisbursementDataGrid["CompCurrencyIDColumn"] as WBAutoCompleteColumn).IsReadOnly = Sysvar909;

            (DisbursementDataGrid["CompCurrencyAmountColumn"] as WBDecimalColumn).Visibility = Sysvar909 ? Visibility.Visible : Visibility.Collapsed;
            DataGridColumnProperties.SetAllowCustomization((WBDecimalColumn)DisbursementDataGrid["CompCurrencyAmountColumn"], Sysvar909);

            (DisbursementDataGrid["CompCurrencyIDColumn"] as WBAutoCompleteColumn).Visibility = Sysvar909 ? Visibility.Visible : Visibility.Collapsed;
            DataGridColumnProperties.SetAllowCustomization((WBAutoCompleteColumn)DisbursementDataGrid["CompCurrencyIDColumn"], Sysvar909);
        }
        private bool sysvar972;
        private bool sysvar909;
        /// <summary>
        /// The setter reapplies the column state on every assignment, even when the value has not
        /// changed.
        /// </summary>
        private bool Sysvar909 // CompCurrencyID and CompCurrencyAmount are hidden if false
        {
            get { return sysvar909; }
            set
            {
                sysvar909 = value;
                SysVar909EnableDisableStuff();
            }
        }
        /// <summary>
        /// Approves the missing-disbursement conversation item only when the grid's source is a
        /// PagedCollectionView with zero items. For any other source type it does nothing.
        /// </summary>
        private void UpdateConversationList()
        {
            var lstCollectionView = this.DisbursementDataGrid.ItemsSource as PagedCollectionView;

            if (lstCollectionView == null)
                return;

            if (lstCollectionView.ItemCount == 0)
            {
                ConversationHelper.ApproveConversation((int)WorkBook.Server.Services.ConversationType.MissingDisburseEntries);
            }
        }

        /// <summary>
        /// Runs once companies and creditors have loaded. It starts the entry load, reloads the
        /// state, province and county lookups through a new country batch loader, and picks the
        /// first approval-status enum value if no filter is set yet.
        /// </summary>
        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            GetDisbursementEntryByEmpID();

            countryDomainContext.CanadaProvinces.Clear();
            countryDomainContext.USStates.Clear();
            countryDomainContext.CountryCounties.Clear();
            countryLoader = new BatchLoader(countryDomainContext);
            countryLoader.Add<USState>(countryDomainContext.GetUSStatesQuery());
            countryLoader.Add<CanadaProvince>(countryDomainContext.GetCanadaProvincesQuery());
            // Counties are loaded only for sales-tax method One.
            countryLoader.Add<CountryCounty>(countryDomainContext.GetCountryCountiesBySalestaxmethodQuery((int)(SalestaxmethodEnum.One), null));
            countryLoader.Execute(OnCountryBatchLoaderDone);

            // Assigning CurrentEnumVal goes through its setter, which calls OnLoadData again. On
            // the first load the whole sequence therefore runs a second time with the chosen
            // status.
            if (this.CurrentEnumVal == null)
            {
                EnumDescr enumDescr = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumIDs.EnumTimesheetApproval).FirstOrDefault();
                if (enumDescr != null)
                {
                    this.CurrentEnumVal = enumDescr.EnumVal;
                }
            }
            // Focuses the first column of the row whose RecID matches the duplicate created by
            // CopyCurrentLineButton_Click.
            if (newRecId != null)
            {
                var newEntry = this.domainContext.DisbursementEntries.Where(x => x.RecID == newRecId).FirstOrDefault();
                DisbursementDataGrid.FocusOnNewRow(0, newEntry);
            }
        }

        private void OnCountryBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
        }

        private void OnCompBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Cancels any open edit before clearing the set, so the grid is not left editing a removed
        /// row. It then loads EmpID's entries for CurrentEnumVal or, when that is null,
        /// OpenApprovalStatus.
        /// </summary>
        private void GetDisbursementEntryByEmpID()
        {
            DisbursementDataGrid.CancelEdit();
            domainContext.DisbursementEntries.Clear();
            domainContext.Load(domainContext.GetDisbursementEntryByEmpIDQuery(EmpID, CurrentEnumVal ?? OpenApprovalStatus)).Completed += OnGetDisbursementEntryCompleted;
        }

        /// <summary>
        /// After entries load, it updates the error and tax columns and, only when an approval
        /// asked for it, the conversation list.
        /// </summary>
        private void OnGetDisbursementEntryCompleted(object sender, EventArgs e)
        {
            
            DisplayColumn();
            if (updateConversation)
            {
                UpdateConversationList();
                updateConversation = false;
            }
        }

        /// <summary>
        /// Shows the error column only if at least one loaded entry has an ErrorDescription. If the
        /// selected row has a job, it loads that job so its company can be fetched. Last, it
        /// recomputes the tax column's visibility.
        /// </summary>
        private void DisplayColumn()
        {
            var showJobError = false;

            DisbursementDataGrid["ErrorDataGridColumn"].Visibility = Visibility.Collapsed;

            if (domainContext.DisbursementEntries.Count > 0)
            {
                // Iterates over a snapshot list of the set.
                foreach (var item in domainContext.DisbursementEntries.ToList())
                {
                    if (item.ErrorDescription != null)
                    {
                        showJobError = true;
                    }
                }
            }

            if (showJobError)
            {
                DisbursementDataGrid["ErrorDataGridColumn"].Visibility = Visibility.Visible;
            }
            if (DisbursementDataGrid.SelectedItem is DisbursementEntry)
            {
                DisbursementEntry JobIDEntry = DisbursementDataGrid.SelectedItem as DisbursementEntry;
                if (JobIDEntry.JobID != null)
                {
                    domainContext.Load(domainContext.GetJobByJobIDQuery((int)(JobIDEntry.JobID ?? 0))).Completed += GetJobSelectedOnGridCompleted;
                }
            }

            taxVisibility();
        }

        /// <summary>
        /// IsReallyLoading overrides the context state and forces the busy indicator on; otherwise
        /// the page is busy exactly while the context loads or submits.
        /// </summary>
        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (IsReallyLoading)
            {
                IsBusy = true;
                return;
            }

            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting ;
        }

        /// <summary>
        /// Does nothing while the context is loading or submitting, or when there are no changes.
        /// When the submit finishes, it reloads the current query with RefreshCurrent and detaches
        /// every local entry the server no longer returns, such as a removed row.
        /// CurrentEnumVal.Value requires a status filter to be set.
        /// </summary>
        private void SubmitChangeToDomainService()
        {
            if (domainContext.IsSubmitting || domainContext.IsLoading)
                return;

            if (domainContext.HasChanges && !IsBusy)
            {
                domainContext.SubmitChanges(submitOperation =>
                {
                    domainContext.Load(this.domainContext.GetDisbursementEntryByEmpIDQuery(this.empID, this.CurrentEnumVal.Value), LoadBehavior.RefreshCurrent, loadOperation =>
                    {
                        var removedEntities =
                            domainContext.DisbursementEntries.Where(entity => !loadOperation.Entities.Contains(entity)).ToList();
                        removedEntities.ForEach(entity => domainContext.DisbursementEntries.Detach(entity));
                    }, null);
                }, null);
            }
        }

        /// <summary>
        /// The edit is committed first so the value in the editing cell is part of the change set
        /// being submitted.
        /// </summary>
        private void SubmitChangeToDomainServiceWhenAdd()
        {
            DisbursementDataGrid.CommitEdit();

            if (domainContext.HasChanges && !domainContext.IsBusy())
                domainContext.SubmitChanges().Completed += SubmitOperation_Completed;
        }

        /// <summary>
        /// If the first added entity is a DisbursementEntry, it focuses that row: column 5 when the
        /// grid's third column is collapsed, otherwise column 1. It clears the loading flag, the
        /// busy state and the add location however the submit ended.
        /// </summary>
        private void SubmitOperation_Completed(object sender, EventArgs e)
        {
            var op = sender as SubmitOperation;

            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                if (op.ChangeSet.AddedEntities.Count > 0)
                {
                    if (op.ChangeSet.AddedEntities[0] as DisbursementEntry != null)
                    {
                        var newEntry = this.domainContext.DisbursementEntries.Where(c => c.RecID == (op.ChangeSet.AddedEntities[0] as DisbursementEntry).RecID).FirstOrDefault();
                        var column = DisbursementDataGrid.Columns[2].Visibility == Visibility.Collapsed ? 5:1;
                        DisbursementDataGrid.FocusOnNewRow(column, newEntry);
                        
                    }

                }
            }

            IsReallyLoading = false;
            IsBusy = false;
            addJobLocation = AddJobLocation.None;
        }




        /// <summary>
        /// Counts entries whose sales-tax method is not Three; null methods count as well. Example:
        /// methods {3, 3} give 0, so the column is hidden; {3, 1} give 1, so the column is shown
        /// when basic setting 823 equals "1".
        /// </summary>
        private void taxVisibility()
        {
            var count = domainContext.DisbursementEntries.Where(x => x.SalesTaxMethodID != (int)SalestaxmethodEnum.Three || x.SalesTaxMethodID == null).Count();
            if (count > 0 && EnumMessageBasicSettingHelper.GetBasicSetting(823) == "1")
            {
                DisbursementDataGrid["TaxCodeWbAcb"].Visibility = Visibility.Visible;
            }
            else
            {
                DisbursementDataGrid["TaxCodeWbAcb"].Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Every row load sets a new style binding on the first cell: a red background converter
        /// when the entry has an ErrorDescription, and the default converter otherwise.
        /// </summary>
        private void DisbursementDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            DataGridCell c = GUI.GetDataGridCell(DisbursementDataGrid, e.Row, 0);
            DisbursementEntry entry = e.Row.DataContext as DisbursementEntry;
            if (entry != null && c != null)
            {
                if (entry.ErrorDescription != null)
                {
                    Binding b = new Binding();
                    b.Converter = new BackgroundCellConverter("Red");
                    c.SetBinding(FrameworkElement.StyleProperty, b);
                }
                else
                {
                    Binding b = new Binding();
                    b.Converter = new BackgroundCellConverter();
                    c.SetBinding(FrameworkElement.StyleProperty, b);
                }
            }
        }
        
        /// <summary>
        /// Saves right after each cell edit when there are changes and the page is not busy. Tax
        /// column visibility is rechecked after the save because the edit may have changed a row's
        /// sales-tax method.
        /// </summary>
        private void DisbursementDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            DisbursementEntry item = e.Row.DataContext as DisbursementEntry;
            if (domainContext.HasChanges && !IsBusy)
            {
                DisbursementDataGrid.CommitEdit();
                domainContext.SubmitChanges().Completed += (s2, e2) =>
                {
                    taxVisibility();
                };
            }
            
        }

        /// <summary>
        /// Writes the picker's date onto the matching entry in the context, found by RecID. Empty
        /// text clears the picker. Text that parses as a date is pushed back into SelectedDate, so
        /// a typed date takes effect. The date is not written while a submit is in progress.
        /// </summary>
        private void DatePicker_SelectedDateChanged(object sender,
            System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (sender is DatePicker)
            {
                var picker = sender as DatePicker;
                var item = picker.DataContext as DisbursementEntry;
                CurrentItem = item == null ? CurrentItem : item;

                if (CurrentItem != null)
                {
                    DisbursementEntry entry =
                        domainContext.DisbursementEntries.Where(item2 => item2.RecID == CurrentItem.RecID).FirstOrDefault();

                    if (entry != null)
                    {
                        if (picker.SelectedDate == null || string.IsNullOrEmpty(picker.Text))
                        {
                            picker.Text = string.Empty;
                        }
                        else if (!string.IsNullOrEmpty(picker.Text))
                        {
                            DateTime tmpDate = new DateTime();
                            if (DateTime.TryParse(picker.Text, out tmpDate))
                                picker.SelectedDate = tmpDate;
                        }

                        if (!domainContext.IsSubmitting)
                            entry.VoucherDate = picker.SelectedDate;
                    }
                }
            }
        }

        /// <summary>
        /// On Enter, the status filter is first reset to open, which reloads the page if it was
        /// different. Numeric text is then treated as a job id and added through ExpenseEntryAdd;
        /// any other text opens the job picker with that text as the search. Example: "1234" adds
        /// an entry for job 1234, while "acme" opens PersonalEntryNew searching for "acme".
        /// </summary>
        private void AddJobTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.CurrentEnumVal = OpenApprovalStatus;
                var textBox = sender as TextBox;
                if (GUI.IsNumber(textBox.Text))
                {
                    int jobId = Convert.ToInt32(AddJobTextBox.Text.Trim());
                    jobIDAdd = jobId;
                    addJobLocation = AddJobLocation.TextBox;
                    int? expenseEntryTypeId = SettingHelper.GetAppSetting<int>(Setting.EmployeeDafaultExpenseType.ToString());
                    if (expenseEntryTypeId == 0 && expenseEntryTypeId != null)
                    {
                        expenseEntryTypeId = null;
                    }

                    var op = domainContext.ExpenseEntryAdd(MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID, jobId, null, null);
                    op.Completed += (s2, e2) =>
                    {
                        var op2 = s2 as OperationBase;
                        if (op2.HasError == false)
                        {
                            // After the server add, the whole list is refreshed with the current
                            // filter. The new row is looked up by the id the add operation
                            // returned, and the text box is cleared.
                            domainContext.Refresh(domainContext.GetDisbursementEntryByEmpIDQuery(this.EmpID, this.CurrentEnumVal ?? OpenApprovalStatus)).Completed += (s3, e3) =>
                            {
                                var op3 = s3 as OperationBase;
                                if (op3.HasError == false)
                                {
                                    var newEntry = this.domainContext.DisbursementEntries.Where(x => x.RecID == (int?)(s2 as InvokeOperation).Value).FirstOrDefault();
                                    textBox.Text = "";
                                    taxVisibility();
                                }
                            };
                        }
                    };
                }
                else
                {
                   AddNewExpenseEntry(textBox.Text);
                }
            }
        }
        /// <summary>
        /// The dialog is shown only after the employee's job list has loaded, so its job combo box
        /// already has items. The actual add happens in newEntry_Closed.
        /// </summary>
        private void AddNewExpenseEntry(String searchText=null)
        {
            var newEntry = new PersonalEntryNew(null);
            newEntry.wbAcbJobs.Text = searchText;
            newEntry.ItemsSource = domainContext.JobListForExpenseEntries;
            newEntry.Title = Strings.IDS_EXPENSE_ADDNEWDIALOGTITLE;
            newEntry.Closed += new EventHandler(newEntry_Closed);
            domainContext.Load(domainContext.GetJobListForExpenseEntryQuery(MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID))
                .Completed += (s, e2) =>
            {
                newEntry.Show();
            };
        }


        /// <summary>
        /// Needs a selected entry that has a company. The chosen file is uploaded to that company's
        /// voucher archive under the name "&lt;prefix&gt;_&lt;RecID&gt;", where the prefix is the
        /// VoucherFileUploadPrefix basic setting; prefix "VCH" and RecID 57 give "VCH_57". If the
        /// company lacks a storage provider or an archive path, message 64350 is shown instead.
        /// </summary>
        private void UploadButton2()
        {
            var entry = DisbursementDataGrid.SelectedItem as DisbursementEntry;
            if (entry == null)
                return;
            if (entry.CompId == null)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63404), "WorkBook", MessageBoxButtons.OK,
                    MessageBoxType.Information, null);
                return;
            }

            var compinfo = MainPage.Instance.GetComp(entry.CompId.Value);
            if (compinfo.VoucherFileArchivePathStorageProviderId != null && 
                    !String.IsNullOrEmpty(compinfo.VoucherFileArchivePath) && 
                    !String.IsNullOrEmpty(compinfo.VoucherFileArchivePath))
            {
                var filename = string.Format("{0}_{1}", EnumMessageBasicSettingHelper.GetBasicSetting((int)EnumIDs.VoucherFileUploadPrefix), entry.RecID);
                IOHelper.OpenFile(null, file =>
                {
                    if (file != null)
                    {
                        StorageProviderHelper.UploadVoucher(
                            file,
                            compinfo.VoucherFileArchivePathStorageProviderId.Value,
                            compinfo.VoucherFileArchivePath, 
                            null, 
                            filename, 
                            true,
                            window =>
                            {

                                if (window != null)
                                {
                                    window.Closed += (ss, ee) =>
                                    {
                                        if (window.DialogResult == true)
                                        {
                                            // The assignment is wrapped in BeginEdit and
                                            // CommitEdit so the grid takes up the new receipt name
                                            // before the submit. This runs only when the upload
                                            // window closes with OK.
                                            DisbursementDataGrid.BeginEdit();
                                            entry.ReceiptFile = window.FileName;
                                            DisbursementDataGrid.CommitEdit();
                                            domainContext.SubmitChangesWhenReady();
                                        }
                                    };
                                }
                            });
                    }
                });

                return;
            }
            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64350), "WorkBook", MessageBoxButtons.OK, MessageBoxType.Information, null);
        }

        /// <summary>
        /// Delete selected row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteRecordButton_Click(object sender, RoutedEventArgs e)
        {
            // A delete is refused while the context is loading or submitting.
            if (domainContext.IsSubmitting || domainContext.IsLoading)
                return;

            // An open edit is cancelled so its uncommitted values are not submitted along with the
            // delete.
            DisbursementDataGrid.CancelEdit();

            if (DisbursementDataGrid.SelectedItem == null)
            {
                WorkBookMessageInputBox.Show(Strings.IDS_PLEASESELECTAROWTODELETE, Strings.IDS_DELETEAROW, MessageBoxButtons.OK);
                return;
            }
            // A single selection is removed on the client and submitted
            // (OnDeleteConfirmBoxClosed). Several selected rows are deleted in one server call
            // with their RecIDs.
            if (DisbursementDataGrid.SelectedItems.Count == 1)
            {
                var msgBox = new WorkBookMessageInputBox(Strings.IDS_DELETEAROW,
                  Strings.IDS_DELETESELECTEDROWS,
                  MessageBoxButtons.OKCancel, MessageBoxType.Question);
                msgBox.Closed += OnDeleteConfirmBoxClosed;
                msgBox.Show();
            }
            else if (DisbursementDataGrid.SelectedItems.Count > 1)
            {
                var msgBox = new WorkBookMessageInputBox("Delete these rows",
                    "Delete all selected lines?",
                    MessageBoxButtons.OKCancel, MessageBoxType.Question);
                msgBox.Closed += (s,e2)=>
                {
                    if (msgBox.DialogResult == true)
                        {
                            List<int> list = new List<int>();
                                foreach (DisbursementEntry disbur in DisbursementDataGrid.SelectedItems)
                                    {
                                        list.Add(disbur.RecID);
                                    }
                            var op = domainContext.DeleteMultipleDisbursementEntries(list);
                            // After a successful server delete, each selected entry's receipt is
                            // deleted from its company's storage, one file at a time. A failure on
                            // one file is swallowed so the rest continue. The list is refreshed
                            // whether or not the delete succeeded.
                            op.Completed += async (s3, e3) =>
                            {
                                if (!(s3 as OperationBase).HasError)
                                {
                                    var client = StorageProviderHelper.GetStorageProviderServiceClient();
                                    foreach (DisbursementEntry item in DisbursementDataGrid.SelectedItems)
                                    {
                                        try
                                        {
                                            var comp = MainPage.Instance.GetComp(item.CompId.Value);
                                            if (comp.VoucherFileArchivePathStorageProviderId != null && item.ReceiptFile != null)
                                            {
                                                await client.DeleteFileAsync(
                                                    comp.VoucherFileArchivePathStorageProviderId.Value,
                                                    StorageProviderHelper.PathCombine(comp.VoucherFileArchivePath, item.ReceiptFile));
                                            }
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                                domainContext.Refresh(this.domainContext.GetDisbursementEntryByEmpIDQuery(this.EmpID, this.CurrentEnumVal ?? OpenApprovalStatus));
                            };
                        }
                };
                msgBox.Show();
            }
        }

        /// <summary>
        /// On OK, removes the selected entry from the context set and submits. The receipt file is
        /// cleaned up in OnDeleteRecordButtonompleted.
        /// </summary>
        private void OnDeleteConfirmBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgBox = sender as WorkBookMessageInputBox;

            if (msgBox.MessageBoxResult == MessageBoxResult.OK)
            {
                if (DisbursementDataGrid.SelectedItem == null)
                    return;

                DisbursementEntry disbur = DisbursementDataGrid.SelectedItem as DisbursementEntry;

                DisbursementEntry entry = domainContext.DisbursementEntries.FirstOrDefault(x => x.RecID == disbur.RecID);

                if (entry == null)
                    return;
                domainContext.DisbursementEntries.Remove(entry);

                domainContext.SubmitChanges().Completed += OnDeleteRecordButtonompleted;
            }
        }

        /// <summary>
        /// On failure, RejectChanges puts the removed entry back. On success, the removed entry's
        /// receipt file, if it has one, is deleted from its company's storage. Any exception there
        /// is ignored, so the completed delete stands either way.
        /// </summary>
        private async void OnDeleteRecordButtonompleted(object sender, EventArgs e)
        {
            this.DisplayColumn();
            SubmitOperation op = sender as SubmitOperation;
            if (op.HasError)
            {
                domainContext.RejectChanges();
                return;
            }
            var entry = op.ChangeSet.RemovedEntities.FirstOrDefault() as DisbursementEntry;

            var client = StorageProviderHelper.GetStorageProviderServiceClient();
            try
            {
                var comp = MainPage.Instance.GetComp(entry.CompId.Value);
                if (entry != null && comp.VoucherFileArchivePathStorageProviderId != null && entry.ReceiptFile != null)
                {
                    await client.DeleteFileAsync(
                        comp.VoucherFileArchivePathStorageProviderId.Value,
                        StorageProviderHelper.PathCombine(comp.VoucherFileArchivePath, entry.ReceiptFile));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reacts only when a resource is selected. It reloads now if this page is showing,
        /// otherwise it marks the page dirty for a later load.
        /// </summary>
        private void OnLeftMenuChanged()
        {
            if (parent.Menu.TimeMaterialSubMenu.ResourceSelector.SelectedItem != null)
            {
                if (this.NavigationToThisPage())
                    LoadData();
                else
                    this.IsDirty = true;
            }
        }

        private bool NavigationToThisPage()
        {
            return this == MainPage.Instance.Frame.Content ? true : false;
        }
        
        /// <summary>
        /// Reloads the entries with the current status filter.
        /// </summary>
        private void IsAprrovedCheckBox_Click(object sender, RoutedEventArgs e)
        {
            GetDisbursementEntryByEmpID();
        }

        /// <summary>
        /// Commits the edit and submits. SubmitChangeToDomainService then detaches entities the
        /// server no longer returns.
        /// </summary>
        private void DisbursementDataGrid_RemoveRow(object entity)
        {
            DisbursementDataGrid.CommitEdit();
            SubmitChangeToDomainService();
        }

        /// <summary>
        /// Duplicates the selected entry on the server and keeps the returned id. It then runs a
        /// full reload, after which OnBatchLoaderDone focuses the copy.
        /// </summary>
        private void CopyCurrentLineButton_Click(object sender, RoutedEventArgs e)
        {
            DisbursementEntry entry = DisbursementDataGrid.SelectedItem as DisbursementEntry;
            if (entry != null)
            {
                var op = this.domainContext.DuplicateDisbursementEntrySP(entry.RecID);
                op.Completed += (s2, e2) =>
                {
                    if (!(s2 as OperationBase).HasError)
                    {
                        newRecId = (int?)(s2 as InvokeOperation).Value;
                        OnLoadData(LoadDataOperationArgs.RefreshMode);
                    }
                };

            }
        }


        /// <summary>
        /// Builds a client-side entry. For Grid it copies most fields of the selected row and sets
        /// the status to open. For TextBox it fills the job, employee, today's date, company
        /// initials and open status. For SilerBar and None only default values remain. The entry is
        /// added and submitted unless the context is loading or submitting, in which case it is
        /// discarded.
        /// </summary>
        private void AddNewDisbursementEntry()
        {
            DisbursementEntry newEntry = new DisbursementEntry();
            var c = this.domainContext.DisbursementEntries.Count;
            switch (addJobLocation)
            {
                case AddJobLocation.Grid:
                    {
                        var copiedLine = DisbursementDataGrid.SelectedItem as DisbursementEntry;
                        if (copiedLine != null)
                        {

                            newEntry.CurrencyAmount = copiedLine.CurrencyAmount;
                            newEntry.CurrencyID = copiedLine.CurrencyID;
                            newEntry.Description = copiedLine.Description;
                            newEntry.EmployeeID = empID;
                            newEntry.ErrorDescription = null;
                            newEntry.JobID = copiedLine.JobID;
                            newEntry.JobName = copiedLine.JobName;
                            newEntry.ReimbursementTypeID = copiedLine.ReimbursementTypeID;
                            newEntry.VoucherDate = copiedLine.VoucherDate;
                            newEntry.CompInitial = copiedLine.CompInitial;
                            newEntry.CountyId = copiedLine.CountyId;
                            newEntry.CountyName = copiedLine.CountyName;
                            newEntry.Currency = copiedLine.Currency;
                            newEntry.CurrencyAmount = copiedLine.CurrencyAmount;
                            newEntry.CurrencyID = copiedLine.CurrencyID;
                            newEntry.LocationId = copiedLine.LocationId;
                            newEntry.LocationName = copiedLine.LocationName;
                            newEntry.StateId = copiedLine.StateId;
                            newEntry.StateName = copiedLine.StateName;
                            newEntry.TaxCode = copiedLine.TaxCode;
                            newEntry.TaxCodeId = copiedLine.TaxCodeId;
                            newEntry.ApprovalStatus = OpenApprovalStatus;
                        }
                    }
                    break;
                case AddJobLocation.TextBox:
                {
                    newEntry.JobID = jobIDAdd;
                    newEntry.EmployeeID = empID;
                    // Today has Local kind; marking it Unspecified sends the date without a
                    // time-zone offset.
                    newEntry.VoucherDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                    newEntry.CompInitial = jobCompName;
                    newEntry.ApprovalStatus = OpenApprovalStatus;
                        
                    if (jobIDAdd != null)
                        {
                            newEntry.JobName = jobIDAdd.Value.ToString();
                        }
                 }
                    break;
                case AddJobLocation.None:
                    break;
            }
            if (domainContext.IsLoading || domainContext.IsSubmitting)
                return;
            
            domainContext.DisbursementEntries.Add(newEntry);
            SubmitChangeToDomainServiceWhenAdd();
        }

        /// <summary>
        /// Stores the job's company initials and adds the entry. A null result adds nothing.
        /// </summary>
        private void GetCompInitialTextBox_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                InvokeOperation<string> invokeOperation = sender as InvokeOperation<string>;
                if (invokeOperation.Value != null)
                {
                    jobCompName = invokeOperation.Value;
                    AddNewDisbursementEntry();
                }
            }
        }

        /// <summary>
        /// Handles the boolean result for a typed job id. True continues with the company-initials
        /// lookup; false clears the loading flag and tells the user the job does not exist.
        /// </summary>
        private void Disbursements_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                InvokeOperation<bool> invokeOperation = sender as InvokeOperation<bool>;
                if (invokeOperation.Value)
                {
                    this.domainContext.GetCompInitialFromJobId(jobIDAdd.Value).Completed += GetCompInitialTextBox_Completed;
                }
                else
                {
                    IsReallyLoading = false;
                    WorkBookMessageInputBox.Show("The entered job ID does not exist in the system.", "WorkBook",
                        MessageBoxButtons.OK, MessageBoxType.Information, null);
                }
            }
        }

        /// <summary>
        /// The handler is attached only while the sidebar has not been activated, so a sidebar
        /// reused by the factory does not get a second subscription.
        /// </summary>
        private void ShowAddJobSidebar()
        {
            Sidebar.AddJobSidebar sidebar = SidebarFactory.CreateSidebar(
                            new SidebarType
                            {
                                Class = typeof(Sidebar.AddJobSidebar)
                            }, LayoutRoot) as Sidebar.AddJobSidebar;

            if (!sidebar.HasActived || sidebar.Visibility == Visibility.Collapsed)
            {
                if (!sidebar.HasActived)
                    sidebar.JobHandler += addJobSidebar_JobHandler;
            }
                
            SidebarContainer.PlaceSidebar(sidebar, 0, 3, true);
        }

        /// <summary>
        /// Ignored unless this page is showing. A picked job goes through these steps: job load,
        /// GetJobByJobIDCompleted, company initials, GetCompInitial_Completed, then
        /// AddNewDisbursementEntryFromSideBar.
        /// </summary>
        private void addJobSidebar_JobHandler(int jobid)
        {
            if (MainPage.Instance.Frame.Content == this)
            {
                jobIDAdd = jobid;
                addJobLocation = AddJobLocation.SilerBar;

                if (jobIDAdd != null)
                    domainContext.Load(domainContext.GetJobByJobIDQuery(jobIDAdd.Value)).Completed += GetJobByJobIDCompleted;
                
            }
        }

        /// <summary>
        /// When select job in jobs component on side bar.
        /// </summary>
        /// <param name="jobID"></param>
        private void OnJobDisbursementControlAddJob(int jobID)
        {
            if (MainPage.Instance.Frame.Content == this)
            {
                // An open edit is cancelled first so the coming refresh does not meet a
                // half-edited row.
                DisbursementDataGrid.CancelEdit();
                jobIDAdd = jobID;
                addJobLocation = AddJobLocation.SilerBar;
                if (jobIDAdd != null)
                    domainContext.Load(domainContext.GetJobByJobIDQuery(jobIDAdd.Value)).Completed += GetJobByJobIDCompleted;
                
            }
        }

        /// <summary>
        /// Replaces the company context's contents with the company matching the job's SelID.
        /// </summary>
        private void GetJobSelectedOnGridCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                LoadOperation<JobComponent> loadOperation = sender as LoadOperation<JobComponent>;
                JobComponent jobComponent = loadOperation.Entities.FirstOrDefault();
                if (jobComponent==null)
                    return;
                companyDomainContext.Comps.Clear();
                compLoader = new BatchLoader(companyDomainContext);
                compLoader.Add(companyDomainContext.GetCompanyQuery(jobComponent.SelID));
                compLoader.Execute(OnCompBatchLoaderDone);
            }
        }

        /// <summary>
        /// Expects the job query to return at least one job; First throws otherwise. The job is
        /// kept in newJob for the next step.
        /// </summary>
        private void GetJobByJobIDCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                LoadOperation<JobComponent> loadOperation = sender as LoadOperation<JobComponent>;
                newJob = loadOperation.Entities.First();
                this.domainContext.GetCompInitialFromJobId(newJob.JobID).Completed += GetCompInitial_Completed;
            }
        }

        /// <summary>
        /// Stops when the initials are empty, or while the page is busy or really loading. A pick
        /// made during a reload is dropped, not queued.
        /// </summary>
        private void GetCompInitial_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                InvokeOperation<string> invokeOperation = sender as InvokeOperation<string>;
                if (string.IsNullOrEmpty(invokeOperation.Value))
                    return;

                jobCompName = invokeOperation.Value;
                if (IsBusy || IsReallyLoading)
                    return;
                AddNewDisbursementEntryFromSideBar(newJob.JobID, null, null);
            }
        }

        /// <summary>
        /// Adds through ExpenseEntryAdd with an optional creditor and entry type, refreshes the
        /// list and recomputes the tax column. Column 6 of the new row is focused only when
        /// FocusOnNewRecord is set. Nothing happens while the page is busy.
        /// </summary>
        private void AddNewDisbursementEntryFromSideBar(int jobid, int? arpid, int? entrytype)
        {
            if (!IsBusy)
            {
                var op = domainContext.ExpenseEntryAdd(MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID, jobid, arpid, entrytype);

                op.Completed += (s2, e2) =>
                {
                    var op2 = s2 as OperationBase;
                    if (op2.HasError == false)
                    {

                        domainContext.Refresh(this.domainContext.GetDisbursementEntryByEmpIDQuery(this.EmpID, this.CurrentEnumVal ?? OpenApprovalStatus)).Completed += (s3, e3) =>
                        {
                            var op3 = s3 as OperationBase;
                            if (op3.HasError == false)
                            {
                                var newEntry = this.domainContext.DisbursementEntries.Where(x => x.RecID == (int?)(s2 as InvokeOperation).Value).FirstOrDefault();
                                taxVisibility();
                                if (FocusOnNewRecord)
                                {
                                    DisbursementDataGrid.FocusOnNewRow(6, newEntry, true);
                                    this.FocusOnNewRecord = false;
                                }
                            }
                        };
                    }

                };
            }
        }
        /// <summary>
        /// Each rule can only set Cancel to true, so any single match blocks editing. The rules
        /// are: status other than 10 (null included), a voucher number, imported rows on the
        /// amount, currency, date, company and creditor columns, job and activity columns when the
        /// entry type id is above 1, the company column when the type id is below 2 or a receipt
        /// exists, and fields flagged in ReadOnlyFields.
        /// </summary>
        private void DisbursementDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            DisbursementEntry item = e.Row.DataContext as DisbursementEntry;
            
            if (item != null)
            {
                if (item.ApprovalStatus != 10 || item.ApprovalStatus == null)
                {
                    e.Cancel = true;
                }
                if (!string.IsNullOrWhiteSpace(item.VoucherNumber))
                {
                    e.Cancel = true;
                }
                // Rows created by an import keep their amount, currency, date, company and
                // creditor.
                if (item.ExpenseEntryImportDtlId != null)
                {
                    if (e.Column == DisbursementDataGrid["CurrenyAmountColumn"] || 
                        e.Column == DisbursementDataGrid["CurrenyIDColumn"] || 
                        e.Column == DisbursementDataGrid["CompCurrencyAmountColumn"] ||
                        e.Column == DisbursementDataGrid["CompCurrencyIDColumn"] || 
                        e.Column == DisbursementDataGrid["DateDataGridColumn"] ||
                        e.Column == DisbursementDataGrid["CompColumn"] ||
                        e.Column == DisbursementDataGrid["CreditorACB"]
                        )
                    {
                        e.Cancel = true;
                    }
                }
                if (e.Column is WBAutoCompleteColumn)
                {
                    // The creditor and purchase-order filters read the selected row, so their
                    // views are refreshed before the list opens.
                    if (e.Column == this.DisbursementDataGrid["CreditorACB"] || e.Column == this.DisbursementDataGrid["PurchaseOrderACB"])
                        ((AutoCompleteCollectionWrapper<PagedCollectionView>)(e.Column as WBAutoCompleteColumn).ItemsSource).SourceCollection.Refresh();
                }
                if (e.Column == DisbursementDataGrid["JobColumn"])
                {
                    if (item.ExpenseEntryTypeId > 1 && item.ExpenseEntryTypeId != null)
                    {
                        e.Cancel = true;
                    }
                }
                if (e.Column == DisbursementDataGrid["activityColumn"])
                {
                    if (item.ExpenseEntryTypeId > 1 && item.ExpenseEntryTypeId != null)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // A refresh re-runs ActivityPCVFilter on the current activity set.
                        this.ActivityPCV.Refresh();
                    }
                }
                // The company cannot change on rows with a type id below 2, or on rows that
                // already have a receipt stored under their company.
                if (e.Column == DisbursementDataGrid["CompColumn"])
                {
                    if ((item.ExpenseEntryTypeId < 2 && item.ExpenseEntryTypeId != null) || item.ReceiptFile != null)
                    {
                        e.Cancel = true;
                    }
                }
                // ReadOnlyFields looks like "Name:bool;Name:bool", where each name is a column key
                // of the grid. Example: "CompColumn:true;DateDataGridColumn:false" blocks editing
                // only in CompColumn. Sections without exactly one colon, or with a value that is
                // not a boolean, are ignored.
                if (item.ReadOnlyFields != null)
                {
                    var sections = item.ReadOnlyFields.Split(';');
                    foreach (var section in sections)
                    {
                        var fields = section.Split(':');
                        if (fields.Length == 2)
                        {
                            bool readOnly = false;

                            if (bool.TryParse(fields[1], out readOnly) == true)
                            {
                                var column = (this.DisbursementDataGrid[fields[0]]);
                                if (column == e.Column)
                                {
                                    if (readOnly == true)
                                    {
                                        e.Cancel = true;
                                    }
                                    continue;
                                }
                            }
                        }
                    }
                }
            }
            // FilterJobACB depends on the selected row, so the job view is refreshed each time the
            // job cell starts editing.
            if (e.Column == this.DisbursementDataGrid["JobColumn"])
                ((AutoCompleteCollectionWrapper<PagedCollectionView>)(this.DisbursementDataGrid["JobColumn"] as WBAutoCompleteColumn).ItemsSource).SourceCollection.Refresh();
        }

        /// <summary>
        /// Keeps tax codes whose method matches the row's method. For method Two only codes with a
        /// level above 1 are kept, for method One all of them, and for any other method none.
        /// Example: for a method Two row, a level 1 code is hidden and a level 2 code is shown.
        /// </summary>
        private bool FilterACB(object item)
        {

            var obj = (SalesTaxCustom)item;

            if (obj.SalesTaxMethodId == this.currentRowSalesTaxMethod)
            {
                if (this.currentRowSalesTaxMethod == (int)SalestaxmethodEnum.Two && obj.LevelNumber > 1)
                    return true;
                if (this.currentRowSalesTaxMethod == (int)SalestaxmethodEnum.One)
                    return true;
                return false;
            }

            return false;


        }

        /// <summary>
        /// Hidden jobs are always excluded. For a selected row that was imported or has a receipt,
        /// only jobs of the row's own company remain, so such a row can't be moved to another
        /// company's job.
        /// </summary>
        private bool FilterJobACB(object item)
        {
            var job = (JobListForExpenseEntry)item;
            var b = !job.hideThisJob;
            DisbursementEntry disb = DisbursementDataGrid.SelectedItem as DisbursementEntry;
            
            if (disb != null)
                if (disb.ExpenseEntryImportDtlId != null || disb.ReceiptFile != null)
                {
                    b = job.hideThisJob == true ? false : disb.CompId==job.CompId? true:false ;
                }
            return b;
        }

        private void iconOk_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Re-enables the page that WBButtonColumn_ButtonClicked disabled. If there was no error,
        /// it reloads and asks for the conversation update.
        /// </summary>
        private void OnApproveDisbursementEntryCompleted(object sender, EventArgs e)
        {
            this.IsEnabled = true;
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.updateConversation = true;
                GetDisbursementEntryByEmpID();
            }
        }

        /// <summary>
        /// Refuses with message 64855 when no active expense entry type is loaded. It opens the
        /// extended dialog and applies setting 909 to the dialog's company-currency controls. Once
        /// the dialog has loaded, it defaults the company to the current one and the type to the
        /// user's default type if that is active, else to the first active type. The dialog is
        /// closed if there is no active type.
        /// </summary>
        private void New_Click(object sender, RoutedEventArgs e)
        {
            if (domainContext.ExpenseEntryTypes.Count(x => x.IsActive) == 0)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64855));
                return;
            }
                var newEntry = new PersonalEntryNewDlg(EmpID, null);

            newEntry.Title = Strings.IDS_EXPENSE_ADDNEWDIALOGTITLE;
            newEntry.Closed += new EventHandler(newEntry_Closed);

            newEntry.CompCurrencyACB.IsEnabled = (Sysvar909 == false);
            newEntry.CompCurrencyACB.Visibility = Sysvar909 ? Visibility.Visible : Visibility.Collapsed;
            newEntry.CompTotalTextBox.Visibility = Sysvar909 ? Visibility.Visible : Visibility.Collapsed;
            newEntry.CompCurrencyTextBlock.Visibility = (Sysvar909) ? Visibility.Visible : Visibility.Collapsed;

            newEntry.CompTotalTextBox.IsEnabled = (Sysvar909 == false);

            newEntry.LoadCompletedEvent += (s2, e2) =>
            {
                newEntry.Company = MainPage.Instance.CurrentCompany.CompID;
                var defaultamount = domainContext.ExpenseEntryTypes.FirstOrDefault(x => x.IsActive == true && x.ExpenseEntryTypeId == SettingHelper.GetAppSetting<int>(Setting.EmployeeDafaultExpenseType.ToString()));
                if (defaultamount == null)
                {
                    defaultamount = domainContext.ExpenseEntryTypes.FirstOrDefault(x => x.IsActive == true);
                }
                if (defaultamount == null)
                {
                    newEntry.Close();
                    return;
                }
                newEntry.ExpenseType = defaultamount.ExpenseEntryTypeId;
            };
            newEntry.Show();
            // Resetting the filter to open after Show reloads the list if another status was
            // selected.
            this.CurrentEnumVal = OpenApprovalStatus;
        }

        /// <summary>
        /// Handles both dialogs. PersonalEntryNewDlg returns a RecordId, and the page only reloads
        /// and focuses that record. PersonalEntryNew returns a job, and the entry is created here
        /// through ExpenseEntryAdd, then refreshed and focused.
        /// </summary>
        private void newEntry_Closed(object sender, EventArgs e)
        {
            var dlg = sender as PersonalEntryNewDlg;
            if (dlg != null)
                if (dlg.DialogResult.Value)
                {
                    AddJobTextBox.Text = "";
                    ReloadAfterExtendedDialog(dlg.RecordId);
                }

            var p = sender as PersonalEntryNew;
            if (p!=null)
            if (p.DialogResult.Value)
            {
                var job = p.wbAcbJobs.SelectedItem as JobListForExpenseEntry;
                if (job == null)
                    return;
                var op = domainContext.ExpenseEntryAdd(MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID, job.JobId, null, null);
                op.Completed += (s2, e2) =>
                {
                    var op2 = s2 as OperationBase;
                    if (op2.HasError == false)
                    {
                        domainContext.Refresh(domainContext.GetDisbursementEntryByEmpIDQuery(this.EmpID, this.CurrentEnumVal ?? OpenApprovalStatus)).Completed += (s3, e3) =>
                {
                    var op3 = s3 as OperationBase;
                    if (op3.HasError == false)
                    {
                        var newEntry = new DisbursementEntry();
                        newEntry = this.domainContext.DisbursementEntries.Where(c => c.RecID == (int?)(s2 as InvokeOperation).Value).FirstOrDefault();
                        AddJobTextBox.Text = "";
                        taxVisibility();
                        // Same focus rule as SubmitOperation_Completed: column 5 when the third
                        // grid column is collapsed, otherwise column 1.
                        var column = DisbursementDataGrid.Columns[2].Visibility == Visibility.Collapsed ? 5 : 1;
                        DisbursementDataGrid.FocusOnNewRow(column, newEntry);
                    }
                };
                    }
                };
            }
        }
        /// <summary>
        /// Refreshes with the current filter, then focuses the given record only when
        /// FocusOnNewRecord is set, and recomputes the tax column.
        /// </summary>
        private void ReloadAfterExtendedDialog(int record)
        {
            domainContext.Refresh(domainContext.GetDisbursementEntryByEmpIDQuery(this.EmpID, this.CurrentEnumVal ?? OpenApprovalStatus)).Completed += (s3, e3) =>
            {
                var op3 = s3 as OperationBase;
                if (op3.HasError == false)
                {
                    var newEntry = new DisbursementEntry();
                    newEntry = this.domainContext.DisbursementEntries.Where(x => x.RecID == record).FirstOrDefault();

                    if (FocusOnNewRecord)
                    {
                        DisbursementDataGrid.FocusOnNewRow(6, newEntry, true);
                        this.FocusOnNewRecord = false;
                    }
                    taxVisibility();
                }
            };
        }

        /// <summary>
        /// Approves the row whose button was clicked. It disables the page, commits the edit, waits
        /// for the context to be idle, submits pending changes and then calls
        /// ApproveIndividualExpense. If the context became busy again, the page is re-enabled
        /// without approving.
        /// </summary>
        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            if (this.IsBusy)
                return;
            var button = sender as Button;

            if (button == null)
                return;
            DisbursementEntry entryToApprove = button.DataContext as DisbursementEntry;
            if (entryToApprove == null)
                return;
            this.IsEnabled = false;
            this.DisbursementDataGrid.CommitEdit();
            this.domainContext.DoWhenReady(() =>
            {
                if (domainContext.IsLoading || domainContext.IsSubmitting)
                {
                    this.IsEnabled = true;
                    return;
                }
                domainContext.SubmitChanges().Completed += (s2, e3) =>
                {
                        domainContext.ApproveIndividualExpense(MainPage.Instance.CurrentEmployee.RessID, entryToApprove.RecID).Completed += OnApproveDisbursementEntryCompleted;
                };
            });
        }

        /// <summary>
        /// The voucher number column shows only for the "all" status filter, and the
        /// missing-approval column only for the reject filter.
        /// </summary>
        private void ColVoucherNumber()
        {
            if (this.CurrentEnumVal.Value == (int)EnumIDs.EnumTimesheetAll)
            {
                DisbursementDataGrid["colVoucherNumber"].Visibility = Visibility.Visible;
            }
            else
            {
                DisbursementDataGrid["colVoucherNumber"].Visibility = Visibility.Collapsed;
            }
            if (this.CurrentEnumVal.Value == (int)EnumIDs.EnumTimesheetReject)
            {
                DisbursementDataGrid["colMissingApproval"].Visibility = Visibility.Visible;
            }
            else
            {
                DisbursementDataGrid["colMissingApproval"].Visibility = Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Offers creditor accounts that belong to the current employee and to the selected row's
        /// company, are not blocked and allow expense entry. With no selected row, or a row without
        /// a company, the list is empty.
        /// </summary>
        private bool CreditorACB_filter(object item)
        {
            int CompID = 0;
            EmpArpAccountView ArpAcc = item as EmpArpAccountView;
            DisbursementEntry arp = DisbursementDataGrid.SelectedItem as DisbursementEntry;
            if (arp != null)
            {
                CompID = arp.CompId != null ? arp.CompId.Value : 0;
            }
            if (CompID == 0)
                return false;
            if (ArpAcc.EmpId == this.EmpID && ArpAcc.CompID == CompID && ArpAcc.IsBlocked == false && ArpAcc.UseExpenseEntry)
            {
                return true;
            }
            return false;

        }
        /// <summary>
        /// Offers only requisitions for the selected row's job; an open row sees only approved
        /// requisitions. With no selected row or no job on it, the list is empty.
        /// </summary>
        private bool PurchaseOrderACBPCV_filter(object item)
        {
            int? JobId = null;
            JobReq req = item as JobReq;
            DisbursementEntry arp = DisbursementDataGrid.SelectedItem as DisbursementEntry;
            if (arp != null)
            {
                JobId = arp.JobID;
            }
            if (JobId == null)
                return false;
            if (arp.ApprovalStatus == OpenApprovalStatus && req.ReqStat != (int)EnumExpenseReqStatus.Approved)
                return false;
            if (req.JobId == JobId)
            {
                return true;
            }
            return false;
        }
        private PagedCollectionView _salesTaxSource;
        /// <summary>
        /// The setter also passes the view to the sales-tax text converter, so the view should be
        /// replaced only through this property.
        /// </summary>
        public PagedCollectionView SalesTaxSource
        {
            set
            {
                var converter = Resources["salesTaxTextBlockConverter"] as SalesTaxTextBlockConverter;
                converter.EntryTypes = value;
                this._salesTaxSource = value;
            }
            get { return this._salesTaxSource; }
        }
        /// <summary>
        /// Copies every loaded sales-tax row into a SalesTaxLine for the editor dialog. RecId is
        /// kept as RecordId so ConvertFromSalesTaxLines can match the lines back.
        /// </summary>
        private List<SalesTaxLine> ConvertToSalesTaxLines()
        {
            var returnResult = new List<SalesTaxLine>();
            foreach (var item in domainContext.ExpenseEntrySalesTaxes)
            {
                returnResult.Add(new SalesTaxLine()
                {
                    RecordId = item.RecId,
                    SaleTaxCountryID = item.SaleTaxCountryID,
                    LevelNumber = item.LevelNumber,
                    JuristdictionId = item.JuristdictionId,
                    TaxcodeId = item.TaxcodeId,
                    TaxCode = item.TaxCode,
                    TaxName = item.TaxName,
                    TaxRate = item.TaxRate,
                    TaxAmount = item.TaxAmount,
                    TaxDate = item.TaxDate,
                    TaxAccId = item.TaxAccId,
                    Deductable = item.Deductable,
                    TaxAmountEdited = item.TaxAmountEdited,
                    tmpamt = item.tmpamt,
                    tmpdeductableamount = item.tmpdeductableamount,
                    taxamount = item.taxamount,
                });
            }
            return returnResult;
        }
        /// <summary>
        /// Writes edited values back onto the context's tax rows, matched by RecordId. Lines with
        /// no matching row are skipped, so no rows are added this way.
        /// </summary>
        private void ConvertFromSalesTaxLines(List<SalesTaxLine> lines)
        {
            foreach (var item in lines)
            {
                var dbItem = this.domainContext.ExpenseEntrySalesTaxes.FirstOrDefault(x => x.RecId == item.RecordId);
                if (dbItem != null)
                {
                    dbItem.SaleTaxCountryID = item.SaleTaxCountryID;
                    dbItem.LevelNumber = item.LevelNumber;
                    dbItem.JuristdictionId = item.JuristdictionId;
                    dbItem.TaxcodeId = item.TaxcodeId;
                    dbItem.TaxCode = item.TaxCode;
                    dbItem.TaxName = item.TaxName;
                    dbItem.TaxRate = item.TaxRate;
                    dbItem.TaxAmount = item.TaxAmount;
                    dbItem.TaxDate = item.TaxDate;
                    dbItem.TaxAccId = item.TaxAccId;
                    dbItem.Deductable = item.Deductable;
                    dbItem.TaxAmountEdited = item.TaxAmountEdited;
                    dbItem.tmpamt = item.tmpamt;
                    dbItem.tmpdeductableamount = item.tmpdeductableamount;
                    dbItem.taxamount = item.taxamount;
                }
            }
        }

        /// <summary>
        /// Set when a tax-code cell starts editing and read by FilterACB.
        /// </summary>
        private int? currentRowSalesTaxMethod;
        private int? currentEnumVal;

        /// <summary>
        /// Opens the sales-tax editor for a row that has an amount. The row's tax lines are cleared
        /// and reloaded, and the currency amount is passed as both amounts with the AmtTot basis.
        /// On save, lines are copied back, submitted and reloaded with RefreshCurrent before the
        /// dialog receives the fresh lines; a failed submit makes the dialog grid editable again.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var tmp = (sender as Button).DataContext as DisbursementEntry;
            if (tmp == null || !tmp.CurrencyAmount.HasValue)
                return;
            ((EntitySet)this.domainContext.ExpenseEntrySalesTaxes).Clear();
            this.domainContext.Load(this.domainContext.GetExpenseEntrySalesTaxQuery(tmp.RecID)).Completed += (s2, e2) =>
                {
                    SalesTaxEditDlg dlg = new SalesTaxEditDlg(ConvertToSalesTaxLines(), (decimal)tmp.CurrencyAmount,(decimal)tmp.CurrencyAmount,
                        BasedOnAmountEnum.AmtTot);

                    dlg.SubmitAndReloadEvent += (s3, e3) =>
                        {
                            ConvertFromSalesTaxLines(dlg.SalesTaxLines);
                            domainContext.SubmitChanges(submitOperation =>
                            {
                                if (submitOperation.HasError)
                                {
                                    dlg.SetGridReadOnly(false);
                                }
                                domainContext.Load(this.domainContext.GetExpenseEntrySalesTaxQuery(tmp.RecID), LoadBehavior.RefreshCurrent, true)
                                 .Completed += (s4,e4) =>
                                             {
                                                 dlg.SubmitAndReloadEventCompleted(ConvertToSalesTaxLines());
                                             };
                            }, null);
                        };
                    // Reset asks the server to reset the row's taxes, then sets DialogResult to
                    // close the dialog.
                    dlg.ResetEvent += (s5, e5) =>
                        {
                            this.domainContext.ResetExpenseEntrySalesTax(tmp.RecID).Completed += (s6, e6) =>
                                {
                                    dlg.DialogResult = true;
                                
                                };
                            
                        };

                    dlg.Show();
                };

        }

        /// <summary>
        /// Asks for a reason, rejects the selected entry on the server with that reason, and
        /// reloads the page.
        /// </summary>
        private void RejectRecordButton_Click(object sender, RoutedEventArgs e)
        {
            var disEntry = DisbursementDataGrid.SelectedItem as DisbursementEntry;
            if (disEntry == null)
                return;
            var dlg = new WorkBookMessageInputBox(Strings.IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_BUTTON_REJECTIMPORTEDEXPENSEENTR, "", false, null);
            dlg.Show();
            dlg.Closed += (s2, e2) =>
                {
                    if (!String.IsNullOrEmpty(dlg.Result) || dlg.DialogResult.Value)
                    {
                        domainContext.RejectExpenseEntry(disEntry.RecID, dlg.Result).Completed += (s3, e3) =>
                        {
                            OnLoadData(LoadDataOperationArgs.LoadMode);
                        };
                    }
                };

        }

        /// <summary>
        /// Sends the ids of every entry currently loaded, that is, all entries matching the status
        /// filter, for approval. The page stays disabled until the call completes; it then reloads
        /// and flags the conversation update.
        /// </summary>
        private void ApproveAll_Click(object sender, RoutedEventArgs e)
        {
            if (domainContext.IsLoading || domainContext.IsSubmitting )
            {
                return;
            }
            IsEnabled = false;
            domainContext.ApproveExpenseList(MainPage.Instance.CurrentEmployee.RessID,
                domainContext.DisbursementEntries.Select(x => x.RecID).ToList()).Completed += (s2, e2) =>
                {
                    updateConversation = true;
                    GetDisbursementEntryByEmpID();
                    IsEnabled = true;
                };
        }

        /// <summary>
        /// Opens the selected row's receipt, or starts an upload when there is none.
        /// </summary>
        private void ViewExpenseReceipt_Clicked(object sender, RoutedEventArgs e)
        {
            var entry = DisbursementDataGrid.SelectedItem as DisbursementEntry;
            if (entry == null)
                return;
            viewDocumentInGoogleOrDownloadOrUpload();
        }
        /// <summary>
        /// Uploads only for open entries, unless basic setting 972 is true.
        /// </summary>
        private void UploadExpenseReceipt_Clicked(object sender, RoutedEventArgs e)
        {
            var entry = DisbursementDataGrid.SelectedItem as DisbursementEntry;
            if (entry == null)
                return;
            if (entry.ApprovalStatus == OpenApprovalStatus || sysvar972)
                UploadButton2();
        }
        private void DownloadExpenseReceipt_Clicked(object sender, RoutedEventArgs e)
        {
            viewDocumentInGoogleOrDownloadOrUpload();
        }
        /// <summary>
        /// With a receipt and a storage provider, it downloads the file when the default view
        /// method setting is "0" or Google preview is disabled in the app settings, and otherwise
        /// opens it in the Google viewer. With no receipt or no provider it goes to the upload
        /// flow. A missing company shows message 63404.
        /// </summary>
        public void viewDocumentInGoogleOrDownloadOrUpload()
        {
            var entry = DisbursementDataGrid.SelectedItem as DisbursementEntry;
            if (entry == null)
                return;

            if(entry.CompId == null)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63404), "WorkBook", MessageBoxButtons.OK,
                    MessageBoxType.Information, null);
                return;
            }
            var compinfo = MainPage.Instance.GetComp(entry.CompId.Value);
            if (compinfo == null)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63404), "WorkBook", MessageBoxButtons.OK,
                    MessageBoxType.Information, null);
                return;
            }
            if (compinfo.VoucherFileArchivePathStorageProviderId != null && entry.ReceiptFile != null)
            {
                if ((EnumMessageBasicSettingHelper.GetBasicSetting((int)EnumIDs.DocumentDefaultViewMethod)).ToString() == "0" || SettingHelper.GetAppSetting<bool>(Setting.DisableGoogleDocsPreview.ToString()))
                {
                    StorageProviderHelper.DownloadFile(compinfo.VoucherFileArchivePathStorageProviderId.Value,
                    StorageProviderHelper.PathCombine(compinfo.VoucherFileArchivePath, entry.ReceiptFile),null,null);
                }
                else
                {
                    StorageProviderHelper.ViewFileWithGoogleViewer(compinfo.VoucherFileArchivePathStorageProviderId.Value,
                    StorageProviderHelper.PathCombine(compinfo.VoucherFileArchivePath, entry.ReceiptFile));
                }
            }
            else
            {
                UploadButton2();
            }
            
        }
        /// <summary>
        /// Allowed for open entries, or for any entry when setting 972 is true. After the user
        /// answers Yes, the file deletion is started without waiting for it, ReceiptFile is cleared
        /// through the grid, and the change is submitted.
        /// </summary>
        private void DeleteExpenseReceipt_Clicked(object sender, RoutedEventArgs e)
        {
            var entry = DisbursementDataGrid.SelectedItem as DisbursementEntry;
            if (entry == null)
                return;
            if (entry.ApprovalStatus == OpenApprovalStatus || sysvar972)
            {
                var msgBox = new WorkBookMessageInputBox("Confirm delete", EnumMessageBasicSettingHelper.GetMessage(64401), MessageBoxButtons.YesNo,
                    MessageBoxType.Question);
                msgBox.OnMessageBoxClosed += o =>
                {
                    if (o == MessageBoxResult.Yes)
                    {
                        if (entry.CompId == null)
                        {
                            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63404), "WorkBook", MessageBoxButtons.OK,
                                MessageBoxType.Information, null);
                            return;
                        }
                        //delete the document file. confirmed
                        var comp = MainPage.Instance.GetComp(entry.CompId.Value);
                        if (entry != null && comp.VoucherFileArchivePathStorageProviderId != null && entry.ReceiptFile != null)
                        {
                            {
                                var client = StorageProviderHelper.GetStorageProviderServiceClient();
                                client.DeleteFileAsync(new DeleteFileRequest(
                                    comp.VoucherFileArchivePathStorageProviderId.Value,
                                    StorageProviderHelper.PathCombine(comp.VoucherFileArchivePath, entry.ReceiptFile)));
                            }
                            DisbursementDataGrid.BeginEdit();
                            entry.ReceiptFile = null;
                            DisbursementDataGrid.CommitEdit();
                            domainContext.SubmitChangesWhenReadyAndHandleErrors();
                        }
                    }
                };
                msgBox.ShowCustomMessageBox();
            }

        }
        /// <summary>
        /// Opens the context menu attached to the clicked button.
        /// </summary>
        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            Button userControl = (Button)sender;
            var contextMenu = ContextMenuService.GetContextMenu(userControl);
            contextMenu.IsOpen = true;
        }
        /// <summary>
        /// Copies the icon and header of the four XAML menu items into new items for the grid's
        /// context menu. Inserting each one at index 0 in reverse order leaves them on top in the
        /// order view, upload, download, delete, followed by the separator.
        /// </summary>
        private void LoadContextMenu()
        {
            MenuItem item1 = new MenuItem()
            {
                Icon = mi1.Icon,
                Header = mi1.Header,
            };
            item1.Click += ViewExpenseReceipt_Clicked;

            MenuItem item2 = new MenuItem()
            {
                Icon = mi2.Icon,
                Header = mi2.Header,
            };
            item2.Click += UploadExpenseReceipt_Clicked;

            MenuItem item3 = new MenuItem()
            {
                Icon = mi3.Icon,
                Header = mi3.Header,
            };
            item3.Click += DownloadExpenseReceipt_Clicked;

            MenuItem item4 = new MenuItem()
            {
                Icon = mi4.Icon,
                Header = mi4.Header,
            };
            item4.Click += DeleteExpenseReceipt_Clicked;

            var separator = new Separator();


            this.DisbursementDataGrid.contextMenu.Items.Insert(0, separator);
            this.DisbursementDataGrid.contextMenu.Items.Insert(0, item4);
            this.DisbursementDataGrid.contextMenu.Items.Insert(0, item3);
            this.DisbursementDataGrid.contextMenu.Items.Insert(0, item2);
            this.DisbursementDataGrid.contextMenu.Items.Insert(0, item1);
            this.DisbursementDataGrid.EnableContextMenu = true;


        }

        /// <summary>
        /// Selects the clicked row first, because viewDocumentInGoogleOrDownloadOrUpload reads
        /// SelectedItem.
        /// </summary>
        private void OpenMenu_Click(object sender, RoutedEventArgs e)
        {

            var item = (sender as Button).DataContext;
            if (item == null)
                return;
            var entry = item as DisbursementEntry;
            if (entry == null)
                return;
            DisbursementDataGrid.SelectedItem = entry;
            viewDocumentInGoogleOrDownloadOrUpload();
        }

        /// <summary>
        /// Binds the combo box to ExpenseEntryTypePCV when it loads. That view is assigned only
        /// after its load in OnLoadData completes.
        /// </summary>
        private void ExpenseEntryTypeAbc_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender.GetType() != typeof(WBAutoCompleteComboBox))
                return;

            var combo = (WBAutoCompleteComboBox)sender;
            combo.ItemsSource = ExpenseEntryTypePCV;
            
        }

        /// <summary>
        /// Assigning a different status runs a full OnLoadData, raises change notification and sets
        /// the status-specific columns; assigning the same value does nothing. ColVoucherNumber
        /// runs after OnLoadData has started, while the reload is still pending.
        /// </summary>
        public int? CurrentEnumVal
        {
            get
            {
                return this.currentEnumVal;
            }
            set
            {
                var old = currentEnumVal;
                var news = value;
                if (old != news)
                {
                    currentEnumVal = value;                    
                    OnLoadData(LoadDataOperationArgs.LoadMode);
                    NotifyPropertyChanged("CurrentEnumVal");
                    this.ColVoucherNumber();
                }
            }
        }
        private ObservableCollection<WorkBook.Server.Services.Setup.Finance.ExpenseEntryType> _entryTypeSource;
        /// <summary>
        /// The setter also passes the collection to the expense-type text converter, which needs it
        /// to display type names.
        /// </summary>
        public ObservableCollection<WorkBook.Server.Services.Setup.Finance.ExpenseEntryType> EntryTypeSource
        {
            set
            {
                var converter = Resources["ExpenseTypeTextBlockConverter"] as ExpenseTypeTextBlockConverter;
                converter.EntryTypes = value;
                this._entryTypeSource = value;
            }
            get { return this._entryTypeSource; }
        }
        /// <summary>
        /// Filtered views rebuilt by the OnLoadData completion handlers. The creditor and
        /// purchase-order filters read the selected row, which is why BeginningEdit refreshes those
        /// views.
        /// </summary>
        private PagedCollectionView CreditorACBPCV;
        private PagedCollectionView PurchaseOrderACBPCV;
        private PagedCollectionView ActivityPCV;
        private PagedCollectionView ExpenseEntryTypePCV;
        #endregion

    }


}
