/*
 * Setup page for editing ResourceActivityType records through a SetupListValueDomainContext taken
 * from the page's XAML resources. Grid add and remove events change the domain context's entity
 * set and submit at once. After an add, the ActivityTypesDDS source is reloaded and the new row is
 * focused. Deleting from the button asks the user to pick a replacement activity type from the
 * other records, then calls a server procedure with both ids and reloads. IsBusy follows the
 * context's loading and submitting state.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Setup;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.Setup.PipelineManagement
{
    [UriMapping("Setup/PipelineManagement/ActivityTypesSetup")]
    public partial class ActivityTypesSetup
    {
        /// <summary>
        /// Read from the page resources in the constructor rather than created here; if that
        /// resource is missing or of another type, the cast yields null and the PropertyChanged
        /// subscription throws.
        /// </summary>
        private SetupListValueDomainContext domainContext;

        public ActivityTypesSetup()
        {
            InitializeComponent();

            grdMain.AddingNewRow += grdMain_AddingNewRow;
            grdMain.RemovingRow += grdMain_RemovingRow;
            domainContext = Resources["domainContext"] as SetupListValueDomainContext;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        /// <summary>
        /// Removes the entity and submits immediately, so each grid removal is one server round
        /// trip.
        /// </summary>
        private void grdMain_RemovingRow(object entity)
        {
            domainContext.ResourceActivityTypes.Remove(entity as ResourceActivityType);
            domainContext.SubmitChanges();
        }

        /// <summary>
        /// The record starts active. Focus can only move to the new row after the submit has
        /// completed and the data source has reloaded, which is why the steps are nested.
        /// </summary>
        private void grdMain_AddingNewRow()
        {
            var newResource = new ResourceActivityType();
            newResource.IsActive = true;
            domainContext.ResourceActivityTypes.Add(newResource);
            domainContext.SubmitChanges().Completed += (s, e) =>
                                                        {
                                                            // Declared as null first so the lambda can refer to
                                                            // itself and detach on the first LoadedData; later
                                                            // reloads, such as those from OnLoadData, then do
                                                            // not refocus the row.
                                                            EventHandler<LoadedDataEventArgs> handler = null;
                                                            handler = (oh, eh) =>
                                                                      {
                                                                          ActivityTypesDDS.LoadedData -= handler;
                                                                          grdMain.FocusOnNewRow(0, newResource, true);
                                                                      };
                                                            ActivityTypesDDS.LoadedData += handler;
                                                            ActivityTypesDDS.Load();
                                                        };
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on every property change, so the page stays busy while either a load or a
            // submit is running.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload)
        {
            // The isReload flag is not checked; every call reloads the source.
            ActivityTypesDDS.Load();
        }

        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {
            grdMain.AddNewRow();
        }

        private void BtnDeleteCurrentRow_Click(object sender, RoutedEventArgs e)
        {
            var selectedActivityType = grdMain.SelectedItem as ResourceActivityType;
            if (selectedActivityType != null)
            {
                // Maps id to name for every other activity type, leaving out the one being deleted
                // so it cannot be its own replacement. For example, with 1 "Call" and 2 "Meeting",
                // deleting 1 offers only {2: "Meeting"}.
                var values = new Dictionary<int, string>();
                foreach (var val in domainContext.ResourceActivityTypes)
                    if (val != selectedActivityType)
                        values.Add(val.ResourceActivityTypeId, val.ActivityName);

                var popup = new WorkBookMessageInputBox(Strings.IDS_LISTVALUES_PLEASESELECTAREPLACEMENTVALUEFORTHERECORDYOUAREDELETING, values);
                popup.Closed += (s1, e1) =>
                {
                    var msg = s1 as WorkBookMessageInputBox;
                    if (msg.MessageBoxResult == MessageBoxResult.OK)
                    {
                        // ResultKey is the id of the chosen replacement. The page reloads when the
                        // procedure completes, without checking for an error.
                        var id = popup.ResultKey;
                        domainContext.PipelineRessourceActivityTypeDeleteSP(selectedActivityType.ResourceActivityTypeId, id).Completed += (s2, e2) => OnLoadData(true);
                    }
                };
                popup.Show();
            }
        }

        private void WBDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            (sender as WBDataGrid).CommitEdit();
            // CommitEdit runs first so the edited value is already in the entity when HasChanges
            // is read. No submit starts while another is in flight.
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
                domainContext.SubmitChanges();
        }
    }
}
