namespace WorkBook.Client.Views.Setup.Tax
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Navigation;
    using Helper;
    using Infrastructure.View.UriMapper;
    // using Server.Model.CustomQuerys; (namespace held by no part)
    using Server.Services.Setup.Tax;
    using UI.Controls;
    using UI.Infrastructure.View;
    
    [UriMapping("Setup/Tax/SalesTaxFollowUp")]
    public partial class SalesTaxSetupFollowUp : Infrastructure.View.BasePageView
    {
        #region private Member 
        private SalesTaxSetupDomainContext domainContext = new SalesTaxSetupDomainContext();
        private BatchLoader loader;
        private SalesTaxCodeRate taxRateToAdd;
        #endregion
        #region Constructor 
        /// <summary>
        /// Initializes a new instance of the <see cref="SalesTaxSetupFollowUp"/> class.
        /// </summary>
        public SalesTaxSetupFollowUp()
        {
            // Subscribing before InitializeComponent makes IsBusy follow every load and submit of
            // this context from the start, so the add handler can tell when a submit is still
            // running.
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(this.domainContext_PropertyChanged);
            this.InitializeComponent();
        }

        #endregion
        #region Events
        /// <summary>
        /// Handles the PropertyChanged event of the domainContext control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy while either a load or a submit runs; the add path checks this so a second
            // submit is not started while one is in flight.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        #region Own Event-Handler 
        /// <summary>
        /// Called when [load data].
        /// </summary>
        /// <param name="isReload">if set to <c>true</c> [is reload].</param>
        protected override void OnLoadData(bool isReload)
        {
			// Clear entitie set before loading them
            this.domainContext.SalesTaxCodes.Clear();
            // A new loader per load, so a reload never reuses the completion callback of an
            // earlier batch.
            this.loader = new BatchLoader(this.domainContext);
            this.loader.Add(this.domainContext.GetSalesTaxCodeWithNoTaxSalesQuery());
            this.loader.Execute(this.OnBatchLoaderDone);
        }

        /// <summary>
        /// Called when [batch loader done].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="WorkBook.Client.Helper.BatchLoaderCompletedEventArgs"/> instance containing the event data.</param>
        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // The grid is bound only after the batch finishes, so it never shows a half-filled
            // set.
            this.dataGridSalesTaxSetupFollowUp.ItemsSource = this.domainContext.SalesTaxCodes;
        }

        /// <summary>
        /// Called when [navigated to].
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Navigation.NavigationEventArgs"/> instance containing the event data.</param>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// at button "Add new Tax Rate' the input box is shown for entering the pateramters of new Tax rate
        /// valid imput is hanlled in child class
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">argument</param>
        private void btnNewTaxRate_Click(object sender, RoutedEventArgs e)
        {
            NewTaxRateCreationInputBox newTaxRateInputBox = new NewTaxRateCreationInputBox();
            newTaxRateInputBox.Closed += this.newTaxRateInputBox_Closed;
            newTaxRateInputBox.Show();
        }

        /// <summary>
        /// When input box is closed and OK button was clicked, the inserted parameters are validated and new taxrate is created
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void newTaxRateInputBox_Closed(object sender, EventArgs e)
        {
            // The rate is created only when the dialog returned OK, the rate text is non-empty and
            // a valid-from date is picked; any other case adds nothing.
            NewTaxRateCreationInputBox newTaxRateInputBox = sender as NewTaxRateCreationInputBox;
            if (newTaxRateInputBox.DialogResult == true)
            {
				string taxRateText = newTaxRateInputBox.TaxRateTextBox.Text;
				string maxAmount = newTaxRateInputBox.MaximumAmountTextBox.Text;
				string minAmount = newTaxRateInputBox.MinimumAmountTextBox.Text;
                if (!string.IsNullOrEmpty(taxRateText))
                {
                    if (newTaxRateInputBox.ValidFromDatePicker.SelectedDate != null)
                    {
                        SalesTaxCode selectedCode = this.dataGridSalesTaxSetupFollowUp.SelectedItem as SalesTaxCode;
                        decimal maxValue = 0;
                        decimal minValue = 0;
                        if (selectedCode == null
                            || (!string.IsNullOrEmpty(maxAmount) && !decimal.TryParse(maxAmount, out maxValue))
                            || (!string.IsNullOrEmpty(minAmount) && !decimal.TryParse(minAmount, out minValue)))
                        {
                            return;
                        }

                        this.taxRateToAdd = new SalesTaxCodeRate();
                        // Takes the code from the selected grid row; with no row selected nothing
                        // is added.
                        this.taxRateToAdd.TaxCodeId = selectedCode.TaxCodeId;
                        // The user types a percentage and the stored rate is a fraction: entering
                        // 19 stores 0.19.
                        this.taxRateToAdd.Rate = Convert.ToDecimal(taxRateText) / 100;
                        this.taxRateToAdd.ValidFrom = (DateTime)newTaxRateInputBox.ValidFromDatePicker.SelectedDate;
                        // Blank limit boxes give 0; non-numeric limits add nothing.
                        this.taxRateToAdd.MaxAmount = maxValue;
                        this.taxRateToAdd.MinAmount = minValue;
                        // The new rate is kept in a field so the submit completion can remove the
                        // same entity from the local set afterwards.
                        this.domainContext.SalesTaxCodeRates.Add(this.taxRateToAdd);
                        if (this.domainContext.HasChanges && !this.IsBusy)
                        {
                            this.SubmitChangeToDomainService();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Completed event of the SubmitChangeToDomainService control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SubmitChangeToDomainService_Completed(object sender, EventArgs e)
        {
            // On a failed submit the rate stays in the context, so its pending change is still
            // there for the next submit.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                return;
            }

            // After a successful submit the rate is dropped from the local set; the screen lists
            // tax codes, not their rates.
            this.domainContext.SalesTaxCodeRates.Remove(this.taxRateToAdd);
        }

        /// <summary>
        /// Submits the change to domain service.
        /// </summary>
        private void SubmitChangeToDomainService()
        {
            if (this.domainContext.HasChanges && !this.IsBusy)
            {
                this.domainContext.SubmitChanges(
                    submitOperation =>
                        {
                            // RefreshCurrent overwrites cached codes with server values; a code
                            // that now has a rate may no longer be returned.
                            this.domainContext.Load(
                                this.domainContext.GetSalesTaxCodeWithNoTaxSalesQuery(),
                                LoadBehavior.RefreshCurrent,
                                loadOperation =>
                                {
                                    // Codes missing from the fresh result are detached so the grid
                                    // stops listing codes that no longer match the query.
                                    var detached = this.domainContext.SalesTaxCodes.Where(
                                        entity => !loadOperation.Entities.Contains(entity)).ToList();
                                    detached.ForEach(entity => this.domainContext.SalesTaxCodes.Detach(entity));
                                },
                                null);
                        },
                    null).Completed += this.SubmitChangeToDomainService_Completed;
            }
        }
        #endregion
        #endregion
    }
}
