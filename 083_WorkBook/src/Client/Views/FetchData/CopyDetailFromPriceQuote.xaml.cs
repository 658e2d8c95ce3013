/*
 * Lets the user pick one of a customer's price quotes and copy chosen parts of it into the price
 * whose id was given to the constructor. On load the accessible customers are fetched and the one
 * matching CustomerId is preselected. Choosing a customer, or pressing Enter in the search box,
 * reloads that customer's quotes into the grid. OK sends the selected quote and the checkbox flags
 * to the server, and the dialog closes with true only after the copy succeeds.
 */
#region

using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.FetchData;

#endregion

namespace WorkBook.Client.Views.FetchData
{
  public partial class CopyDetailFromPriceQuote : WBChildWindow
  {
    /// <summary>
    /// One context per dialog; its entity sets back both the customer combo box and the quote grid.
    /// </summary>
    private readonly FetchDataDomainContext domainContext = new FetchDataDomainContext();

    public CopyDetailFromPriceQuote(int? priceId)
    {
      InitializeComponent();
      CurrentPriceId = priceId;
      // Loading waits for Loaded, so a caller can set CustomerId after construction and before the
      // window shows.
      Loaded += OnCopyDetailFromPriceQuoteLoaded;
    }

    public int CustomerId { get; set; }
    private int? CurrentPriceId { get; set; }
    public string CurrencyCode { get; set; }

    private void OnCopyDetailFromPriceQuoteLoaded(object sender, RoutedEventArgs e)
    {
      domainContext.ResCustomers.Clear();
      domainContext.Load(domainContext.GetResAccessQuery()).Completed += OnGetRessAccessQueryCompleted;
      // The grid is bound to the entity set itself, so rows appear as each later load fills it.
      dgJobPrice.ItemsSource = domainContext.JobPriceSimpleLists;
    }

    private void OKButton_Click(object sender, RoutedEventArgs e)
    {
      if (dgJobPrice.SelectedItem is JobPriceSimpleList)
      {
        var currentObj = dgJobPrice.SelectedItem as JobPriceSimpleList;
        // CurrencyCode is only overwritten when the header is copied, so a caller reading it
        // afterwards sees the copied quote's currency only in that case.
        if (chkPriceHeader.IsChecked.Value)
        {
          CurrencyCode = currentObj.CurrencyCode;
        }

        // The window stays disabled until OnJobPriceCopyCompleted runs, which blocks a second OK
        // while the copy is in progress.
        IsEnabled = false;
        domainContext.JobPriceCopyLines(CurrentPriceId, currentObj.PriceId, chkPriceHeader.IsChecked,
          chkPhasePriceLine.IsChecked, chkRemark.IsChecked, chkMaterial.IsChecked, chkUpdatePrice.IsChecked,
          null, chkPayemntScheme.IsChecked).Completed += OnJobPriceCopyCompleted;
      }
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
      DialogResult = false;
    }

    private void Customer_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      var currentCustomer = cbCustomer.SelectedItem as ResCustomer;
      if (currentCustomer != null)
      {
        GetJobPriceAndExpenditurAmountList(currentCustomer.CustId);
      }
    }

    private void OnSearchTextBoxKeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Enter)
      {
        var currentCustomer = cbCustomer.SelectedItem as ResCustomer;
        if (currentCustomer != null)
        {
          GetJobPriceAndExpenditurAmountList(currentCustomer.CustId);
        }
      }
    }

    private void OnGetRessAccessQueryCompleted(object sender, EventArgs e)
    {
      if (!RIAHelper.CheckError(sender as OperationBase, false))
      {
        cbCustomer.ItemsSource = domainContext.ResCustomers;

        if (domainContext.ResCustomers.Count > 0)
        {
          // When no customer matches CustomerId, the selection is cleared rather than falling back
          // to the first customer.
          var selectedItem =
            domainContext.ResCustomers.Where(r => r.CustId == this.CustomerId).SingleOrDefault();

          if (selectedItem != null)
          {
            cbCustomer.SelectedItem = selectedItem;
          }
          else
          {
            cbCustomer.SelectedItem = null;
          }
        }
      }
    }

    private void OnJobPriceCopyCompleted(object sender, EventArgs e)
    {
      if (!RIAHelper.CheckError(sender as OperationBase, false))
      {
        // On error the dialog stays open and only the window is re-enabled, so the user can try
        // again.
        DialogResult = true;
      }

      IsEnabled = true;
    }

    private void GetJobPriceAndExpenditurAmountList(int customerId)
    {
      // Clearing first removes the previous customer's quotes, so the grid shows only the newly
      // loaded ones.
      domainContext.JobPriceSimpleLists.Clear();
      domainContext.Load(domainContext.GetJobPriceAndExpenditurAmountListQuery(customerId)).Completed += (s2, e2) =>
      {
      };
    }

    /// <summary>
    /// Typing in the search box drops the grid selection, so OK does nothing until a quote is
    /// selected again.
    /// </summary>
    private void OnSearchTextBox_KeyDown(object sender, KeyEventArgs e)
    {
      dgJobPrice.SelectedItem = null;
    }
  }
}
