/*
 * Page that loads the list of expense entries through a domain context, shows them in a data grid,
 * and reports data source load errors in a message box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
// using WorkBook.Server.Services.Purchasing; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.EmployeeExpenditureEntries;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
    [UriMapping("FinanceAdministration/AdministrativeFollow-Up/EmployeeExpenditure")]
    public partial class EmployeeExpenditure : BasePageView
    {
        public EmployeeExpenditure()
        {
            InitializeComponent();

            EmployeeExpenditureContext employeeExpenditureContext = new EmployeeExpenditureContext();
            EntityQuery<ExpenseEntry> q = employeeExpenditureContext.GetExpenseEntryListQuery();
            // Load starts an asynchronous query and returns at once, so Entities is still empty
            // here and fills when the server replies.
            LoadOperation<ExpenseEntry> l = employeeExpenditureContext.Load(q);
            // Binding to the live Entities collection lets the grid show rows as they arrive,
            // without a completion callback.
            this.expenseEntryDataGrid.ItemsSource = l.Entities;
        }


        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            
        }

        protected override void OnLoadData(bool isReload)
        {
           
        }

        
        private void expenseEntryDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                System.Windows.MessageBox.Show(e.Error.ToString(), "Load Error", System.Windows.MessageBoxButton.OK);
                // Marking the error as handled stops the data source from throwing it after the
                // message box closes.
                e.MarkErrorAsHandled();
            }
        }


    }
}
