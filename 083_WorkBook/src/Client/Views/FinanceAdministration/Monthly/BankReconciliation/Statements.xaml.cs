/*
 * Shows the reconciliation headers of the bank in Instance and, for the selected header, its
 * reconciliation lines. Both grids are bound to collections of one domain context. When Instance
 * changes, headers reload if the view is active; otherwise the view is marked dirty. Selecting a
 * header reloads its lines, and deleting one reloads the headers and raises ReloadStatementsCheck.
 */
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliation
{
    public partial class Statements
    {
        private BankReconciliationDomainContext dc =  new BankReconciliationDomainContext();

        public Statements()
        {
            NewLoadDataMethod = true;
            // Copies the context's loading and submitting state into IsBusy on every property
            // change of the context.
            dc.PropertyChanged += dc_PropertyChanged;
            InitializeComponent();
            

            DataGridNBankReconcileHdr.ItemsSource = dc.BankReconciliationHdrs;
            DataGridBankReconciliationList.ItemsSource = dc.GetBankReconciliationListResults;

        }

        void dc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = (dc.IsLoading || dc.IsSubmitting);
        }

        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            // Without a bank, nothing is loaded.
            if(Instance!=null)
            dc.Refresh(dc.GetBankReconciliationHdrQuery(Instance.BankId));
        }

        public delegate void DoReload();
  
        /// <summary>
        /// Raised only after a header delete succeeds.
        /// </summary>
        public event DoReload ReloadStatementsCheck;

        private void DataGridNBankReconcileHdr_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Relies on Instance being set, which holds once headers have been loaded for it. A
            // cleared selection empties the line list instead.
            if (DataGridNBankReconcileHdr.SelectedItem != null)
                dc.Refresh(dc.GetBankReconciliationListSpQuery(Instance.BankId, ((BankReconciliationHdr)DataGridNBankReconcileHdr.SelectedItem).BankReconcileHdrId, MainPage.Instance.CurrentCompany.CompID, false));
            else
            {
                dc.GetBankReconciliationListResults.Clear();
            }
        }

        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridNBankReconcileHdr.SelectedItem != null)
            {
                dc.BankReconciliationHrdDelete(((BankReconciliationHdr)DataGridNBankReconcileHdr.SelectedItem).BankReconcileHdrId).Completed += (s2, e2) =>
                {
                    var dcOpperation = s2 as OperationBase;
                    if (!dcOpperation.HasError)
                    {
                        // After a successful delete, the headers reload and ReloadStatementsCheck
                        // is raised. On error nothing happens.
                        OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.Refresh);
                        ReloadStatementsCheck();
                    }
                };
            }
        }

        #region Dependency properties

        public static readonly DependencyProperty InstanceProperty =
              DependencyProperty.Register("Instance", typeof(Bank), typeof(Statements), null);

        public Bank Instance
        {
            get
            {
                return (Bank)GetValue(InstanceProperty);
            }
            set
            {
                // The change notification follows SetValue so that listeners read the new bank.
                SetValue(InstanceProperty, value);
                NotifyPropertyChanged("Instance");
                // An inactive view does not query now; it only sets IsDirty.
                if (IsActive)
                {
                    OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.Refresh);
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
