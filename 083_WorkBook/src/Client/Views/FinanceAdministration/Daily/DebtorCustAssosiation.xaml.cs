/*
 * Lists the customers linked to one ArpAccount. MainGrid is bound to the context's Custs list.
 * Assigning CurrentAccount reloads the list at once if the view is active; otherwise it marks the
 * view dirty so the list can be loaded later. OnLoadData refreshes Custs with the customers for
 * the current account id.
 */
#pragma warning disable 1591

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    using System.Windows;
    using WorkBook.Server.Services.FinanceAdministrator.Creditor;
    // using WorkBook.UI.Helper; (namespace held by no part)
    using WorkBook.UI.Infrastructure.View;
    using MessageBoxButton = WorkBook.Client.Controls.MessageBoxButtons;
    using WorkBook.Client.Helper;

    public partial class DebtorCustAssosiation
    {

        /// <summary>
        /// Registered with no metadata, so the reload logic in the CLR setter runs only when code
        /// assigns CurrentAccount directly, not when a binding or SetValue changes the value.
        /// </summary>
        public static readonly DependencyProperty CurrentAccountProperty = DependencyProperty.Register("CurrentAccount", typeof(ArpAccount), typeof(DebtorCustAssosiation), null);
      
        public ArpAccount CurrentAccount
        {
            get { return (ArpAccount)this.GetValue(DebtorCustAssosiation.CurrentAccountProperty); }
            set
            {
                this.SetValue(DebtorCustAssosiation.CurrentAccountProperty, value);

                this.NotifyPropertyChanged("CurrentAccount");

                // An inactive view only marks itself dirty, so no server query runs for views that
                // are not shown.
                if (this.IsActive)
                {
                    this.OnLoadData(LoadDataOperationArgs.Search);
                }
                else
                {
                    this.IsDirty = true;
                }
            }
        }

        private CreditorSetupDomainContext domainContext = new CreditorSetupDomainContext();

        public DebtorCustAssosiation()
        {
            this.InitializeComponent();

            this.NewLoadDataMethod = true;

            this.MainGrid.ItemsSource = this.domainContext.Custs;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
          
            // CurrentAccount must be set before any load runs, because its ArpAccId is read
            // without a null check; the refresh replaces the Custs list that the grid shows.
            this.domainContext.Refresh(this.domainContext.GetCustsQuery(CurrentAccount.ArpAccId));
        }
    }
}
#pragma warning restore 1591
