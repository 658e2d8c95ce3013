/*
 * Dialog that adds one entry line to a bank's reconciliation through its own domain context.
 * Setting BankId asynchronously fetches the bank's next voucher number, which is kept as the
 * original and shown in the editable VouchNo. The constructor loads finance accounts for the
 * account combo box. OK checks the inputs and calls BankReconciliationAddEntry; on success it
 * closes with true and releases the original voucher number if the user replaced it. Cancel
 * releases the original number and closes with false.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Server.Services.Generic.FilterObjects; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.UI.Controls.CustomControls;
// using WorkBook.Client.Controls.Busy; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.UI.Helpers; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
// using WorkBook.Server.Services.Infrastructure; (namespace held by no part)
namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliationManual
{
  public partial class NewStatementCheckLineDlg : WBChildWindow
  {
    /// <summary>
    /// Voucher number as first fetched; OK compares VouchNo against it to decide whether to release
    /// it.
    /// </summary>
    private string orgVouchNo;

    /// <summary>
    /// Passed unchanged to BankReconciliationAddEntry and may stay null.
    /// </summary>
    public int? ABRBankImportId { get; set; }

    /// <summary>
    /// Must not be set to null, because the setter reads Value, which throws
    /// InvalidOperationException on an empty nullable.
    /// </summary>
    public int? BankId
    {
      get
      {
        return this.bankId;
      }
      set
      {
        this.bankId = value;
        this.NotifyPropertyChanged("BankId");
        // The fetch is asynchronous, so VouchNo is filled only when it completes; on error both
        // fields keep their earlier values.
        this.dc.ABRGetBankVoucherSeq(this.bankId.Value).Completed += (s, e) =>
        {
          var op = s as InvokeOperation<string>;

          if (!op.HasError)
          {
            orgVouchNo = op.Value;
            VouchNo = op.Value;
          }
        };
      }
    }

    /// <summary>
    /// 0 means no account has been chosen, and OK rejects it.
    /// </summary>
    public int FinAcc { get; set; }

    public string NewText { get; set; }

    public DateTime? PostDate { get; set; }

    public decimal? Amount { get; set; }

    private WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliationDomainContext dc;

    private int? bankId;

    private string vouchNo;

    public string VouchNo
    {
      get
      {
        return this.vouchNo;
      }
      set
      {
        this.vouchNo = value;
        this.NotifyPropertyChanged("VouchNo");
      }
    }

    public NewStatementCheckLineDlg()
    {
      this.dc = new WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliationDomainContext();

      InitializeComponent();
      this.HasCloseButton = false;

      // Loads asynchronously into dc.FinAccounts, the same collection the combo box is bound to,
      // so the list fills in after the dialog opens. Only accounts with AccType below 3 are
      // loaded; for example, 2 is included and 3 is not.
      this.dc.Load(this.dc.GetFinAccountsQuery(MainPage.Instance.CurrentCompany.CompID).Where(x=> x.AccType < 3));
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
      // Releases the voucher number fetched for this dialog.
      dc.ABRCleanVouchNoSeq(this.BankId, orgVouchNo);
      this.DialogResult = false;
    }

    private void OkButton_Click(object sender, RoutedEventArgs e)
    {
      // All four inputs are required; an empty NewText or a FinAcc of 0 counts as missing.
      if (this.FinAcc != 0 && !string.IsNullOrEmpty(this.NewText) && this.PostDate.HasValue && this.Amount.HasValue)
      {
        // Disabling the window blocks further clicks while the call runs; it is re-enabled only
        // when the call fails.
        this.IsEnabled = false;
        // The amount is sent with its sign flipped: an entered 250.00 is sent as -250.00.
        this.dc.BankReconciliationAddEntry(MainPage.Instance.CurrentCompany.CompID, this.bankId, Convert.ToInt32(this.FinAcc), this.PostDate, this.NewText, this.Amount * -1, this.ABRBankImportId, this.VouchNo).Completed += (s, e2) =>
        {
          OperationBase op = s as OperationBase;

          if (!op.HasError)
          {
            this.DialogResult = true;
            // Releases the original number only when both numbers are non-empty and differ. For
            // example, an original "1001" with a typed "2005" releases "1001"; an unchanged number
            // is kept as used.
            if (!string.IsNullOrEmpty(orgVouchNo)
              && !string.IsNullOrEmpty(this.VouchNo)
              && !this.VouchNo.Equals(orgVouchNo))
            {
              this.dc.ABRCleanVouchNoSeq(this.BankId, orgVouchNo);
            }
          }
          else
          {
            this.IsEnabled = true;
          }
        };
      }
      else
      {
        WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", "Please fill out all fields.", MessageBoxButtons.OK, MessageBoxType.Information);
        messageBox.Show();
      }
    }

    /// <summary>
    /// Assigns the collection itself, so accounts that arrive after this point still show up.
    /// </summary>
    private void AcbFinAcc_Loaded(object sender, RoutedEventArgs e)
    {
      (sender as WBAutoCompleteComboBox).ItemsSource = this.dc.FinAccounts;
    }
  }
}
