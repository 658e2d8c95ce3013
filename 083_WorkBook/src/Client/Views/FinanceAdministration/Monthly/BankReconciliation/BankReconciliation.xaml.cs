/*
 * Hosts the bank reconciliation page and relays events between its child controls. Choosing a bank
 * in the account control enables the sub-tabs, sets the header text and passes the bank to the
 * statements, import-file and auto-reconciled controls. When the statements or import-file control
 * asks for a reload, only the selected tab is reloaded and the other controls are flagged IsDirty.
 * A New load reloads only the selected tab.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.UI.Infrastructure;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliation
{
  [UriMapping("FinanceAdministration/Monthly/BankReconciliation")]
  public partial class BankReconciliation : BasePageView
  {
    /// <summary>
    /// Backing store for SubTapEnabled; writing it directly raises no change notification.
    /// </summary>
    bool _subTapEnabled { get; set; }

    public bool SubTapEnabled
    {
      get
      {
        return this._subTapEnabled;
      }
      set
      {
        this._subTapEnabled = value;
        // Bindings on the page that depend on SubTapEnabled update only because of this
        // notification.
        this.NotifyPropertyChanged("SubTapEnabled");
      }
    }

    public BankReconciliation()
    {
      this.NewLoadDataMethod = true;
      InitializeComponent();

      // Handlers are attached after InitializeComponent because the named child controls exist
      // only once it has run.
      this.bankAccount.BankChanged += new EventHandler<BankChangedEventArgs>(bankAccount_BankChanged);
      this.statements.ReloadStatementsCheck += new Statements.DoReload(statements_ReloadStatementsCheck);
      this.BankImportFile.ReloadAutoReconciled += new BankImportFile.DoReload(BankImportFile_ReloadAutoReconciled);
      this.bankAccount.ReloadAutoConciledHandler += new BankAccount.ReloadAutoConciled(bankAccount_ReloadAutoConciledHandler);
    }

    private void bankAccount_ReloadAutoConciledHandler()
    {
      this.autoReconciled.LoadData();
    }

    private void statements_ReloadStatementsCheck()
    {
      // Only the visible tab reloads now; the other controls are flagged dirty instead of being
      // reloaded.
      this.BankTapControl.LoadDataSelectedTab(false, true);

      this.BankImportFile.IsDirty = true;
      this.autoReconciled.IsDirty = true;
    }

    private void BankImportFile_ReloadAutoReconciled()
    {
      this.BankTapControl.LoadDataSelectedTab(false, true);

      this.autoReconciled.IsDirty = true;

      this.statements.IsDirty = true;
    }

    private void bankAccount_BankChanged(object sender, BankChangedEventArgs e)
    {
      // A null bank only disables the sub-tabs; the child controls keep the last bank they were
      // given.
      if (e.Bank != null)
      {
        this.SubTapEnabled = true;
        // For example, BankTitle "Main" and IsoCode "EUR" give "Bank reconciliation - Main - EUR".
        this.bankHeaderText.Text = "Bank reconciliation - " + e.Bank.BankTitle + " - " + e.IsoCode;
        statements.Instance = e.Bank;
        this.BankImportFile.Instance = e.Bank;
        this.autoReconciled.CurrentBank = e.Bank;
      }
      else
      {
        this.SubTapEnabled = false;
      }
    }

    protected override void OnLoadData(LoadDataOperationArgs e)
    {
      // All other LoadDataOperationArgs values do nothing here.
      if (e == LoadDataOperationArgs.New)
      {
        this.BankTapControl.LoadDataSelectedTab(false, false);
      }
    }

  }
}
