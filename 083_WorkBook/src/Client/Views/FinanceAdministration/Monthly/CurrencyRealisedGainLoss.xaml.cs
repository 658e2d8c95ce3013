/*
 * Shows currency revaluations in a main grid and the detail lines of the selected one in a second
 * grid, both bound to entity sets of one domain context. Picking a main row reloads the details,
 * and toggling ShowCancelled reloads the main list. The create, calculate, cancel-or-revert and
 * finalize buttons each call a server operation and reload a grid when it completes. Busy state
 * follows the domain context, and cell edits in the main grid are submitted at once.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Views.FinanceAdministration.Weekly;
using WorkBook.Server.Services;
using WorkBook.Server.Services.FinanceAdministrator.Monthly.CurrencyRealizedGainLoss;
using Currency = WorkBook.Server.Services.FinanceAdministrator.Monthly.CurrencyRealizedGainLoss.Currency;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly
{
    [Infrastructure.View.UriMapper.UriMappingAttribute("FinanceAdministration/Monthly/CurrencyUnrealizedGainLoss")]
    public partial class CurrencyRealisedGainLoss : BasePageView
    {
        private CurrencyRevaluation selectedItemMain;
        private bool showCancelled;

        /// <summary>
        /// Both grids bind to entity sets of this one context, so each Refresh shows up in the
        /// grids without rebinding them.
        /// </summary>
        private CurrencyRealizedGainLossDomainContext domainService = new CurrencyRealizedGainLossDomainContext();


        public CurrencyRevaluation SelectedItemMain
        {
            get { return selectedItemMain; }
            set
            {
                selectedItemMain = value;
                NotifyPropertyChanged("SelectedItemMain");
                // Runs on every assignment, so setting null clears the detail grid and picking a
                // row fetches that row's details.
                ReloadDetailGridData();
            }
        }

        /// <summary>
        /// Hides the base member, and every assignment reloads the main list with the new filter.
        /// </summary>
        public new bool ShowCancelled
        {
            get { return showCancelled; }
            set
            {
                showCancelled = value;
                NotifyPropertyChanged("ShowCancelled");
                OnLoadData(LoadDataOperationArgs.Reload);
            }
        }


        public CurrencyRealisedGainLoss()
        {
            NewLoadDataMethod = true;

            InitializeComponent();

            // Sets the field, not the property, so building the page starts no reload.
            showCancelled = false;

            grdMain.ItemsSource = domainService.CurrencyRevaluations;
            grdDetail.ItemsSource = domainService.CurrencyRevaluationDetails;

            domainService.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainService_PropertyChanged);
        }

        /// <summary>
        /// Ignores the argument, so every load path ends in the same main-grid refresh.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            ReloadMainGridData();
        }

        /// <summary>
        /// With a focusId, the loaded row with that id is passed to FocusOnNewRow instead of
        /// reloading the details. For example, id 42 looks up the row with CurrencyRevaluationID
        /// 42, and null is passed when no row matches.
        /// </summary>
        private void ReloadMainGridData(int? focusId = null)
        {
            domainService.Refresh(domainService.GetCurrencyRevaluationQuery(showCancelled))
                .Completed += (s, e) =>
                {
                    if (focusId != null)
                    {
                        var record = domainService.CurrencyRevaluations.FirstOrDefault(x => x.CurrencyRevaluationID == focusId.Value);
                        grdMain.FocusOnNewRow(0, record, false);
                    }
                    else
                    {
                        ReloadDetailGridData();
                    }
                };
        }

        /// <summary>
        /// A missing selection only clears the local detail set and makes no server call.
        /// </summary>
        private void ReloadDetailGridData()
        {
            if (SelectedItemMain == null)
            {
                domainService.CurrencyRevaluationDetails.Clear();
                return;
            }

            domainService.Refresh(domainService.GetCurrencyRevaluationDetailQuery(SelectedItemMain.CurrencyRevaluationID));
        }

        private void domainService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context, so it also overrides the IsBusy
            // = true that the button handlers set.
            IsBusy = domainService.IsBusy();
        }

        private void btnCreateNew_Click(object sender, RoutedEventArgs e)
        {
            // The dialog's check call yields the new revaluation id. That id is calculated here
            // and then focused in the reloaded main list.
            CurrencyRealisedGainLossCreateNew createNewDialog = new CurrencyRealisedGainLossCreateNew();
            createNewDialog.Show();
            createNewDialog.Closed += (s1, e1) =>
           {
               // Only the dialog's successful OK path sets this to true.
               if (createNewDialog.DialogResult.Value)
               {
                   domainService.CurrencyRevaluationCalculate(createNewDialog.CurrencyRevaluationID)
                       .Completed += (ss, ee) =>
                       {
                           ReloadMainGridData(createNewDialog.CurrencyRevaluationID);
                       };
               }
           };
        }

        private void btnCalculate_Click(object sender, RoutedEventArgs e)
        {
            IsBusy = true;

            domainService.CurrencyRevaluationCalculate(SelectedItemMain.CurrencyRevaluationID)
                .Completed += (ss, ee) =>
                {
                    // Only the details of the current selection are refetched, and the main list
                    // is left as it is.
                    ReloadDetailGridData();
                };
        }

        private void btnCancelOrRevert_Click(object sender, RoutedEventArgs e)
        {
            // The server call runs only when the user answers Yes, and the main list is reloaded
            // afterwards.
            WorkBookMessageInputBox dlg = new WorkBookMessageInputBox(
                Strings.IDS_WORKBOOK,
                EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.DoYouWantToRevertCurrencyRevaluation),
                MessageBoxButtons.YesNo, 
                MessageBoxType.Question);

            dlg.Closed += (s1, e1) =>
                {
                if (dlg.MessageBoxResult == MessageBoxResult.Yes)
                {
                    IsBusy = true;

                    domainService.CurrencyRevaluationCancelOrRevert(SelectedItemMain.CurrencyRevaluationID)
                        .Completed += (ss, ee) =>
                        {
                            ReloadMainGridData();
                        };
                }
                };
            dlg.Show();
        }

        private void btnFinalize_Click(object sender, RoutedEventArgs e)
        {
            IsBusy = true;

            // The second argument is always passed as null from this page.
            domainService.CurrencyRevaluationFinalize(SelectedItemMain.CurrencyRevaluationID, null)
                .Completed += (ss, ee) =>
                {
                    ReloadMainGridData();
                };
        }
        private void grdMain_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Submits only when the context holds changes and is idle. Edits made while it is busy
            // stay pending until a later edit ends.
            if (domainService.HasChanges)
            {
                if (!domainService.IsBusy())
                {
                    grdMain.CommitEdit();
                    domainService.SubmitChanges();
                }
            }
        }
        /// <summary>
        /// Each of the three loaded-data handlers puts an "&lt;All&gt;" entry with a null id in
        /// front of the loaded entities, so the column can offer no restriction.
        /// </summary>
        private void GetArpGrp_LoadedData(object sender, LoadedDataEventArgs e)
        {
            var list = new List<ArpGrp>();
            list.Add(new ArpGrp { ArpGrpId = null as int?, ArpGrpDesc = "<All>" });
            list.AddRange(e.AllEntities.Cast<ArpGrp>());
            ((WBAutoCompleteColumn)grdMain["wbAcbArpGrp"]).ItemsSource = list;
        }

        private void ArpAccGrpList_LoadedData(object sender, LoadedDataEventArgs e)
        {
            var list = new List<ArpAccGrp>();
            list.Add(new ArpAccGrp { ArpAccGrpId = null as int?, Title = "<All>" });
            list.AddRange(e.AllEntities.Cast<ArpAccGrp>());
            ((WBAutoCompleteColumn)grdMain["wbAcbArpAccGrpList"]).ItemsSource = list;
        }

        private void Currency_LoadedData(object sender, LoadedDataEventArgs e)
        {
            var list = new List<Currency>();
            list.Add(new Currency { CurrencyID = null as int?, CurrencyName = "<All>" });
            list.AddRange(e.AllEntities.Cast<Currency>());
            ((WBAutoCompleteColumn)grdMain["wbAcbCurrency"]).ItemsSource = list;
        }
    }
}
