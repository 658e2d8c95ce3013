/*
 * Shows notification setup rows in a grid through a filtered PagedCollectionView over the domain
 * context's NotifcationSetupViews, and saves the IsActive checkbox as soon as it is edited. IsBusy
 * follows the context's loading and submitting state, and both the reload and the save check it
 * first. The hide-required checkbox sets HideRequired and refreshes the view, so UriFilter runs
 * again for every row. Selecting a row while the bottom agent panel is visible passes its AgentId
 * and ReferenceType to that panel. The menu buttons send an action number and RefTypeId to the
 * server procedure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View.UriMapper;
using Infrastructure.View;
using WorkBook.Server.Services.Setup.NotificationSetup;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Client.Views.Setup.Agent;

namespace WorkBook.Client.Views.Setup.NotificationSetup
{
    [UriMapping("Setup/NotificationSetup")]
    public partial class NotificationSetupPage : BasePageView
    {
        #region Properties

        /// <summary>
        /// Backs the hide-required checkbox; UriFilter reads it for each row, so it must be set
        /// before uriPCV.Refresh() is called.
        /// </summary>
        private bool hideRequired;
        public bool HideRequired { get { return hideRequired; } set { hideRequired = value; NotifyPropertyChanged("HideRequired"); } }

        /// <summary>
        /// Written only by the selection handler and raises no change notification, so bindings to
        /// RefTypeId do not update.
        /// </summary>
        private Int32 refTypeId;
        public Int32 RefTypeId { get { return refTypeId; } set { refTypeId = value; } }

        /// <summary>
        /// One context per page; its NotifcationSetupViews entity set is what the grid shows,
        /// through uriPCV.
        /// </summary>
        private NotificationSetupDomainContext domainContext = new NotificationSetupDomainContext();
        /// <summary>
        /// Filtered view over that entity set; UriFilter decides which rows are visible, and
        /// Refresh runs it again.
        /// </summary>
        private System.Windows.Data.PagedCollectionView uriPCV;

        #endregion

        #region Constructor

        public NotificationSetupPage()
        {
            InitializeComponent();

            // The agent panel's buttons and tabs start disabled until a row with an AgentId is
            // selected while the panel is visible.
            DisableChildWindowButtons(false);

            uriPCV = new System.Windows.Data.PagedCollectionView(domainContext.NotifcationSetupViews);
            // The filter is set before the view is bound, so the grid never receives the
            // unfiltered collection.
            uriPCV.Filter = new Predicate<Object>(UriFilter);
            NotificationSetupWbDatagrid.ItemsSource = uriPCV;
            // From here on IsBusy follows the context's loading and submitting state, which
            // OnLoadData and the checkbox edit handler check.
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
        }

        /// <summary>
        /// Updates the busy indicator. 
        /// </summary>
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        #endregion

        #region Load

        /// <summary>
        /// A call made during a load or submit is dropped, not queued; isReload is not read, so
        /// first loads and reloads take the same path.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            //Prevent loading again when loading
            if (IsBusy)
                return;

           DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetNotifcationSetupViewQuery());
        }

        #endregion

        #region datagrid

        private void NotificationSetupWbDatagrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Only edits to the IsActive checkbox column are saved straight away; edits to other
            // columns stay pending in the context.
            if (e.Column == NotificationSetupWbDatagrid["IsActiveCheckbox"])
            {
                // Committing the row edit first pushes the new checkbox value into the entity, so
                // HasChanges below can see it.
                NotificationSetupWbDatagrid.CommitEdit();
                // If a load or save is already running, no submit happens and the change stays
                // pending in the context.
                if (IsBusy)
                    return;

                if (domainContext.HasChanges)
                {
                    IsActive = false;
                    var submitOperation = domainContext.SubmitChanges();
                    submitOperation.Completed += (s2, e2) =>
                    {
                        var o = (OperationBase)s2;
                        // A failed submit undoes every pending change in the context, which puts
                        // the checkbox back and also drops unsaved edits on other rows.
                        if (o == null || o.HasError)
                        {
                            domainContext.RejectChanges();
                            return;
                        }
                        
                        // The bottom agent panel is refreshed only after a successful save.
                        BottomAgentControl.refreshPage();
                    };
                }
            }
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Run the notification procedure for current notifications
        /// </summary>
        private void RunCurrentNotificationsProcess_Clicked(object sender, RoutedEventArgs e)
        {
            // The first argument picks the procedure action (1 to 5 across these buttons).
            // RefTypeId comes from the row selected while the agent panel was open (or when it was
            // opened), and is 0 if there was none.
            domainContext.NotifcationSetupGeneralExecuteSP(1, RefTypeId);
        }

        /// <summary>
        /// Run the Notifcation procedure for all notifications
        /// </summary>
        private void RunAllNotificationsProcess_Clicked(object sender, RoutedEventArgs e)
        {
            domainContext.NotifcationSetupGeneralExecuteSP(2, RefTypeId);
        }

        /// <summary>
        /// Remove Notificaton warnings older then one day from the current date
        /// </summary>
        private void RemoveWarningsOlderThenOneDay_Clicked(object sender, RoutedEventArgs e)
        {
            domainContext.NotifcationSetupGeneralExecuteSP(3, RefTypeId);
        }

        /// <summary>
        /// Remove Notificaton warnings older then one week from the current date
        /// </summary>
        private void RemoveWarningsOlderThenOneWeek_Clicked(object sender, RoutedEventArgs e)
        {
            domainContext.NotifcationSetupGeneralExecuteSP(4, RefTypeId);
        }

        /// <summary>
        /// Remove all Notificaton warnings
        /// </summary>
        private void RemoveAllWarnings_Clicked(object sender, RoutedEventArgs e)
        {
            domainContext.NotifcationSetupGeneralExecuteSP(5,RefTypeId);
        }

        /// <summary>
        /// Open the Right Click Content menu that has the above commands
        /// </summary>
        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            var b = (Button)sender;
            // A left click opens the context menu attached to this button, the same menu that
            // holds the procedure commands.
            ContextMenuService.GetContextMenu(b).IsOpen = true;
        }
        #endregion

        #region Filters

        #region HideRequiredCheckbox

        private void HideNonOptionalCheckbox_Checked(object sender, RoutedEventArgs e)
        {
            HideRequired = true;
            // Checked can be raised while InitializeComponent applies the XAML, before the
            // constructor has created uriPCV; the refresh is skipped then, and UriFilter reads
            // HideRequired later.
            if (uriPCV == null)
                return;
            uriPCV.Refresh();
        }

        bool UriFilter(object item)
        {
            bool returnVal = false;

            // When the BetaEnabled setting is "1", a row is hidden only when the box is ticked and
            // IsRequired is true; a null IsRequired never hides a row.
            if (EnumMessageBasicSettingHelper.GetBasicSetting("BetaEnabled") == "1")
            {
                if (((NotifcationSetupView)item).IsRequired == HideRequired && ((NotifcationSetupView)item).IsRequired == true)
                {
                }
                else
                {
                    returnVal = true;
                }
            }
            else
            {
                // Otherwise a ticked box hides required rows, and an unticked box hides every row
                // whose IsRequired is false or null unless its DevStatus is 4; e.g. HideRequired
                // false, IsRequired null, DevStatus 2 gives false == false and 2 != 4, so the row
                // is hidden.
                if (((NotifcationSetupView)item).IsRequired.GetValueOrDefault() == HideRequired && (((NotifcationSetupView)item).IsRequired == true || ((WorkBook.Server.Services.Setup.NotificationSetup.NotifcationSetupView)item).DevStatus != 4))
                {

                }
                else
                {
                    returnVal = true;
                }
            
            }

            //Search for column contents on the grid
            if (returnVal)
                returnVal = NotificationSetupWbDatagrid.SearchFilter(item);

            return returnVal;
        }

        /// <summary>
        /// Mirror of the Checked handler; clearing HideRequired changes which rows UriFilter hides,
        /// as traced in the filter.
        /// </summary>
        private void HideNonOptionalCheckbox_Unchecked(object sender, RoutedEventArgs e)
        {
            HideRequired = false;
            if (uriPCV == null)
                return;
            uriPCV.Refresh();
        }

        #endregion

        #endregion

        #region Bottom Child window

        private void NotificationSetupWbDatagrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The sender must be a WBDataGrid; ShowAgentSchedule calls this handler with the grid
            // and null event args, so e must not be read here.
            var selectedNotification = (sender as WBDataGrid).SelectedItem as NotifcationSetupView;

            //Update the agent window to reflect the new Agent Id
            if (selectedNotification != null && BottomAgentControl.Visibility == Visibility.Visible)
            {
                // A row without an agent clears the panel's AgentId and disables its add and
                // delete buttons and both tabs.
                if (selectedNotification.AgentId != null)
                {
                    DisableChildWindowButtons(true);
                    BottomAgentControl.AgentId = selectedNotification.AgentId;
                }
                else
                {
                    DisableChildWindowButtons(false);
                    BottomAgentControl.AgentId = null;
                }

                RefTypeId = selectedNotification.ReferenceType;
            }
        }

        /// <summary>
        /// The argument goes straight to IsEnabled, so true enables the four controls and false
        /// disables them.
        /// </summary>
        private void DisableChildWindowButtons(bool state)
        {
            BottomAgentControl.AddButton.IsEnabled = state;
            BottomAgentControl.DeleteButton.IsEnabled = state;
            BottomAgentControl.ScheduleTab.IsEnabled = state;
            BottomAgentControl.ParameterTab.IsEnabled = state;
        }

        private void ShowAgentSchedule(object sender, RoutedEventArgs e)
        {
            if(BottomAgentControl.Visibility == Visibility.Visible)
            {
                AgentSubSplitter.Visibility = Visibility.Collapsed;
                BottomAgentControl.Visibility = Visibility.Collapsed;
                // When hiding, the Auto bottom row shrinks to its collapsed content, so the grid
                // takes the full height.
                mainGridRow.Height = new GridLength(1, GridUnitType.Star);
                bottomGridRow.Height = new GridLength(1, GridUnitType.Auto);
            }
            else
            {
                AgentSubSplitter.Visibility = Visibility.Visible;
                BottomAgentControl.Visibility = Visibility.Visible;
                mainGridRow.Height = new GridLength(1, GridUnitType.Star);
                // When showing, star sizes 1 and 0.5 give the grid two thirds of the height and
                // the agent panel one third.
                bottomGridRow.Height = new GridLength(0.5, GridUnitType.Star);
            }

            //Update the agent window to reflect the new Agent Id
            // The selection handler does this update: AgentId, the button states and RefTypeId.
            NotificationSetupWbDatagrid_SelectionChanged(NotificationSetupWbDatagrid, null);
        }

        #endregion
    }
}
