/*
 * Maintains the creditor invoice authority approval rows for the current company in an editable
 * grid. On load, one batch fetches the approval rows and the company's employees into a shared
 * domain context, and the grid is bound to the rows once both queries finish. Each finished cell
 * edit commits the grid and submits any pending changes; if the submit reports an error, all local
 * changes are rolled back. The context's loading and submitting state drives IsBusy, which also
 * stops edits from being submitted while a load or submit is running.
 */
using System.Linq;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
	public partial class AuthorityApprovalControl : Infrastructure.View.BaseUserControlView
	{
		
		/// <summary>
		/// One context is shared by every handler, so the rows, the employee list and all unsaved
		/// edits live here together.
		/// </summary>
		WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval.CreditorInvoiceApprovalSettingDomainContext domainContext = new WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval.CreditorInvoiceApprovalSettingDomainContext();
		
		WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval.CreditorInvoiceAuthorityApprovalSetup selectedRow;


		public AuthorityApprovalControl()
		{
			domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
			this.selectedRow = null;
			this.InitializeComponent();
		}

		protected override void OnLoadData(bool isReload)
		{
			var loader = new WorkBook.Client.Helper.BatchLoader(this.domainContext);
			loader.Add(this.domainContext.GetAutorityApprovalQuery(MainPage.Instance.CurrentCompany.CompID));
			loader.Add(this.domainContext.GetEmployeesQuery(MainPage.Instance.CurrentCompany.CompID));
			// Setting the grid source only after the batch completes means the approver cells,
			// which read the employee list, load after the employees have arrived.
			loader.Execute().Completed += AutorityApprovalControl_Completed;
		}

		void AutorityApprovalControl_Completed(object sender, WorkBook.Client.Helper.BatchLoaderCompletedEventArgs e)
		{
			this.autorityApprovalGrid.ItemsSource = this.domainContext.CreditorInvoiceAuthorityApprovalSetups;
		}

		private void autorityApprovalGrid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			// A null or non-matching selection keeps the previous selectedRow rather than clearing
			// it.
			if (this.autorityApprovalGrid.SelectedItem == null ||
				!(this.autorityApprovalGrid.SelectedItem is WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval.CreditorInvoiceAuthorityApprovalSetup))
				return;

			this.selectedRow = this.autorityApprovalGrid.SelectedItem as WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval.CreditorInvoiceAuthorityApprovalSetup;
		}

		private void OnSubmitChangesComplete(object sender)
		{
			var op = sender as System.ServiceModel.DomainServices.Client.SubmitOperation;
			if (WorkBook.Client.Helper.RIAHelper.CheckError(op))
			{
				// Rejecting discards every pending change in the context, not just the failed
				// edit, restoring the last loaded values.
				domainContext.RejectChanges();
				return;
			}
		}
		
		private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
		}

		private void autorityApprovalGrid_CellEditEnded(object sender, System.Windows.Controls.DataGridCellEditEndedEventArgs e)
		{
			// Edits that end while busy are not submitted here; they stay pending until a later
			// edit submits them.
			if (this.IsBusy)
				return;

			// Committing first pushes the edited value into the entity, so HasChanges sees it.
			this.autorityApprovalGrid.CommitEdit();

			System.Action<System.ServiceModel.DomainServices.Client.SubmitOperation> callBack = OnSubmitChangesComplete;
			if (this.domainContext.HasChanges)
				this.domainContext.SubmitChanges(callBack, null);
		}

		private void employeeAutoComplete_Loaded(object sender, System.Windows.RoutedEventArgs e)
		{
			((WorkBook.Client.Controls.WBDataGridColumns.WBAutoCompleteColumn)sender).ItemsSource = domainContext.Employees;
		}

		private void JobAuthApprover_Loaded(object sender, System.Windows.RoutedEventArgs e)
		{
			var textBlock = (System.Windows.Controls.TextBlock)sender;
			if(textBlock!=null)
			{
				// The converter maps the stored resource ID to a name using a copy of the employee
				// list taken when the cell loads.
				textBlock.SetBinding(System.Windows.Controls.TextBlock.TextProperty, new System.Windows.Data.Binding("VendApprJobResourceId"){
					Converter = new Converter.Setup.EmployeeNameForTextBlock(),
					ConverterParameter = domainContext.Employees.ToList(),
					Mode = System.Windows.Data.BindingMode.TwoWay
				});
			}
		}

		private void NonJobAuthApprover_Loaded(object sender, System.Windows.RoutedEventArgs e)
		{
			var textBlock = (System.Windows.Controls.TextBlock)sender;
			if (textBlock != null)
			{
				textBlock.SetBinding(System.Windows.Controls.TextBlock.TextProperty, new System.Windows.Data.Binding("VendApprNonJobResourceId")
				{
					Converter = new Converter.Setup.EmployeeNameForTextBlock(),
					ConverterParameter = domainContext.Employees.ToList(),
					Mode = System.Windows.Data.BindingMode.TwoWay
				});
			}
		}
	}
}
