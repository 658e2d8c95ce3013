/*
 * Lets the user edit a set of sales tax lines measured against a net or a total base amount. The
 * grid is bound to a private domain context that the SalesTaxLines setter fills with copies and
 * submits, and the getter hands back fresh copies. Each finished edit of a rate or an amount cell
 * recalculates every line, locks the grid and raises SubmitAndReloadEvent. The host must answer by
 * calling SubmitAndReloadEventCompleted with reloaded lines, which unlocks the grid, or closes the
 * dialog if OK was pressed while changes were pending. Reset likewise locks the grid and hands the
 * work to ResetEvent, and a missing handler for either event raises NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.SalesTax;

namespace WorkBook.Client.Controls.Finance
{
    public partial class SalesTaxEditDlg : WBChildWindow
    {
        public event EventHandler SubmitAndReloadEvent;

        public event EventHandler ResetEvent;

        /// <summary>
        /// Stored as the int value of BasedOnAmountEnum and compared against casts of that enum
        /// throughout the cell edit handler.
        /// </summary>
        private int BasedOnAmount = (int)BasedOnAmountEnum.AmtNet;

        /// <summary>
        /// The net and total base amounts; a null passed to the constructor becomes 0.
        /// </summary>
        private decimal AmtNetCurr = 0;
        private decimal AmtTotCurr = 0;

        /// <summary>
        /// Set by OK when the context has pending changes, so the next
        /// SubmitAndReloadEventCompleted closes the dialog with true instead of unlocking the grid.
        /// </summary>
        public bool closeMe = false;
        
        /// <summary>
        /// Guards ResetButton_Click so a second click is ignored while a reset is in progress.
        /// </summary>
        bool isResetting = false;

        /// <summary>
        /// The getter builds new SalesTaxLine objects, so callers never hold the entities the grid
        /// is editing.
        /// </summary>
        public List<SalesTaxLine> SalesTaxLines
        {
            get
            {
                List<SalesTaxLine> temp = new List<SalesTaxLine>();

                foreach (SalesTaxLine local in this.domainContext.SalesTaxLines)
                {
                    temp.Add(new SalesTaxLine
                    {
                        RecordId = local.RecordId,
                        SaleTaxCountryID = local.SaleTaxCountryID,
                        LevelNumber = local.LevelNumber,
                        JuristdictionId = local.JuristdictionId,
                        TaxcodeId = local.TaxcodeId,
                        TaxCode = local.TaxCode,
                        TaxName = local.TaxName,
                        TaxRate = local.TaxRate,
                        TaxAmount = local.TaxAmount,
                        TaxDate = local.TaxDate,
                        TaxAccId = local.TaxAccId,
                        Deductable = local.Deductable,
                        TaxAmountEdited = local.TaxAmountEdited,
                        tmpamt = local.tmpamt,
                        tmpdeductableamount = local.tmpdeductableamount,
                        taxamount = local.taxamount
                    });
                }
                return temp;
            }
            set
            {
                // The setter replaces every tracked line with copies of the given lines and
                // submits them.
                this.domainContext.SalesTaxLines.Clear();

                foreach (SalesTaxLine line in value)
                {
                    this.domainContext.SalesTaxLines.Add(new SalesTaxLine
                    {
                        RecordId = line.RecordId,
                        SaleTaxCountryID = line.SaleTaxCountryID,
                        LevelNumber = line.LevelNumber,
                        JuristdictionId = line.JuristdictionId,
                        TaxcodeId = line.TaxcodeId,
                        TaxCode = line.TaxCode,
                        TaxName = line.TaxName,
                        TaxRate = line.TaxRate,
                        TaxAmount = line.TaxAmount,
                        TaxDate = line.TaxDate,
                        TaxAccId = line.TaxAccId,
                        Deductable = line.Deductable,
                        TaxAmountEdited = line.TaxAmountEdited,
                        tmpamt = line.tmpamt,
                        tmpdeductableamount = line.tmpdeductableamount,
                        taxamount = line.taxamount
                    });
                }
                this.domainContext.SubmitChanges();
            }
        }

        // Editierbarer Kontext
        SalesTaxDomainContext domainContext = new SalesTaxDomainContext();
        public SalesTaxEditDlg(List<SalesTaxLine> lines, decimal? amtNetCurr, decimal? amtTotCurr, BasedOnAmountEnum amt = BasedOnAmountEnum.AmtNet )
        {
            InitializeComponent();

            this.BasedOnAmount = (int)amt;

            this.AmtNetCurr = amtNetCurr ?? 0;
            this.AmtTotCurr = amtTotCurr ?? 0;

            // The context must be filled before it is bound, so the grid shows the given lines
            // from the start.
            this.SalesTaxLines = lines;
            this.wbDataGrid.ItemsSource = this.domainContext.SalesTaxLines;

        }
        /// <summary>
        /// CommitEdit first pushes a cell still open for editing into its entity, so the validation
        /// check and HasChanges both see it.
        /// </summary>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            //alle Daten speichern
            this.wbDataGrid.CommitEdit();
            if (RIAHelper.HasValidationError(this.domainContext))
            {
               return;
            }


            // With pending changes the dialog stays open and closes only once the host reports
            // that the submit and reload have finished.
            if (this.domainContext.HasChanges)
            {
                // als Flag werden wir die Steuer verteilt der Bruttobetrag sich verändert
                this.closeMe = true;
            }
            else
            {
                this.DialogResult = true;
            }
        }

        public void SetGridReadOnly(bool value)
        {
            this.wbDataGrid.IsReadOnly = value;
        }

        private void WBDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {

            // Edits that change nothing are skipped, and so are edits made while the grid is
            // locked during a recalculation round trip.
            if ((domainContext.HasChanges == true) && (this.wbDataGrid.IsReadOnly == false) )
            {
                SalesTaxLine item = e.Row.DataContext as SalesTaxLine;

                if (item.HasValidationErrors == true)
                {
                    return;
                }

                // bearbeitung einer gültigen zeile ist beendet, edit bestätigen damit der 
                // letzte eingabewert auch wirklich im datencontext aktuallisiert wird

                this.wbDataGrid.CommitEdit();
                // The grid stays read-only until SubmitAndReloadEventCompleted or a rejected edit
                // unlocks it.
                this.wbDataGrid.IsReadOnly = true;

                decimal calctaxsum = 0;
                decimal fromtaxAmount = 0;
                decimal restwert = 0;
                decimal finalsalesprice = 0;

                if (e.Column == this.wbDataGrid["TaxAmountColumn"])
                {
                    decimal basevalue = 0;

                    if (BasedOnAmount == (int)BasedOnAmountEnum.AmtNet)
                    {
                        basevalue = AmtNetCurr;
                    }
                    else
                    {
                        basevalue = AmtTotCurr;

                    }

                    // Each amount takes the sign of the base before summing, so with a base of 100
                    // an amount of -5 becomes 5, and with a base of -100 an amount of 5 becomes
                    // -5.
                    foreach (SalesTaxLine line in this.domainContext.SalesTaxLines)
                    {

                      if ((basevalue >= 0) && (line.taxamount != null) && (line.taxamount < 0))
                      {                            
                          line.taxamount = Math.Abs((decimal)line.taxamount);
                      }
                      else if ((basevalue < 0) && (line.taxamount != null) && (line.taxamount > 0))
                      {
                          line.taxamount = line.taxamount * -1;
                      }

                      calctaxsum += (decimal)(line.taxamount == null ? 0 : (decimal)line.taxamount);
                    }

                    // With a net base, the edited line absorbs any overshoot. For net 100 with
                    // another line at 30 and the edited line at 90, the sum is 120, the edited
                    // line drops to 70 and the sum becomes 100.
                    if ((BasedOnAmount == (int)BasedOnAmountEnum.AmtNet) && (Math.Abs( calctaxsum) > Math.Abs( AmtNetCurr))
                                                                        && (Math.Abs(AmtNetCurr) > 0))
                    {
                        item.taxamount = item.taxamount - (calctaxsum - AmtNetCurr);
                        calctaxsum = AmtNetCurr;
                    }
                     else if ((BasedOnAmount == (int)BasedOnAmountEnum.AmtTot) && (Math.Abs(AmtTotCurr - calctaxsum) > 0)
                                                                              && (Math.Abs(calctaxsum) / Math.Abs(AmtTotCurr - calctaxsum) > 1))
                    {
                        // This is reached when the taxes outweigh what remains of the total. The
                        // sum is then pulled to the total or to half of it, whichever is nearer.
                        // For a total of 100 with lines at 20 and 40 (edited), the sum is 60,
                        // which is nearer 50 than 100. The edited line therefore becomes 30 and
                        // the sum becomes 50.
                        if (Math.Abs(calctaxsum - AmtTotCurr) <= Math.Abs(calctaxsum - (AmtTotCurr / 2)))
                        {
                            item.taxamount = item.taxamount - (calctaxsum - AmtTotCurr);
                            calctaxsum = AmtTotCurr;
                        }
                        else
                        {
                            fromtaxAmount = (decimal)(item.taxamount - (calctaxsum - (AmtTotCurr  / 2)));

                            // testen ob die taxamount noch das selbe vorzeichen hat wenn sich der AmtTotCurr verändert
                            // anderenfalls einfach alles wieder zurückweisen
                            if (Math.Sign(fromtaxAmount) == Math.Sign(AmtTotCurr))
                            {
                                item.taxamount = item.taxamount - (calctaxsum - (AmtTotCurr / 2));
                                calctaxsum = (AmtTotCurr / 2);
                            }
                            else
                            {
                                // die änderungen der Übergebenen Steuerlines weisen wir zurück
                                this.domainContext.RejectChanges();
                                this.wbDataGrid.IsReadOnly = false;

                                return;
                            }
                        }
                    }

                    // The base for rates is the net amount itself, or the total minus the taxes;
                    // for a total of 100 with taxes of 50 it is 50, so an amount of 30 gives a
                    // rate of 0.6.
                    if (BasedOnAmount == (int)BasedOnAmountEnum.AmtNet)
                    {
                        restwert = AmtNetCurr;
                    }
                    else
                    {
                        restwert = AmtTotCurr - calctaxsum;
                    }

                    // Steuersatz erneuern aber nur wenn ein restwert vorhanden ist, wegen div by zero
                    if (restwert != 0)
                    {
                        // Abs keeps the rate positive even though each amount follows the sign of
                        // the base.
                        item.TaxRate = Math.Abs((decimal)(item.taxamount / restwert));
                    }
                    else
                    {
                        item.TaxRate = 0;
                    }
                }
                if (e.Column == this.wbDataGrid["TaxRateColumn"])
                {
                      decimal deltaRatesum = 0;
                      decimal deltaRatesumNoOther = 0;
                      // This is the share of a combined rate of 1 that is left for the other lines
                      // after the edited rate.
                      decimal deltaRatelocal = 1 - (decimal)item.TaxRate;


                      // Lines are matched by RecordId: deltaRatesum includes the edited line and
                      // deltaRatesumNoOther leaves it out.
                      foreach (SalesTaxLine line in this.domainContext.SalesTaxLines)
                      {
                          deltaRatesum += (decimal)line.TaxRate;
                          if (item.RecordId != line.RecordId)
                          {
                              deltaRatesumNoOther += (decimal)line.TaxRate;
                          }
                      }

                    // For a total base the net part is recovered from the combined rate, so 119 at
                    // 0.19 gives 100; a combined rate of 1 or more uses half the total instead.
                    if (BasedOnAmount == (int)BasedOnAmountEnum.AmtNet)
                    {
                        restwert = AmtNetCurr;
                    }
                    else if (deltaRatesum >= 1)
                    {
                        restwert = AmtTotCurr / 2;
                    }
                    else if ((deltaRatesum + 1) == 0)
                    {
                        // div durch 0 verhindert
                        restwert = AmtTotCurr;
                    }
                    else
                    {
                        restwert = AmtTotCurr / (1 + deltaRatesum);
                    }

                    // When rates add up to more than 1, the other lines are scaled to fill the
                    // remaining share in their current proportions. With the edited line at 0.8
                    // and others at 0.3 and 0.2, the others become 0.12 and 0.08. A combined rate
                    // of 0 sets them to 0. deltaRatesum is not recomputed after this loop.
                    foreach (SalesTaxLine line in this.domainContext.SalesTaxLines)
                    {
                        if (item.RecordId != line.RecordId)
                        {
                            if (deltaRatesum == 0)
                            {
                                line.TaxRate = 0;
                            }
                            else if ((deltaRatesum > 1) && (deltaRatesumNoOther != 0))
                            {
                                line.TaxRate = (line.TaxRate / deltaRatesumNoOther) * deltaRatelocal;
                            }
                        }
                    }

                    // The combined rate is capped at 1 here. For net 100 at 0.19 the tax is 19 and
                    // the price 119, so the base stays at 100; for a total of 119 the base is 119
                    // / 1.19 = 100.
                    if (BasedOnAmount == (int)BasedOnAmountEnum.AmtNet)
                    {
                        calctaxsum = Math.Round((AmtNetCurr * Math.Min(deltaRatesum, 1)), 2);
                        finalsalesprice = Math.Round((AmtNetCurr + calctaxsum), 2);

                        restwert = finalsalesprice - calctaxsum;
                    }
                    else
                    {
                        restwert = Math.Round((AmtTotCurr / (1 + Math.Min(deltaRatesum, 1))), 2);
                    }
                }

                // The final pass runs for both edited columns. An amount edit recomputes each rate
                // as the amount's magnitude over the base, and a rate edit sets each amount to
                // base times rate, so 100 at 0.19 gives 19.00.
                if (e.Column != this.wbDataGrid["DeductableColumn"])
                {
                    foreach (SalesTaxLine line in this.domainContext.SalesTaxLines)
                    {

                        if (e.Column == this.wbDataGrid["TaxAmountColumn"])
                        {
                            if (restwert != 0)
                            {
                                line.TaxRate = Math.Abs((line.taxamount ?? 0) / restwert);
                            }
                            else
                            {
                                line.TaxRate = 0;
                            }
                        }

                        if (e.Column == this.wbDataGrid["TaxRateColumn"])
                        {
                            line.taxamount = Math.Round((decimal)(restwert * line.TaxRate), 2);
                        }
                    }
                }

                // The host is expected to submit and reload, then call
                // SubmitAndReloadEventCompleted; the event is raised only if changes are still
                // pending.
                if (this.SubmitAndReloadEvent != null)
                {
                    if (this.domainContext.HasChanges == true)
                    {
                        this.SubmitAndReloadEvent(sender, e);
                    }
                }
                else
                {
                    throw (new NotImplementedException("The event SubmitAndReloadEvent must be hooked up!"));
                }
           }
        }

        /// <summary>
        /// The setter swaps in the reloaded lines and submits them; the dialog then closes if OK
        /// was pressed, or the grid is unlocked for further edits.
        /// </summary>
        public void SubmitAndReloadEventCompleted(List<SalesTaxLine> lines)
        {
            this.SalesTaxLines = lines;

            if (this.closeMe == true)
            {
                DialogResult = true;
            }
            else
            {
                SetGridReadOnly(false);
            }
        }

        private void ResetButton_Click(object sender, RoutedEventArgs e)
        {
            //// Verhindert das hintereinander auftretende Reset befehle, damit die daten auch geladen werden.
            if (isResetting)
                return;

            // The grid is locked before the handler runs, so no edits are made during the reload
            // it triggers.
            isResetting = true;

            SetGridReadOnly(true);
            

            if (this.ResetEvent != null)
            {
                this.ResetEvent(sender, e);
            }
            else
            {
                isResetting = false;
                throw (new NotImplementedException("The event ResetEvent must be hooked up!"));
            }
        }
    }
}
