/*
 * Dialog that collects company, department, customer, project, job type, name and close date, then
 * creates a portal job on the server and exposes the new id through JobNewId. The server loads
 * cascade: a company load with exactly one result selects it and loads departments and customers
 * for CompId, and a single customer sets CustomerId, which loads that customer's projects and
 * default department and job type. Dimension settings for "Job" hide the department row when
 * dimension 13 is absent and the job type row when 17 is absent, and validation then skips the
 * hidden row. Every server call is asynchronous, and results are applied in Completed handlers,
 * mostly queued through Dispatcher.BeginInvoke.
 */
namespace WorkBook.Client.Views.Portal.PortalJob.JobContent
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using Client.Controls.CustomChildWindow;
    using WorkBook.Client.Helper;
    using WorkBook.UI.Controls.CustomControls.Validation;
    using Server.Services;
    using Server.Services.Portal.PortalJob;
    // using Framework.Framework; (namespace held by no part)
    using Server.Services.Dimensions;
    using DimensionGetValueListResult = WorkBook.Server.Services.Portal.PortalJob.DimensionGetValueListResult; // what the portal job context's GetDimension gives


    public partial class NewJobDlg : WBChildWindow
    {
        private int compId;
        public int CompId
        {
            get { return compId; }
            set { compId = value; NotifyPropertyChanged("CompId"); }
        }

        private int departmentId;
        public int DepartmentId
        {
            get { return departmentId; }
            set { departmentId = value; NotifyPropertyChanged("DepartmentId"); }
        }

        /// <summary>
        /// Nullable so that "no customer chosen" can be held; the setter does nothing when the
        /// value is unchanged, so reassigning the same customer triggers no reloads.
        /// </summary>
        private int? customerId;
        public int? CustomerId
        {
            get { return customerId; }
            set
            {
                if (customerId != value)
                {
                    customerId = value;
                    // Skips the project load for null and for 0, but SetDefaultValues still runs
                    // on every change; it returns early only for null, so 0 would still be
                    // queried.
                    if (value != null && (value ?? 0) != 0)
                    {
                        GetProjectListByCustomerId(value.Value);
                    }

                    SetDefaultValues();
                    NotifyPropertyChanged("CustomerId");
                }
            }
        }

        private int projectId;
        public int ProjectId
        {
            get { return projectId; }
            set { projectId = value; NotifyPropertyChanged("ProjectId"); }
        }

        private int? jobTypeId;
        public int? JobTypeId
        {
            get { return jobTypeId; }
            set { jobTypeId = value; NotifyPropertyChanged("JobTypeId"); }
        }

        private string jobName;
        public string JobName
        {
            get { return jobName; }
            set { jobName = value; NotifyPropertyChanged("JobName"); }
        }

        private DateTime? jobCloseDate;
        public DateTime? JobCloseDate
        {
            get { return jobCloseDate; }
            set { jobCloseDate = value; NotifyPropertyChanged("JobCloseDate"); }
        }

        /// <summary>
        /// Read by the caller after the dialog closes with DialogResult true; it stays null if the
        /// dialog is cancelled or creation fails.
        /// </summary>
        private int? jobNewId;

        // Output result
        public int? JobNewId
        {
            get { return jobNewId; }
            set { jobNewId = value; NotifyPropertyChanged("JobNewId"); }
        }

        /// <summary>
        /// One context per dialog; its entity sets are bound as ItemsSource below, so each Load
        /// fills the matching combo box without further assignment.
        /// </summary>
        private JobBookDomainContext domainContext = new JobBookDomainContext();
        private DimensionsDomainContext dimensionsContext = new DimensionsDomainContext();

        #region Public Methods

        public NewJobDlg()
        {
            InitializeComponent();

            // The dialog is its own binding source, so XAML bindings read and write the properties
            // above and see their change notifications.
            DataContext = this;

            GetCompany();
            GetSysJobType();


            // Bound before the loads complete, which is fine because the entity sets are filled in
            // place when each load finishes.
            cboCompany.ItemsSource = domainContext.CompPortals;
            cboCustomer.ItemsSource = domainContext.JobNewCustLists;
            cboProject.ItemsSource = domainContext.RessProjekters;
            JobTypeWba.ItemsSource = domainContext.SysJobtypes;

            // Both rows start visible and are only collapsed once the settings arrive, so a slow
            // load briefly shows them.
            dimensionsContext.Load(dimensionsContext.GetDimensionSettingsQuery("Job")).Completed += delegate(object ss, EventArgs ee)
                {
                    if (!dimensionsContext.DimensionSettingsResults.Any(x => x.DimNum == 13))
                    {
                        departmentRow.Visibility = Visibility.Collapsed;
                    }    

                    if (!dimensionsContext.DimensionSettingsResults.Any(x => x.DimNum == 17))
                    {
                        jobTypeRow.Visibility = Visibility.Collapsed;
                    }                
                };
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Get Company for Current Login account
        /// </summary>
        private void GetCompany()
        {
            domainContext.Load(domainContext.GetCompanyQuery()).Completed += delegate(object ss, System.EventArgs ee)
            {
                var load = (LoadOperation)ss;
                if (load.HasError == false)
                {
                    // With several companies nothing is selected here and the user's choice drives
                    // loading through OnCompany_SelectionChanged.
                    if (domainContext.CompPortals.Count() == 1)
                    {
                        cboCompany.SelectedItem = domainContext.CompPortals.First();

                        GetDepartment();
                        GetCustomerList();
                    }
                }
            };
        }

        /// <summary>
        /// Get Job type List
        /// </summary>
        private void GetSysJobType()
        {
            domainContext.Refresh(domainContext.GetSysJobTypesQuery());
        }

        /// <summary>
        /// Get Department list
        /// </summary>
        private void GetDepartment()
        {
            // Dimension 13 is the same number whose absence hides the department row; the values
            // come back as an array that becomes the combo's source directly.
            domainContext.GetDimension(CompId, 13).Completed += delegate(object ss, EventArgs ee)
                {
                    var operation = (InvokeOperation<DimensionGetValueListResult[]>)ss;

                    if (operation.HasError == false)
                    {
                        cboDepartment.ItemsSource = operation.Value;

                        // One value is auto-selected; otherwise selection and text are cleared so
                        // a department from a previously chosen company does not remain displayed.
                        if (operation.Value.Length == 1)
                        {
                            Dispatcher.BeginInvoke(() =>
                                {
                                    cboDepartment.SelectedItem = operation.Value.First();
                                });
                           
                        }
                        else
                        {
                            Dispatcher.BeginInvoke(() =>
                                {
                                    cboDepartment.SelectedItem = null;
                                    cboDepartment.Text = null;
                                });

                        }
                    }
                };

           
        }

        /// <summary>
        /// Get Customer List
        /// </summary>
        private void GetCustomerList()
        {
            // Cleared first so customers of a previously selected company do not linger while the
            // new query runs.
            domainContext.JobNewCustLists.Clear();
            domainContext.Load(domainContext.GetCustomersForNewJobQuery(CompId)).Completed += delegate(object ss, System.EventArgs ee)
            {
                var load = (LoadOperation<JobNewCustList>)ss;
                if (load.HasError == false)
                {
                    if (domainContext.JobNewCustLists.Count == 1)
                    {
                        Dispatcher.BeginInvoke(() =>
                            {
                                cboCustomer.SelectedItem = domainContext.JobNewCustLists.First();

                                var item = domainContext.JobNewCustLists.FirstOrDefault();

                                if (item != null)
                                {
                                    // Setting the property runs its setter, which loads projects
                                    // and requests default department and job type for this
                                    // customer.
                                    CustomerId = item.CustId;

                                    GetProjectListByCustomerId(CustomerId.Value);                                   
                                }                              
                            });
                    }
                }
            };
        }

        /// <summary>
        /// Get Project List
        /// </summary>
        /// <param name="customerId"></param>
        private void GetProjectListByCustomerId(int customerId)
        {
            // Emptied before loading so projects of the previous customer disappear immediately.
            domainContext.RessProjekters.Clear();
            domainContext.Load(domainContext.GetProjectForNewJobQuery(customerId)).Completed += delegate(object ss, System.EventArgs ee)
            {
                var load = (LoadOperation<RessProjekter>)ss;
                if (load.HasError == false)
                {
                    // A single project is preselected; otherwise the selection is reset and the
                    // user must choose, which ValidateValue enforces.
                    if (domainContext.RessProjekters.Count == 1)
                    {
                        Dispatcher.BeginInvoke(() =>
                        {
                            cboProject.SelectedItem = domainContext.RessProjekters.FirstOrDefault();
                        });
                    }
                    else
                    {
                        Dispatcher.BeginInvoke(() =>
                        {
                            cboProject.Text = null;
                            cboProject.SelectedItem = null;
                        });
                    }
                }
            };
        }

        /// <summary>
        /// Set Default Values (e.g. job type and department)
        /// </summary>
        void SetDefaultValues()
        {
            // Defaults are per customer, so without one there is nothing to ask for.
            if (CustomerId == null)
                return;

            // Two independent requests for the current user: dimension 13 feeds DepartmentId and
            // 17 feeds JobTypeId; a null answer or an error leaves the current value unchanged,
            // and the two may complete in either order.
            domainContext.GetDimensionDefaultValue(CompId, CustomerId.Value, MainPage.Instance.CurrentAccount.UserID, 13).Completed += delegate(object ss, EventArgs ee)
                {
                    var set = (InvokeOperation<int?>)ss;
                    if (set.HasError == false)
                    {
                        if (set.Value != null)
                            DepartmentId = set.Value.Value;
                    }
                };

            domainContext.GetDimensionDefaultValue(CompId, CustomerId.Value, MainPage.Instance.CurrentAccount.UserID, 17).Completed += delegate(object ss, EventArgs ee)
                {
                    var set = (InvokeOperation<int?>)ss;
                    if (set.HasError == false)
                    {
                        if (set.Value != null)
                            JobTypeId = set.Value.Value;
                    }
                };
        }

        #endregion

        #region Handle UI Events

        private void OnCustomer_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }


        private void OnCompany_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The cast yields null when the selection is cleared, in which case no lists are
            // reloaded and CompId keeps its old value.
            var selecetedCompany = cboCompany.SelectedItem as CompPortal;
            if (selecetedCompany != null)
            {
                CompId = selecetedCompany.CompID;

                GetDepartment();
                GetCustomerList();
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {            
            // Disabling the whole dialog blocks a second click while the create call is in flight;
            // it is re-enabled on validation failure or server error, while success closes the
            // dialog instead.
            this.IsEnabled = false;
            if (ValidateValue())
            {                           
                // Sends the values held in the bound properties, with the close date read from its
                // backing field; the server returns the new job's id as an int.
                domainContext.PortalCreateJobSP(CompId, DepartmentId, CustomerId, ProjectId, JobTypeId, jobCloseDate, JobName).Completed += delegate(object s2, EventArgs e2)
                    {
                        var opr = (InvokeOperation<int>)s2;
                        if (opr.HasError == false)
                        {
                            JobNewId = opr.Value;

                            Client.Common.GoogleAnalytics.TrackEvent("Job", "Created", "Portal");

                            // Setting DialogResult closes the child window and tells the caller a
                            // job was created.
                            DialogResult = true;
                        }
                        else
                        {
                            this.IsEnabled = true;
                        }
                    };
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Every check runs even after one fails, so each invalid control shows its own message at
        /// once; valid starts from the project check and is then passed by ref to each later check.
        /// </summary>
        private bool ValidateValue()
        {
            bool valid = true;

            valid = cboProject.SelectedItem != null;
            WorkBook.UI.Controls.CustomControls.Validation.Validation.Validate(cboProject, cboProject.SelectedItem == null, "Please select a project");

            Helper.ValidationHelper.Validate(cboCompany, cboCompany.SelectedItem == null, "Please select a company", ref valid);
            Helper.ValidationHelper.Validate(cboCustomer, cboCustomer.SelectedItem == null, "Please select a customer", ref valid);
            // Department and job type are required only while their rows are visible, which
            // depends on the dimension settings loaded in the constructor.
            Helper.ValidationHelper.Validate(cboDepartment, departmentRow.Visibility == Visibility.Visible && cboDepartment.SelectedItem == null, "Please select a department", ref valid);
            Helper.ValidationHelper.Validate(JobTypeWba, jobTypeRow.Visibility == Visibility.Visible && JobTypeWba.SelectedItem == null, "Please select a job type", ref valid);  
            // Trimming makes a name of only spaces count as empty.
            Helper.ValidationHelper.Validate(txtJobName, txtJobName.Text.Trim() == string.Empty, "Please enter job name", ref valid);      

            return valid;
        }

        #endregion
    }
}
