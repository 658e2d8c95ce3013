/*
 * Lets the user pick one or more finance accounts for a budget and hands their ids back to the
 * caller. Each constructor hooks Loaded to a different server query: the FinanceBudget overload
 * loads account budgets, the int overload loads dimension accounts. Either query then fills the
 * list from domainContext.FinAccounts. OK, or Enter with a selection, copies the selected AccId
 * values into AccIds for the caller to read once the dialog closes with a true result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Finance.Budgeting;
using System;

namespace WorkBook.Client.Views.Finance.Budgeting
{
    public partial class AccountPopup : System.Windows.Controls.ChildWindow
	{
        private FinanceBudgetDomainContext domainContext = new FinanceBudgetDomainContext();
		private int? compId = null;
		public int? FbId { get; set; }
		/// <summary>
		/// Stays empty unless OK runs with a selection.
		/// </summary>
		public List<int> AccIds = new List<int>();
        public AccountPopup(int compId, FinanceBudget budget)
        {
            InitializeComponent();
			this.compId = compId;
			this.FbId = budget.FbId;
			Loaded += OnGetAllAccountBudgetsLoaded;
        }

		private void OnGetAllAccountBudgetsLoaded(object sender, RoutedEventArgs e)
		{
			// compId and FbId are set by the constructor, so .Value has a value here.
			var op = domainContext.Load(domainContext.GetAllAccountBudgetsQuery(this.compId.Value, this.FbId.Value));
			op.Completed += new EventHandler(OnGetAccountBudgetsCompleted);
		}
		public AccountPopup(int compId, int fbId)
		{
			InitializeComponent();
			this.compId = compId;
			this.FbId = fbId;
			Loaded += OnAllDimensionAccountLoaded;
		}

		private void OnAllDimensionAccountLoaded(object sender, RoutedEventArgs e)
		{
			var op = domainContext.Load(domainContext.GetAllDimensionAccountQuery(this.compId.Value, this.FbId.Value));
			op.Completed += new EventHandler(OnGetAccountForDimensionBudgetsCompleted);
		}

        /// <summary>
        /// Fills the list only for account type 1 or when the current company is among the user's
        /// finance companies; otherwise the list stays unbound and empty.
        /// </summary>
        private void OnGetAccountBudgetsCompleted(object sender, EventArgs e)
		{
			if (MainPage.Instance.CurrentAccount.UserAcountType == 1)
			{
				lstAccount.ItemsSource = domainContext.FinAccounts;
			}
			else
			{
                if (MainPage.Instance.CurrentAccount.UserFinanceComps.Contains(MainPage.Instance.CurrentCompany.CompID))
                {
                    lstAccount.ItemsSource = domainContext.FinAccounts;
                }
			}
		}
		private void OnGetAccountForDimensionBudgetsCompleted(object sender, EventArgs e)
		{
			lstAccount.ItemsSource = domainContext.FinAccounts;

		}

        private void OKButton_Click(object sender, RoutedEventArgs e)
		{
			// SelectedItem null means nothing is selected, so OK does nothing and the dialog stays
			// open.
			if (lstAccount.SelectedItem != null)
			{
				foreach (FinAccount dr in (lstAccount.SelectedItems.Cast<FinAccount>()))
				{
					AccIds.Add(dr.AccId);
				}
				this.DialogResult = true;
			}

		}

		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}

		private void lstAccount_KeyUp(object sender, KeyEventArgs e)
		{
			if(e.Key == Key.Enter)
			{
				if (lstAccount.SelectedItem != null)
				{
					// Passes null sender and args; OKButton_Click does not read them.
					OKButton_Click(null, null);
					this.DialogResult = true;
				}
			}
		}
	}
}
