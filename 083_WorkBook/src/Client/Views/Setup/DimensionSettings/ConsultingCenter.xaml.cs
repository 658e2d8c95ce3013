/*
 * Lists consulting centers in an editable grid and saves each add, delete and cell edit to the
 * server at once through the page's own DimensionSetupDomainContext. The grid's AddingNewRow and
 * RemovingSelectedRows events become entity-set changes plus SubmitChanges, and each submit
 * callback reloads the page with LoadData unless the page is busy. IsBusy follows the context's
 * loading and submitting flags, and every user-action handler returns early while it is set.
 */
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using Controls = WorkBook.Client.Controls;
using System;
using System.Collections;
// using WorkBook.UI.Helper; (namespace held by no part)
using WorkBook.Client.Helper;
using System.Linq;
using WorkBook.UI.Infrastructure.View;
// using Infrastructure.View.Localization; (namespace held by no part)
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.Setup.DimensionSettings;
using Infrastructure.View;
namespace WorkBook.Client.Views.Setup.DimensionSettings
{

    [UriMapping("Setup/DimensionSettings/ConsultingCenter")]
    public partial class ConsultingCenter : BasePageView
    {
        /// <summary>
        /// Entity from the last successful insert; the refresh callback in OnLoadData focuses it in
        /// the grid once and then clears it.
        /// </summary>
        object newEntity;
        /// <summary>
        /// Its ConsultingCenters set is the grid's item source, so adding to or removing from that
        /// set changes the rows shown.
        /// </summary>
        DimensionSetupDomainContext domainContext = new DimensionSetupDomainContext();

        public ConsultingCenter()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            domainContext.PropertyChanged += new PropertyChangedEventHandler(ConsultingCenter_PropertyChanged);
            ConsultingCenterGrid.ItemsSource = domainContext.ConsultingCenters;
            ConsultingCenterGrid.AddingNewRow += new WBDataGrid.AddingRowDelegate(ConsultingCenterGrid_AddingNewRow);
            ConsultingCenterGrid.RemovingSelectedRows += new WBDataGrid.RemovingSelectedRowsDelegate(ConsultingCenterGrid_RemovingSelectedRows);
        }

        private void ConsultingCenter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on any context property change; true while a load or a submit is running.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        void ConsultingCenterGrid_RemovingSelectedRows(IEnumerable entities)
        {
            if (!IsBusy)
            {
                // Drops unsubmitted edits so the submit below carries only these deletions.
                domainContext.RejectChanges();
                // ToArray copies the items before any Remove so the loop never walks a sequence
                // that changes under it; Cast throws on an item of another type.
                foreach (var cc in entities.Cast<WorkBook.Server.Services.Setup.DimensionSettings.ConsultingCenter>().ToArray())
                {
                    ConsultingCenterGrid.CancelEdit();
                    domainContext.ConsultingCenters.Remove(cc);
                }
                ConsultingCenterGrid.CancelEdit();
                var saveChanges = domainContext.SubmitChanges();
                saveChanges.Completed += delegate(object ss, EventArgs ee)
                {
                    var saveCangesResult = ss as SubmitOperation;
                    // A failed delete is rolled back locally, putting the removed entities back.
                    if (saveCangesResult.HasError)
                        domainContext.RejectChanges();
                    // No reload if another load or submit started in the meantime.
                    if (!IsBusy)
                        this.LoadData(LoadDataOperationArgs.RefreshNoClear);
                };
            }
        }

        /// <summary>
        /// Inserts a placeholder record named "&lt;New&gt;" on the server instead of keeping an
        /// unsaved local row.
        /// </summary>
        void ConsultingCenterGrid_AddingNewRow()
        {
            if (IsBusy) return;
            WorkBook.Server.Services.Setup.DimensionSettings.ConsultingCenter NewConsultingCenter = new WorkBook.Server.Services.Setup.DimensionSettings.ConsultingCenter();
            NewConsultingCenter.ConsultingCenterName = "<New>";
            domainContext.ConsultingCenters.Add(NewConsultingCenter);
            domainContext.DoWhenReady(delegate()
            {
                domainContext.SubmitChanges().Completed += delegate(object s, EventArgs e)
                {
                    var submitResult = s as SubmitOperation;
                    // On failure the pending insert is discarded; on success the entity is kept
                    // for OnLoadData to focus.
                    if (submitResult.HasError)
                        domainContext.RejectChanges();
                    else
                        newEntity = NewConsultingCenter;
                    if (!IsBusy)
                        this.LoadData(LoadDataOperationArgs.RefreshNoClear);
                };
            }, null, 30);


        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (!IsBusy)
            {
                domainContext.Refresh<WorkBook.Server.Services.Setup.DimensionSettings.ConsultingCenter>(domainContext.GetConsultingCenterQuery()).Completed += delegate(object ss, EventArgs ee)
                {
                    // Clearing newEntity keeps later refreshes from moving the focus again.
                    if (newEntity != null)
                    {
                        ConsultingCenterGrid.FocusOnNewRow(1, newEntity, true);
                        newEntity = null;
                    }
                };
            }
        }

        private void New_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy) return;
            ConsultingCenterGrid.AddNewRow();
        }

        private void Del_Click(object sender, RoutedEventArgs e)
        {
              if (IsBusy) return;
              ConsultingCenterGrid.RemoveSelectedRows();
        }

        private void ConsultingCenterGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {

            // A cancelled edit leaves the entity unchanged, so there is nothing to save.
            if (e.EditAction == DataGridEditAction.Cancel) return;
            if (IsBusy) return;
            // Submits only when something changed and no submit is running, since the context
            // allows one submit at a time.
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
            {
                // Pushes the edited cell value into the entity before the submit.
                ConsultingCenterGrid.CommitEdit();
                domainContext.SubmitChanges();
            }
        }
    }
}
