/*
 * Dialog that builds a new Job, binds it as DataContext, and fills the customer, project and
 * status combos from server queries. On load it creates the empty job and requests customers using
 * uid; choosing a customer then loads the status values and that customer's projects. OK or Enter
 * copies the chosen status into the job and closes with true, and Cancel or Escape closes with
 * false. NewJob holds the job the form edited.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook;
using Infrastructure.Helper;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.JobCreation
{
    public partial class JobCreationDlg : ChildWindow
    {
		#region Declarations...
		/// <summary>
		/// One context serves every load in the dialog; the loads read it through DomainService, so
		/// a context assigned there before Loaded is the one used.
		/// </summary>
		JobBookDomainContext domainContext = new JobBookDomainContext();
        /// <summary>
        /// Passed as the argument of the customer-list query.
        /// </summary>
        private int uid = 7217;
        #endregion

		#region Properties

		public JobBookDomainContext DomainService
		{
			get { return this.domainContext; }
			set { this.domainContext = value;}
		}

        /// <summary>
        /// Replaced with a fresh Job each time the dialog loads.
        /// </summary>
        public Job NewJob { get; set; }

		#endregion

		#region Constructor
        public JobCreationDlg()
        {
            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(this.OnJobCreationDlgLoaded);
			this.KeyDown+=new KeyEventHandler(OnJobCreationDlgKeyDown);
        }
		#endregion

		#region Event Handlers
        private void OnJobCreationDlgLoaded(object sender, RoutedEventArgs e)
        {
            // The job is created first so the bindings have a target before any list arrives.
            this.CreateEmptyJob();
			LoadOperation<JobNewCustList> loadOp = this.DomainService.Load<JobNewCustList>(this.DomainService.GetCustomerListForNewJobQuery(this.uid));
			loadOp.Completed += new EventHandler(OnGetCustomerListForNewJobCompleted);
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            this.HandleForm();
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OnSelectedCustomerChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and then no loads start.
            if (this.cboCustomer.SelectedIndex != -1)
            {
                int custId = ((JobNewCustList)this.cboCustomer.SelectedItem).CustId;               
                // The status list is requested again on every customer change, not only the first.
                LoadOperation<EnumDescr> loadEnumDescr = this.DomainService.Load<EnumDescr>(this.DomainService.GetEnumDescrForNewJobQuery());
                loadEnumDescr.Completed += new EventHandler(this.OnGetEnumDescrForNewJobCompleted);
                LoadOperation<RessProjekter> loadProject = this.DomainService.Load<RessProjekter>(this.DomainService.GetProjectForNewJobQuery(custId));
                loadProject.Completed += new EventHandler(this.OnGetProjectForNewJobCompleted);
            }
        }

        private void OnJobCreationDlgKeyDown(object sender, KeyEventArgs e)
        {
			if (e.Key == Key.Escape)
			{
				this.DialogResult = false;
				return;
			}
			if (e.Key == Key.Enter)
				{
					this.HandleForm();
				}
        }
		#endregion
		#region Private Methods
        private void OnGetCustomerListForNewJobCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, string.Empty, string.Empty, false))
                return;

            // Uses the operation's Entities, so only this query's results are listed.
            this.cboCustomer.ItemsSource = ((LoadOperation<JobNewCustList>)sender).Entities;
        }

        private void OnGetEnumDescrForNewJobCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, string.Empty, string.Empty, false))
                return;
            this.cboJobStatus.ItemsSource = ((LoadOperation<EnumDescr>)sender).Entities;
            // Preselects the first status whose EnumVal is 1; if none has it, the selection is
            // left as it was.
            foreach (var item in this.cboJobStatus.ItemsSource)
            {
                if (((EnumDescr)item).EnumVal == 1)
                {
                    this.cboJobStatus.SelectedIndex = this.cboJobStatus.Items.IndexOf((EnumDescr)item);
                    break;
                }
            }
            
        }

		private void OnGetProjectForNewJobCompleted(object sender, EventArgs e)
		{
			if (RIAHelper.CheckError(sender as OperationBase, string.Empty, string.Empty, false)) return;
			this.cboProject.ItemsSource = ((LoadOperation<RessProjekter>)sender).Entities;
		}

        private void HandleForm()
        {
            // With no status showing, JobStatusID keeps its current value.
            if (this.cboJobStatus.SelectionBoxItem != null)
            {
                // The job status ID is taken from the chosen status value (EnumVal).
                this.NewJob.JobStatusID = (short)((EnumDescr)this.cboJobStatus.SelectedItem).EnumVal;
            }
			// Setting DialogResult closes the dialog; NewJob keeps the values bound from the form.
			this.DialogResult = true;
        }

        private void CreateEmptyJob()
        {
            this.NewJob = new Job();
            // The AfslutningsDato field defaults to today.
            this.NewJob.AfslutningsDato = DateTime.SpecifyKind(System.DateTime.Today, DateTimeKind.Local);
            this.DataContext = this.NewJob;
        }

        /// <summary>
        /// Forces the binding to write the picker's SelectedDate into the bound job as soon as the
        /// picker loses focus.
        /// </summary>
        private void OnDateLostFocus(object sender, RoutedEventArgs e)
        {
            (sender as DatePicker).GetBindingExpression(DatePicker.SelectedDateProperty).UpdateSource();
        }
		#endregion
    }
}
