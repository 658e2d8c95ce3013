/*
 * Shows a caller-supplied set of price quotes and, for the selected quote, loads its payment
 * schedule into a second grid. The selected payment's description is shown in invoiceLineText. A
 * checkbox narrows the quotes to those with Stat 40 or 50 and reselects the first of them, which
 * triggers the schedule load. OK and Cancel only set DialogResult.
 */
#region

using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.FetchData;

#endregion

namespace WorkBook.Client.Views.FetchData
{
  public partial class CopyPriceEstimatePayment : FloatableWindow
  {
    /// <summary>
    /// Holds a query over the loaded schedule entity set, so it reflects the set's current contents
    /// each time it is enumerated.
    /// </summary>
    private IQueryable<PaymentScheduleList> paymentScheduleList;

    public CopyPriceEstimatePayment()
    {
      InitializeComponent();
      Initialize();
    }

    /// <summary>
    /// Must be set by the caller before either checkbox handler runs, since both query it directly.
    /// </summary>
    public IQueryable<PriceQuote> PriceEstimate { get; set; }

    public FetchDataDomainContext FetchDataDomainContext { get; set; }

    public void Initialize()
    {
      FetchDataDomainContext = new FetchDataDomainContext();
    }

    private void OKButton_Click(object sender, RoutedEventArgs e)
    {
      DialogResult = true;
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
      DialogResult = false;
    }

    private void chkApprovedPrice_Checked(object sender, RoutedEventArgs e)
    {
      // The same filter is applied anew for the count and for the first row, so each enumerates
      // PriceEstimate again.
      PriceEstimateDataGrid.ItemsSource =
        PriceEstimate.Where(p => p.Stat == 40 || p.Stat == 50);
      if (
        PriceEstimate.Where(p => p.Stat == 40 || p.Stat == 50).Count() > 0)
      {
        PriceEstimateDataGrid.SelectedItem =
          PriceEstimate.Where(p => p.Stat == 40 || p.Stat == 50).First();
        PriceEstimateDataGrid.Focus();
      }
    }

    private void chkApprovedPrice_Unchecked(object sender, RoutedEventArgs e)
    {
      // Unchecking restores the full list and selects its first quote.
      PriceEstimateDataGrid.ItemsSource = PriceEstimate;
      if (PriceEstimate.Count() > 0)
      {
        PriceEstimateDataGrid.SelectedItem = PriceEstimate.First();
        PriceEstimateDataGrid.Focus();
      }
    }

    private void PriceEstimateDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      var selectedObj = PriceEstimateDataGrid.SelectedItem as PriceQuote;

      if (selectedObj != null)
      {
        // The previous quote's payments are cleared before loading, so the grid shows only the new
        // quote's schedule.
        FetchDataDomainContext.PaymentScheduleLists.Clear();
        FetchDataDomainContext.Load(FetchDataDomainContext.GetJobPricePaymentScheduleQuery(selectedObj.PriceId)).
          Completed += OnGetJobPricePaymentScheduleQuery_Completed;
      }
      else
      {
        // With no quote selected, the grid is rebound to the now empty set.
        FetchDataDomainContext.PaymentScheduleLists.Clear();
        PaymentDataGrid.ItemsSource = FetchDataDomainContext.PaymentScheduleLists.AsQueryable();
      }
    }

    private void OnGetJobPricePaymentScheduleQuery_Completed(object sender, EventArgs e)
    {
      if (!RIAHelper.CheckError(sender as OperationBase, false))
      {
        paymentScheduleList = FetchDataDomainContext.PaymentScheduleLists.AsQueryable();

        PaymentDataGrid.ItemsSource = paymentScheduleList;

        // Selecting the first payment lets its description show without a further click.
        if (paymentScheduleList.Count() > 0)
        {
          PaymentDataGrid.SelectedItem = paymentScheduleList.First();
          PaymentDataGrid.Focus();
        }
      }
    }

    private void PaymentDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // With no payment selected, the text box keeps its previous text.
      if (PaymentDataGrid.SelectedItem != null)
      {
        invoiceLineText.Text = ((PaymentScheduleList)PaymentDataGrid.SelectedItem).PaymentDescription;
      }
    }
  }
}
