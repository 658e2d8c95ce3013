/*
 * Shows an account statement in a user control whose company comes from the main page's current
 * company. AccountId, FromDate and ToDate are dependency properties. UpdateParameter sets all
 * three and then calls OnLoadData. OnLoadData discards pending changes on the domain data source,
 * marks the view busy, and clears the busy flag once the load reports completion.
 */
using System;
using System.Windows;
using System.Windows.Controls;
// using WorkBook.Client.DataModel; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Client.Model; (namespace held by no part)
// using WorkBook.Client.Helpers; (namespace held by no part)
// using Infrastructure.Mvvm; (namespace held by no part)
// using Infrastructure.Mvvm.Interfaces; (namespace held by no part)

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class AccountStatement : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// The company is read from MainPage.Instance on every get, so it follows whatever company
        /// is current at that moment.
        /// </summary>
        public int CompId
        {
            get
            {
                return MainPage.Instance.CurrentCompany.CompID;
            }

            // Assigned values are discarded, so writes never change the company.
            set { }
        }


        public static readonly DependencyProperty AccountIdProperty =
         DependencyProperty.Register("AccountId", typeof(int), typeof(AccountStatement),
        new PropertyMetadata(0));

        public int AccountId
        {
            get { return (int)GetValue(AccountIdProperty); }
            set { SetValue(AccountIdProperty, value); }

        }

        /// <summary>
        /// The default DateTime.Now is evaluated once when the property is registered, so each
        /// instance shares that same initial timestamp.
        /// </summary>
        public static readonly DependencyProperty FromDateProperty =
            DependencyProperty.Register("FromDate", typeof(DateTime), typeof(AccountStatement),
            new PropertyMetadata(DateTime.Now));

        public DateTime FromDate
        {
            get { return (DateTime)GetValue(FromDateProperty); }
            set { SetValue(FromDateProperty, value); }
        }

        public static readonly DependencyProperty ToDateProperty =
            DependencyProperty.Register("ToDate", typeof(DateTime), typeof(AccountStatement),
            new PropertyMetadata(DateTime.Now));

        public DateTime ToDate
        {
            get { return (DateTime)GetValue(ToDateProperty); }
            set { SetValue(ToDateProperty, value); }

        }

        #region Constructors

        public AccountStatement()
        {
            InitializeComponent();
        }
        #endregion



        #region Methods

        protected override void OnLoadData(bool isReload)
        {
            var datasource = this.domainDataSource;
            // Unsaved edits are dropped first, so the reload starts from server data.
            datasource.RejectChanges();

            this.IsBusy = true;
            // The handler is declared as null first so the lambda can refer to itself when
            // unsubscribing.
            EventHandler<System.Windows.Controls.LoadedDataEventArgs> handler = null;
            handler = ((s2, e2) =>
            {
                // Detaching here keeps the handler one-shot, so repeated loads don't pile up
                // handlers.
                datasource.LoadedData -= handler;
                this.IsBusy = false;
            });
            datasource.LoadedData += handler;
            datasource.Load();


        }

        public void UpdateParameter(int accId, DateTime fromDataPicker, DateTime toDataPicker)
        {
            this.AccountId = accId;

            this.FromDate = fromDataPicker;

            this.ToDate = toDataPicker;


            // The three properties are set before this call, so the reload runs with the new
            // values in place.
            OnLoadData(true);

        }
        #endregion
    }
}
