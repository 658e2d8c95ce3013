/*
 * Shows the statement imports of the bank held in Instance in MainGrid, and the imported rows of
 * the selected import in SubGrid. Setting Instance reloads imports when the view is active,
 * otherwise it marks the view dirty. Importing, deleting and changing a starting balance each end
 * by refreshing with RefreshChanged and raising ReloadAutoReconciled so listeners reload too. The
 * two error-flag buttons update the selected rows one at a time and then refresh the rows. Radio
 * buttons switch SubGrid between all rows and the rows flagged with DoubletError.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Import;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.UI.Infrastructure.Constant;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View;
using Infrastructure.View;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliation
{
    public partial class BankImportFile : BaseUserControlView
    {
        #region Delegate
        public delegate void DoReload();
        #endregion

        #region Dependency_Properities
        public static readonly DependencyProperty InstanceProperty =
            DependencyProperty.Register("Instance", typeof(Bank), typeof(BankImportFile), null);

        #endregion

        #region Events
        public event DoReload ReloadAutoReconciled;
        #endregion

        /// <summary>
        /// Holds both the import list behind MainGrid and the row data behind SubGrid.
        /// </summary>
        private BankReconciliationDomainContext dc = new BankReconciliationDomainContext();

        #region Constructors
        public BankImportFile()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            MainGrid.ItemsSource = dc.ABRBankStatementImports;
            // The busy flag follows the context whenever any of its properties changes.
            dc.PropertyChanged += (ss, ee) => IsBusy = dc.IsBusy();
            // ShowAll starts checked; RadioButton_Checked binds SubGrid to all rows when ShowAll
            // is the sender.
            ShowAll.IsChecked = true;
        }

        #endregion

        #region Load_And_Save_Methods
        /// <summary>
        /// Handles only Refresh and RefreshChanged, and reads Instance.BankId, so a bank must be
        /// set before either runs.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (e == LoadDataOperationArgs.Refresh)
            {
                // Refresh empties the list before loading, while RefreshChanged refreshes it in
                // place and also reloads the rows of the selected import.
                dc.ABRBankStatementImports.Clear();               
                dc.Load(dc.GetBankStatementImportsQuery(Instance.BankId));
            }
            if (e == LoadDataOperationArgs.RefreshChanged)
            {
                dc.Refresh(dc.GetBankStatementImportsQuery(Instance.BankId));

                if (MainGrid.SelectedItem != null)
                    dc.Refresh(dc.GetABRImportDataQuery(((ABRBankStatementImport)MainGrid.SelectedItem).ABRBankStatementImportId));
            }
        }

        #endregion

        #region Properities
        public Bank Instance
        {
            get { return (Bank)GetValue(InstanceProperty); }
            set
            {
                SetValue(InstanceProperty, value);
                NotifyPropertyChanged("Instance");

                if (IsActive)
                    OnLoadData(LoadDataOperationArgs.Refresh);
                else
                    IsDirty = true;
            }
        }
        #endregion

        #region Event_Handlers

        private void ImportButton_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new DataImportChildWindow(Entity.BankStatementImport, EditMode.New, Instance);

            dlg.Closed += (s2, e2) =>
                {
                    // Only a dialog closed with a true result shows the success message; a null
                    // result counts as false.
                    if (dlg.DialogResult.GetValueOrDefault(false))
                    {
                        var win = new WorkBookMessageInputBox(string.Empty, "Bank statement has been imported successfully!", MessageBoxButtons.OK, MessageBoxType.Information);
                        win.Closed += (s3, e3) =>
                            {
                                // The reload and the event wait until the user dismisses the
                                // success message.
                                OnLoadData(LoadDataOperationArgs.RefreshChanged);
                                ReloadAutoReconciled();
                            };
                        win.Show();
                    }
                };

            dlg.Show();
        }

        private void MainGrid_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With no import selected, the row data is emptied instead of queried.
            if (MainGrid.SelectedItem != null)
                dc.Refresh(dc.GetABRImportDataQuery(((ABRBankStatementImport)MainGrid.SelectedItem).ABRBankStatementImportId));
            else
                dc.ABRImportDatas.Clear();
        }

        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            if ((ABRBankStatementImport)MainGrid.SelectedItem != null)
            {
                dc.ABRDeleteABRBankStatementImport(Instance.BankId, ((ABRBankStatementImport)MainGrid.SelectedItem).ABRBankStatementImportId).Completed +=
                    (s2, e2) =>
                    {
                        OnLoadData(LoadDataOperationArgs.RefreshChanged);
                        ReloadAutoReconciled();
                        // After the reload the selection may point elsewhere or nowhere, so the
                        // rows are queried again or emptied.
                        if (MainGrid.SelectedItem != null)
                            dc.Refresh(dc.GetABRImportDataQuery(((ABRBankStatementImport)MainGrid.SelectedItem).ABRBankStatementImportId));
                        else
                            dc.ABRImportDatas.Clear();
                   };
            }
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            if (((RadioButton)sender).Name == "ShowAll")
            {
                SubGrid.ItemsSource = dc.ABRImportDatas;
            }
            if (((RadioButton)sender).Name == "ShowError")
            {
                // Keeps only rows whose DoubletError is true; a null flag counts as false.
                SubGrid.ItemsSource = dc.ABRImportDatas.Where(x => x.DoubletError.GetValueOrDefault());
            }
        }

        private async void ClearError_Click(object sender, RoutedEventArgs e)
        {
            if (SubGrid.SelectedItems.OfType<ABRImportData>().Any())
            {
                foreach (var o in SubGrid.SelectedItems.OfType<ABRImportData>())
                {
                    // Calls are awaited one after another, each with flag true, before a single
                    // refresh of the selected import's rows.
                    await dc.ABRImportDataErrorFlag(o.RecordId, true).Async(true);
                }

                dc.Refresh(dc.GetABRImportDataQuery(((ABRBankStatementImport)MainGrid.SelectedItem).ABRBankStatementImportId));
            }
        }

        private async void AddError_Click(object sender, RoutedEventArgs e)
        {
            if (SubGrid.SelectedItems.OfType<ABRImportData>().Any())
            {
                foreach (var o in SubGrid.SelectedItems.OfType<ABRImportData>())
                {
                    // Same sequence as ClearError_Click but sends flag false for each selected
                    // row.
                    await dc.ABRImportDataErrorFlag(o.RecordId, false).Async(true);
                }

                dc.Refresh(dc.GetABRImportDataQuery(((ABRBankStatementImport)MainGrid.SelectedItem).ABRBankStatementImportId));
            }
        }

        private void ChangeBalanceButton_Click(object sender, RoutedEventArgs e)
        {
            // The dialog receives the import's id and current starting balance, and closing it
            // reloads regardless of its result.
            var current = (ABRBankStatementImport)MainGrid.SelectedItem;
            if (current != null)
            {
                var rw = new BankImportFileChangeBalanceDlg();
                rw.CurrentLineId = current.ABRBankStatementImportId;
                rw.Balance = current.BankStatementStartingBalance;
                rw.Closed += (s2, e2) =>
                    {
                        OnLoadData(LoadDataOperationArgs.RefreshChanged);
                        ReloadAutoReconciled();
                    };
                rw.Show();
            }
        }

        #endregion
    }
}
