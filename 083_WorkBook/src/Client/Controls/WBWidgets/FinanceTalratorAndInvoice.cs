/*
 * Loads account status rows for the current user, company and company currency, and turns them
 * into two chart series. A row adds one point to each list only when both of its values are set,
 * so the two lists always stay the same length. The result is bound through DataContext only after
 * a load without error that returned rows.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Development.GanttChart;
using WorkBook.UI.Controls.Widget;

namespace WorkBook.Client.Controls.WBWidgets
{
	public class FinanceTalratorAndInvoice : BaseWidget
	{
		private DevelopmentGanttDomainContext domainContext = new DevelopmentGanttDomainContext();

		internal Grid layoutroot;

		internal Chart TalratorInvoiceChart;

		private bool _contentLoaded;

		public FinanceTalratorAndInvoice()
		{
			InitializeComponent();
		}

		public override void LoadData()
		{
			// The cached rows are cleared first so that the set holds only this query's results.
			domainContext.FinanceTalratorAndInvoiceOnAccountStatus.Clear();
			domainContext.Load(domainContext.GetFinanceTalratorAndInvoiceOnAccountStatusQuery(WebContext.Current.User.UserID, WebContext.Current.User.CompId, MainPage.Instance.CurrentCompany.CurrencyID.Value)).Completed += OnGetFinanceTalratorAndInvoiceCompleted;
		}

		private void OnGetFinanceTalratorAndInvoiceCompleted(object sender, EventArgs e)
		{
			// The method continues only when RIAHelper.CheckError returns false for the operation;
			// its error message is suppressed.
			if (!RIAHelper.CheckError(sender as OperationBase, suppressErrorMessage: true))
			{
				EntitySet<WorkBook.Server.Services.Development.GanttChart.FinanceTalratorAndInvoiceOnAccountStatus> financeTalratorAndInvoiceOnAccountStatus = domainContext.FinanceTalratorAndInvoiceOnAccountStatus;
				// With zero rows, DataContext keeps its previous value.
				if (financeTalratorAndInvoiceOnAccountStatus.Count > 0)
				{
					ObjectCollection objectCollection = new ObjectCollection();
					ObjectCollection objectCollection2 = new ObjectCollection();
					foreach (WorkBook.Server.Services.Development.GanttChart.FinanceTalratorAndInvoiceOnAccountStatus item in financeTalratorAndInvoiceOnAccountStatus)
					{
						decimal? talrator = item.Talrator;
						if (talrator.HasValue)
						{
							decimal? invoiceOnAccount = item.InvoiceOnAccount;
							if (invoiceOnAccount.HasValue)
							{
								// Names are empty, so points carry no labels, since ToString
								// returns Name.
								objectCollection.Add(new TalratorAndInvoiceData
								{
									Name = string.Empty,
									Talrator = item.Talrator
								});
								objectCollection2.Add(new TalratorAndInvoiceData
								{
									Name = string.Empty,
									InvoiceOnAccount = item.InvoiceOnAccount.Value
								});
							}
						}
					}
					// A separate instance only carries both lists for binding; its own Name and
					// value properties stay unset.
					TalratorAndInvoiceData dataContext = new TalratorAndInvoiceData
					{
						InvoiceOnAccountList = objectCollection2,
						TalratorList = objectCollection
					};
					base.DataContext = dataContext;
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (!_contentLoaded)
			{
				_contentLoaded = true;
				Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Controls/WBWidgets/FinanceTalratorAndInvoice.xaml", System.UriKind.Relative));
				layoutroot = (Grid)FindName("layoutroot");
				TalratorInvoiceChart = (Chart)FindName("TalratorInvoiceChart");
			}
		}
	}
}
