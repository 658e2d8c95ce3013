using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.UI.Infrastructure.Constant;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View;
using Infrastructure.View;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliation
{
    public partial class BankAccount : BaseUserControlView
    {
        #region Delegate
        public delegate void ReloadAutoConciled();
        #endregion

        #region Fields_And_Events
        private BankReconciliationDomainContext dc = new BankReconciliationDomainContext();
        public event ReloadAutoConciled ReloadAutoConciledHandler;
        #endregion

        #region Dependency_Properities
        public static readonly DependencyProperty InstanceProperty =
            DependencyProperty.Register("Instance", typeof(Bank), typeof(BankAccount), null);

        #endregion

        #region Constructors and Init

        public BankAccount()
        {
            NewLoadDataMethod = true;
            // Subscribed before the grid is bound so every load and submit toggles the busy
            // indicator.
            dc.PropertyChanged += dc_PropertyChanged;
            InitializeComponent();
            DataGridBankAccount.ItemsSource = dc.Banks;
        }

        void dc_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = dc.IsLoading || dc.IsSubmitting;
        }
        #endregion

        private void value_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only user-edited fields trigger a save; entity bookkeeping properties are ignored.
            if (!RIAHelper.IsEntityProperty(e.PropertyName))
            {
                // Skipped while a load or submit is running, so edits made then are not submitted
                // until the next change.
                if (!IsBusy)
                {
                    if (dc.HasChanges)
                    {
                        // The reload event fires only after the submit completes, so listeners see
                        // the saved values.
                        dc.SubmitChanges().Completed += (ss, ee) =>
                            {
                                if(ReloadAutoConciledHandler != null)
                                    ReloadAutoConciledHandler();
                            };
                    }
                }
            }
        }

        #region Properities
        public Bank Instance
        {
            get { return (Bank)GetValue(InstanceProperty); }
            set
            {
                // BankChanged is raised on every assignment, even when the same bank is set again.
                SetValue(InstanceProperty, value);
                NotifyPropertyChanged("Instance");
                OnBankChanged(value);

                // An inactive view is only marked dirty and reloads when it becomes active.
                if (IsActive)
                    OnLoadData(LoadDataOperationArgs.Reload);
                else
                    IsDirty = true;

                if (value != null)
                {
                    // Removing first keeps one subscription when the same bank is selected more
                    // than once.
                    value.PropertyChanged -= value_PropertyChanged;
                    value.PropertyChanged += value_PropertyChanged;
                }
            }
        }
        #endregion

        #region Events
        public event System.EventHandler<BankChangedEventArgs> BankChanged;

        protected void OnBankChanged(Bank bank)
        {
            // The bank's Currency must be loaded; a null Currency throws here.
            if (bank != null && BankChanged != null)
                BankChanged(this, new BankChangedEventArgs { Bank = bank, IsoCode = bank.Currency.IsoCode });
        }
        #endregion
        #region Load_And_Save_Methods
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Banks are scoped to the current company; currencies are loaded alongside.
            dc.Refresh(dc.GetBankQuery(MainPage.Instance.CurrentCompany.CompID));
            dc.Load(dc.GetCurrenciesQuery());
        }
        #endregion
        #region Region_Event_Handlers

        private void DataGridBankAccount_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection keeps the previous Instance instead of setting null.
            if (DataGridBankAccount.SelectedItem != null)
                Instance = (Bank)DataGridBankAccount.SelectedItem;

        }
        #endregion
    }

    public class BankChangedEventArgs : System.EventArgs
    {
        public Bank Bank { get; set; }
        public string IsoCode { get; set; }
    }
}
