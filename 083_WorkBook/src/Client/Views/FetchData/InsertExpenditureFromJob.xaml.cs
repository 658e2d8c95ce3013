/*
 * Shows a job's expenditure lines in a grid and copies them through the domain service. On load it
 * applies the invoicing checkbox state and shows or hides the match-total input according to
 * ParentType. It then runs the preparation query with the current filters, and each filter change
 * runs it again. The query's completion handler binds the grid, sums the six total columns and
 * replaces RefKey with the first returned row's RefKey. OK sends ParentType, RefId, RefKey, the
 * chosen insert method and the optional match total to the execute operation, and a successful
 * call closes the dialog with DialogResult true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.JobBook.FetchData;
using System.Windows.Controls.Primitives;
using System.ComponentModel.DataAnnotations;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using System.Windows.Browser;
// using WorkBook.Client.View.Template.EntityData; (namespace held by no part)
using ImageTools.IO.Png;
// using ImageTools.Utils; (namespace held by no part)
// using DevExpress.Docs.Localization; (namespace held by no part)
using System.Collections.Generic;
using WorkBook.Client.Controls;
using System.Linq;
using System.Globalization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.FetchData
{
    public partial class InsertExpenditureFromJob : WBChildWindow
    {
        #region Fields
        /// <summary>
        /// One context per window; its JobExpCopy2ActPrep_SLResults set holds the rows the grid is
        /// bound to, so both the preparation query and the execute call go through this instance.
        /// </summary>
        FetchDataDomainContext domainContext = new FetchDataDomainContext();
        /// <summary>
        /// Read again in the Loaded handler, so a value assigned after construction but before the
        /// window loads decides the state of both invoicing checkboxes.
        /// </summary>
        public bool InvoicingCheckboxesIsChecked = true;
        public int? LCID { set; get; }
        /// <summary>
        /// JobId, RefKey and LCID feed the preparation query, and ParentType, RefId and RefKey feed
        /// the execute call; all must be set before the window is shown, because the first query
        /// runs on Loaded.
        /// </summary>
        public int? JobId { set; get; }
        public int? RefId { set; get; }
        public int? RefKey { set; get; }
        public bool ParentType { set; get; }
        /// <summary>
        /// Backing fields for the total properties below; the completion handler writes
        /// discountTotal directly while it accumulates.
        /// </summary>
        private decimal? hourTotal;
        private decimal? matrTotal;
        private decimal? extrTotal;
        private decimal? salTotal;
        private decimal? total;
        private decimal? discountTotal;

        /// <summary>
        /// Each total setter raises NotifyPropertyChanged only when the new value differs from the
        /// stored one, so assigning the same value again sends no notification.
        /// </summary>
        public decimal? HourlyTotal
        {
            get
            {
                return hourTotal;
            }
            set
            {
                if (hourTotal != value)
                {
                    hourTotal = value;
                    this.NotifyPropertyChanged("HourlyTotal");
                }
            }
        }

        public decimal? MaterialTotal
        {
            get
            {
                return matrTotal;
            }
            set
            {
                if (matrTotal != value)
                {
                    matrTotal = value;
                    this.NotifyPropertyChanged("MaterialTotal");
                }
            }
        }

        public decimal? ExternalTotal
        {
            get
            {
                return extrTotal;
            }
            set
            {
                if (extrTotal != value)
                {
                    extrTotal = value;
                    this.NotifyPropertyChanged("ExternalTotal");
                }
            }
        }

        public decimal? DiscountTotal
        {
            get
            {
                return discountTotal;
            }
            set
            {
                if (discountTotal != value)
                {
                    discountTotal = value;
                    this.NotifyPropertyChanged("DiscountTotal");
                }
            }
        }

        public decimal? ExtraSaleTotal
        {
            get
            {
                return salTotal;
            }
            set
            {
                if (salTotal != value)
                {
                    salTotal = value;
                    this.NotifyPropertyChanged("ExtraSaleTotal");
                }
            }
        }

        public decimal? Total
        {
            get
            {
                return total;
            }
            set
            {
                if (total != value)
                {
                    total = value;
                    this.NotifyPropertyChanged("Total");
                }
            }
        }

        public bool subtractCreditNotesCheckboxIsChecked = new bool();
        #endregion
        #region Constructor

        /// <summary>
        /// The parameters shadow the public fields of the same name. The invoicing argument is also
        /// stored in its field; the other field keeps its value.
        /// </summary>
        public InsertExpenditureFromJob(bool InvoicingCheckboxesIsChecked, bool subtractCreditNotesCheckboxIsChecked)
        {
            this.InitializeComponent();
            this.InvoicingCheckboxesIsChecked = InvoicingCheckboxesIsChecked;
            chkSubtract.IsChecked = InvoicingCheckboxesIsChecked;
            this.subtractCreditNotesCheckbox.IsChecked = subtractCreditNotesCheckboxIsChecked;
            this.Loaded += new RoutedEventHandler(this.OnInsertExpenditureFromJobLoaded);
        }
        #endregion

        #region Load

        /// <summary>
        /// The checkbox assignments here override the one made in the constructor with the field's
        /// value at load time, and they come before the query so that it uses them.
        /// </summary>
        void OnInsertExpenditureFromJobLoaded(object sender, RoutedEventArgs e)
        {
            chkSubtract.IsChecked = this.InvoicingCheckboxesIsChecked;
            this.chkDonotAdd.IsChecked = this.InvoicingCheckboxesIsChecked;
            this.ShowOrHideMatchTotalAmount();
            this.GetDataForGrid();
        }
        #endregion

        #region Events
        
        /// <summary>
        /// This event is called when Click 'OK' button and copies the expenditure
        /// using the selected insert method
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabled while the execute request is pending so a second click cannot start another
            // copy; OnJobExpCopy2ActExecCompleted turns it back on whether or not the call failed.
            this.OKButton.IsEnabled = false;

            // Stays 0 when no radio button is checked; each later check overrides an earlier one,
            // so the order of these tests decides the code sent.
            int? insertMethod = 0;
            decimal result = 0;
            // Parsed with the current culture; empty or unparsable text, such as "abc", becomes
            // null rather than the 0 that TryParse leaves in result, while "1500" becomes 1500.
            decimal? matchTotal = (decimal.TryParse(this.txtMatchTotal.Text, out result) ? result : (decimal?)null);

            if (this.rbSum.IsChecked != null && (bool)this.rbSum.IsChecked)
                insertMethod = 1;
            if (this.rbAllRecord.IsChecked != null && (bool)this.rbAllRecord.IsChecked)
                insertMethod = 2;
            if (this.rbRes.IsChecked != null && (bool)this.rbRes.IsChecked)
                insertMethod = 3;
            if (this.rbAct1.IsChecked != null && (bool)this.rbAct1.IsChecked)
                insertMethod = 4;
            if (this.rbAct2.IsChecked != null && (bool)this.rbAct2.IsChecked)
                insertMethod = 5;
            if (this.rbTaskPhaseTimeRegLines.IsChecked != null && (bool)this.rbTaskPhaseTimeRegLines.IsChecked)
                insertMethod = 6;

            this.domainContext.JobExpCopy2ActExec(this.ParentType, this.RefId, this.RefKey, insertMethod, matchTotal).Completed += new EventHandler(OnJobExpCopy2ActExecCompleted);
        }

        /// <summary>
        /// This event is called when clicking 'Cancel' button
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes without any server call.
            this.DialogResult = false;
        }

        /// <summary>
        /// Any filter checkbox change reloads the grid with the full current filter set.
        /// </summary>
        private void CheckBox_Clicked(object sender, RoutedEventArgs e)
        {
            this.GetDataForGrid();
        }

        /// <summary>
        /// Null dates go to the query as the period limits, so the whole period is loaded again.
        /// </summary>
        private void OverallRadioButton_Click(object sender, RoutedEventArgs e)
        {
            this.dpFrom.SelectedDate = null;
            this.dpTo.SelectedDate = null;
            this.dpFrom.IsEnabled = false;
            this.dpTo.IsEnabled = false;
            this.GetDataForGrid();
        }

        /// <summary>
        /// Only unlocks the pickers; nothing reloads until a date is picked.
        /// </summary>
        private void LimitPeriod_Click(object sender, RoutedEventArgs e)
        {
            this.dpFrom.IsEnabled = true;
            this.dpTo.IsEnabled = true;
        }
        #endregion

        #region Methods
        private void DatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // The order check runs only when both dates are set; with either one empty the query
            // runs with that bound open.
            if (this.dpFrom.SelectedDate != null && this.dpTo.SelectedDate != null)
            {
                if (this.dpFrom.SelectedDate.Value > this.dpTo.SelectedDate.Value)
                {
                    // After an inverted range the grid keeps its previous rows, because the method
                    // returns before reloading.
                    WorkBookMessageInputBox.Show("Invalid date period", "WorkBook", MessageBoxButtons.OK);
                    return;
                }
            }

            this.GetDataForGrid();
        }

        /// <summary>
        /// create collection of data source to display on grid view
        /// </summary>
        private void GetDataForGrid()
        {
            // Load adds the returned entities to this set, so clearing it first keeps rows from an
            // earlier filter out of the new result.
            this.domainContext.JobExpCopy2ActPrep_SLResults.Clear();
            //load data from domaincontext query
            this.domainContext.Load(
                this.domainContext.JobExpCopy2ActPrep_SLQuery(
                    this.JobId,
                    this.RefKey,
                    this.LCID,
                    this.chkTimeExpenditure.IsChecked,
                    this.chkMateriaiExpenditure.IsChecked,
                    this.chkExternalPurchase.IsChecked,
                    this.chkPurchaseOrder.IsChecked,
                    this.chkSubtract.IsChecked,
                    this.chkDonotAdd.IsChecked,
                    this.dpFrom.SelectedDate,
                    this.dpTo.SelectedDate,
                    this.chkExcludeNonApprovedEntries.IsChecked.GetValueOrDefault(),
                    this.subtractCreditNotesCheckbox.IsChecked.GetValueOrDefault())
               ).Completed += new EventHandler(this.OnJobExpCopy2ActPrep_SLQueryCompleted);
        }

        /// <summary>
        /// Called once from the Loaded handler, so ParentType must be assigned before the window
        /// loads for the match-total controls to match it.
        /// </summary>
        private void ShowOrHideMatchTotalAmount()
        {
            if (this.ParentType.Equals(false))
            {
                //if it is from expense to activity, then hid the match total amount textbox
                this.txtMatchTotal.Visibility = Visibility.Collapsed;
                this.tbMatchTotal.Visibility = Visibility.Collapsed;
                this.tblMatchTotalCurrencyCode.Visibility = Visibility.Collapsed;
            }
            if (this.ParentType.Equals(true))
            {
                //if it is from activity to expnese, show it.
                this.txtMatchTotal.Visibility = Visibility.Visible;
                this.tbMatchTotal.Visibility = Visibility.Visible;
                this.tblMatchTotalCurrencyCode.Visibility = Visibility.Visible;
            }
        }

        #endregion

        #region Completed

        void OnJobExpCopy2ActPrep_SLQueryCompleted(object sender, EventArgs e)
        {
            // On error neither the grid binding nor the totals are touched.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                dgActivity.ItemsSource = domainContext.JobExpCopy2ActPrep_SLResults;
                
                #region count total
					// With no rows, this block is skipped and the totals are reset to zero in
					// the else branch below.
					if(this.domainContext.JobExpCopy2ActPrep_SLResults.Count > 0)
					{
						// Null column values count as zero; for example, Hours of 2.5, null and 4
						// across three rows give 6.5.
						decimal hourtotal = 0;
						decimal materialtotal = new decimal(0);
						decimal externaltotal = new decimal(0);
						decimal extrasaletotal = new decimal(0);
						this.discountTotal = new decimal(0);
						decimal total = new decimal(0);
						foreach (var jobExpCopy2ActPrep_SLResult in this.domainContext.JobExpCopy2ActPrep_SLResults)
						{
							
							hourtotal += jobExpCopy2ActPrep_SLResult.Hours.HasValue? jobExpCopy2ActPrep_SLResult.Hours.Value:new decimal(0);
							materialtotal += jobExpCopy2ActPrep_SLResult.Materials.HasValue? jobExpCopy2ActPrep_SLResult.Materials.Value:new decimal(0);
							externaltotal += jobExpCopy2ActPrep_SLResult.External.HasValue? jobExpCopy2ActPrep_SLResult.External.Value:new decimal(0);
							extrasaletotal += jobExpCopy2ActPrep_SLResult.ExtraSale.HasValue? jobExpCopy2ActPrep_SLResult.ExtraSale.Value:new decimal(0);
							this.discountTotal += jobExpCopy2ActPrep_SLResult.Discount.HasValue ? jobExpCopy2ActPrep_SLResult.Discount.Value : new decimal(0);
							total += jobExpCopy2ActPrep_SLResult.Total.HasValue? jobExpCopy2ActPrep_SLResult.Total.Value:new decimal(0);
						}
						
						//when destruct the return Nullable decimal, because of every case need decimal to format.
						this.HourlyTotal      = hourtotal;
						this.MaterialTotal    = materialtotal;
						this.ExternalTotal    = externaltotal;
						this.ExtraSaleTotal   = extrasaletotal;
                        this.DiscountTotal    = this.discountTotal;
						this.Total            = total;

                        // A zero total shows as an empty box; otherwise "#,#.00" groups thousands
                        // and keeps two decimals, so 1234.5 shows as "1,234.50" under an English
                        // (US) culture.
                        this.txtHourlyTotal.Text = this.HourlyTotal.Value != 0 ? this.HourlyTotal.Value.ToString("#,#.00", CultureInfo.CurrentCulture) : string.Empty;
                        this.txtMaterialTotal.Text = this.MaterialTotal.Value != 0 ? this.MaterialTotal.Value.ToString("#,#.00", CultureInfo.CurrentCulture) : string.Empty;
                        this.txtExternalTotal.Text = this.ExternalTotal.Value != 0 ? this.ExternalTotal.Value.ToString("#,#.00", CultureInfo.CurrentCulture) : string.Empty;
                        this.txtDiscountTotal.Text = this.DiscountTotal.Value != 0 ? this.DiscountTotal.Value.ToString("#,#.00", CultureInfo.CurrentCulture) : string.Empty;
                        this.txtExtraSaleTotal.Text = this.ExtraSaleTotal.Value != 0 ? this.ExtraSaleTotal.Value.ToString("#,#.00", CultureInfo.CurrentCulture) : string.Empty;
                        this.txtTotal.Text = this.Total.Value != 0 ? this.Total.Value.ToString("#,#.00", CultureInfo.CurrentCulture) : string.Empty;
                        
                        //FirstOrDefault RefKey
                        if (this.domainContext.JobExpCopy2ActPrep_SLResults.Count > 0)
                        {
                            // The RefKey passed in is replaced by the first row's, and the next
                            // query and the execute call on OK use this new value.
                            this.RefKey = this.domainContext.JobExpCopy2ActPrep_SLResults.FirstOrDefault().RefKey;
                        }
					}
					else
					{
						this.HourlyTotal = 0;
						this.MaterialTotal = 0;
						this.ExternalTotal = 0;
						this.ExtraSaleTotal = 0;
						this.DiscountTotal = 0;
						this.Total = 0;
						this.txtHourlyTotal.Text = string.Empty;
						this.txtMaterialTotal.Text = string.Empty;
						this.txtExternalTotal.Text = string.Empty;
						this.txtDiscountTotal.Text = string.Empty;
						this.txtExtraSaleTotal.Text = string.Empty;
						this.txtTotal.Text = string.Empty;
					}
				#endregion
            }
        }

        /// <summary>
        /// DialogResult becomes true only when RIAHelper.CheckError returns false; after a failure
        /// the dialog stays open and OK can be clicked again.
        /// </summary>
        void OnJobExpCopy2ActExecCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.DialogResult = true;
            }

            this.OKButton.IsEnabled = true;
        }
        #endregion
    }
}
