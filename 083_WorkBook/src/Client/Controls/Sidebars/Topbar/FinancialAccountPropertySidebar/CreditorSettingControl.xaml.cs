/*
 * Lists the approvers for one finance account's creditor invoices in a grid bound to
 * FinAccountApprovers, and shows employee names for their resource ids. A load clears approvers
 * and employees and, when AccId is nonzero, fetches the account's approvers and the current
 * company's employees in one batch. Changing AccId reloads while the control is active and
 * otherwise marks it dirty. Grid edits are submitted at once when the context is idle.
 */
#region " Using "

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using Infrastructure.View;
using WorkBook.Client.Converter.Setup;
using WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Helper;

#endregion

namespace WorkBook.Client.Controls.Sidebars.Topbar.FinancialAccountPropertySidebar
{
	public partial class CreditorSettingControl : BaseUserControlView
	{
		#region Private Variables
		private CreditorInvoiceApprovalSettingDomainContext domainContext = new CreditorInvoiceApprovalSettingDomainContext();
		private int compId = 0;
		private int _accId = 0;
		#endregion

		#region Constructors
		public CreditorSettingControl()
		{
			InitializeComponent();
			this.domainContext.PropertyChanged += new PropertyChangedEventHandler(this.OnDomainContextPropertyChanged);
			this.CreditorSettingCustomGrid.ItemsSource = this.domainContext.FinAccountApprovers;
			this.PropertyChanged += new PropertyChangedEventHandler(this.CreditorSettingControl_PropertyChanged);
		}
		#endregion
		#region "Event"
		private void CreditorSettingControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "AccId")
			{
				if (this.IsActive)
				{
					LoadData();
				}
				else
				{
					IsDirty = true;
				}
			}
		}
		public int AccId
		{
			get
			{
				return this._accId;
			}
			set
			{
				this._accId = value;
				this.NotifyPropertyChanged("AccId");
			}
		}

		#endregion
		#region "Methods"
		protected override void OnLoadData(bool isReload)
		{
			// Read on every load, so the employee query follows the currently selected company.
			this.compId = MainPage.Instance.CurrentCompany.CompID;
			this.CreditorSettingCustomGrid.CommitEdit();
			domainContext.FinAccountApprovers.Clear();
			domainContext.Employees.Clear();
			if (this.AccId != 0)
			{
				// Both queries run through one batch with no completion callback; the grid and
				// combo boxes update through their bound collections.
				BatchLoader loader = new BatchLoader(this.domainContext);
				loader.Add(this.domainContext.GetFinanceAccountApprovalByAccIdQuery(this.AccId));
				loader.Add(this.domainContext.GetEmployeesQuery(compId));
				loader.Execute(null);
			}
		}
		#endregion
		#region "Events"
		/// <summary>
		/// A company change reloads both approvers and employees.
		/// </summary>
		private void OnCompanySelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			LoadData();
		}

		private void OnResourceTextBlockLoaded(object sender, System.Windows.RoutedEventArgs e)
		{
			TextBlock textBlock = (TextBlock)sender;
			if (textBlock != null)
			{
				// The converter turns a ResourceId into a name using a list copied when the text
				// block loads. Employees that arrive after that copy are not seen until the text
				// block loads again.
				Binding resourceNoBind = new Binding("ResourceId");
				resourceNoBind.Converter = new EmployeeNameForTextBlock();
				resourceNoBind.ConverterParameter = this.domainContext.Employees.ToList();
				resourceNoBind.Mode = BindingMode.TwoWay;
				textBlock.SetBinding(TextBlock.TextProperty, resourceNoBind);
			}
		}
		private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// IsBusy is true while the context is loading or submitting; CellEditEnded relies on
			// this.
			IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
		}

		private void OnResourceAutoCompleteBoxLoaded(object sender, System.Windows.RoutedEventArgs e)
		{
			var txt = (WBAutoCompleteComboBox)sender;
			// The live Employees set is assigned rather than a copy, so the box also shows
			// employees loaded after it appeared.
			txt.ItemsSource = domainContext.Employees;
		}

		private void OnCreditorSettingCustomGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
		{
			this.CreditorSettingCustomGrid.CommitEdit();
			// An edit that ends while busy is not queued; its changes go with the next submit.
			if (domainContext.HasChanges && !IsBusy)
			{
				RIAHelper.SubmitChangesAndHandleErrors(domainContext);
			}
		}
		#endregion
	}
}
