/*
 * Lets the user pick one of a customer's price lists: on load it fetches that customer's lists
 * into the list box and preselects the first, and OK hands back the chosen list's id through
 * PricelistId with a true dialog result.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.FetchData;
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.FetchData
{
    public partial class CopyDataFromAnotherPricelist : WBChildWindow
    {
        private List<JobPricePhase> phaseList = new List<JobPricePhase>();
        private FetchDataDomainContext domainService = new FetchDataDomainContext();
        private JobPriceActivityDomainContext jobPriceActDomainService = new JobPriceActivityDomainContext();
        private PhaseDomainContext phaseDomainService = new PhaseDomainContext();
        public CopyDataFromAnotherPricelist(int customerId)
        {
            // Required to initialize variables
            this.InitializeComponent();
            // This must be set before Loaded fires, because the load handler queries price lists
            // with it.
            this.customerId = customerId;
            this.Loaded += new RoutedEventHandler(this.OnCopyDataFromAnotherPricelistLoaded);
        }

        private void OnCopyDataFromAnotherPricelistLoaded(object sender, RoutedEventArgs e)
        {
            // Clearing first drops price lists left from an earlier load, so the list box shows
            // only this customer's.
            this.domainService.PriceLists.Clear();
            this.domainService.Load(this.domainService.GetPricelistQuery(this.customerId)).Completed += new EventHandler(this.OnGetPricelistsCompleted);
        }

        private void OnGetPricelistsCompleted(object sender, EventArgs e)
        {
            this.lbdatasource.ItemsSource = domainService.PriceLists;
            // With no price lists loaded, nothing is preselected and OK does nothing.
            if (domainService.PriceLists.Count > 0)
            {
                this.lbdatasource.SelectedItem = domainService.PriceLists.FirstOrDefault();
            }
        }
        /// <summary>
        /// Temporary Id list of the current JobPriceActivity
        /// </summary>
        public List<int> ActIdList { get; set; }

        public int ? PricelistId { get; set; }

        private int customerId;

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Without a selected PriceList the window stays open and PricelistId keeps its
            // previous value.
            if (lbdatasource.SelectedItem != null && lbdatasource.SelectedItem is PriceList)
            {
                this.PricelistId = (lbdatasource.SelectedItem as PriceList).PriceListId;
                // Callers read PricelistId after a true DialogResult; Cancel leaves it unchanged.
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
