/*
 * Shows the material calculations of the current job, lets the user pick one and edits its lines
 * in a grid. Every toolbar action runs a server operation or a dialog, then sets MatCalcID and
 * calls LoadData with ForceLoad. OnLoadData reloads activities and calculations, and
 * LoadJobMatCalcs_Completed picks the calculation, loads its lines and switches between the grid
 * and the empty page. Line edits are priced on the client, submitted, and followed by a server
 * call that refreshes the three totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
// using WorkBook.Client.NPlusOneHelper; (namespace held by no part)
// using WorkBook.Client.Views.Scheduler.Menu_Dialogs; (namespace held by no part)
// using WorkBook.Server.Services.JobBook.JobMain; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobPrice;
// using WorkBook.Server.Services.SettingsApp; (namespace held by no part)
// using WorkBook.Shared.General.Images; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using System.Windows.Controls.Primitives;

namespace WorkBook.Client.Views.Price
{
    /// <summary>
    ///     Page for Material Calculation
    /// </summary>
    public partial class MaterialCalculation
    {
        #region MyRegion

        public delegate void InsertSumChanged();

        /// <summary>
        /// Gets or sets Material calculation Id.
        /// </summary>
        /// <value>Material calculation Id.</value>
        /// <example>
        /// 10000000
        /// </example>
        public int MatCalcID
        {
            // MatCalcID is the selected calculation; 0 means none is chosen yet, and the next
            // completed load then selects the first calculation of the job.
            get { return _matCalcID; }
            set
            {
                _matCalcID = value;
                NotifyPropertyChanged("MatCalcID");
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// One context serves the whole page, and its entity sets are bound to the controls, so
        /// each Load fills the selector and the grid in place.
        /// </summary>
        private readonly JobPriceDomainContext domainContext = new JobPriceDomainContext();
        /// <summary>
        /// Job seen by the last load, compared with the current job so that a job switch clears the
        /// selection.
        /// </summary>
        private int currentJobId;
        private int _matCalcID;
        private int _currentPriceId;
        private bool _priceOrInvoice;
        /// <summary>
        /// Snapshot of the job's calculations taken when a load completes, used to choose a
        /// fallback selection.
        /// </summary>
        private IList<JobMatCalc> jobMatCalcList = new List<JobMatCalc>();
        private decimal? _amtNetTotal;
        private decimal? _amtSaleTotal;
        private decimal? _amtCmTotal;
        public int oldMatCalcId = 0;
        private bool isLoading;

        #region Properties To Context
        public int CurrentPriceId
        {
            get { return _currentPriceId; }
            set
            {
                _currentPriceId = value;
                NotifyPropertyChanged("CurrentPriceId");
            }
        }

        /// <summary>
        /// Switching between price and invoice mode resets MatCalcID to 0, so the next load starts
        /// again from the first calculation.
        /// </summary>
        public bool PriceOrInvoice
        {
            get { return _priceOrInvoice; }
            set
            {
                if (_priceOrInvoice != value)
                {
                    MatCalcID = 0;
                }
                _priceOrInvoice = value;
                NotifyPropertyChanged("PriceOrInvoice");
            }
        }

        public decimal? AmtNetTotal
        {
            get { return _amtNetTotal; }
            set
            {
                _amtNetTotal = value;
                NotifyPropertyChanged("AmtNetTotal");
            }
        }

        public decimal? AmtSaleTotal
        {
            get { return _amtSaleTotal; }
            set
            {
                _amtSaleTotal = value;
                NotifyPropertyChanged("AmtSaleTotal");
            }
        }

        public decimal? AmtCmTotal
        {
            get { return _amtCmTotal; }
            set
            {
                _amtCmTotal = value;
                NotifyPropertyChanged("AmtCmTotal");
            }
        }
        #endregion

        #endregion

        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="MaterialCalculation" /> class.
        /// </summary>
        public MaterialCalculation()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            DataContext = this;

            // The field initializer already created a context; this instance replaces it before
            // any binding, so the controls and every method use the same object.
            domainContext = new JobPriceDomainContext();
            CalculationACB.ItemsSource = domainContext.JobMatCalcs;
            gridMaterialCalculation.ItemsSource = domainContext.JobMatCalcDatas;
        }

        #endregion

        #region Public Methods

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Any other operation kind leaves the page untouched.
            if (e == LoadDataOperationArgs.ForceLoad
                || e == LoadDataOperationArgs.OpenItem
                || e == LoadDataOperationArgs.Default
                || e == LoadDataOperationArgs.Refresh)
            {

                // The flag is set and cleared around the load requests in the same call; the Load
                // calls return at once and the results arrive in LoadJobMatCalcs_Completed.
                if (isLoading == false)
                {
                    isLoading = true;
                    // With a new job, the old calculation id no longer belongs to it, so the
                    // selection is reset.
                    if (currentJobId != JobBook.Instance.CurrentJob.JobID)
                    {
                        currentJobId = JobBook.Instance.CurrentJob.JobID;
                        MatCalcID = 0;
                    }

                    #region Load Activities

                    // Clearing before the reload keeps activities from the earlier load out of the
                    // set.
                    domainContext.Acts.Clear();
                    domainContext.Load(domainContext.GetAcsACBQuery());

                    #endregion

                    #region Load JobMatCalcs

                    // Cleared so the completed handler sees only this job's calculations.
                    domainContext.JobMatCalcs.Clear();
                    domainContext.Load(domainContext.GetJobMatCalcQuery(JobBook.Instance.CurrentJob.JobID))
                                 .Completed += LoadJobMatCalcs_Completed;

                    isLoading = false;
                    #endregion

                }
            }
        }

        private void LoadJobMatCalcs_Completed(object sender, EventArgs eventArgs)
        {
            // The selection is resolved only after the calculations have arrived, which is why
            // this runs in the completed handler.
            jobMatCalcList = domainContext.JobMatCalcs.ToList();
            if (jobMatCalcList.Count > 0)
            {
                domainContext.JobMatCalcDatas.Clear();
                // Count is above 0 here, so FirstOrDefault yields the first calculation's id; a
                // previously chosen id is kept as it is.
                if (MatCalcID == 0) MatCalcID = (from x in jobMatCalcList select x.MatCalcID).FirstOrDefault();
                // Load JobMatCalcDatas only when one is selected
                if (MatCalcID != 0)
                    domainContext.Load(domainContext.GetJobMatCalcDataQuery(MatCalcID));
                // With at least one calculation the toolbar and grid are shown; otherwise only the
                // default page shows, e.g. for a job without calculations.
                gridDefaultPage.Visibility = Visibility.Collapsed;
                ToolbarBorder.Visibility = Visibility.Visible;
                gridToolBar.Visibility = Visibility.Visible;
                gridMaterialCalculation.Visibility = Visibility.Visible;
            }
            else
            {
                gridDefaultPage.Visibility = Visibility.Visible;
                ToolbarBorder.Visibility = Visibility.Collapsed;
                gridToolBar.Visibility = Visibility.Collapsed;
                gridMaterialCalculation.Visibility = Visibility.Collapsed;
            }

            // Totals are recalculated only while a load or submit is still pending, such as the
            // line load just started above.
            if (domainContext.IsLoading || domainContext.IsSubmitting)
            {
                CalculateSums();
            }

        }

        #region ToolbarFunctions

        #region Create New
        /// <summary>
        /// Event Create new Materisl calculation.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreateNew_Click(object sender, RoutedEventArgs e)
        {

            // On OK the dialog's new id becomes the selection; a null id becomes 0, so the reload
            // falls back to the first calculation.
            var dlg = new MaterialCalculationCreateDlg(JobBook.Instance.CurrentJob.JobID);
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == true)
                {
                    MatCalcID = dlg.NewMatCalcId.GetValueOrDefault();
                    LoadData(LoadDataOperationArgs.ForceLoad);
                }
            };
            dlg.Show();
        }
        #endregion

        #region Copy
        /// <summary>
        /// Event copy Material Calculation.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Copy_Click(object sender, RoutedEventArgs e)
        {
            // The invoke returns the id of the copy, which is selected before the reload so the
            // page opens on the new calculation.
            domainContext.JobMatCalcCopy(JobBook.Instance.CurrentJob.JobID, 1, MatCalcID, null).Completed += (s2, e2) =>
                {
                    MatCalcID = (int)((InvokeOperation)s2).Value;
                    LoadData(LoadDataOperationArgs.ForceLoad);
                };
        }
        #endregion

        #region Delete
        /// <summary>
        /// Event Delete Material calculation.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            domainContext.JobMatCalcDelete(MatCalcID)
                         .Completed += (s2, e2) =>
                         {
                             // On failure, pending client changes are discarded and the current
                             // selection stays.
                             if (((InvokeOperation)s2).HasError)
                             {
                                 domainContext.RejectChanges();
                                 return;
                             }
                             // The entity is found while MatCalcID still holds the deleted id;
                             // only after that is the first remaining id selected, or 0 when none
                             // remain.
                             jobMatCalcList.Remove(domainContext.JobMatCalcs.FirstOrDefault(x => x.MatCalcID == MatCalcID));
                             MatCalcID =
                                 (from x in jobMatCalcList select x.MatCalcID).FirstOrDefault();
                             // Load Lines
                             LoadData(LoadDataOperationArgs.ForceLoad);
                         };

        }
        #region CopyElsewhere

        /// <summary>
        /// Event Copy Material into other Act
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyElsewhere_Click(object sender, RoutedEventArgs e)
        {
            // Same flow as creating: a confirmed dialog supplies the id to select, and the page
            // reloads.
            var dlg = new MaterialCalculationCopyDlg(JobBook.Instance.CurrentJob.JobID, MatCalcID);
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == true)
                {
                    MatCalcID = dlg.NewMatCalcId.GetValueOrDefault();
                    LoadData(LoadDataOperationArgs.ForceLoad);
                }
            };
            dlg.Show();
        }
        #endregion
        #endregion

        #region InserMultiple
        /// <summary>
        /// Event Insert lines from Material Group Template
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InserMultiple_Click(object sender, RoutedEventArgs e)
        {
            // Get the material group of the selected calculation.
            int? matGrpId = (from x in domainContext.JobMatCalcs where x.MatCalcID == MatCalcID select x.MatGrpID).FirstOrDefault();

            // A calculation without a material group passes null, which the window turns into
            // group 0.
            var dlg = new MaterialCalculationAddLinesWindow(matGrpId, MatCalcID);
            dlg.Closed += (s2, e2) =>
            {
                // The window returns the chosen material ids as one semicolon-separated string;
                // nothing is sent when the user picked none.
                if (dlg.DialogResult == true)
                    if (!string.IsNullOrEmpty(dlg.MatIds))
                    {
                        domainContext.JobMatCalcAddLines(MatCalcID, dlg.MatIds);
                        LoadData(LoadDataOperationArgs.ForceLoad);
                    }

            };
            dlg.Show();
        }
        #endregion

        #region Delete Lines witch zero
        /// <summary>
        /// Event Delete all Material lines where price equals 0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteLinesWithZero_Click(object sender, RoutedEventArgs e)
        {
            // Open edits and unsaved changes are dropped first, so the submit after confirmation
            // carries only the removals.
            gridMaterialCalculation.CancelEdit();
            domainContext.RejectChanges();
           // The confirmation text is fetched from the server by message id, and the question is
           // asked only when it arrives.
           domainContext.GetMessageByID(63594).Completed += ShowConfirmDeleteLinesWithZero;
        }

        private void ShowConfirmDeleteLinesWithZero(object sender, EventArgs e)
        {
            var io = sender as InvokeOperation<string>;
            // The box appears only when RIAHelper.CheckError reports no error for the fetch.
            if (!RIAHelper.CheckError(io, false))
            {
                var message = io.Value;
                var msgBox = new WorkBookMessageInputBox("Title", message, MessageBoxButtons.OKCancel, MessageBoxType.Question);
                // The first row of the box takes the remaining height so the fetched text has
                // room.
                msgBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                msgBox.Closed += ShowConfirmDeleteLinesWithZero_MsgBox_Closed;
                msgBox.Show();
            }
        }
            private void ShowConfirmDeleteLinesWithZero_MsgBox_Closed(object sender, EventArgs e)
        {
                var msgBox = sender as WorkBookMessageInputBox;
                if (msgBox.MessageBoxResult == MessageBoxResult.OK)
                {
                    // Lines of the selected calculation with a quantity of 0 or none are gathered
                    // with ToList first, so the entity set is not changed while it is being
                    // enumerated.
                    var query = domainContext.JobMatCalcDatas.Where(x => x.MatCalcID == MatCalcID && (x.Qty == 0 || x.Qty == null)).ToList();
                    for (int i = 0; i < query.Count(); i++)
                    {
                         gridMaterialCalculation.CancelEdit();
                        domainContext.JobMatCalcDatas.Remove(query[i]);
                    }
                    // Nothing is submitted while the page is busy, and the removals then stay
                    // pending in the context.
                    if (!IsBusy)
                    {
                        domainContext.SubmitChanges().Completed += RIAHelper.HandleError;
                    }
                }
            }

        #endregion

        #region Delete All Lines

        /// <summary>
        /// Event Delete all Material Lines.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteAllLines_Click(object sender, RoutedEventArgs e)
        {
            // As with deleting zero lines, edits and pending changes are discarded before asking.
            gridMaterialCalculation.CancelEdit();
            domainContext.RejectChanges();
            domainContext.GetMessageByID(63593).Completed += ShowConfirmDeleteAllLines;
        }
        private void ShowConfirmDeleteAllLines(object sender, EventArgs e)
        {
            var io = sender as InvokeOperation<string>;
            if (!RIAHelper.CheckError(io, false))
            {
                var message = io.Value;
                var msgBox = new WorkBookMessageInputBox("Title", message, MessageBoxButtons.OKCancel, MessageBoxType.Question);
                msgBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                msgBox.Closed += ShowConfirmDeleteAllLines_MsgBox_Closed;
                msgBox.Show();
            }
        }
            private void ShowConfirmDeleteAllLines_MsgBox_Closed(object sender, EventArgs e)
            {
                var msgBox = sender as WorkBookMessageInputBox;
                if (msgBox.MessageBoxResult == MessageBoxResult.OK)
                {
                        // Takes the first line each pass until the set is empty, removing every
                        // loaded line; the set holds the lines loaded for the selected
                        // calculation.
                        var query = domainContext.JobMatCalcDatas.FirstOrDefault();
                        while (query != null)
                        {
                            gridMaterialCalculation.CancelEdit();
                            domainContext.JobMatCalcDatas.Remove(query);
                            query = domainContext.JobMatCalcDatas.FirstOrDefault();
                        }
                    if (!IsBusy)
                    {
                        // After the submit the page reloads, so the grid and totals show the
                        // emptied calculation.
                        domainContext.SubmitChanges().Completed += (ss, ee) => { LoadData(LoadDataOperationArgs.ForceLoad); };
                    }
                }
            }
        #endregion
        /// <summary>
        /// The column gets the activity set when it loads, and the set is filled by OnLoadData.
        /// </summary>
        private void ActivityACB_Loaded(object sender, RoutedEventArgs e)
        {
            ((WBAutoCompleteColumn)sender).ItemsSource = domainContext.Acts;
        }

        /// <summary>
        /// Event update Material Calculation Values
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateValues_Click(object sender, RoutedEventArgs e)
        {
            // The confirmation text comes from a locally stored message rather than a server
            // request.
            var msgBox = new WorkBookMessageInputBox("Update values?", EnumMessageBasicSettingHelper.GetMessage(64381),
                MessageBoxButtons.OKCancel, MessageBoxType.Question);
            msgBox.Closed += (s2, e2) =>
            {
                if (msgBox.MessageBoxResult == MessageBoxResult.OK)
                {
                    // The server repricing is invoked and the reload starts right after it.
                    domainContext.JobMatCalcUpdatePrices(MatCalcID);
                    LoadData(LoadDataOperationArgs.ForceLoad);
                }
            };
            msgBox.Show();
        }

        /// <summary>
        /// Raised once the summary is written into the price or invoice, so a hosting page can
        /// refresh its data.
        /// </summary>
        public event InsertSumChanged InsertSumEvent;

        /// <summary>
        /// Event Insert Summery
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InsertSum_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new MaterialCalculationInsertSum(MatCalcID, PriceOrInvoice, CurrentPriceId);
            dlg.Closed += (s2, e2) =>
            {
                // A confirmed dialog with no chosen target (id 0) inserts nothing.
                if (dlg.DialogResult == true && dlg.PriceOrInvoiceId != 0)
                {
                    // InsertSum on Page
                    domainContext.JobMaterialDataInsert(dlg.PriceOrInvoiceId, PriceOrInvoice).Completed += (s3, e3) =>
                        {
                            if (InsertSumEvent != null)
                            {
                                InsertSumEvent();
                            }
                        };
                }
            };
            dlg.Show();
        }

        #endregion

        /// <summary>
        /// Totals are computed by the server for the selected calculation; with no selection, or a
        /// null result, the shown totals keep their values.
        /// </summary>
        private void CalculateSums()
        {

            // Calculate the totals
            if (MatCalcID != 0)
                domainContext.JobMatCalcDataAmtUpdate2(MatCalcID).Completed += (s, e) =>
                {
                    var data = s as InvokeOperation<JobMatCalcUpdateAmts>;
                    if (data.Value != null)
                    {
                        AmtNetTotal = data.Value.AmtNetTotal;
                        AmtSaleTotal = data.Value.AmtSaleTotal;
                        AmtCmTotal = data.Value.AmtCmTotal;
                    }
                };

        }

        /// <summary>
        /// Each closing of the calculation selector forces a full reload of calculations and lines.
        /// </summary>
        private void CalculationACB_DropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            LoadData(LoadDataOperationArgs.ForceLoad);
        }

        private void gridMaterialCalculation_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Runs only for a real pending change and never during a submit or load, which keeps
            // the edits caused by the recalculation from recursing.
            if (domainContext.HasChanges && !domainContext.IsSubmitting && !domainContext.IsLoading)
            {
                var query = (JobMatCalcData)((DataGridRow)e.Row).DataContext;
                // A missing quantity counts as not above 0, so the line is zeroed. Example: Qty 2,
                // Cost 10, HrsPerUnit 0.5, HrsStartup 1, HrsCost 40 gives AmtNet 2*10 +
                // (2*0.5+1)*40 = 100; Sale 15 and HrsSale 60 give AmtSale 150, so AmtCM is 50.
                if (query.Qty > 0)
                {
                    query.AmtNet = (query.Qty ?? 0) * (query.Cost ?? 0) + ((query.Qty ?? 0) * (query.HrsPerUnit ?? 0) + (query.HrsStartup ?? 0)) * (query.HrsCost ?? 0);
                    query.AmtSale = (query.Qty ?? 0) * (query.Sale ?? 0) + ((query.Qty ?? 0) * (query.HrsPerUnit ?? 0) + (query.HrsStartup ?? 0)) * (query.HrsSale ?? 0);
                    query.AmtCM = (query.AmtSale ?? 0) - (query.AmtNet ?? 0);
                }
                else
                {
                    query.AmtNet = 0;
                    query.AmtSale = 0;
                    query.AmtCM = 0;
                }
                // The edit is committed before submitting so that the recalculated amounts are
                // part of the change set.
                gridMaterialCalculation.CommitEdit();
                if (domainContext.HasChanges && !domainContext.IsSubmitting)
                {
                    // Totals are fetched only after the submit, so the server sums include this
                    // line.
                    domainContext.SubmitChanges().Completed += (s2, e2) =>
                    {
                        CalculateSums();
                    };
                }
            }
        }


        private void ChangeName_Click(object sender, RoutedEventArgs e)
        {
            string name = "";
            // The dialog starts with the selected calculation's current name, or an empty name
            // when nothing is selected.
            JobMatCalc pickSelectedJobMat = CalculationACB.SelectedItem as JobMatCalc;
            if (pickSelectedJobMat != null)
            {
                name = @pickSelectedJobMat.MatCalcName;
            }
            var dlg = new ChangeNameDlg(MatCalcID, name);
            dlg.Closed += (s2, e2) =>
                {
                    // Reloads whether or not the dialog was confirmed.
                    OnLoadData(LoadDataOperationArgs.OpenItem);
                };
            dlg.Show();
        }
        #endregion
    }
}
