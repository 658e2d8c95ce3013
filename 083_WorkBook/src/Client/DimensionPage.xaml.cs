/*
 * Shows and edits the dimensions attached to one account in a grid. All reads and writes go
 * through a single domain context whose dimension set is the grid's source. Each step (a finished
 * cell edit, adding through a dialog, deleting after a confirmation, or picking a default detail
 * through an edit dialog) either submits at once or calls a server operation and then reloads.
 * OnLoadData must run once before changing CurrentAccountId triggers reloads on its own.
 */
using System;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
// using Infrastructure.CrossCutting.Logging; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Views.FinanceAdministration.Daily;
// using WorkBook.Client.Views.General; (namespace held by no part)
using Infrastructure.View;

namespace WorkBook.Client
{
    public partial class DimensionPage : BaseUserControlView
    {
        /// <summary>
        /// Created once per page and kept for its lifetime; the grid is bound to its FinAccountDims
        /// set, so clearing or loading that set changes the grid directly.
        /// </summary>
        private AccountChartDomainContext dc;

        public static readonly DependencyProperty CurrentAccountIdProperty =
            DependencyProperty.Register("CurrentAccountId", typeof(int), typeof(DimensionPage), new PropertyMetadata(0));
        public int CurrentAccountId
        {
            get { return (int)GetValue(CurrentAccountIdProperty); }
            // Bindings and styles call SetValue directly and skip this wrapper, so only an
            // assignment from code reloads here, and only after the first load has cleared
            // IsLoadFirstTime.
            set
            {
                SetValue(CurrentAccountIdProperty, value);
                if (!IsLoadFirstTime)
                {
                    OnLoadData(true);
                }
            }
        }

        public DimensionPage()
        {
            InitializeComponent();
            dc = new AccountChartDomainContext();
            // Binds to the live entity set rather than a copy, so later loads show up in the grid
            // without rebinding.
            dgDimension.ItemsSource = dc.FinAccountDims;

        }

        protected override void OnLoadData(bool isReload)
        {
            // Marking the first load as done lets later CurrentAccountId assignments trigger
            // reloads.
            IsLoadFirstTime = false;
            // Both sets are emptied first so rows from a previously shown account don't stay mixed
            // in with the new results.
            dc.FinAccountDims.Clear();
            dc.PickLists.Clear();
            dc.Load(dc.DimensionListByAccIdQuery(CurrentAccountId));
            // The choice list is given to the autocomplete column only once its load completes;
            // until then the column keeps whatever source it had.
            dc.Load(dc.DimChoiceQuery())
                .Completed += (ss, ee) =>
                {
                    ((WBAutoCompleteColumn)dgDimension["DimensionListCombo"]).ItemsSource = dc.PickLists;
                };
            

        }        

        /// <summary>
        /// Every finished cell edit is saved at once. Edits that end while the page is busy are
        /// left in the context and go out with the next submit.
        /// </summary>
        private void dgDimension_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (IsBusy)
                return;

            // Commits the row edit so the entity holds the new value before HasChanges is checked.
            dgDimension.CommitEdit();

            if (dc.HasChanges)
                dc.SubmitChanges();
        }

        private void OnAddItem_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new DimensionDlg();
            dlg.AccountID = CurrentAccountId;
            // Reloads whenever the dialog closes, whether it was confirmed or cancelled, because
            // the dialog adds the dimension through its own call.
            dlg.Closed += (s2, e2) => 
            {
                OnLoadData(true);
            };
            dlg.Show();
        }

        private void OnDelItem_Click(object sender,RoutedEventArgs e)
        {
            var curItem = dgDimension.SelectedItem;
            if (curItem == null) return;
            var fa = curItem as FinAccountDim;
            var item = dgDimension.SelectedItem;
            if (item == null || fa == null) return;
            // Deletion waits for an explicit Yes; closing the box any other way leaves the row in
            // place.
            var msg = new WorkBookMessageInputBox("Warning", EnumMessageBasicSettingHelper.GetMessage(64401), MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msg.Closed += (s2, e2) =>
            {
                if (msg.MessageBoxResult != System.Windows.MessageBoxResult.Yes)
                    return;

                // The delete runs as a server operation keyed by company, account and the row's
                // DimNum. Only after it completes are the pending context changes submitted and
                // the grid reloaded.
                dc.DeleteDimension(MainPage.Instance.CurrentCompany.CompID, CurrentAccountId, fa.DimNum)
                    .Completed += (s3, e3) =>
                                      {
                                          dc.SubmitChanges();
                                          OnLoadData(true);
                                      };
            };

            msg.Show();
        }

        private void dimensionDS_LoadingData(object sender, System.Windows.Controls.LoadingDataEventArgs e)
        {
            // RefreshCurrent replaces cached entity values with the server's. The open cell edit
            // is cancelled so it isn't left holding stale values.
            e.LoadBehavior = System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent;
            dgDimension.CancelEdit();
        }

        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            var curItem = dgDimension.SelectedItem;
            if (curItem == null) return;
            var fa =  (FinAccountDim) curItem;
            if(fa == null) return;
            // The dialog is seeded with the row's DimNum and its current default detail id.
            var dlg = new EditDimensionDlg(fa.DimNum, fa.DefaultDimDtlId);
            dlg.Closed += (s2, e2) =>
                              {
                                  if (dlg.DialogResult == true && dlg.DialogResult != null)
                                  {
                                      // If the dialog was confirmed but nothing was picked, the
                                      // grid is just reloaded. Otherwise the picked DimDtlId is
                                      // written into the selected row as its new default.
                                      if ((DimensionDetailNameList)dlg.dimensionListWba.SelectedItem == null)
                                      {
                                          OnLoadData(true);
                                      }
                                      else
                                          ((FinAccountDim) dgDimension.SelectedItem).DefaultDimDtlId =
                                              ((DimensionDetailNameList) ((AutoCompleteBox) dlg.dimensionListWba).
                                                                             SelectedItem).DimDtlId;
                                      // The submit runs only while the context is idle, and the
                                      // reload waits until the submit completes. If the context is
                                      // busy, the change stays pending in the context.
                                      if (dc.HasChanges && !dc.IsSubmitting && !dc.IsLoading)
                                      {
                                          dc.SubmitChanges().Completed += (s3, e3) => OnLoadData(true);    
                                      }
                                  }
                                  else
                                      OnLoadData(true);
                              };
            dlg.Show();
        }
    }
}
