/*
 * Shows and edits the translations of one finance account in a grid bound directly to the domain
 * context's AccountTranslations set. Setting AccId raises a property change that reloads at once
 * when the control is active, or otherwise marks it dirty for a later load. Cell edits are
 * committed and submitted. A reload or submit that arrives while the context is busy is recorded
 * in reloadPending or submitPending, and replayed by the context's property-change handler once
 * the context is idle.
 */
#region " Using "

using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator;

#endregion

namespace WorkBook.Client.Controls.Sidebars.Topbar.FinancialAccountPropertySidebar
{
	public partial class AccountTranslationControl : BaseUserControlView
	{
		#region Private Variables
		/// <summary>
		/// Zero means no account: a load then clears the grid and queries nothing.
		/// </summary>
		private int accId;
		private AccountChartDomainContext accountDomainContext = new AccountChartDomainContext();
		/// <summary>
		/// Set when an edit ends while the context is busy; cleared when the deferred submit is
		/// sent.
		/// </summary>
		private bool submitPending;
		/// <summary>
		/// Set when a load is requested while the context is busy; cleared when the deferred reload
		/// runs.
		/// </summary>
		private bool reloadPending;
		#endregion

		#region Contructors
		public AccountTranslationControl()
		{
			InitializeComponent();
			this.AccTranslationCustomGrid.ItemsSource = this.accountDomainContext.AccountTranslations;

			this.accountDomainContext.PropertyChanged += new PropertyChangedEventHandler(OnDomainContextPropertyChanged);
			this.PropertyChanged += new PropertyChangedEventHandler(this.DimensionSettingControl_PropertyChanged);
		}
		#endregion

		#region Public Properties
		public int AccId
		{
			get
			{
				return this.accId;
			}
			set
			{
				accId = value;
				NotifyPropertyChanged("AccId");
			}
		}


		#endregion

		#region Overriden Method
		protected override void OnLoadData(bool isReload)
		{
			 this.AccTranslationCustomGrid.CommitEdit();
			 // Clearing the set during a running load or submit would race with it, so the reload
			 // is deferred instead.
			 if (accountDomainContext.IsBusy())
			 {
				 reloadPending = true;
				 return;
			 }
			 accountDomainContext.AccountTranslations.Clear();
			 if (AccId != 0)
			 {
				 this.accountDomainContext.Load<AccountTranslation>(this.accountDomainContext.GetAccountTranslationQuery(AccId));
			 }
		}
		#endregion
		#region Events
		private void OnAccTranslationCustomGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
			this.AccTranslationCustomGrid.CommitEdit();
			// Changes are submitted only when there is something to send and no load or submit is
			// in progress. An edit made while busy stays pending until the running operation ends.
			if (accountDomainContext.HasChanges && !IsBusy)
			{
				RIAHelper.SubmitChangesAndHandleErrors(accountDomainContext);
			}
			else if (accountDomainContext.HasChanges)
			{
				submitPending = true;
			}
        }
		private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			IsBusy = accountDomainContext.IsBusy();
			if (!accountDomainContext.IsBusy() && (e.PropertyName == "IsSubmitting" || e.PropertyName == "IsLoading"))
			{
				// The context reports the end of an operation before it applies its results, so the
				// pending submit or reload waits until that is done.
				Dispatcher.BeginInvoke(() =>
				{
					// Another operation may have started before the dispatched action runs; in
					// that case its own completion will trigger this check again.
					if (IsBusy)
						return;
					// A pending submit wins over a pending reload. When both are set, the submit
					// runs first and its IsSubmitting change brings the reload on the next idle
					// pass.
					if (submitPending && accountDomainContext.HasChanges)
					{
						submitPending = false;
						RIAHelper.SubmitChangesAndHandleErrors(accountDomainContext);
					}
					else if (reloadPending)
					{
						reloadPending = false;
						LoadData();
					}
				});
			}
		}
		private void DimensionSettingControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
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
		#endregion

	}

}
