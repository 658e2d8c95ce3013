/*
 * Shows and edits the current company's basic settings, saving each change back to the server as
 * it is made. The constructor queues the lookup queries (responsibles, debtors, creditors,
 * employees, customers, states, tax codes, countries, job folders, holiday calendars) on a
 * BatchLoader over the shared CompanySettingsDomainContext. OnLoadData runs that batch and also
 * loads the active storage providers; when the batch finishes, the company row is loaded and
 * becomes the DataContext of LayoutRoot. Edits reach the domain context through two-way bindings,
 * and its PropertyChanged handler submits them, asking for confirmation first when the weekend
 * type or holiday calendar changes. The combo boxes listed in ComboBox_SelectionChanged get their
 * SelectedValue binding only on their first selection change.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Converter;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Proxy; (namespace held by no part)
// using WorkBook.Client.Services; (namespace held by no part)
// using WorkBook.Client.Services.ServicePack; (namespace held by no part)
// using WorkBook.Client.Views.UserControls; (namespace held by no part)
// using WorkBook.Common.Enums; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Organization.Employees;
// using WorkBook.Server.Services.Root; (namespace held by no part)
using WorkBook.Server.Services.Setup;
using WorkBook.Server.Services.Setup.BasicSettings;
using WorkBook.Server.Services.Setup.CompanySettings;
using WorkBook.Server.Services.Setup.Finance;
// using WorkBook.Server.Services.Setup.FormLayout; (namespace held by no part)
// using WorkBook.Server.Services.Setup.LicenseOption; (namespace held by no part)
// using WorkBook.Server.Services.Setup.ResourcesWebsite; (namespace held by no part)
// using WorkBook.Server.Services.Setup.TaxCalc; (namespace held by no part)
using WorkBook.Server.Services.StorageProvider;
using WorkBook.SharedResources.Enum;
using WorkBook.UI.Controls.CustomControls;
using ComboBox = System.Windows.Controls.ComboBox;
using DataGridCell = System.Windows.Controls.DataGridCell;
using HyperlinkButton = System.Windows.Controls.HyperlinkButton;
using MessageBox = System.Windows.MessageBox;
using MessageBoxResult = System.Windows.MessageBoxResult;
using OperationBase = System.ServiceModel.DomainServices.Client.OperationBase;
using UserControl = System.Windows.Controls.UserControl;
// These entity names stand in more than one imported namespace: the entities this page loads are Setup.CompanySettings'.
using JobFolderSetup = WorkBook.Server.Services.Setup.CompanySettings.JobFolderSetup;
using Comp = WorkBook.Server.Services.Setup.CompanySettings.Comp;
using Emp = WorkBook.Server.Services.Setup.CompanySettings.Emp;
using Ress = WorkBook.Server.Services.Setup.CompanySettings.Ress;

#endregion

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [UriMapping("Setup/CompanySettings/BasicSettings")]
    public partial class BasicSettings : BasePageView
    {
        /// <summary>
        /// Id of the current company, read in the constructor and again in LoadMainDataContext;
        /// while it is 0, OnLoadData does nothing.
        /// </summary>
        private Int32 compId = 0;
        /// <summary>
        /// Collects the lookup queries in the constructor so OnLoadData can run them as one batch
        /// and call OnBatchLoaderDone afterwards.
        /// </summary>
        private BatchLoader loader = null;
        /// <summary>
        /// Backing field for CurrentCurrency; the currency panel's DataContext is the page itself,
        /// so its bindings read this property.
        /// </summary>
        private CompanyCurrency currentCurrency;
        private MainPage mainPage = MainPage.Instance;
        /// <summary>
        /// Holds both the company entity being edited and most lookup sets; its PropertyChanged
        /// event drives the automatic save.
        /// </summary>
        private CompanySettingsDomainContext domainService = new CompanySettingsDomainContext();
        private BasicSettingDomainContext basicSettingDomainService = new BasicSettingDomainContext();
        private StorageProviderDomainContext storageProviderDomainService = new StorageProviderDomainContext();
        /// <summary>
        /// Lookup descriptors fetched once in the constructor: this list turns CompanyType into
        /// display text, and the next three feed the VAT, weekend-type and week-start boxes when
        /// those boxes load.
        /// </summary>
        private List<EnumDescr> listEnumDescr;
        private List<EnumDescr> listEnumDescr2;
        private List<EnumDescr> listEnumDescr3;
        private List<EnumDescr> listEnumDescr4;

        public BasicSettings()
        {
            InitializeComponent();

            // Lấy Comp ID của công ti hiện tại khi bắt đầu load form
            compId = MainPage.Instance.CurrentCompany.CompID;

            listEnumDescr = EnumMessageBasicSettingHelper.GetEnumDescr((Int32)EnumLookupType.LookupType.CompType);
            listEnumDescr2 = EnumMessageBasicSettingHelper.GetEnumDescr((Int32)EnumLookupType.LookupType.VatSalesTaxSetup);
            listEnumDescr3 = EnumMessageBasicSettingHelper.GetEnumDescr((Int32)EnumLookupType.LookupType.WeekendType);
            listEnumDescr4 = EnumMessageBasicSettingHelper.GetEnumDescr((Int32)EnumLookupType.LookupType.WeekDays);

            // set lại datacontext cho Currency Stack Panel
            CurrencyInformationStackPanel.DataContext = this;

            //Load Responsible
            domainService.PropertyChanged += new PropertyChangedEventHandler(DomainService_PropertyChanged);
            // These ItemsSource values point at the live entity sets, so the boxes fill in as the
            // batch loads them.
            FolderSettingComboBox.ItemsSource = domainService.JobFolderSetups;
            storageProviderArchivePathComboBox.ItemsSource = storageProviderDomainService.DBStorageProviders;
            AccountingResponsibleComboBox.ItemsSource = domainService.Resses;

            loader = new BatchLoader(domainService);

            // Each set is cleared before its query is queued, so rows from an earlier load of this
            // context are not shown.
            domainService.Resses.Clear();
            loader.Add<Ress>(domainService.GetResponsibleListQuery(), OnGetResponsibleListQueryCompleted);

            domainService.ArpAccountTemps.Clear();
            // Debtors and creditors both load into ArpAccountTemps, so their handlers read the
            // entities of their own LoadOperation rather than the shared set; that keeps the two
            // lists apart.
            loader.Add<ArpAccountTemp>(domainService.GetDebtorListQuery(compId), OnGetDebtorListQueryCompleted);

            domainService.ArpAccountTemps.Clear();
            loader.Add<ArpAccountTemp>(domainService.GetCreditorListQuery(compId), OnGetCreditorListQueryCompleted);

            domainService.Emps.Clear();
            loader.Add<Emp>(domainService.GetEmployeeListQuery(compId), OnGetEmployeeListQueryCompleted);

            loader.Add<CountryState>(domainService.GetSalesCountyStateQuery(), GetSalesCountyStateQueryComplete);

            loader.Add<SalesTaxCode>(domainService.GetSalesTaxCodesQuery(), GetSalesTaxCodesQueryComplete);

            // Countries has no completion callback; CountryACB is bound straight to the set, which
            // fills in when the batch runs.
            loader.Add<Country>(domainService.GetCountryQuery());
            CountryACB.ItemsSource = domainService.Countries;

            domainService.Custs.Clear();
            // Only the item list is set here; the value binding with its converter is added in
            // ResetInterval_Loaded.
            ResetInterval.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((Int32)EnumLookupType.LookupType.InvoiceNumberResetInterval);
            loader.Add<Cust>(domainService.GetCustomerListQuery(), OnGetCustomerListQueryCompleted);

            domainService.JobFolderSetups.Clear();
            loader.Add<JobFolderSetup>(domainService.GetJobFolderSetupQuery());

            //Load Holiday Calendar
            HolidayCalendarACB.ItemsSource = domainService.HolidayCalendarHeaders;
            loader.Add<HolidayCalendarHeader>(domainService.GetHolidayCalendarsQuery());


            workdayavgAutoCompleteBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((Int32)EnumLookupType.LookupType.WorkingHourDay);

            // All these boxes share one handler, which adds the SelectedValue binding for the box
            // on its first selection change.
            ResponsibleComboBox.SelectionChanged += ComboBox_SelectionChanged;
            debtorComboBox.SelectionChanged += ComboBox_SelectionChanged;
            creditorComboBox.SelectionChanged += ComboBox_SelectionChanged;
            employeeComboBox.SelectionChanged += ComboBox_SelectionChanged;
            customerComboBox.SelectionChanged += ComboBox_SelectionChanged;
            FolderSettingComboBox.SelectionChanged += ComboBox_SelectionChanged;
            customerCreditorComboBox.SelectionChanged += ComboBox_SelectionChanged;
            LoadData();
        }

        /// <summary>
        /// Thông tin tiền tệ
        /// </summary>
        public CompanyCurrency CurrentCurrency
        {
            get
            {
                return currentCurrency;
            }
            set
            {
                // Raising the change notification makes the currency panel pick up the new object.
                currentCurrency = value;

                NotifyPropertyChanged("CurrentCurrency");
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Khi load page sẽ gọi
        /// </summary>
        /// <param name="isReload"></param>
        protected override void OnLoadData(Boolean isReload)
        {
            // A company id of 0 means no company was found, so neither the batch nor the
            // storage-provider load starts.
            if (compId != 0)
            {
                if (loader != null)
                {
                    // Runs all the queued queries; the callback then loads the company row itself.
                    loader.Execute(OnBatchLoaderDone);

                    storageProviderDomainService.DBStorageProviders.Clear();

                    // Storage providers are loaded outside the batch, filtered to active ones, so
                    // OnBatchLoaderDone does not wait for them.
                    storageProviderDomainService.Load(storageProviderDomainService.GetStorageProvidersQuery().Where(x => x.IsActive == true));
                }
            }
        }

        /// <summary>
        /// Cập nhật binding khi load dữ liệu lên
        /// </summary>
        private void LoadMainDataContext()
        {
            // With no current company, neither the company row nor the currency panel is loaded.
            if (mainPage.CurrentCompany != null)
            {
                domainService.Comps.Clear();
                //hiển thị công ti hiện tai
                compId = MainPage.Instance.CurrentCompany.CompID;
                // The company is requested only after the lookups are in, so the bound combo boxes
                // already hold their items when the DataContext is set.
                domainService.Load(domainService.GetCompanyQuery(compId)).Completed += OnGetCompanyQueryCompleted;
                ReloadCurrencyInformation();
            }
        }

        /// <summary>
        /// The path is resolved against the inherited DataContext, the Comp entity; TwoWay mode
        /// writes the picked value back to that entity, which makes it a pending change in the
        /// domain context.
        /// </summary>
        private void NewBindingCombobox(WBAutoCompleteComboBox cb, String bindingProperty)
        {
            Binding binding = new Binding(bindingProperty);
            binding.Mode = BindingMode.TwoWay;
            cb.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, binding);
        }

        /// <summary>
        /// Called once the whole batch has finished, whatever its individual results.
        /// </summary>
        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            LoadMainDataContext();
        }

        /// <summary>
        /// Cập nhật lại binding của thông tin tiền tệ
        /// </summary>
        private void ReloadCurrencyInformation()
        {
            // When VisibleCurrency is false, the panel is hidden and CurrentCurrency keeps its
            // previous value.
            if (VisibleCurrency)
            {
                // SingleOrDefault gives null when the application holds no currency for this
                // company and throws when it holds more than one.
                CurrentCurrency = ((App)Application.Current).ListCompanyCurrency.Where(item => item.CompID == compId).SingleOrDefault();
                CurrencyInformationStackPanel.Visibility = Visibility.Visible;
            }
            else
            {
                CurrencyInformationStackPanel.Visibility = Visibility.Collapsed;
            }
        }

        #region Event

        private void DomainService_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The busy state follows both loading and submitting, so the page shows it during the
            // lookups and during saves.
            IsBusy = domainService.IsLoading || domainService.IsSubmitting;

            // A validation error undoes every pending change at once, so an invalid value is never
            // submitted and the fields revert.
            if (RIAHelper.HasValidationError(domainService))
            {
                domainService.RejectChanges();
                return;
            }
            else
            {
                // Saving waits until nothing is loading or submitting; a PropertyChanged event
                // raised while busy does not submit.
                if (domainService.HasChanges && !(IsBusy))
                {
                    if (LayoutRoot.DataContext != null && LayoutRoot.DataContext is Comp)
                    {
                        // Compares the original entity with the edited one; a change in either
                        // WeekendType or HolidayCalendarId needs the user's confirmation before it
                        // is saved.
                        if (((Comp)((Entity)LayoutRoot.DataContext).GetOriginal()).WeekendType != ((Comp)LayoutRoot.DataContext).WeekendType || ((Comp)((Entity)LayoutRoot.DataContext).GetOriginal()).HolidayCalendarId != ((Comp)LayoutRoot.DataContext).HolidayCalendarId)
                        {
                            // The warning offers Cancel and OK; the handler below acts on the
                            // choice after the box closes.
                            var m = new WorkBookMessageInputBox(
                                                   "WorkBook",
                                                   EnumMessageBasicSettingHelper.GetMessage(EnumBasicSettingMessage.Information.WeekendTypeAndHolidayCalendarPostingNote),
                                                   Controls.MessageBoxButtons.CancelOK,
                                                   MessageBoxType.Warning);
                            m.Show();

                            // OK submits all pending changes and shows a progress window bound to
                            // the operation; Cancel rejects every pending change, including other
                            // fields edited alongside.
                            m.Closed += (s2, e2) =>
                                {
                                    if (m.MessageBoxResult.Equals(MessageBoxResult.OK))
                                    {
                                        var op = domainService.SubmitChanges();
                                        op.Completed += new EventHandler(this.OnSubmitChangesCompleted);

                                        var w = new OperationInProgressChildWindow(op, null, WorkBook.SharedResources.Language.Strings.IDS_OPERATIONINPROGRESSCHILDWINDOW_WBCHILDWINDOW_ALONGRUNNINGOPERATIONISIN);
                                        w.Show();
                                    }
                                    else
                                    {
                                        domainService.RejectChanges();
                                    }
                                };
                            // Returns here so that nothing is submitted before the user answers.
                            return;
                        }
                    }
                    // The company initial is read from the edited entity, not the original one.
                    // When that edited value is blank, the text box is reset to the original and
                    // the pending changes are dropped, so nothing is saved.
                    String CompInitial = ((Comp)LayoutRoot.DataContext).CompInitial;

                    if (String.IsNullOrWhiteSpace(CompInitial))
                    {
                        InitialTextBox.Text = ((Comp)((Entity)LayoutRoot.DataContext).GetOriginal()).CompInitial;
                        domainService.RejectChanges();
                        return;
                    }

                    // Saves the pending edits straight away; OnSubmitChangesCompleted handles the
                    // result.
                    domainService.SubmitChanges().Completed += new EventHandler(this.OnSubmitChangesCompleted);
                }
            }
        }

        private void OnGetResponsibleListQueryCompleted(object sender, EventArgs e)
        {
            // The list is attached only after the load completes, unlike
            // AccountingResponsibleComboBox, which is bound to the same set from the start.
            ResponsibleComboBox.ItemsSource = domainService.Resses;
        }

        /// <summary>
        /// Lấy danh sách TKTK trong để ánh xạ tới combobox các tác vụ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGetDebtorListQueryCompleted(object sender, EventArgs e)
        {
            // ToList copies the entities of this load, so the later creditor load into the same
            // entity set does not add rows to this box.
            debtorComboBox.ItemsSource = ((LoadOperation<ArpAccountTemp>)sender).Entities.ToList();
        }

        /// <summary>
        /// Lấy danh sách TKTK ngoài để ánh xạ tới combobox các tác vụ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGetCreditorListQueryCompleted(object sender, EventArgs e)
        {
            // Each box gets its own list copy of the creditor entities from this operation.
            creditorComboBox.ItemsSource = ((LoadOperation<ArpAccountTemp>)sender).Entities.ToList();
            customerCreditorComboBox.ItemsSource = ((LoadOperation<ArpAccountTemp>)sender).Entities.ToList();
        }

        /// <summary>
        /// Lấy danh sách nhân viên để ánh xạ tới combobox các tác vụ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGetEmployeeListQueryCompleted(object sender, EventArgs e)
        {
            // Bound to the live set, so the box follows later changes to Emps.
            employeeComboBox.ItemsSource = domainService.Emps;
        }

        private void GetSalesCountyStateQueryComplete(object sender, EventArgs e)
        {
            // Set only after the state query completes, which keeps the box empty until the data
            // exists.
            vatOutOfStateState.ItemsSource = domainService.CountryStates;
        }

        private void GetSalesTaxCodesQueryComplete(object sender, EventArgs e)
        {
            vatOutOfStateSalesTax.ItemsSource = domainService.SalesTaxCodes;
        }

        private void OnGetSalesCountryIdCompleted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lấy danh sách khách hàng để ánh xạ tới combobox các tác vụ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGetCustomerListQueryCompleted(object sender, EventArgs e)
        {
            // Bound to the live Custs set, which the constructor cleared before queueing its
            // query.
            customerComboBox.ItemsSource = domainService.Custs;
        }

        /// <summary>
        /// Lấy thông tin Công ty thông Thuờng
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGetCompanyQueryCompleted(object sender, EventArgs e)
        {
            // When the company query returns no rows, the DataContext stays unchanged and the
            // fields keep their old values.
            if (((LoadOperation<Comp>)sender).Entities.Count() != 0)
            {
                LayoutRoot.DataContext = domainService.Comps.FirstOrDefault();

                // Xuất ra tên loại công ti
                if (domainService.Comps.FirstOrDefault() != null)
                {
                    if (domainService.Comps.FirstOrDefault().CompanyType != null)
                    {
                        // Single throws unless exactly one descriptor matches. For example,
                        // CompanyType 2 picks the descriptor whose EnumVal is 2, and that
                        // descriptor's EnumDescr1 text is shown.
                        EnumDescr enumDescr = listEnumDescr.Where(c => c.EnumVal == domainService.Comps.FirstOrDefault().CompanyType).Single();
                        CompanyTypeTextBox.Text = enumDescr.EnumDescr1;
                    }
                }
            }
        }

        private void OnSubmitChangesCompleted(object sender, EventArgs e)
        {
            // When CheckError returns false the method stops here; otherwise any pending changes
            // in the context are rejected.
            if (!RIAHelper.CheckError(sender as OperationBase))
                return;

            domainService.RejectChanges();
        }

        /// <summary>
        /// Thay đổi binding cho các combobox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // Maps each combo box, by its XAML name, to the Comp property it edits; a name not
            // listed leaves the path empty.
            if (sender is WBAutoCompleteComboBox)
            {
                string bindingProperty = string.Empty;
                switch (((Control)sender).Name)
                {
                    case "ResponsibleComboBox":
                        bindingProperty = "ResponsibleEmployeeID";
                        break;
                    case "debtorComboBox":
                        bindingProperty = "CreateNewCopySettingsDebtorId";
                        break;
                    case "creditorComboBox":
                        bindingProperty = "CreateNewCopySettingsCreditorId";
                        break;
                    case "employeeComboBox":
                        bindingProperty = "CreateNewCopySettingsEmployeeId";
                        break;
                    case "customerComboBox":
                        bindingProperty = "CreateNewCopySettingsCustomerId";
                        break;
                    case "customerCreditorComboBox":
                        bindingProperty = "EmployeeCreditorTemplateArpAccId";
                        break;
                    case "FolderSettingComboBox":
                        bindingProperty = "DefaultJobFolderId";
                        break;
                }
                //Thay binding tu SelectedItem sang SelectedValue
                if (((WBAutoCompleteComboBox)sender).GetBindingExpression(WBAutoCompleteComboBox.SelectedValueProperty) == null)
                    NewBindingCombobox((WBAutoCompleteComboBox)sender, bindingProperty);
            }
        }

        #endregion

        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            // Shows a message with an example of the invoice number format.
            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumBasicSettingMessage.Information.InvoiceNumberFormatExample));
        }

        private void ResetInterval_Loaded(object sender, RoutedEventArgs e)
        {
            // The box selects by EnumVal; the converter, given the reset-interval lookup type,
            // maps between those values and the Comp's InvoiceNumberResetInterval.
            ResetInterval.SelectedValuePath = "EnumVal";
            Binding binding = new Binding("InvoiceNumberResetInterval");
            binding.Mode = BindingMode.TwoWay;
            binding.Converter = new InvoiceNumberResetIntervalConverter();
            binding.ConverterParameter = (Int32?)EnumLookupType.LookupType.InvoiceNumberResetInterval;
            ResetInterval.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, binding);
        }

        private void vatSalesTaxSetupAutoCompleteCombobox_Loaded(object sender, RoutedEventArgs e)
        {
            // The list was fetched in the constructor and is only assigned once the control has
            // loaded.
            vatSalesTaxSetupAutoCompleteCombobox.ItemsSource = listEnumDescr2;
        }

        private void wekendTypeAutoCompleteBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Uses the weekend-type descriptors fetched in the constructor.
            wekendTypeAutoCompleteBox.ItemsSource = listEnumDescr3;
        }

        private void weekStartAutoCompleteBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Week days are sorted by EnumVal so they appear in numeric order whatever order the
            // helper returned.
            weekStartAutoCompleteBox.ItemsSource = listEnumDescr4.OrderBy(x => x.EnumVal);
        }

        private void GeneralUpdate(object sender, RoutedEventArgs e)
        {
            // Runs the general update through the basic-settings domain context; the child window
            // tracks the operation while it runs.
            var op = basicSettingDomainService.GeneralUpdate();
            op.Completed += new EventHandler(operation_Completed);
            OperationInProgressChildWindow w = new OperationInProgressChildWindow(op, EnumMessageBasicSettingHelper.GetMessage(EnumBasicSettingMessage.Operation.GeneralUpdate), null);
            w.Show();
        }

        private void operation_Completed(object sender, EventArgs e)
        {
        }

        #region VAT Sales Tax

        private void vatSalesTaxSetupAutoCompleteCombobox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // None hides the default state and default tax grids; CompanyLocation and Destination
            // both show them; any other value leaves their visibility unchanged.
            if (vatSalesTaxSetupAutoCompleteCombobox.SelectedItem != null)
            {
                int enumVal = ((EnumDescr)vatSalesTaxSetupAutoCompleteCombobox.SelectedItem).EnumVal;
                switch (enumVal)
                {
                    case (int)WorkBook.Server.Services.Organization.Employees.EnumLookupType.VatSalesTaxSetup.None:
                        DefaultStateGrid.Visibility = Visibility.Collapsed;
                        DefaultTaxGrid.Visibility = Visibility.Collapsed;
                        break;

                    case (int)WorkBook.Server.Services.Organization.Employees.EnumLookupType.VatSalesTaxSetup.CompanyLocation:
                        DefaultStateGrid.Visibility = Visibility.Visible;
                        DefaultTaxGrid.Visibility = Visibility.Visible;
                        break;

                    case (int)WorkBook.Server.Services.Organization.Employees.EnumLookupType.VatSalesTaxSetup.Destination:
                        DefaultStateGrid.Visibility = Visibility.Visible;
                        DefaultTaxGrid.Visibility = Visibility.Visible;
                        break;
                }
            }
        }

        #endregion VAT Sales Tax

        private void AccountChartTabCtrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Each tab change asks the helper to load the data for the newly selected tab of the
            // account chart.
            UIExtension.LoadDataSelectedTab(AccountChartTabCtrl);
        }
    }
}
