/*
 * Lets the user edit the sales tax lines of one creditor invoice detail line in a grid and keeps
 * tax amounts and tax rates consistent with each other. The constructor loads the lines for the
 * current company, voucher number and detail RecId into the domain context, and the grid is bound
 * to that entity set. Each finished cell edit recalculates the other lines from the invoice's net
 * or total amount, submits the changes and reloads from the server. While that round trip runs,
 * the grid is read-only. The OK button closes directly only when nothing is pending; otherwise it
 * leaves closing to the reload callback through closeMe.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using WorkBook.Client.Controls.CustomChildWindow;
using System.ServiceModel.DomainServices.Client;
// using System.Windows.Controls.DomainServices; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;

namespace WorkBook.Client.Views.FinanceAdministration.Daily.CreditorEntrySubPanel
{
    public partial class VendInvDetailsSalesTaxEditDlg : WBChildWindow
    {
        /// <summary>
        /// Owns the tax lines shown in the grid; edits, submits, reloads and the reset call all go
        /// through this one context.
        /// </summary>
        private CreditorInvoiceEntryDomainContext domainContext = new CreditorInvoiceEntryDomainContext();

        /// <summary>
        /// The voucher properties are set before InitializeComponent so they are available to the
        /// load query built just below.
        /// </summary>
        public VendInvDetailsSalesTaxEditDlg(string voucherNo, VendInvDtl voucher)
        {

            this.DtlVoucher = voucher;
            this.VoucherNo = voucherNo;

            InitializeComponent();

            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
            this.domainContext.Load(this.domainContext.GetSalesTaxForVendInvDtlQuery(CompId, this.VoucherNo, DtlVoucher.RecId));
            // Binds to the entity set itself, so rows appear when the asynchronous load completes
            // and are refreshed in place by later reloads.
            this.wbDataGrid.ItemsSource = this.domainContext.VendInvDtlSalesTaxes;

        }

        /// <summary>
        /// Set by OkButton_Click when changes are still pending; read in the reload callback of
        /// WBDataGrid_CellEditEnded to close the dialog after saving.
        /// </summary>
        private bool closeMe = false;

        public VendInvDtl DtlVoucher { get; set; }
        public string VoucherNo { get; set; }

        /// <summary>
        /// Read from the main page on every access, so the query always uses the currently selected
        /// company.
        /// </summary>
        public int CompId
        {
            get
            {
                return MainPage.Instance.CurrentCompany.CompID;
            }
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }


        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Committing first pushes any open cell edit into the entity, so the validation and
            // HasChanges checks below see it.
            this.wbDataGrid.CommitEdit();
            if (RIAHelper.HasValidationError(this.domainContext))
            {
                return;
            }

            if (this.domainContext.HasChanges)
            {
                // Does not close yet: the dialog is closed by the reload callback once the pending
                // submit has finished.
                this.closeMe = true;
                return;
            }
            this.DialogResult = true;
        }
                
        private void WBDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The IsReadOnly test blocks a second recalculation while an earlier submit and reload
            // are still in flight.
            if (this.domainContext.HasChanges && !this.wbDataGrid.IsReadOnly)
            {
                var parentObj = (e.Row as DataGridRow).DataContext as VendInvDtlSalesTax;
                if (parentObj.HasValidationErrors)
                {
                    return;
                }
                this.wbDataGrid.CommitEdit();
                // Locks the grid until the reload completes or the submit fails, so no edit can
                // land between the calculation and the server refresh.
                this.wbDataGrid.IsReadOnly = true;

                decimal taxAmount = 0;
                decimal taxAmount2 = 0;
                decimal taxAmount3 = 0;
                decimal taxAmountTotal = 0;
                // if the Amt has been changed update all the Tax Rates in the list
                if (e.Column == this.wbDataGrid["TaxAmountColumn"])
                {
                    decimal calcAmount = 0;
                    if (DtlVoucher.BasedOnAmount == (int)TaxBaseAmounts.NetAmount)
                    {
                        calcAmount = DtlVoucher.AmtNetCurr.Value;
                    }
                    else
                    {
                        calcAmount = DtlVoucher.AmtTotCurr.Value;
                    }
                    // Forces every tax amount to take the sign of the base amount, so a
                    // non-negative base makes negative taxes positive and a negative base makes
                    // positive taxes negative. It then sums them.
                    foreach (var item in this.domainContext.VendInvDtlSalesTaxes)
                    {
                        if (calcAmount >= 0 && item.taxamount.HasValue && item.taxamount.Value < 0)
                        {
                            item.taxamount = Math.Abs(item.taxamount.Value);
                        }
                        else if (calcAmount < 0 && item.taxamount.HasValue && item.taxamount.Value > 0)
                        {
                            item.taxamount = item.taxamount * -1;
                        }
                        taxAmountTotal += item.taxamount ?? 0;
                    }
                    // calculate the new rates
                    if (DtlVoucher.BasedOnAmount == (int)TaxBaseAmounts.NetAmount)
                    {
                        // Net basis example: net 1000, with taxes 200 and the edited 900, gives a
                        // total of 1100. The edited line drops by 100 to 800 and the total becomes
                        // 1000.
                        if (Math.Abs(taxAmountTotal) > Math.Abs(DtlVoucher.AmtNetCurr.Value) && Math.Abs(DtlVoucher.AmtNetCurr.Value) > 0)
                        {
                            // the amount is more than the net amount of the invoice so reduce the amount
                            parentObj.taxamount -= (taxAmountTotal - DtlVoucher.AmtNetCurr.Value);
                            taxAmountTotal = DtlVoucher.AmtNetCurr.Value;
                        }
                    }
                    else if (DtlVoucher.BasedOnAmount == (int)TaxBaseAmounts.TotalAmount)
                    {
                        // Total basis means the total includes tax, so the taxable base is total
                        // minus tax. The clamp applies only when tax exceeds that base, for
                        // example total 1000 and tax 600 give 600/400 = 1.5.
                        if (Math.Abs(DtlVoucher.AmtTotCurr.Value - taxAmountTotal) > 0 && Math.Abs(taxAmountTotal) / Math.Abs(DtlVoucher.AmtTotCurr.Value - taxAmountTotal) > 1)
                        {
                            // the tax is more than the total amount of the invoice
                            if (Math.Abs(taxAmountTotal) > Math.Abs(DtlVoucher.AmtTotCurr.Value))
                            {
                                parentObj.taxamount -= (taxAmountTotal - DtlVoucher.AmtTotCurr.Value);
                                taxAmountTotal = DtlVoucher.AmtTotCurr.Value;
                            }
                            else
                            {
                                // Tries to cap the total tax at half the invoice total. With total
                                // 1000, tax 600 and an edited line of 400, the line becomes 300
                                // and the total becomes 500. If the line would change sign, all
                                // edits are discarded instead.
                                var tAmount1 = parentObj.taxamount.Value - (taxAmountTotal - (DtlVoucher.AmtTotCurr.Value / 2));
                                if (Math.Sign(tAmount1) == Math.Sign(DtlVoucher.AmtTotCurr.Value))
                                {
                                    parentObj.taxamount -= (taxAmountTotal - (DtlVoucher.AmtTotCurr.Value / 2));
                                    taxAmountTotal = (DtlVoucher.AmtTotCurr.Value / 2);
                                }
                                else
                                {
                                    // errors too high to allow the change
                                    this.domainContext.RejectChanges();
                                    this.wbDataGrid.IsReadOnly = false;
                                    return;
                                }
                            }
                        }
                    }
                    // The divisor for the new rates is the net amount, or the total minus tax on a
                    // total basis. With total 1250 and tax 250, that is 1000, so a 250 line gets
                    // rate 0.25.
                    if (DtlVoucher.BasedOnAmount == (int)TaxBaseAmounts.NetAmount)
                    {
                        taxAmount3 = DtlVoucher.AmtNetCurr.Value;
                    }
                    else
                    {
                        taxAmount3 = DtlVoucher.AmtTotCurr.Value - taxAmountTotal;
                    }

                    if (taxAmount3 != 0)
                    {
                        parentObj.TaxRate = Math.Abs(parentObj.taxamount.Value / taxAmount3);
                    }
                    else
                    {
                        parentObj.TaxRate = 0;
                    }
                }

                // if the tax rate has changed
                if (e.Column == this.wbDataGrid["TaxRateColumn"])
                {
                    decimal calcTaxRates = 0;
                    decimal ctr2 = 0;
                    // The share of 100% left for the other lines once the edited rate is taken. It
                    // is used only when the rates sum to more than 1.
                    decimal rateRemainder = (1 - parentObj.TaxRate.Value);  
                    foreach (var item in this.domainContext.VendInvDtlSalesTaxes)
                    {
                        calcTaxRates += item.TaxRate.Value;
                        if (parentObj.RecId != item.RecId)
                        {
                            ctr2 += item.TaxRate.Value;
                        }
                    }
                    if (DtlVoucher.BasedOnAmount == (int)TaxBaseAmounts.NetAmount)
                    {
                        taxAmount3 = DtlVoucher.AmtNetCurr.Value;
                    }
                    else if (calcTaxRates >= 1)
                    {
                        taxAmount3 = DtlVoucher.AmtTotCurr.Value / 2;
                    }
                    else
                    {
                        if ((calcTaxRates + 1) == 0)
                        {
                            taxAmount3 = DtlVoucher.AmtTotCurr.Value;
                        }
                        else
                        {
                            taxAmount3 = DtlVoucher.AmtTotCurr.Value / (calcTaxRates + 1);
                        }
                    }

                    foreach (var item in this.domainContext.VendInvDtlSalesTaxes)
                    {
                        if (parentObj.RecId != item.RecId)
                        {
                            // Set the other taxRates
                            if (calcTaxRates == 0)
                            {
                                item.TaxRate = 0;
                            }
                            else if (calcTaxRates > 1 && ctr2 != 0)
                            {
                                item.TaxRate = (item.TaxRate / ctr2) * (rateRemainder);
                            }
                        }
                    }
                    if (DtlVoucher.BasedOnAmount == (int)TaxBaseAmounts.NetAmount)
                    {
                        // The rounded tax is added and then taken away again, so taxAmount3 is the
                        // net amount after two-decimal rounding.
                        taxAmount = Math.Round((DtlVoucher.AmtNetCurr.Value * Math.Min(calcTaxRates, 1)),2);
                        taxAmount2 = Math.Round(DtlVoucher.AmtNetCurr.Value + taxAmount,2);
                        taxAmount3 = taxAmount2 - taxAmount;
                    }
                    else
                    {
                        // Recomputes the base from the rate sum taken before rescaling, capped at
                        // 1. With total 1250 and a sum of 0.25, the base is 1000.
                        taxAmount3 = Math.Round(DtlVoucher.AmtTotCurr.Value / (Math.Min(calcTaxRates, 1) + 1),2);
                    }
                }

                // if the tax is deductable has changed
                if (e.Column != this.wbDataGrid["DeductableColumn"])
                {
                    foreach (var item in this.domainContext.VendInvDtlSalesTaxes)
                    {
                        if (e.Column == this.wbDataGrid["TaxAmountColumn"])
                        {
                            // If the TaxAmount Changes then update the TaxPercentage
                            if (taxAmount3 != 0)
                            {
                                item.TaxRate = Math.Abs(item.taxamount.Value / taxAmount3);
                            }
                            else
                            {
                                item.TaxRate = 0;
                            }
                        }
                        if (e.Column == this.wbDataGrid["TaxRateColumn"])
                        {
                            // Update the TaxAmount
                            item.taxamount = Math.Round(taxAmount3 * item.TaxRate.Value, 2);
                        }
                    }
                }

                // On a failed submit the grid is unlocked at once. In every case the data is
                // reloaded with RefreshCurrent, so the grid shows the server's stored values
                // rather than the local calculation.
                this.domainContext.SubmitChanges((submitOperation) =>
                {
                    if (submitOperation.HasError)
                    {
                        this.wbDataGrid.IsReadOnly = false;
                    }
                    this.domainContext.Load(this.domainContext.GetSalesTaxForVendInvDtlQuery(CompId, this.VoucherNo, DtlVoucher.RecId), LoadBehavior.RefreshCurrent, true).Completed += (s2, e2) =>
                    {
                        if (this.closeMe)
                        {
                            this.DialogResult = true;
                        }
                        this.wbDataGrid.IsReadOnly = false;
                    };
                }, null);
            }
        }

        private void ResetButton_Click(object sender, RoutedEventArgs e)
        {
            this.wbDataGrid.IsReadOnly = true;
            // The reset runs on the server. The dialog closes with true when the call completes,
            // without checking for an error.
            this.domainContext.ResetSalesTaxForVendInvDtl(DtlVoucher.RecId, this.CompId).Completed += (s2, e2) =>
            {
                this.DialogResult = true;
            };            
        }

      
    }
}
