/*
 * Runs a child dialog that records one personal expense for an employee and saves it through the
 * disbursement domain context. The constructor binds each picker to a domain-context entity set or
 * a filtered PagedCollectionView and loads the lookup data as one parallel batch. When the batch
 * completes, Company and then ExpenseType are assigned. Their setters cascade into reloading,
 * filtering, showing or hiding pickers, and moving focus. The currency, total and date setters
 * keep CompTotalAmount in step with TotalAmount. The OK handler validates and saves, optionally
 * uploads an attached voucher file and links it to the record, optionally approves the record, and
 * then closes with RecordId set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.FileWrapper;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.Server.Services.FinanceAdministrator.VoucherNumber;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Server.Services.TimeAndExpense.Disbursement;
using EmpArpAccountView = WorkBook.Server.Services.TimeAndExpense.Disbursement.EmpArpAccountView;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls
{
    public partial class PersonalEntryNewDlg : WBChildWindow
    {
        /// <summary>
        /// domainContext owns every entity set the pickers show, and the batch loader, the property
        /// setters and the OK handler all share it. voucherDomainContext holds the company record
        /// that the Company setter refreshes and the OK handler reads after saving.
        /// </summary>
        DisbursementDomainContext domainContext = new DisbursementDomainContext();
        VoucherNumberDomainContext voucherDomainContext = new VoucherNumberDomainContext();
        /// <summary>
        /// When a handler is attached, loader_Completed raises this event and returns without
        /// choosing a default Company or ExpenseType, so the subscriber must set them.
        /// </summary>
        public event EventHandler LoadCompletedEvent;

        /// <summary>
        /// For external Message Boxes
        /// </summary>
        public MessageBoxResult MessageBoxResult { get; set; }

        /// <summary>
        /// The search text is optional; when it is given, the job box opens already filled and
        /// dropped down. empID is used for the job and creditor-account queries.
        /// </summary>
        public PersonalEntryNewDlg(int empID, string searchText = null)
        {
            InitializeComponent();

            empId = empID;

            // creditorPCV must exist before anything assigns ExpenseType, because the ExpenseType
            // setter calls Refresh on it.
            creditorPCV = new PagedCollectionView(domainContext.EmpArpAccountViews);
            creditorPCV.Filter = new Predicate<object>(Creditor_Filter);

            // salesTaxMethod starts at 3 so that, before any company is applied, the location path
            // is active and OK requires a LocationId.
            salesTaxMethod = 3;

            if (!string.IsNullOrEmpty(searchText))
            {
                wbAcbJobs.Text = searchText;
                wbAcbJobs.DropDownToggle(true);
            }

            // The six queries fill the entity sets that the pickers below are bound to.
            // loader_Completed runs once the whole batch has finished.
            var loader = new BatchLoaderV2(domainContext);

            loader.Add(domainContext.GetSalesTaxCustomQuery(), null);
            loader.Add(domainContext.GetJobListForExpenseEntryQuery(empID), null);
            loader.Add(domainContext.GetCurrenciesQuery(), null);
            loader.Add(domainContext.GetActivityQuery(), null);
            // Company is still 0 here, the field's default, because no setter has run yet. The
            // Company setter clears and reloads expense types once a real company is chosen.
            loader.Add(domainContext.GetExpenseEntryTypeQuery(Company), null);
            loader.Add(domainContext.GetCompanyListWhereCompanyIsActiveAndAllowExpenseForUserQuery(), null);
            loader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
            loader.Completed += new EventHandler<BatchLoaderV2CompletedEventArgs>(loader_Completed);

            this.companyACB.ItemsSource = domainContext.SimpleComps;
            this.expenseACB.ItemsSource = domainContext.ExpenseEntryTypes;

            // pcvJobs applies FilterJob, which depends on Company. The Company setter refreshes
            // this view so the job list follows company changes.
            pcvJobs = new PagedCollectionView(domainContext.JobListForExpenseEntries);
            pcvJobs.Filter = new Predicate<object>(FilterJob);
            wbAcbJobs.ItemsSource = pcvJobs;

            this.locationACB.ItemsSource = Helper.EnumMessageBasicSettingHelper.GetEnumDescr(817);
            this.activityACB.ItemsSource = domainContext.Acts;
            this.creditorACB.ItemsSource = creditorPCV;
            this.currencyACB.ItemsSource = domainContext.Currencies;
            this.CompCurrencyACB.ItemsSource = domainContext.Currencies;

        }

        /// <summary>
        /// Copies the loaded sales taxes into SaleTaxes, which the Company setter needs to build
        /// the tax code list. The tax code list is therefore only filled for a Company assigned
        /// after this point. Company is set before ExpenseType so that salesTaxMethod already
        /// reflects the current company when the ExpenseType setter chooses between the tax code
        /// and location pickers.
        /// </summary>
        private void loader_Completed(object sender, BatchLoaderV2CompletedEventArgs e)
        {
            SaleTaxes = domainContext.SalesTaxCustoms.ToList();

            // An activity is preselected only when exactly one exists. With none or several,
            // ActivityId stays null.
            if (domainContext.Acts.Count == 1)
            {
                var act = domainContext.Acts.FirstOrDefault();
                if (act != null)
                {
                    ActivityId = act.AID;                    
                }
            }

            // With an external subscriber, the defaults below are skipped entirely.
            if (LoadCompletedEvent != null)
            {
                LoadCompletedEvent(this, EventArgs.Empty);
                return;
            }

            Company = MainPage.Instance.CurrentCompany.CompID;
            ExpenseType = 1;
        }

        /// <summary>
        /// Only expense type 2 filters creditor accounts. For that type, an account is kept only if
        /// PrivatWithdrawlArpAccid has a value; every other type shows all accounts. The
        /// ExpenseType setter refreshes creditorPCV so this filter is reapplied.
        /// </summary>
        private bool Creditor_Filter(object item)
        {
            if (ExpenseType == 2)
            {
                if (((EmpArpAccountView)item).PrivatWithdrawlArpAccid.HasValue)
                {
                    return true;
                }
                return false;
            }

            return true;
        }
        /// <summary>
        /// Keeps a job only if it is not flagged hideThisJob and belongs to the current Company.
        /// Before a company is set, Company is 0, so only jobs with CompId 0 would pass.
        /// </summary>
        private bool FilterJob(object item)
        {
            return !((JobListForExpenseEntry)item).hideThisJob &&
                ((JobListForExpenseEntry)item).CompId == Company;

        }

        /// <summary>
        /// Opens the job dropdown only once an expense type is selected and the job list is bound.
        /// Otherwise focus is left where it is.
        /// </summary>
        private void setFocusJob()
        {
            if (this.wbAcbJobs != null && this.wbAcbJobs.ItemsSource != null && this.expenseACB.SelectedItem != null)
            {
                this.wbAcbJobs.DropDownToggle(true);
            }
        }
        /// <summary>
        /// Opens the activity dropdown only after a job is selected.
        /// </summary>
        private void setFocusActivity()
        {
            if(this.activityACB != null&& this.activityACB.ItemsSource != null && this.wbAcbJobs.SelectedItem != null)
            {
                this.activityACB.DropDownToggle(true);
            }
        }
        /// <summary>
        /// Used after a job is chosen when the tax code picker is visible.
        /// </summary>
        private void setFocusTaxCode()
        {
            if (this.TaxCodeACB != null && this.TaxCodeACB.ItemsSource != null )
            {
                this.TaxCodeACB.DropDownToggle(true);
            }
        }

        #region properties

        /// <summary>
        /// Delegate type for the closure in btnOk_Click that receives the saved record id and
        /// finishes the dialog.
        /// </summary>
        private delegate void ApproveAndCloseEvent(int value);

        /// <summary>
        /// Set to the id returned by the save call, just before DialogResult is assigned. Callers
        /// read it after the dialog closes with true.
        /// </summary>
        public int RecordId { get; set; }

        /// <summary>
        /// When true, the saved record is sent to ApproveIndividualExpense before the dialog
        /// closes.
        /// </summary>
        public bool Approve { get; set; }
       
        /// <summary>
        /// Null until loader_Completed runs. The Company setter filters it into the tax code
        /// picker's source.
        /// </summary>
        private List<SalesTaxCustom> SaleTaxes { get; set; }

        /// <summary>
        /// Copied from the chosen company's SalesTaxMethodID, or set to 3 when that is null. Values
        /// of 2 or less show the tax code picker, and 3 or more show the location picker.
        /// </summary>
        private int salesTaxMethod;
        private int? jobid;
        /// <summary>
        /// Changing from one job to another clears ActivityId, so an activity does not carry over
        /// to a different job. Choosing a job also makes that job's company the current Company.
        /// Focus then moves to the next field: the activity picker if salesTaxMethod is 3 and no
        /// activity is set, the tax code picker if the method is below 3 and that picker is
        /// visible, and otherwise the total box.
        /// </summary>
        public int? JobId
        {
            get { return jobid; }
            set
            {
                if (jobid != null)
                {
                    ActivityId = null;
                }

                jobid = value;
                NotifyPropertyChanged("JobId");
                activityACB.SelectedItem = null;

                // Assigning null only clears the job and the activity selection, without touching
                // Company or focus.
                if (value != null)
                {
                    var abbAccess = domainContext.JobListForExpenseEntries.FirstOrDefault(x => x.JobId == value.Value);

                    if (abbAccess.CompId != Company)
                    {
                        Company = abbAccess.CompId;
                    }                    

                    // salesTaxMethod is read after the Company assignment above. That assignment
                    // updates salesTaxMethod synchronously when the company is found in
                    // MainPage.Instance.Companies.
                    if (salesTaxMethod == 3 && ActivityId == null)
                    {                        
                        setFocusActivity();
                        return;
                    }

                    if (salesTaxMethod < 3 && TaxCodeACB.Visibility == System.Windows.Visibility.Visible)
                    {
                        setFocusTaxCode();
                        return;
                    }

                    totalTextBox.Focus();
                }

            }
        }

        private int expensetype;
        /// <summary>
        /// Switching types clears ActivityId, but the guard skips this on the first assignment,
        /// while the field is still 0. Any type change also clears the job selection and refreshes
        /// the creditor filter.
        /// </summary>
        public int ExpenseType
        {
            get { return expensetype; }
            set
            {
                if (expensetype != 0)
                {
                    ActivityId = null;
                }

                expensetype = value;
                
                NotifyPropertyChanged("ExpenseType");
                this.creditorPCV.Refresh();


                activityACB.SelectedItem = null;
                wbAcbJobs.SelectedItem = null;
                JobId = null;
                
                // Types above 1 hide the job and activity fields. Type 1 shows them and chooses
                // the tax code or location picker from salesTaxMethod, nulling the value of
                // whichever picker it hides. For example, with method 2 the tax code picker shows
                // and LocationId becomes null.
                if (value > 1)
                {
                    JobTextBlock.Visibility = System.Windows.Visibility.Collapsed;
                    wbAcbJobs.Visibility = System.Windows.Visibility.Collapsed;
                    activityTextBlock.Visibility = System.Windows.Visibility.Collapsed;
                    activityACB.Visibility = System.Windows.Visibility.Collapsed;
                    JobId = null;
                }
                else
                {
                    JobTextBlock.Visibility = System.Windows.Visibility.Visible;
                    wbAcbJobs.Visibility = System.Windows.Visibility.Visible;
                    activityTextBlock.Visibility = System.Windows.Visibility.Visible;
                    activityACB.Visibility = System.Windows.Visibility.Visible;
                    if (salesTaxMethod <= 2)
                    {
                        taxCodeTextBlock.Visibility = System.Windows.Visibility.Visible;
                        TaxCodeACB.Visibility = System.Windows.Visibility.Visible;

                        locationTextBlock.Visibility = System.Windows.Visibility.Collapsed;
                        locationACB.Visibility = System.Windows.Visibility.Collapsed;
                        LocationId = null;

                    }
                    else
                    {
                        taxCodeTextBlock.Visibility = System.Windows.Visibility.Collapsed;
                        TaxCodeACB.Visibility = System.Windows.Visibility.Collapsed;
                        TaxCodeId = null;

                        locationTextBlock.Visibility = System.Windows.Visibility.Visible;
                        locationACB.Visibility = System.Windows.Visibility.Visible;
                    }

                    
                }

                // Opens the job dropdown only when the job picker is bound and an expense type is
                // selected.
                setFocusJob();
            }
        }

        private int? creditorId;
        public int? CreditorId
        {
            get { return creditorId; }
            set
            {
                creditorId = value;
                NotifyPropertyChanged("CreditorId");
            }
        }


        private int? taxCodeId;
        /// <summary>
        /// Choosing a tax code moves the user on to the activity picker when that picker is
        /// visible. Clearing the tax code does not move focus.
        /// </summary>
        public int? TaxCodeId
        {
            get { return taxCodeId; }
            set
            {
                taxCodeId = value;
                NotifyPropertyChanged("TaxCodeId");

                if (activityACB.Visibility == System.Windows.Visibility.Visible && value != null)
                {
                    setFocusActivity();
                }
            }
        }

        private int? activityId;
        public int? ActivityId
        {
            get { return activityId; }
            set
            {
                activityId = value;
                NotifyPropertyChanged("ActivityId");
            }
        }

        private int? currencyId;


        /// <summary>
        /// If no company currency is set yet, the first expense currency is copied into
        /// CompCurrencyId, whose setter runs CalcCompTotal. Otherwise CalcCompTotal runs directly.
        /// For example, with CompCurrencyId null, setting CurrencyId to 7 makes CompCurrencyId 7,
        /// and the company total then equals TotalAmount.
        /// </summary>
        public int? CurrencyId
        {
            get { return currencyId; }
            set
            {
                currencyId = value;

                if (CompCurrencyId == null && CurrencyId != null)
                {
                    this.CompCurrencyId = CurrencyId;
                }
                else
                {
                    this.CalcCompTotal();
                }

                NotifyPropertyChanged("CurrencyId");
            }
        }

        private int? compCurrencyId;

        /// <summary>
        /// Every change recalculates the company-currency total.
        /// </summary>
        public int? CompCurrencyId
        {
            get { return compCurrencyId; }
            set
            {
                compCurrencyId = value;
                this.CalcCompTotal();

                NotifyPropertyChanged("CompCurrencyId");
            }
        }

        /// <summary>
        /// Does nothing until currency, company currency, total and date are all set. When the two
        /// currencies differ, the server converts the total for Company on ExpenseDate, and the
        /// company total box is enabled for editing. When they are equal, the total is copied and
        /// the box is disabled.
        /// </summary>
        private void CalcCompTotal()
        {
            if (CurrencyId != null && CompCurrencyId != null && TotalAmount != null && ExpenseDate != null)
            {
                if (CurrencyId != CompCurrencyId || (CurrencyId == null) != (CompCurrencyId == null))
                {
                    // The conversion result arrives asynchronously. If the call fails,
                    // CompTotalAmount keeps its previous value.
                    domainContext.CalcCurrencyAmount(Company, CurrencyId.Value, CompCurrencyId.Value, ExpenseDate.Value, TotalAmount.Value)
                    .Completed += (s, e) =>
                    {
                        var op = s as InvokeOperation;
                        if (!op.HasError)
                        {
                            this.CompTotalAmount = (decimal?)op.Value;
                            this.CompTotalTextBox.IsEnabled = true;
                        }
                    };
                }
                if (CurrencyId == CompCurrencyId && (CurrencyId != null) == (CompCurrencyId != null))
                {
                    this.CompTotalTextBox.IsEnabled = false;
                    CompTotalAmount = TotalAmount;
                }
            }
        }

        private int? locationId;

        public int? LocationId
        {
            get { return locationId; }
            set
            {
                this.locationId = value;
                NotifyPropertyChanged("LocationId");
            }
        }

        private decimal? totalAmount;
        /// <summary>
        /// When both currencies are the same, the company total is copied straight away. When they
        /// differ and the date is set, the same server conversion as in CalcCompTotal is started.
        /// This setter does not change the enabled state of the company total box in the
        /// equal-currency case.
        /// </summary>
        public decimal? TotalAmount
        {
            get { return totalAmount; }
            set
            {
                totalAmount = value;
                if (this.CurrencyId != null && this.CurrencyId == this.CompCurrencyId)
                    this.CompTotalAmount = TotalAmount;
                if (CurrencyId != null && CompCurrencyId != null && TotalAmount != null && ExpenseDate != null)
                {
                    if (CurrencyId != CompCurrencyId || (CurrencyId == null) != (CompCurrencyId == null))
                    {
                        domainContext.CalcCurrencyAmount(Company, CurrencyId.Value, CompCurrencyId.Value, ExpenseDate.Value, TotalAmount.Value)
                    .Completed += (s, e) =>
                            {
                                var op = s as InvokeOperation;
                                if (!op.HasError)
                                {
                                    this.CompTotalAmount = (decimal?)op.Value;
                                    this.CompTotalTextBox.IsEnabled = true;
                                }
                            };
                    }
                }
                NotifyPropertyChanged("TotalAmount");
            }
        }
        private decimal? compTotalAmount;

        public decimal? CompTotalAmount
        {
            get { return compTotalAmount; }
            set 
            {
                compTotalAmount = value;
                NotifyPropertyChanged("CompTotalAmount");
            }
        }
        
        private string description;
        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                NotifyPropertyChanged("Description");
            }
        }

        private DateTime? expenseDate;
        /// <summary>
        /// The conversion depends on the date, so changing it reruns the server conversion when the
        /// two currencies differ and all four inputs are set.
        /// </summary>
        public DateTime? ExpenseDate
        {
            get { return expenseDate; }
            set
            {
                expenseDate = value;
                if (CurrencyId != null && CompCurrencyId != null && TotalAmount != null && ExpenseDate != null)
                {
                    if (CurrencyId != CompCurrencyId || (CurrencyId == null) != (CompCurrencyId == null))
                    {
                        domainContext.CalcCurrencyAmount(Company, CurrencyId.Value, CompCurrencyId.Value, ExpenseDate.Value, TotalAmount.Value)
                    .Completed += (s, e) =>
                    {
                        var op = s as InvokeOperation;
                        if (!op.HasError)
                        {
                            this.CompTotalAmount = (decimal?)op.Value;
                            this.CompTotalTextBox.IsEnabled = true;
                        }
                    };
                    }
                }
                NotifyPropertyChanged("ExpenseDate");
            }
        }

        private int company;

        /// <summary>
        /// Only a change to a positive company id triggers the reload block. The id is stored in
        /// every case, and the job view is refreshed in every case. The block clears and reloads
        /// the expense types and the creditor accounts for the new company and refreshes the
        /// company record that the OK handler later reads. It also applies the company's currencies
        /// and sales tax method, and drops a selected job that belongs to another company.
        /// </summary>
        public int Company
        {
            get { return company; }
            set
            {
                if (company != value && value > 0)
                {
                    #region reset
                    domainContext.ExpenseEntryTypes.Clear();
                    domainContext.EmpArpAccountViews.Clear();
                    #endregion

                    domainContext.Load(domainContext.GetExpenseEntryTypeQuery(value));
                    voucherDomainContext.Refresh(voucherDomainContext.GetSimpleCompanyQuery(value));

                    domainContext.Load(this.domainContext.GetArpAccountNewEntryQuery(empId, value))
                        .Completed += (s, e) =>
                                          {
                                              // A creditor is preselected only when the employee
                                              // has exactly one account for this company.
                                              // Otherwise CreditorId is cleared.
                                              if (domainContext.EmpArpAccountViews.Count == 1)
                                              {
                                                  var arpacc = domainContext.EmpArpAccountViews.FirstOrDefault();
                                                  if (arpacc != null)
                                                  {
                                                      // The assignment is queued on the dispatcher rather
                                                      // than made inside the load callback.
                                                      Dispatcher.BeginInvoke(() => { this.CreditorId = arpacc.ArpAccId; });
                                                      return;
                                                  }
                                              }
                                              this.CreditorId = null;
                                          };

                    var comp = MainPage.Instance.Companies.FirstOrDefault(x => x.CompID == value);
                    if (comp != null)
                    {
                        // The currencies are applied later on the dispatcher. CompCurrencyId is
                        // set first, so that when CurrencyId is also set its setter finds a
                        // company currency and recalculates instead of copying. Basic setting 909
                        // decides whether the expense currency is also reset to the company's
                        // currency.
                        Dispatcher.BeginInvoke(() =>
                                                {
                                                    this.CompCurrencyId = comp.CurrencyID;
                                                    if (!EnumMessageBasicSettingHelper.GetBasicSetting(909).ToBool())
                                                    {
                                                        this.CurrencyId = comp.CurrencyID;                                                        
                                                    }
                                                });

                        if (comp.SalesTaxMethodID != null)
                        {
                            salesTaxMethod = comp.SalesTaxMethodID.Value;
                        }
                        else
                        {
                            salesTaxMethod = 3;
                        }

                        // Mirrors the picker choice in the ExpenseType setter: the tax code picker
                        // shows for methods 2 or less, and the location picker for 3 or more. The
                        // hidden picker's value is nulled.
                        if (salesTaxMethod >= 3)
                        {
                            taxCodeTextBlock.Visibility = System.Windows.Visibility.Collapsed;
                            TaxCodeACB.Visibility = System.Windows.Visibility.Collapsed;
                            TaxCodeId = null;

                            locationTextBlock.Visibility = System.Windows.Visibility.Visible;
                            locationACB.Visibility = System.Windows.Visibility.Visible;
                        }
                        else
                        {
                            taxCodeTextBlock.Visibility = System.Windows.Visibility.Visible;
                            TaxCodeACB.Visibility = System.Windows.Visibility.Visible;

                            locationTextBlock.Visibility = System.Windows.Visibility.Collapsed;
                            locationACB.Visibility = System.Windows.Visibility.Collapsed;
                            LocationId = null;
                            // Lists only the taxes of the company's method. Under method 2,
                            // entries with LevelNumber 1 are also excluded; for example, a
                            // method-2 tax at level 1 is dropped, while one at level 2 is kept.
                            this.TaxCodeACB.ItemsSource = this.SaleTaxes.Where(x => x.SalesTaxMethodId == salesTaxMethod && (salesTaxMethod != 2 || x.LevelNumber != 1));
                        }

                        // A job chosen under another company does not survive the switch.
                        if (this.wbAcbJobs.SelectedItem != null && ((JobListForExpenseEntry)this.wbAcbJobs.SelectedItem).CompId != value)
                        {
                            this.wbAcbJobs.SelectedItem = null;
                            this.JobId = null;
                        }
                    }
                }
                // The field is assigned only after the reload block, so inside that block the
                // Company getter still returns the old id.
                company = value;
                NotifyPropertyChanged("Company");
                pcvJobs.Refresh();
                
            }
        }

        private int empId;

        private PagedCollectionView creditorPCV;
        
        private PagedCollectionView pcvJobs;

        /// <summary>
        /// Set by VoucherFileButton_Click. When it is not null after a successful save, the file is
        /// uploaded and linked to the new record.
        /// </summary>
        public FileWrapper.IBaseFile attachedVoucherFileInfo = null;

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // MessageBoxResult is set only here. The OK path leaves it unchanged.
            this.MessageBoxResult = MessageBoxResult.Cancel;

            Close();
        }
        
        #endregion

        /// <summary>
        /// A missing job for type 1, or a missing location under sales tax method 3, opens the
        /// matching dropdown instead of saving. While the save runs, the dialog is disabled, and it
        /// is enabled again only if the save fails.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            if (ExpenseType == 1 && wbAcbJobs.SelectedItem == null)
            {
                wbAcbJobs.DropDownToggle(true);
                return;
            }
            if (salesTaxMethod == 3 && LocationId == null)
            {
                locationACB.DropDownToggle(true);
                return;
            }
            IsEnabled = false;

            // Pushes typed text that is not yet committed into the bound properties before they
            // are sent. This matters when OK is reached with Enter from the job box while a text
            // box still holds unsaved input.
            totalTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            CompTotalTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            descriptionTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            // Either approves the record under the current user and closes when that call
            // completes, or closes at once. Both paths set RecordId and DialogResult.
            ApproveAndCloseEvent approveAndClose = value =>
            {
                if (this.Approve)
                {
                    this.domainContext.ApproveIndividualExpense(MainPage.Instance.CurrentAccount.UserID, value).Completed += (s2, e2) =>
                        {
                            this.RecordId = value;
                            this.DialogResult = true;
                        };
                    return;
                }
                
                this.RecordId = value;
                this.DialogResult = true;
            };

            // The employee id comes from MainPage.Instance.Menu.TimeMaterialSubMenu, not from the
            // empId passed to the constructor. The completed operation's Value is the new record
            // id.
            domainContext.ExpenseEntryAddExtended(MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID, 
                this.JobId, 
                this.CreditorId,
                this.ExpenseType, 
                this.Description, 
                this.TotalAmount, 
                this.ExpenseDate,
                this.CurrencyId,
                this.ActivityId,
                this.TaxCodeId,
                this.Company,
                this.LocationId,
                this.CompCurrencyId,
                this.CompTotalAmount)
                .Completed += (s, e) =>
                    {
                        var operation = s as InvokeOperation;

                        // is operation is not valid we just return
                        if (operation == null || operation.HasError)
                        {
                            IsEnabled = true;
                            return;
                        }

                        // Reads the company record loaded by the Company setter's refresh.
                        // SingleOrDefault expects at most one entry in that set.
                        var company = this.voucherDomainContext.CompanySimples.SingleOrDefault();

                        // With no voucher file attached, the dialog finishes straight after the
                        // save.
                        if (attachedVoucherFileInfo == null)
                        {
                            approveAndClose((int)operation.Value);

                            return;
                        }

                        // Without a storage provider the upload cannot go ahead. A message is
                        // shown and the dialog closes with the saved record id.
                        if (company.VoucherFileArchivePathStorageProviderId == null)
                        {
                            new WorkBookMessageInputBox("WorkBook", "Voucher folder is not setup correctly.\nPlease contact your WorkBook Administrator.\n\n(VoucherFileArchivePathStorageProviderId not set).", MessageBoxButtons.OK, MessageBoxType.Information).Show();
                            this.RecordId = (int)operation.Value;
                            this.DialogResult = true;
                            return;
                        }

                        // The name is basic setting 833, an underscore, the record id and the
                        // attached file's extension. For example, record 1234 with a file named
                        // receipt.pdf gives the setting value followed by _1234.pdf.
                        var fileName = EnumMessageBasicSettingHelper.GetBasicSetting(833) + "_" + (int)operation.Value;

                        fileName += Path.GetExtension(attachedVoucherFileInfo.Name);

                        // An empty archive path means there is nowhere to upload, so a message is
                        // shown and the dialog closes with the saved record id, without approval.
                        if (!string.IsNullOrEmpty(company.VoucherFileArchivePath))
                        {
                            StorageProviderHelper.UploadVoucher(attachedVoucherFileInfo,
                                 company.VoucherFileArchivePathStorageProviderId.Value,
                                 company.VoucherFileArchivePath,
                                 null,
                                 fileName,
                                 isDecodeRequired: true,
                                 action: window =>
                                     {
                                         // When the upload window closes with a true result, the
                                         // file name is linked to the expense and then
                                         // approveAndClose runs. Any other result closes the
                                         // dialog with DialogResult true, but without setting
                                         // RecordId or approving.
                                         if (window != null)
                                         {
                                             window.Closed += (ss, ee) =>
                                                 {
                                                     if (window.DialogResult == true)
                                                     {
                                                         this.domainContext.AttachVoucherFileNameToExpense(fileName,
                                                                                                           (int)
                                                                                                           operation.Value).
                                                             Completed += (eee, sss) =>
                                                                 {
                                                                     approveAndClose((int)operation.Value);
                                                                 };
                                                     }
                                                     else
                                                     {
                                                         this.DialogResult = true;
                                                     }
                                                 };
                                         }
                                     });
                        }
                        else
                        {
                            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64350), "WorkBook", MessageBoxButtons.OK, MessageBoxType.Information, null);
                            this.RecordId = (int)operation.Value;
                            this.DialogResult = true;
                        }
                    };
        }

        /// <summary>
        /// Enter in the job box runs the same path as the OK button, including its validation.
        /// </summary>
        private void wbAcbJobs_KeyUp(object sender, KeyEventArgs e)
        {
            // If enter key is hit while in the WB Job textbox, then invoke the OK button event
            if (e.Key == Key.Enter)
            {
                this.btnOk_Click(null, null);
            }
        }

        /// <summary>
        /// Stores the chosen file for upload after save and shows its name in green on the button.
        /// Cancelling the picker yields null and keeps any earlier choice.
        /// </summary>
        private void VoucherFileButton_Click(object sender, RoutedEventArgs e)
        {
            IOHelper.OpenFile(null, file =>
            {
                if (file != null)
                {
                    attachedVoucherFileInfo = file;

                    (sender as Button).Content = file.Name;
                    (sender as Button).Foreground = new SolidColorBrush(Colors.Green);
                }
            });
        }

        

        
    }
}
