/*
 * StatementsCheck lists a bank's reconciliation lines that are not tied to a header, through its
 * own domain context. Each list refresh is followed by reloading the company's banks and assigning
 * the current bank to SortBank. Edits to SortBank or to a grid cell submit pending changes and
 * then reload the list. The add-header and add-line dialogs are opened from here, and a successful
 * dialog raises ReloadStatements(true). Line deletes reload the list whether they succeed or fail.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.Server.Services.Generic.FilterObjects; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.Client.Controls;
using System.ComponentModel;
using WorkBook.UI.Infrastructure;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Helper;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.Server.Services.Infrastructure; (namespace held by no part)

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliationManual
{
  public partial class StatementsCheck : BaseUserControlView
  {
    public delegate void DoReload(bool reload);

    public event DoReload ReloadStatements;

    /// <summary>
    /// As in Statements, only code assignment through this setter triggers a load or sets the dirty
    /// flag.
    /// </summary>
    public Bank Instance
    {
      get { return (Bank)GetValue(InstanceProperty); }
      set
      {
        SetValue(InstanceProperty, value);
        NotifyPropertyChanged("Instance");

        if (this.IsActive)
        {
          OnLoadData(LoadDataOperationArgs.SelectedItemsChanged);
        }
        else
        {
          this.IsDirty = true;
        }
      }
    }

    public static readonly DependencyProperty InstanceProperty = DependencyProperty.Register("Instance", typeof(Bank), typeof(StatementsCheck), null);

    /// <summary>
    /// A bank entity from this control's own context, so edits to its fields become pending changes
    /// that SubmitChanges sends.
    /// </summary>
    private Bank _sortBank;

    public Bank SortBank
    {
      get { return _sortBank; }
      set
      {
        _sortBank = value;

        // The change handler is attached to every non-null bank assigned here.
        if (_sortBank != null)
          this._sortBank.PropertyChanged += new PropertyChangedEventHandler(SortBank_PropertyChanged);

        NotifyPropertyChanged("SortBank");
      }
    }

    void SortBank_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Submits only when there are pending changes and IsBusy() reports false, so an edit made
      // while loading or submitting is not sent from here.
      if (this.dc.HasChanges && !this.dc.IsBusy())
      {
        this.dc.SubmitChanges().Completed += (s2, e2) =>
        {
          this.OnLoadData(LoadDataOperationArgs.SelectedItemsChanged);
        };
      }
    }


    WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliationDomainContext dc = new WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliationDomainContext();

    public StatementsCheck()
    {
      this.NewLoadDataMethod = true;
      this.dc.PropertyChanged += new PropertyChangedEventHandler(dc_PropertyChanged);

      InitializeComponent();
      DataGridBankReconciliationList.ItemsSource = dc.GetBankReconciliationListResults;

    }

    private void dc_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      this.IsBusy = this.dc.IsLoading || this.dc.IsSubmitting;
    }

    protected override void OnLoadData(LoadDataOperationArgs e)
    {
      if (this.Instance != null)
      {

        // Full loads pass true and SelectedItemsChanged passes false; no other value loads
        // anything, and nothing loads while Instance is null.
        if (e == LoadDataOperationArgs.New || e == LoadDataOperationArgs.Initial || e == LoadDataOperationArgs.AllChildWindowsClosed)
        {
          this.dc.Refresh(this.dc.GetBankReconciliationListSpQuery(this.Instance.BankId, null, MainPage.Instance.CurrentCompany.CompID, true)).Completed += StatementsCheck_Completed;
        }

        if (e == LoadDataOperationArgs.SelectedItemsChanged)
        {
          this.dc.Refresh(this.dc.GetBankReconciliationListSpQuery(this.Instance.BankId, null, MainPage.Instance.CurrentCompany.CompID, false)).Completed += StatementsCheck_Completed;
        }
      }
    }

    private void StatementsCheck_Completed(object sender, EventArgs e)
    {
      // Runs after every list refresh. SingleOrDefault gives null when no bank matches and throws
      // when more than one bank shares the BankId.
      this.dc.Refresh(this.dc.GetBankQuery(MainPage.Instance.CurrentCompany.CompID)).Completed += (s2, e2) =>
        {
          this.SortBank = dc.Banks.SingleOrDefault(x => x.BankId == this.Instance.BankId);
        };
    }

    private void AddNew_Click(object sender, RoutedEventArgs e)
    {
      NewstatementsCheckDlg NewDlg = new NewstatementsCheckDlg();
      NewDlg.BankId = this.Instance.BankId;
      // SortBank must already be set, which happens only after the first list refresh completes;
      // otherwise reading ReconciliationDate throws NullReferenceException.
      NewDlg.UntilDate = this.SortBank.ReconciliationDate;
      NewDlg.Amount = this.SortBank.ReconciliationAmount;

      NewDlg.Closed += (s2, e2) =>
        {
          // A null DialogResult is treated as a cancel.
          if (NewDlg.DialogResult ?? false)
          {
            this.ReloadStatements(true);
          }
        };
      NewDlg.Show();
    }

    private void NewLine_Click(object sender, RoutedEventArgs e)
    {
      NewStatementCheckLineDlg NewDlg = new NewStatementCheckLineDlg();
      // Setting BankId also starts the dialog's voucher-number fetch.
      NewDlg.BankId = this.Instance.BankId;

      NewDlg.Closed += (s2, e2) =>
        {
          if (NewDlg.DialogResult ?? false)
          {
            this.ReloadStatements(true);
          }
        };
      NewDlg.Show();
    }

    private void DataGridBankReconciliationList_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
    {
      if (this.dc.HasChanges && !this.dc.IsBusy())
      {
        // Commits the grid's row edit before submitting the pending changes.
        this.DataGridBankReconciliationList.CommitEdit();
        this.dc.SubmitChanges().Completed += (s2, e2) =>
          {
            this.OnLoadData(LoadDataOperationArgs.SelectedItemsChanged);
          };
      }
    }

    private void DelLine_Click(object sender, RoutedEventArgs e)
    {

      if (this.DataGridBankReconciliationList.SelectedItem != null)
      {
        // The selected row must have a BankReconcileID, since reading Value on a null id throws
        // InvalidOperationException.
        this.dc.BankReconciliationDeleteEntry(this.Instance.BankId, (this.DataGridBankReconciliationList.SelectedItem as GetBankReconciliationListResult).BankReconcileID.Value).Completed += (s2, e2) =>
          {
            // The list is reloaded even when the delete fails.
            this.OnLoadData(LoadDataOperationArgs.SelectedItemsChanged);
          };
      }
    }
  }
}
