/*
 * Lets a user maintain drive locations and the distances between pairs of them in two tabbed
 * grids, both bound to the entity collections of one MileageSettingDomainContext. Finishing a cell
 * edit submits every pending change in the context, so a flag toggled by a checkbox button goes to
 * the server with the next such submit. The page's IsBusy flag follows the context's loading and
 * submitting state and holds back submits and refreshes while it is set. The suggestion dialog,
 * the delete call and the add dialog change combinations outside the grid and then reload them.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.AlertWindow; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
// using WorkBook.Client.Views.Setup.UserPermissions; (namespace held by no part)
// using WorkBook.Server.Services.Setup.CalendarParamSettings; (namespace held by no part)
using WorkBook.Server.Services.Setup.MileageSettings;
// using WorkBook.Server.Services.Setup.UserSettings; (namespace held by no part)
// using WorkBook.Client.Controls.RadBusyIndicator; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using SelectionMode = System.Windows.Controls.SelectionMode;
using WorkBook.Client.Controls.WBDataGridColumns;

namespace WorkBook.Client.Views.Setup.BasicSetting
{
    [UriMapping("Setup/MileageLocationSetup")]
    public partial class MileageLocationSetup : BasePageView
    {
        /// <summary>
        /// One context serves both grids and every handler, so a single submit sends pending
        /// changes from either tab together.
        /// </summary>
        MileageSettingDomainContext domainContext = new MileageSettingDomainContext();

        public MileageLocationSetup()
        {
            InitializeComponent();
            locAddrSetupWBDataGrid.ItemsSource = domainContext.DriveLocations;
            LocCombWBDataGrid.ItemsSource = domainContext.DriveLocationCombinations;
            // Every property change on the context recomputes IsBusy, which the edit, delete and
            // add handlers read as their guard.
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Both collections are cleared before loading so the grids show only what the two
            // queries return, not rows left from an earlier load.
            domainContext.DriveLocations.Clear();
            domainContext.DriveLocationCombinations.Clear();
            domainContext.Load(domainContext.GetDriveLocationsQuery());
            domainContext.Load(domainContext.GetDriveLocationCombinationsQuery());
        }



        private void locAddrSetuSearch_KeyDown(object sender, KeyEventArgs e)
        {
            locAddrSetupWBDataGrid.SelectedItem = null;
        }
        private void LocCombSearch_KeyDown(object sender, KeyEventArgs e)
        {
            LocCombWBDataGrid.SelectedItem = null;
        }


        private void locAddrSetupWBDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // When the context is busy the change is not submitted now; it stays pending and goes
            // out with the next submit that passes this check.
            if (domainContext.HasChanges && !IsBusy)
            {
                locAddrSetupWBDataGrid.CommitEdit();
                domainContext.SubmitChanges();
            }
        }

        private void LocCombWBDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.HasChanges && !IsBusy)
            {
                var selectedDriveCombinationLocation = e.Row.DataContext as DriveLocationCombination;
                // The edited distance column drives the other one: editing kilometres recomputes
                // miles at 0.621371 miles per km, and editing miles recomputes kilometres at
                // 1.609344 km per mile. For example, 10 km gives 6.21371 miles, and 5 miles gives
                // 8.04672 km. Columns are found by name through the grid's indexer.
                if (e.Column == LocCombWBDataGrid["DefaultKMColumn"])
                {
                    selectedDriveCombinationLocation.DistanceMiles = (float)(selectedDriveCombinationLocation.DistanceKM * 0.621371);
                }
                if (e.Column == LocCombWBDataGrid["DefaultMilesColumn"])
                {
                    selectedDriveCombinationLocation.DistanceKM = (float)(selectedDriveCombinationLocation.DistanceMiles * 1.609344);
                }
                LocCombWBDataGrid.CommitEdit();
                domainContext.SubmitChanges();
            }
        }

        private void WBTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {


            // The tab items are checked for null because the selection can change while the XAML
            // is still loading, before the named fields are set. Each time a tab is shown, its
            // collection is cleared and queried again.
            if (locAddrSetupTabItem != null && WBTabControl.SelectedItem == locAddrSetupTabItem)
            {
                domainContext.DriveLocations.Clear();
                domainContext.Load(domainContext.GetDriveLocationsQuery());
            }
            if (LocCombTabItem != null && WBTabControl.SelectedItem == LocCombTabItem)
            {
                domainContext.DriveLocationCombinations.Clear();
                domainContext.Load(domainContext.GetDriveLocationCombinationsQuery());
            }

        }
        private void locAddrSetupWBButtonCheckBoxColumn_Checked(object sender, EventArgs e)
        {
            // Clicks during a load or submit are ignored. The toggle only changes the entity, and
            // the change is sent with the next submit, such as the one after a cell edit.
            if (domainContext.IsSubmitting || domainContext.IsLoading) return;
            DriveLocation tb = ((System.Windows.Controls.Button)sender).DataContext as DriveLocation;
            tb.LocActive = !tb.LocActive;

        }


        private void locCombWBButtonCheckBoxColumn_Checked(object sender, EventArgs e)
        {
            // Same rule as the location toggle, applied to a combination's AllowEditDistance flag.
            if (domainContext.IsSubmitting || domainContext.IsLoading) return;
            DriveLocationCombination tb = ((System.Windows.Controls.Button)sender).DataContext as DriveLocationCombination;
            tb.AllowEditDistance = !tb.AllowEditDistance;

        }

        private void GoogleSuggestion_Click(object sender, RoutedEventArgs e)
        {
            object selectedObj = LocCombWBDataGrid.SelectedItem;
            if (selectedObj == null) return;
            DriveLocationCombination selectedDriveCombinationLocation = (DriveLocationCombination)selectedObj;
            if (selectedDriveCombinationLocation == null)
                return;

            int locA = selectedDriveCombinationLocation.LocAId;
            int locB = selectedDriveCombinationLocation.LocBId;

            // The dialog gets both location ids plus the stored distance in kilometres and the
            // stored duration in seconds, so it can show them next to its suggestion.
            MileageShowSuggestionFromGoogleDlg dlg = new MileageShowSuggestionFromGoogleDlg(locA, locB, (decimal?)selectedDriveCombinationLocation.DistanceKM, selectedDriveCombinationLocation.Duration);
            dlg.Closed += (s2, e2) =>
                {
                    if (dlg.DialogResult == true)
                    {
                        // Distance and duration are kept when the suggestion is missing or 0.
                        if (dlg.GoogleDistance != 0)
                            selectedDriveCombinationLocation.DistanceKM = (float?)dlg.GoogleDistance;
                        // A null or non-numeric duration string leaves tmp at 0, so the stored
                        // duration is kept.
                        long tmp = 0;
                        long.TryParse(dlg.DurationInSeconds, out tmp);
                        if (tmp != 0)
                            selectedDriveCombinationLocation.Duration = tmp;
                        // After the submit completes, the whole page reloads, clearing and
                        // requerying both collections.
                        domainContext.SubmitChanges().Completed += (s3, e3) => { OnLoadData(true); };
                    }
                };
            dlg.Show();

        }

        private void OnDeleteCurrentRowClick(object sender, RoutedEventArgs e)
        {
            var currentlyEditedItem = LocCombWBDataGrid.SelectedItems;


            // All selected combinations are deleted in one server call that takes their RecId
            // values. When it completes, the combinations are refreshed only if the page is not
            // busy.
            domainContext.MileageLocationDel((from x in currentlyEditedItem.Cast<DriveLocationCombination>()
                                              select x.RecId).ToList())
                .Completed += (ss, ee) =>
                    {
                        if (!IsBusy)
                        {
                            domainContext.Refresh(domainContext.GetDriveLocationCombinationsQuery());
                        }
                    };
        }

        private void OnAddRowClick(object sender, RoutedEventArgs e)
        {
            // Only an OK result from the add dialog triggers a refresh, and only when the page is
            // not busy.
            var dlg = new AddLocationDlg();
            dlg.Closed += (s2, e2) =>
                {
                    if (dlg.DialogResult == true)
                    {
                        if (!IsBusy)
                        {
                            domainContext.Refresh(domainContext.GetDriveLocationCombinationsQuery());
                        }
                    }
                };

            dlg.Show();
        }

    }


}
