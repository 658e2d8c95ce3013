/*
 * A child window for choosing a company, a finance account and a budget. The constructor loads
 * accounts, companies and budgets in one parallel batch, and when the batch completes it sets a
 * default company. Changing CompId clears AccId and BudgetId and refreshes the account and budget
 * views, so their dropdowns list only that company's items. OK closes the dialog only when the
 * chosen account is loaded and belongs to the chosen company; otherwise it shows an error and the
 * dialog stays open.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Setup;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.Setup.PipelineManagement
{
    public partial class ForecastFinanceAccountAddDlg : WBChildWindow
    {
        WorkBook.Server.Services.Setup.SetupListValueDomainContext domainContext;

        System.Windows.Data.PagedCollectionView pcvAccount;
        System.Windows.Data.PagedCollectionView pcvBudget;

        Int32? compId = null;
        public Int32? CompId
        {
            get { return compId; }
            set
            {
                // Setting the same company again does nothing, so the current account and budget
                // choices are kept.
                if (compId != value)
                {
                    compId = value;
                    NotifyPropertyChanged("CompId");
                    // Both dependent selections are cleared because they belonged to the previous
                    // company and will no longer be in the filtered lists.
                    AccId = null;
                    BudgetId = null;
                    // Refresh runs FilterMethod again against the new CompId; the null checks
                    // cover a CompId set before the constructor has created the views, for example
                    // during InitializeComponent.
                    if (pcvAccount != null)
                        pcvAccount.DoWhenReadyReadOnly(() => { pcvAccount.Refresh(); });
                    if (pcvBudget != null)
                        pcvBudget.DoWhenReadyReadOnly(() => { pcvBudget.Refresh(); });
                }
            }
        }

        Int32? accId = null;
        public Int32? AccId
        {
            get { return accId; }
            set
            {
                accId = value;
                NotifyPropertyChanged("AccId");
            }
        }
        Int32? budId = null;
        public Int32? BudgetId
        {
            get { return budId; }
            set
            {
                budId = value;
                NotifyPropertyChanged("BudgetId");
            }
        }

        public ForecastFinanceAccountAddDlg()
        {
            InitializeComponent();
            domainContext = new SetupListValueDomainContext();
            var loader = new BatchLoaderV2(domainContext);
            loader.Add(domainContext.GetForecastFinAccountsQuery(true));
            loader.Add(domainContext.GetCompaniesQuery());
            loader.Add(domainContext.GetCompaniesQuery());
            loader.Add(domainContext.GetFinanceBudgetsQuery(true));
            loader.Completed += (s, e) =>
            {
                // The default is the company matching MainPage's current company, or else the
                // first loaded one; if no companies load, CompId stays null and OK reports an
                // error.
                var def = domainContext.Comps.FirstOrDefault(x => x.CompID == MainPage.Instance.CurrentCompany.CompID);
                if (def == null)
                    def = domainContext.Comps.FirstOrDefault();
                if (def != null)
                {
                    // Setting CompId is queued on the dispatcher, so the setter and its list
                    // refreshes run on the UI thread.
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        CompId = def.CompID;
                    }));
                }
            };
            loader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);

            // The company list binds to the entity set directly; only accounts and budgets go
            // through filtered views.
            acbComp.ItemsSource = domainContext.Comps;

            pcvAccount = new System.Windows.Data.PagedCollectionView(domainContext.FinAccounts);
            pcvAccount.Filter = new Predicate<object>(FilterMethod);
            acbAccount.ItemsSource = pcvAccount;


            pcvBudget = new System.Windows.Data.PagedCollectionView(domainContext.FinBuds);
            pcvBudget.Filter = new Predicate<object>(FilterMethod);
            acbBudget.ItemsSource = pcvBudget;
        }

        /// <summary>
        /// Shared by both views: an account or budget is shown only when its CompId equals the
        /// selected CompId, and every other item type is rejected.
        /// </summary>
        bool FilterMethod(object item)
        {
            if (item is FinAccount)
            {
                if ((item as FinAccount).CompId == CompId)
                    return true;
            }
            if (item is FinBud)
            {
                if ((item as FinBud).CompId == CompId)
                    return true;
            }

            return false;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the child window; false marks it as cancelled.
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Example: CompId 3 with AccId 7 closes the dialog only if account 7 is loaded with
            // CompId 3; if it belongs to company 5, or no account is picked, the error box shows
            // instead. BudgetId is not checked.
            if (CompId != null && AccId != null)
            {
                var acc = domainContext.FinAccounts.FirstOrDefault(x => x.AccId == AccId);
                if (acc != null)
                {
                    if (acc.CompId == CompId)
                    {
                        DialogResult = true;
                        return;
                    }
                }
            }


            var msg = new WorkBookMessageInputBox(WorkBook.SharedResources.Language.Strings.IDS_WORKBOOK, WorkBook.SharedResources.Language.Strings.IDS_PLEASESELECTANITEM, MessageBoxButtons.OK, MessageBoxType.Error);
            msg.Show();
        }
    }
}
