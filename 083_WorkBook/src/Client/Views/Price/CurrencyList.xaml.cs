/*
 * A dialog that lists company currencies and hands the chosen currency code back through the
 * UpdateCurrency event. The constructor creates the domain context and binds the list to its
 * CompanyCurrencyRateListResults collection. It then wires the key and busy handlers and starts
 * the currency load. The load's completion handler only reports errors and never sets ItemsSource,
 * so the list relies on loaded entities arriving in that bound collection. Enter and OK both go
 * through SelectCurrency, which raises the event and closes with a true result; Escape and Cancel
 * close with false.
 */
namespace WorkBook.Client.Views.Price
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Controls;
    using WorkBook.Client.Controls;
    using WorkBook.Server.Services.JobBook.JobPrice;
    using WorkBook.Client.Helper;

    // PassParameters<T> (one value carried back to whoever opened the window) is moved to PassParameters.cs
    // beside this file, which is built: the other windows of the client that raise it use it from there.

    public partial class CurrencyList : ChildWindow
    {
        #region Properties & Events       

        public event PassParameters<string> UpdateCurrency;

        public CurrencyDomainContext CurrencyDomainContext { get; set; }

        public JobPrice Price { get; set; }

        #endregion Properties & Events

        #region Constructor
        public CurrencyList(JobPrice price)
        {
            this.InitializeComponent();
            this.Price = price;
            // Intialize must run before Register and the load, because both use the
            // CurrencyDomainContext it creates.
            this.Intialize();
            this.Register();
            this.CurrencyDomainContext.Load(this.CurrencyDomainContext.GetCurrencyQuery()).Completed += new EventHandler(this.CurrencyList_Completed);
        }

        private void Intialize()
        {
            this.CurrencyDomainContext = new CurrencyDomainContext();
            this.lstCurrency.DisplayMemberPath = "CurrencyName";
            this.lstCurrency.ItemsSource = this.CurrencyDomainContext.CompanyCurrencyRateListResults;
        }

        private void Register()
        {
            this.KeyDown += new KeyEventHandler(this.CurrencyList_KeyDown);
            this.CurrencyDomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CurrencyDomainContext_PropertyChanged);
        }

        private void CurrencyDomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Busy whenever the context is loading or submitting; each property change on the
            // context re-evaluates this.
            this.IsBusy = this.CurrencyDomainContext.IsLoading || this.CurrencyDomainContext.IsSubmitting;
        }

        #endregion Constructor

        #region Event Handler  
        private void CurrencyList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
            else if (e.Key == Key.Enter)
            {
                // Enter with nothing selected shows the same error as OK instead of closing.
                if (this.lstCurrency.SelectedItem == null)
                {
                    WorkBookMessageInputBox.Show("Please select currency.", "Error", MessageBoxButtons.OK);
                }
                else
                {
                    this.SelectCurrency();
                }
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.lstCurrency.SelectedItem == null)
            {
                WorkBookMessageInputBox.Show("Please select currency.", "Error", MessageBoxButtons.OK);
            }
            else
            {
                this.SelectCurrency();
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void CurrencyList_Completed(object sender, EventArgs e)
        {
            LoadOperation lo = sender as LoadOperation;
            if (lo != null)
            {
                if (lo.HasError)
                {
                    // Marking the error as handled keeps the RIA client from rethrowing the failed
                    // load as an unhandled exception after the message has been shown.
                    ValidationHelper.ShowError(lo.Error.Message);
                    lo.MarkErrorAsHandled();
                    return;
                }
            }
        }
        #endregion Event Handler

        #region Method
        private void SelectCurrency()
        {
            // The event is raised only when the selection is a CompanyCurrencyRateListResult. The
            // dialog still closes with a true result even if the selected item is of another type.
            var obj = this.lstCurrency.SelectedItem as CompanyCurrencyRateListResult;
            if (obj != null)
            {
                this.OnUpdateCurrency(obj.CurrencCode);
            }
            this.DialogResult = true;
        }

        private void OnUpdateCurrency(string currencycode)
        {
            if (this.UpdateCurrency != null)
            {
                // Handlers receive the CurrencCode value of the selected row.
                this.UpdateCurrency(currencycode);
            }
        }

        #endregion Method

        /// <summary>
        /// Defaults to false and is driven by the context's loading and submitting state.
        /// </summary>
        public static readonly DependencyProperty IsBusyProperty =
            DependencyProperty.Register(
            "IsBusy", typeof(bool), typeof(CurrencyList),
            new PropertyMetadata(false));

        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }
 
    }
}
