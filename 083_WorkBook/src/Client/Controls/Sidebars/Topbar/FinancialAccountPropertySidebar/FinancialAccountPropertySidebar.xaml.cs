/*
 * Sidebar showing one finance account's properties across tabs. Setting CurrentAccount passes the
 * account to the account settings tab and its AccId to the dimension, creditor and translation
 * tabs, and fills the number and name labels. Each tab's own AccId change reloads it or marks it
 * dirty. Selecting a tab loads that tab through LoadDataSelectedTab.
 */
#region " Using "

using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;

using WorkBook.Client.Helper;


#endregion

namespace WorkBook.Client.Controls.Sidebars.Topbar.FinancialAccountPropertySidebar
{
	public partial class FinAccPropertySidebar : BaseSidebar
	{
		#region Private Variables
		private AccountChartDomainContext domainContext = new AccountChartDomainContext();
		private FinanceAccount currentAccount;
		#endregion

		#region Public Properties
		public int CompId { get; set; }
		public FinanceAccount CurrentAccount
		{
			get
			{
				return currentAccount;
			}
			set
			{
				// The value is dereferenced right away, so CurrentAccount must not be set to null.
				currentAccount = value;
				this.AccountSettingTab.CurrentAccount = currentAccount;
				this.DimensionSettingsTab.AccId = this.currentAccount.AccId;
				this.CreditorSettingsTab.AccId = this.currentAccount.AccId;
				this.AccountTranslationTab.AccId = this.currentAccount.AccId;
				this.AccountNumberTextBlock.Text = this.currentAccount.AccNo;
				this.AccountNameTextBlock.Text = this.currentAccount.AccDesc;
			}
		}
        #endregion
		#region "Constructos"
		public FinAccPropertySidebar()
		{
			InitializeComponent();
			this.DataContext = this;
			domainContext.PropertyChanged += new PropertyChangedEventHandler(this.OnDomainContext_PropertyChanged);
		}
		#endregion

		#region Overriden Methods
		protected override void OnLoadData(bool isReload)
		{
			// Removing before adding keeps one subscription however often LoadData runs, so each
			// open calls the handler once.
			this.OnOpen -= this.FinancialAccountPropertySidebar_OnOpen;
			this.OnOpen += this.FinancialAccountPropertySidebar_OnOpen;
		}

		private void FinancialAccountPropertySidebar_OnOpen(object sender, EventArgs e)
		{
			if (this.IsDirty)
			{
				this.LoadData();
			}
		}

		/// <summary>
		/// A reload is the same as a normal load here.
		/// </summary>
		public override void ReLoadData()
		{
			this.LoadData();
		}

		
		#endregion

		#region Events
	
		private void OnDomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Busy while the sidebar's own context is loading or submitting.
			IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
		}
		#endregion
        /// <summary>
        /// Loads data for the newly selected tab each time the selection changes.
        /// </summary>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TabControl tabControl = sender as TabControl;
            tabControl.LoadDataSelectedTab(false, true);
        }
	}
}
