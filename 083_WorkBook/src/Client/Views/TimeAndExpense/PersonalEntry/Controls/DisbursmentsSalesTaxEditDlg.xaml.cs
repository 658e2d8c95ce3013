/*
 * Edits the sales tax lines of one expense entry in a grid, given the entry's id and gross amount.
 * The constructor loads the lines into a domain context bound to the grid. Each finished cell edit
 * rebalances tax amounts against tax rates, submits, and reloads. The dialog stays disabled while
 * the context is loading or submitting. OK and Reset close it only after their server work
 * completes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Server.Services;
using WorkBook.Client.Controls;
using System.ComponentModel;
using WorkBook.Server.Services.TimeAndExpense.Disbursement;
using System.Windows.Threading;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls {
    public partial class DisbursmentsSalesTaxEditDlg : WBChildWindow {
        public int CompId {
            get {
                return MainPage.Instance.CurrentCompany.CompID;
            }
        }
        /// <summary>
        /// Set by OK when edits are still pending, so the reload after the next submit closes the
        /// dialog instead.
        /// </summary>
        public bool closeMe =false;
        decimal amount = 0;
        DisbursementDomainContext domainContext = new DisbursementDomainContext();
        int recid;
        public DisbursmentsSalesTaxEditDlg(int id, decimal amount) {
            InitializeComponent();
            this.amount = amount;
            this.recid = id;
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            domainContext.Load(domainContext.GetExpenseEntrySalesTaxQuery(id));
            wbDataGrid.ItemsSource = domainContext.ExpenseEntrySalesTaxes;
        }
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Drives the busy state: the window is disabled whenever the context is loading or
            // submitting.
            IsEnabled = !domainContext.IsLoading && !domainContext.IsSubmitting;
        }
        private void OkButton_Click(object sender, RoutedEventArgs e) {
            wbDataGrid.CommitEdit();
            // Pending changes mean a submit is due, so closing is deferred to the reload callback
            // in WBDataGrid_CellEditEnded.
            if (domainContext.HasChanges){
                closeMe = true;
                return;
            }
            DialogResult = true;
        }
        private void WBDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e) {
            // IsEnabled being false means a submit is already in flight, which stops edits made
            // during it from starting a second one.
            if (domainContext.HasChanges && IsEnabled && (!domainContext.IsSubmitting) && (!domainContext.IsLoading)) {
                var row = e.Row.DataContext as ExpenseEntrySalesTax;

                if (row.HasValidationErrors) {
                    return;
                }

                IsEnabled = false;

                
                decimal totalTax = 0;
                decimal totalRate = 0;
                decimal divisor = 0;
                // For a tax amount edit, each amount is first given the sign of the entry amount,
                // so negative entries carry negative taxes.
                if (e.Column == wbDataGrid["TaxAmountColumn"]) {
                    foreach (ExpenseEntrySalesTax item in domainContext.ExpenseEntrySalesTaxes) {
                        if(amount >= 0 && item.taxamount != null && item.taxamount < 0) {
                            item.taxamount = Math.Abs((decimal)item.taxamount);
                        }
                        if (amount < 0 && item.taxamount != null && item.taxamount > 0) {
                            item.taxamount = item.taxamount * -1;
                        }
                        totalTax += item.taxamount == null ? 0 : (decimal)item.taxamount;

                    }
                    // Caps the total tax at the entry amount by taking the excess off the edited
                    // row. For example, amount 100 with taxes 80 and 30 (edited) turns the 30 into
                    // 20.
                    if (Math.Abs(totalTax) > Math.Abs(amount) && Math.Abs(amount) > 0) {
                        row.taxamount = row.taxamount - (totalTax - amount);
                        totalTax = amount;
                    }
                    // The divisor is the net amount before tax. For example, amount 100 with taxes
                    // 10 and 5 gives 85, so the rates become about 0.1176 and 0.0588.
                    divisor = amount - totalTax;
                    if (divisor != 0) {
                        row.TaxRate = Math.Abs((decimal)(row.taxamount / divisor ));
                    } else {
                        row.TaxRate = 0;
                    }
                }  
                if (e.Column == wbDataGrid["TaxRateColumn"]) {
                    foreach (ExpenseEntrySalesTax item in domainContext.ExpenseEntrySalesTaxes) {
                        totalRate += item.TaxRate == null ? 0 : (decimal)item.TaxRate;
                    }
                    // For a rate edit, the net amount is backed out of the gross. For example,
                    // amount 110 with rates 0.05 and 0.05 gives round(110 / 1.10, 2) = 100, so
                    // each tax becomes 5.00.
                    divisor = Math.Round(amount / (1 + totalRate),2);
                }

                
                // A deductible-flag edit skips recalculation but is still submitted below.
                if (e.Column != wbDataGrid["DeductableColumn"]) {
                    foreach (ExpenseEntrySalesTax item in domainContext.ExpenseEntrySalesTaxes) {
                        if (e.Column == wbDataGrid["TaxAmountColumn"]) {
                            if (divisor != 0) {
                                item.TaxRate = (item.taxamount ?? 0) / divisor; 
                            } else {
                                item.TaxRate = 0;
                            }
                        }
                        if (e.Column == wbDataGrid["TaxRateColumn"]) { 
                            item.taxamount = Math.Round(divisor * (item.TaxRate ?? 0), 2);
                        }
                    }
                }
                wbDataGrid.CommitEdit();
                // Submits even on failure paths, and the reload below still runs afterwards.
                domainContext.SubmitChanges(delegate(SubmitOperation submitOperation)
                {
                    if (submitOperation.HasError)
                    {
                        IsEnabled = true;
                    }
                    // RefreshCurrent replaces client values with the server's, so server-side
                    // recalculations show in the grid.
                    domainContext.Load(domainContext.GetExpenseEntrySalesTaxQuery(recid), LoadBehavior.RefreshCurrent, true).Completed += delegate(object s2, EventArgs e2)
                    {
                        if (closeMe)
                        {
                            DialogResult = true;

                        }
                        IsEnabled = true;

                    };
                }, null);
            }

        }
        private void ResetButton_Click(object sender, RoutedEventArgs e) {
            IsEnabled = false;
            // The dialog closes once the server reset completes, without reloading the grid.
            domainContext.ResetExpenseEntrySalesTax(recid).Completed += delegate(object s2, EventArgs e2) {
                DialogResult = true;         
            };
        }
    }
}
