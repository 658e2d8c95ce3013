/*
 * Drives a Silverlight view that lists employees in a grid and edits the selected employee's basic
 * settings through RIA domain contexts. OnLoadData clears the lookup and employee entity sets,
 * then refills them in one batch; when it finishes, SetDataContext picks the employee whose EmpId
 * equals empId and makes it the DataContext that the combo boxes bind to two-way on their first
 * selection change. Grid cell edits are committed and submitted at once. The name, activation,
 * password and new-employee buttons open dialogs whose completion triggers a reload, a page reload
 * or an event. Shared state is the current Emp, empId, the loadSecondTime flag and the loader
 * created by a load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Data;
using System.ServiceModel.DomainServices.Client;
// using System.Windows.Controls.Data; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Server.Services.Setup.EmployeeSettings;
using System.Windows.Controls.Primitives;
using WorkBook.Client.Controls;
using WBDataGridColumns = WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using System.ComponentModel;
// using WorkBook.Client.Views.BasicSettings; (namespace held by no part)
using System.Resources;
using System.Collections;
using System.Windows.Controls.DataVisualization;
using WorkBook.Server.Services.Roles;
using WorkBook.Server.Services.Authentication;
// using WorkBook.Client.Helper.DataGridHelper; (namespace held by no part)
// using WorkBook.Client.Helper.DataGridHelper.DataGridSelection; (namespace held by no part)
// using WorkBook.UI.Common.Helper.EnumHelper; (namespace held by no part)
// using WorkBook.Resources; (namespace held by no part)
using MimeFen.Core;
using Emp = WorkBook.Server.Services.Setup.EmployeeSettings.Emp;
using RoleDomainContext = WorkBook.Server.Services.Roles.RoleDomainContext;
// using WorkBook.Client.Authentication; (namespace held by no part)
// using WorkBook.Client.Helper.ExtentionMethods; (namespace held by no part)
using Infrastructure.View;
using WorkBook.Client.Views.Selvovo.BasicData;
// using WorkBook.Client.Controls.DeactivateEmployee; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class EmpBasicSettingsList : BaseUserControlView
    {
        public int CurrentEmpId
        {
            // Reads and writes through the dependency property so bindings see the value;
            // ReloadAccessProfile assigns the employee's CompId here.
            get { return (int)GetValue(CurrentEmpIdProperty); }
            set { SetValue(CurrentEmpIdProperty, value); }
        }
        
        /// <summary>
        /// Defaults to 0 until ReloadAccessProfile first runs.
        /// </summary>
        public static readonly DependencyProperty CurrentEmpIdProperty = DependencyProperty.Register("CurrentEmpId", typeof(int), typeof(EmpBasicSettingsList), new PropertyMetadata(0));

        /// <summary>
        /// Raised from the new-employee dialog's Closed handler with that dialog's NewResId, and
        /// only when the dialog result is true.
        /// </summary>
        public delegate void AddedNewEmployeeHandler(object sender, int resId);
        public event AddedNewEmployeeHandler AddedNewEmployee;

        /// <summary>
        /// Raised after an employee is deactivated, before the page is reloaded.
        /// </summary>
        public delegate void GetNext();
        public event GetNext getNext;

        #region private variables
        /// <summary>
        /// Holds the employee list and every lookup set the grid columns and combo boxes read; its
        /// loading and submitting flags drive IsBusy.
        /// </summary>
        private WorkBook.Server.Services.Setup.EmployeeSettings.BasicSettingDomainContext domainContext;
        /// <summary>
        /// Used here to clear EmpHrsPrices and to reactivate an employee.
        /// </summary>
        private WorkBook.Server.Services.Setup.EmployeeSettings.EmployeeSettingsDomainContext empDomainContext;
        private RoleDomainContext roleDomainContext;
        private Emp emp;
        private int empId;
        /// <summary>
        /// Assigned only in OnLoadData; the Active, Inactive and All buttons add queries to this
        /// instance, so they rely on a load having run.
        /// </summary>
        private BatchLoader loader;
        /// <summary>
        /// Set once the first batch completes; until then each OnLoadData call runs the full load,
        /// and afterwards only reload requests do.
        /// </summary>
        private bool loadSecondTime = false;
        private CompanyCurrency currentCurrency;
        /// <summary>
        /// Started when a batch load begins and stopped in the batch Completed handler.
        /// </summary>
        MimeFen.Core.StopWatch stopme=new StopWatch();

        /// <summary>
        /// Password policy settings read once, in the constructor.
        /// </summary>
        private string[] parameterList;
        /// <summary>
        /// Login name captured after each batch load; a successful submit compares it with the
        /// signed-in account to decide on logout.
        /// </summary>
        private string oldUsername;

        /// <summary>
        /// Company id of the row whose department cell is being edited; DepartmentFilter compares
        /// against it.
        /// </summary>
        private int? currentRowCompId;
        #endregion

      

        #region public properties
        public int? EmpId
        {
            get
            {
                return this.empId;
            }
            set
            {
                // Null is treated as 0 for the comparison, so setting null while empId is already
                // 0 does nothing. Example: empId 5, value null gives 0, which differs, so empId
                // becomes 0 and the refresh below runs.
                if (this.empId != value.GetValueOrDefault())
                {
                    this.empId = (value == null) ? 0 : value.GetValueOrDefault();
                    this.SetDataContext();
                    // Rebinds from data already loaded first, then starts a reload if the view is
                    // active; an inactive view is only marked dirty.
                    this.LoadFormData();

                    if (this.IsActive)
                        this.OnLoadData(true);
                    else
                        this.IsDirty = true;
                }
            }
        }
        #endregion
    
        public Emp Emp
        {
            get
            {
                // The getter never returns null: with no employee set it creates an empty Emp and
                // keeps it.
                if (this.emp == null)
                    this.emp = new Emp();
                return this.emp;
            }
            set
            {
                if (this.emp != value)
                {
                    this.emp = value;
                    // Handlers are attached and the change is announced only when the new employee
                    // has a Resses object; a null or Resses-less value is stored silently.
                    if (emp != null && emp.Resses != null)
                    {   
                        // Removing before adding keeps a single subscription when the same object
                        // is assigned again; both the employee and its Resses report to
                        // Emp_PropertyChanged.
                        this.emp.PropertyChanged -= new PropertyChangedEventHandler(Emp_PropertyChanged);
                        this.emp.PropertyChanged += new PropertyChangedEventHandler(Emp_PropertyChanged);
                        this.emp.Resses.PropertyChanged -= new PropertyChangedEventHandler(Emp_PropertyChanged);
                        this.emp.Resses.PropertyChanged += new PropertyChangedEventHandler(Emp_PropertyChanged);

                        NotifyPropertyChanged("Emp");
                    }
                 }
            }
        }


        public CompanyCurrency CurrentCurrency
        {
            get { return currentCurrency; }
            set { currentCurrency = value; NotifyPropertyChanged("CurrentCurrency"); }
        }

      
        public EmpBasicSettingsList()
        {
            this.InitializeComponent();

            this.domainContext = new BasicSettingDomainContext(); 
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);
            
            // The grid reads the employee set through a view sorted by EmpName ascending, so rows
            // appear in name order as the set is refilled.
            PagedCollectionView pagedCollection = new PagedCollectionView(this.domainContext.Emps);
            if (pagedCollection.CanSort)
            {
                pagedCollection.SortDescriptions
                    .Add(new SortDescription("EmpName", ListSortDirection.Ascending));
            }
            this.MainGrid.ItemsSource = pagedCollection;

            (this.MainGrid["cmbJobtitle"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = this.domainContext.EmpPosts;

            (this.MainGrid["cmbActivity"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = this.domainContext.Acts;
                       
            (this.MainGrid["cmbWorkbookLang"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = this.domainContext.Langs;
            (this.MainGrid["cmbReportLang"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = this.domainContext.Langs;
                       
            (this.MainGrid["cmbRepProfile"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = this.domainContext.RepProfiles;
               
             (this.MainGrid["cmbNearestSupervisor"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = this.domainContext.NearestSupervisors;
             (this.MainGrid["cmbTimesheet"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = this.domainContext.NearestSupervisors;

            (this.MainGrid["cmbSubstitute"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = this.domainContext.Substitutes;

            (this.MainGrid["cmbJobtitle"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = this.domainContext.EmpPosts;
            
            // Departments go through their own view so MainGrid_BeginningEdit can filter them by
            // the edited row's company.
            PagedCollectionView ressSelAfd = new PagedCollectionView(this.domainContext.RessSelAfds);
            (this.MainGrid["acbDepartment"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = ressSelAfd;

            this.roleDomainContext = new RoleDomainContext();
            // Both contexts share one busy handler, but that handler reads only the basic-settings
            // context's flags.
            this.roleDomainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);

            this.empDomainContext = new WorkBook.Server.Services.Setup.EmployeeSettings.EmployeeSettingsDomainContext();
            
            parameterList = new string[] {EnumMessageBasicSettingHelper.GetBasicSetting("PasswordMinimumNumOfChars"),
                EnumMessageBasicSettingHelper.GetBasicSetting("PasswordPolicyNumbers"),
                EnumMessageBasicSettingHelper.GetBasicSetting("PasswordPolicySpecialChars"),
                EnumMessageBasicSettingHelper.GetBasicSetting("PasswordPolicyLetters")};

        }
       
        protected override void OnLoadData(bool isReload)
        {
            // The full load runs on the first call and on every reload; other calls only rebind to
            // the already-loaded employee.
            if (!this.loadSecondTime || isReload)
            {
                stopme.Start();

                // Access roles load in a separate batch on the role context, independent of the
                // main batch.
                var loadRoles = new BatchLoader(this.roleDomainContext);
                loadRoles.Add(this.roleDomainContext.GetAccessRolesQuery());
                loadRoles.Execute();
                
                this.loader = new BatchLoader(this.domainContext);
                // Each set is emptied before its query is added so a reload replaces the old
                // entities instead of adding to them.
                this.domainContext.EmpAccessProfiles.Clear();      
                this.domainContext.RessSelAfds.Clear();
                this.domainContext.EmpPosts.Clear();
                this.domainContext.Acts.Clear();
                this.domainContext.Langs.Clear();
                this.domainContext.RepProfiles.Clear();
                this.domainContext.FlexProfiles.Clear();
                this.domainContext.Emps.Clear();
                this.domainContext.NearestSupervisors.Clear();
                this.domainContext.Substitutes.Clear();
                loader.Add(this.domainContext.GetEmpAccessProfileQuery());
                loader.Add(this.domainContext.GetRessSelQuery(MainPage.Instance.CurrentCompany.CompID));
                loader.Add(this.domainContext.GetEmpPostQuery());
                loader.Add(this.domainContext.GetActQuery());
                loader.Add(this.domainContext.GetLangListQuery());
                loader.Add(this.domainContext.GetRepProfileQuery());
                loader.Add(this.domainContext.GetFlexProfileQuery());
                // The initial employee list holds active employees only; the Inactive and All
                // buttons change this filter.
                loader.Add(this.domainContext.GetEmpListQuery().Where(x => x.IsActive == true));
                loader.Add(this.domainContext.GetNearestSupervisorQuery());
                loader.Add(this.domainContext.GetSubstituteQuery());
                loader.Add(this.domainContext.GetRessSelAfdAllQuery());
                // OnBatchLoaderDone rebinds the current employee and marks the first load done;
                // the Completed handler captures the login name and stops the timer.
                loader.Execute(this.OnBatchLoaderDone)
                    .Completed +=
                    BasicSettings_Completed;
                
                // These enum-based sources don't depend on the batch, so they are set right after
                // it starts.
                GetItemsourceForCombobox();
            }
            else
            {
                this.SetDataContext();
            }
        }


        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits raised while loading or submitting are ignored so no submit overlaps a running
            // operation.
            if (this.IsBusy)
                return;

            // Committing first pushes the cell value into the entity, so HasChanges reflects it
            // and each finished edit is saved at once.
            this.MainGrid.CommitEdit();
            if (this.domainContext.HasChanges)
            {
                this.domainContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Batch-completion overload; the EventArgs overload below handles the name-change
        /// operation instead.
        /// </summary>
        private void BasicSettings_Completed(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (emp != null && emp.Resses != null)
            {
                // Records the login as loaded, before any edit, for the logout check in
                // UpdateEmpRess_Completed.
                this.oldUsername = this.Emp.Resses.UserLogin;
            }
            else
            {
                this.oldUsername = string.Empty;
            }

           stopme.Stop();
        }
        
        private void LoadFormData()
        {
            // Empties the hourly price set whenever the employee id changes.
            this.empDomainContext.EmpHrsPrices.Clear();
        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {         
           this.SetDataContext();
           this.loadSecondTime = true;
        
        }

        private void SetDataContext()
        {
            // Does nothing until employees have loaded. FirstOrDefault gives null when no EmpId
            // matches; the Emp getter then supplies a new empty Emp, so the DataContext becomes an
            // empty employee, not null.
            if (this.domainContext.Emps.Count != 0)
            {
                this.Emp = this.domainContext.Emps.FirstOrDefault(e => e.EmpId == this.empId);
               // Currency is resolved before DataContext is set, so bound currency fields see the
               // new company's value.
               this.ReloadCurrencyInformation();
            this.DataContext = this.Emp;

             this.ReBindingCombobox(this.Emp);
            }
        }
                
        /// <summary>
        /// Only refreshes access-profile state for the current DataContext.
        /// </summary>
        private void ReBindingCombobox(Emp emp)
        {           
            this.ReloadAccessProfile();

        }

        private void NewBindingCombobox(WBAutoCompleteComboBox cb, Emp emp, string bindingProperty)
        {          
            cb.DataContext = emp;

            Binding binding;
            // Two-way, so a combo selection writes straight into the named property of emp,
            // including dotted paths into Resses.
            binding = new Binding(bindingProperty) { Mode = BindingMode.TwoWay, Source = emp };
            cb.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, binding);
        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy whenever the basic-settings context is loading or submitting, whichever context
            // raised the change.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        private void UpdateEmpRess()
        {
            // Submits only with pending changes, nothing running and no validation errors;
            // otherwise the changes stay pending.
            if (this.domainContext.HasChanges && !this.IsBusy && !this.domainContext.HasValidationError())
            {
                this.domainContext.SubmitChangesAndHandleErrors(this.UpdateEmpRess_Completed);
            }
        }

        private void UpdateEmpRess_Completed(SubmitOperation sender)
        {
            if (!sender.HasError)
            {
                // A case-insensitive match between the login held before the save and the
                // signed-in account name triggers a logout.
                if (this.oldUsername != null && this.oldUsername.Equals(MainPage.Instance.CurrentAccount.Name, StringComparison.InvariantCultureIgnoreCase))
                {
                    MainPage.Instance.DoLogout(false);
                }
            }
            else
            {
                // A failed save discards every pending change in the context, not just the last
                // edit.
                this.domainContext.RejectChanges();
            }
        }
     
      
        #region Test
        private void Emp_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Properties flagged by RIAHelper.IsEntityProperty are ignored; of the others, only
            // CompId triggers work.
            if (RIAHelper.IsEntityProperty(e.PropertyName))
            {

            }
            else
            {
                if (e.PropertyName.Equals("CompId"))
                {
                    ReloadCurrencyInformation();
                }
            }

        }
        #endregion

      
        #region Bing property changed

        private void GetItemsourceForCombobox()
        {                   
            (this.MainGrid["cmbEmployment"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumEnumDescr.TimeRegEmployType);
            (this.MainGrid["cmbWeekStart"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumEnumDescr.EmpWeekStart).OrderBy(x => x.EnumVal);
            (this.MainGrid["cmbWeekendType"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumEnumDescr.Resource_WeekendType).OrderBy(x => x.EnumVal);
            (this.MainGrid["cmbEmailFormat"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumEnumDescr.Resource_EmailBodyFormatType);
            (this.MainGrid["cmbGender"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumEnumDescr.Resource_ResGender);

        }

        #endregion

        private void OnComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Acts only when the view holds an employee and the sender is a
            // WBAutoCompleteComboBox.
            Emp tempEmp = this.DataContext as Emp;
            WBAutoCompleteComboBox tempComboBox = sender as WBAutoCompleteComboBox;

            if (tempEmp != null && tempComboBox != null)
            {
                string bindingProperty = string.Empty;

                // Maps each combo name to the Emp property its value is stored in; names with a
                // Resses prefix reach into the related Resses entity.
                switch (tempComboBox.Name)
                {                       
                    case "cmbUsertype":
                        bindingProperty = "Resses.UserAcountType";
                        break;
                    case "cmbAccessProfile":
                        bindingProperty = "EmpAccessProfileId";
                        break;
                    case "cmbNearestSupervisor":
                        bindingProperty = "ManagerResId";
                        break;
                    case "cmbTimesheet":
                        bindingProperty = "TimeRegApproveManagerResId";
                        break;
                    case "cmbDisboursem":
                        bindingProperty = "ReimbursementApproveManagerResId";
                        break;
                    case "cmbEmailFormat":
                        bindingProperty = "EmailBodyFormatType";
                        break;
                    case "cmbDepartment":
                        bindingProperty = "DepartmentId";
                        break;
                    case "cmbJobtitle":
                        bindingProperty = "PostId";
                        break;
                    case "cmbActivity":
                        bindingProperty = "AID";
                        break;
                    case "cmbWorkbookLang":
                        bindingProperty = "Resses.InterfaceLCID";
                        break;
                    case "cmbReportLang":
                        bindingProperty = "Resses.ReportLCID";
                        break;
                    case "cmbRepProfile":
                        bindingProperty = "RepProfileId";
                        break;
                    case "cmbSubstitute":
                        bindingProperty = "SubstituteEmpId";
                        break;
                    case "cmbFlexProfile":
                        bindingProperty = "FlexProfileId";
                        break;
                    case "cmbEmployment":
                        bindingProperty = "EmployTypeId";
                        break;
                    case "cmbWeekStart":
                        bindingProperty = "WeekStart";
                        break;
                    case "cmbWeekendType":
                        bindingProperty = "WeekendType";
                        break;
                    case "cmbGender":
                        bindingProperty = "Sex";
                        break;
                }

                // The binding is created on the first selection change only, so later changes go
                // through the existing two-way binding.
                if (tempComboBox.GetBindingExpression(WBAutoCompleteComboBox.SelectedValueProperty) == null)
                {
                    this.NewBindingCombobox(tempComboBox, this.Emp, bindingProperty);
                }

                // A new user type can change the valid access profiles, so they are re-checked.
                if (tempComboBox.Name.Equals("cmbUsertype"))
                    this.ReloadAccessProfile();
            }
        }

        private void ReloadAccessProfile()
        {
           Emp userEmp = this.DataContext as Emp;

           // The employee's CompId, not its EmpId, is what goes into CurrentEmpId.
           this.CurrentEmpId = userEmp.CompId;
 
           IEnumerable<EmpAccessProfile> src = this.domainContext.EmpAccessProfiles;

           // Any loaded access profile keeps the employee's current profile; with none loaded,
           // EmpAccessProfileId is cleared.
           if (src != null && src.Count() > 0)
           {
               
                    return;
                 
           }
                userEmp.EmpAccessProfileId = null;
        }

        private void MainGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Only the department column gets the per-company filter; other columns begin editing
            // unchanged.
            if ((this.MainGrid["acbDepartment"] == e.Column) && (e.Column is WBDataGridColumns.WBAutoCompleteColumn))
            {
                WBDataGridColumns.WBAutoCompleteColumn departmentColumn = (WBDataGridColumns.WBAutoCompleteColumn)e.Column;

                // Example: a row whose Emp has CompId 3 stores 3, so only departments with SelID 3
                // stay in the list.
                currentRowCompId = (e.Row.DataContext as Emp) == null ? null : (int?)(e.Row.DataContext as Emp).CompId;

                if ((this.MainGrid["acbDepartment"] != null) && ((this.MainGrid["acbDepartment"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource is PagedCollectionView))
                {
                    PagedCollectionView ressSelAfd = (PagedCollectionView)(this.MainGrid["acbDepartment"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource;
                    // The filter is added on each edit of this column, and Refresh re-applies it
                    // to the view.
                    ressSelAfd.Filter += DepartmentFilter;
                    ((PagedCollectionView)(this.MainGrid["acbDepartment"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource).Refresh();
                }
            }
        }

        private bool DepartmentFilter(object item)
        {
            // Keeps a department only when its SelID equals the edited row's company id.
            if ((item as RessSelAfd).SelID == currentRowCompId)
            {
                return true;
            }

            return false;
        }

        private void Option_Click(object sender, RoutedEventArgs e)
        {
            MainPage.Instance.NavigateTo("Dummy", null);
        }

        private void TextAutoButton_Click(object sender, RoutedEventArgs e)
        {
            MainPage.Instance.NavigateTo("Setup/EmployeeTitles", null);
        }

        private void passwordButton_Click(object sender, RoutedEventArgs e)
        {
            // A password can only be set for an employee with a login name; otherwise a warning is
            // shown.
            if (emp != null && emp.Resses != null && !string.IsNullOrEmpty(emp.Resses.UserLogin))
            {
                // Opens the dialog in automatic, first-login mode for that login, with no current
                // password or expiry date.
                ChangePasswordChildWindow dlg = new ChangePasswordChildWindow(isAutomatic: true,
                    userName: emp.Resses.UserLogin,
                    currentPassword:  null,
                    expriredDate: null,

                    firstLogin: true);
                dlg.Show();

            }
            else
            {
               WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessage.EMPMustHaveLoginName), null, MessageBoxButtons.OK, MessageBoxType.Warning);
            }
        }

        private void EditName_Click(object sender, RoutedEventArgs e)
        {
            // Seeds the dialog with the current name; the rename happens only after it closes.
            var dlg = new ChangeEmployeeNameDlg(emp.EmpName);
            dlg.Show();
            dlg.Closed += cangeEmployeeNameDlg_Closed;
            

        }

        void cangeEmployeeNameDlg_Closed(object sender, EventArgs e)
        {
           ChangeEmployeeNameDlg dlg = sender as ChangeEmployeeNameDlg;
            // Only an accepted dialog renames; its completion reloads all data through the
            // EventArgs Completed overload.
            if (dlg.DialogResult == true)
                this.domainContext.ChangeEmpName(this.Emp.EmpId, dlg.NewName.Text).Completed
                            += BasicSettings_Completed;
        }

        private void BasicSettings_Completed(object sender, System.EventArgs e)
        {
            // Reloads everything when RIAHelper.CheckError returns false for the finished
            // operation.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                OnLoadData(true);
            }
        }
       

      

        /// <summary>
        /// Empty here; subclasses can override it.
        /// </summary>
        protected virtual void IsActiveDirectoryUser_Changed(object sender, RoutedEventArgs e)
        {
            
        }

        private void ReloadCurrencyInformation()
        {
            // Currency is looked up only when the page exists, shows currency, and the
            // BasicCurrency setting equals "2".
            if (Page != null && Page.VisibleCurrency && EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSetting.BasicCurrency) == "2")
            {
                IEnumerable<CompanyCurrency> src = ((App)Application.Current).ListCompanyCurrency;

               // SingleOrDefault yields null when no company currency matches the employee's
               // CompId and throws when more than one does.
               CurrentCurrency = src.Where(item => item.CompID == this.Emp.CompId).SingleOrDefault();
            }
        }
        
        private void Activebtn_Click(object sender, RoutedEventArgs e)
        {
                    // Clears the employee set and queues an active-only query on the existing
                    // loader.
                    this.domainContext.Emps.Clear();
                    loader.Add(this.domainContext.GetEmpListQuery().Where(x => x.IsActive == true));
        }

        private void Inactivebtn_Click(object sender, RoutedEventArgs e)
        {
            // Clears the employee set and queues an inactive-only query on the existing loader.
            this.domainContext.Emps.Clear();
            loader.Add(this.domainContext.GetEmpListQuery().Where(x => x.IsActive == false));
        }

        private void Allbtn_Click(object sender, RoutedEventArgs e)
        {
            // Clears the employee set and queues an unfiltered query on the existing loader.
            this.domainContext.Emps.Clear();
            loader.Add(this.domainContext.GetEmpListQuery());

        }

        private void AddEmployeeButton_OnClick(object sender, RoutedEventArgs e)
        {
            // No existing id is passed, so the dialog creates a new employee.
            var dlg = new ResourceEmployeeCreationDlg(default(int?));
            dlg.Closed += (s2, e2) => { 
                    if (dlg.DialogResult.GetValueOrDefault(false) && this.AddedNewEmployee != null) {
                        this.AddedNewEmployee(this, dlg.NewResId);
                    }
            };
            dlg.Show(false);

        }

         private void ReAndDeActivateEmployeeButton_Click(object sender, RoutedEventArgs e)
        {
            // Active employees go through the deactivate dialog; inactive ones get a confirmation
            // box.
            if (this.Emp == null) return;

            if (this.Emp.IsActive)
            {
                var dlg = new DeactivateEmployeeDlg();
                dlg.DeactivatedEmpId = this.Emp.EmpId;
                dlg.DeactivatedEmpName = this.Emp.EmpName;
                dlg.Show();
                dlg.Closed += (s2, e2) => {

                    // Cancelling the deactivate dialog leaves the employee untouched.
                    if (!dlg.DialogResult.Value) return;

                    // The local flag is changed first, then listeners move on and the whole page
                    // reloads.
                    this.Emp.IsActive = false;
                        if (this.getNext != null)
                            this.getNext();
                        MainPage.Instance.ReLoadPage();
                };
            }
            else
            {
                var dlg = new WorkBookMessageInputBox("Re-activate employee", "Re-activate " + this.Emp.EmpName + "?",
                        MessageBoxButtons.CancelOK, MessageBoxType.Question);

                dlg.OkButtonClicked += (s2, e2) => {
                    // The server call runs only after OK; the page reloads and the box's
                    // DialogResult is set only when the call completes.
                    this.empDomainContext.EmployeeReactivate(this.Emp.EmpId).Completed += (s3, e3) =>
                    {
                        MainPage.Instance.ReLoadPage();
                        dlg.DialogResult = true;
                    };
                };
                dlg.Show();
            }
        }

        private void MainGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {

                // The first newly selected row becomes the current employee; its property handlers
                // are wired through the Emp setter.
                var select = e.AddedItems[0] as Emp;

                this.Emp = select;
            }

        }
    }
}
