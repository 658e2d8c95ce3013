/*
 * Lets the user pick one of a customer's invoices and copy it either into a price or into a job
 * invoice, depending on ParentType. On load the accessible customers are fetched, and the one
 * matching CustomerId, or else the first customer, is preselected. Selecting a customer refreshes
 * that customer's invoices and highlights the first row. OK disables itself and runs the copy
 * chosen by ParentType. On success it closes with DialogResult true, with CurrencyId set when the
 * header was copied.
 */
#region

using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
// using WorkBook.Resources; (namespace held by no part)
using WorkBook.Server.Services.JobBook.FetchData;

#endregion

namespace WorkBook.Client.Views.FetchData
{
  public partial class CopyInvoiceFromJob : WBChildWindow
  {
    private readonly FetchDataDomainContext domainContext = new FetchDataDomainContext();

    /// <summary>
    /// priceId is used only in the Price case, and invoiceId and jobId only in the Job case;
    /// parentType picks between them.
    /// </summary>
    public CopyInvoiceFromJob(int? priceId, int? invoiceId, int parentType, int? jobId)
    {
      InitializeComponent();
      CurrentPriceId = priceId;
      InvoiceId = invoiceId;
      ParentType = parentType;
      JobId = jobId;
      Loaded += OnCopyInvoiceFromJobLoaded;
      // Binding here, before load, lets the grid track the entity set that GetJobInvoiceAmountList
      // clears and refills.
      dgJobPrice.ItemsSource = domainContext.JobInvoiceTemps;
    }

    public int ParentType { get; set; }

    public int CustomerId { get; set; }

    private int? CurrentPriceId { get; set; }

    private int? InvoiceId { get; set; }

    private int? JobId { get; set; }

    public int? CurrencyId { get; set; }

    private void OnCopyInvoiceFromJobLoaded(object sender, RoutedEventArgs e)
    {
      domainContext.ResCustomers.Clear();
      domainContext.Load(domainContext.GetResAccessQuery()).Completed += OnGetRessAccessQueryCompleted;
    }

    private void OKButton_Click(object sender, RoutedEventArgs e)
    {
      if (dgJobPrice.SelectedItem is JobInvoiceTemp)
      {
        // Disabling only the button keeps the rest of the window usable while the call runs;
        // OnJobPriceConvertInvoiceCompelted enables it again.
        OKButton.IsEnabled = false;
        var currentObj = dgJobPrice.SelectedItem as JobInvoiceTemp;
        if (chkInvoiceHeader.IsChecked.Value)
        {
          CurrencyId = currentObj.CurrencyId;
        }

        // Both cases share one completion handler; for any other ParentType no server call is
        // started.
        switch (ParentType)
        {
          case (int) THBEnum.ParentType.Price:
            // The fourth argument is passed as true regardless of any checkbox, so the whole
            // invoice is copied into the price.
            domainContext.JobPriceConvertInvoice(CurrentPriceId, currentObj.InvoiceId, chkInvoiceHeader.IsChecked,
              // User check entire Invoice
              true,
              chkRemark.IsChecked).Completed += OnJobPriceConvertInvoiceCompelted;
            break;
          case (int) THBEnum.ParentType.Job:
            // The selected invoice's own date is passed along with the target invoice and job ids.
            domainContext.JobInvoiceDuplicate(InvoiceId, JobId,
              currentObj.InvoiceId, chkRemark.IsChecked,
              chkInvoiceHeader.IsChecked, currentObj.InvoiceDate, chkMaterial.IsChecked)
              .Completed += OnJobPriceConvertInvoiceCompelted;
            break;
        }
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
        GetJobInvoiceAmountList(currentCustomer.CustId);
      }
    }

    private void OnGetJobInvoiceAmountListQueryCompeleted(object sender, EventArgs e)
    {
      // Selecting and focusing the first row lets the user confirm with OK straight away; nothing
      // is selected when the list is empty or the call failed.
      if (!RIAHelper.CheckError(sender as OperationBase, false) && domainContext.JobInvoiceTemps.Count > 0)
      {
        dgJobPrice.SelectedIndex = 0;
        dgJobPrice.Focus();
        dgJobPrice.UpdateLayout();
      }
    }

    private void OnGetRessAccessQueryCompleted(object sender, EventArgs e)
    {
      if (!RIAHelper.CheckError(sender as OperationBase, false))
      {
        cbCustomer.ItemsSource = domainContext.ResCustomers;

        if (domainContext.ResCustomers.Count > 0)
        {
          var selectedItem =
            domainContext.ResCustomers.Where(r => r.CustId == this.CustomerId).SingleOrDefault();

          if (selectedItem != null)
          {
            cbCustomer.SelectedItem = selectedItem;
          }
          else
          {
            // When no customer matches CustomerId the first one is chosen, so some customer is
            // selected whenever the list is non-empty.
            cbCustomer.SelectedItem = domainContext.ResCustomers.FirstOrDefault();
          }
        }
      }
    }

    private void OnJobPriceConvertInvoiceCompelted(object sender, EventArgs e)
    {
      if (!RIAHelper.CheckError(sender as OperationBase, false))
      {
        DialogResult = true;
      }

      OKButton.IsEnabled = true;
    }

    private void GetJobInvoiceAmountList(int customerId)
    {
      // Any pending cell edit is committed before Clear removes the rows.
      dgJobPrice.CommitEdit();
      domainContext.JobInvoiceTemps.Clear();
      domainContext.Refresh(domainContext.GetInvoiceFromJobQuery(customerId)).Completed
        += OnGetJobInvoiceAmountListQueryCompeleted;
    }
  }
}
