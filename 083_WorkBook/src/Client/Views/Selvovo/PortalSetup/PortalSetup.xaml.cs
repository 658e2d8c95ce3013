/*
 * Lists the portal contacts of the resource currently selected in the enclosing Selvovo view,
 * saves grid edits straight back to the server and opens dialogs to change a password or create a
 * portal. The contact grid and the extended-settings grid are bound once in the constructor to
 * collections of two domain contexts, and OnLoadData and ChangeResourceIdInPortal refill them by
 * refreshing those contexts. A side panel toggled by AddCompaniesToPortalAccess_Click shows
 * customer and job access for the contact selected in the grid; while it is collapsed, selection
 * changes are not passed on to it.
 */
#region

using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.Setup.Portals;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Setup.Portal;
using WorkBook.UI.Infrastructure.View;
// using Workbook.SharedResources.Constants; (namespace held by no part)
using Entity = System.ServiceModel.DomainServices.Client.Entity;

#endregion

namespace WorkBook.Client.Views.Selvovo.PortalSetup
{
    /// <summary>
    /// View for the Portal Setup
    /// </summary>
    public partial class PortalSetup
    {
        public PortalSetup()
        {
            NewLoadDataMethod = true;
            // Must run first: the context read below is created by the XAML resources.
            InitializeComponent();

            // Manually assign the context
            domainContext = Resources["domainContext"] as ContactRessourceDomainContext;

            // Assign servie persons
            PortalGrid.ItemsSource = domainContext.ContactRessources;

            // domainContextPortal is already set here, because field initializers run before the
            // constructor body.
            grdExtendedSettings.ItemsSource = domainContextPortal.ResSettingCustomResults;
        }

        /// <summary>
        /// Feeds the portal list and the extended settings grid, and submits that grid's edits.
        /// </summary>
        private PortalDomainContext domainContextPortal = new PortalDomainContext();

        /// <summary>
        /// Created by the XAML resources; holds the contacts shown in PortalGrid.
        /// </summary>
        private ContactRessourceDomainContext domainContext;

        private bool resourceChanged;
        /// <summary>
        /// Resource ID of the Selvovo's current resource at the last load; null until a load finds
        /// one.
        /// </summary>
        private Nullable<int> currentRessID;

        //Returns  bool ressource Changed
        public bool ResourceChanged
        {
            get { return resourceChanged; }
            set
            {
                resourceChanged = value;
                NotifyPropertyChanged("ResourceChanged");
                OnLoadData(LoadDataOperationArgs.Reset);
            }
        }

        public Nullable<int> CurrentRessID
        {
            get { return currentRessID; }
            set
            {
                currentRessID = value;
                NotifyPropertyChanged("CurrentRessID");
            }
        }

        /// <summary>
        /// The portal list loads at most once, on Default or OpenPage and only while the context
        /// has no portals; contacts are refreshed on every call that finds a current resource.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Load portal list only on intitial start up
            if (e == LoadDataOperationArgs.Default || e == LoadDataOperationArgs.OpenPage)
            {
                // Wenn Portallist bereits geladen, nicht erneut laden
                if (domainContextPortal.Portals.Count <= 0)
                {
                    GetPortalListData.Load();
                }
            }

            // Without a Selvovo parent or a current resource, the grid keeps whatever it
            // already showed and CurrentRessID keeps its old value.
            var selvovo = this.FindParent(typeof(Selvovo)) as Selvovo;
            if (selvovo != null && selvovo.CurrentResource != null)
            {
                int resID = selvovo.CurrentResource.RessourceID;
                CurrentRessID = resID;

                // Queries contacts with only the resource ID filter set; PortalGrid is bound to
                // this context's ContactRessources, so it shows the result.
                domainContext.Refresh<ContactRessource>(domainContext.GetContactRessourcesQuery(null, null, null, null, resID));
            }
        }

        protected override void OnLoadData(bool isReload)
        {
        }

        private void ChangePassword_Click(object sender, EventArgs e)
        {
            // The button sits in a grid row, so its DataContext is that row's contact, whose login
            // is handed to the password dialog.
            var buttonSender = sender as Button;
            var entity = (buttonSender).DataContext as ContactRessource;
            if (buttonSender != null)
            {
                ChangePasswordChildWindow pswdResetWindow = new ChangePasswordChildWindow(true, entity.UserLogin, null, null, true, false);
                pswdResetWindow.Show();
            }
        }

        private void PortalGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Nothing is saved while a submit is pending or when the context has no changes.
            if (domainContext.ContactRessources.HasChanges && !domainContext.IsSubmitting)
            {
                var selectedRow = sender as Controls.WBDataGrid;
                var editObject = (IEditableObject)selectedRow.SelectedItem;
                // A cancelled edit is rolled back on the row and never submitted.
                if (e.EditAction == DataGridEditAction.Cancel)
                {
                    editObject.CancelEdit();
                    return;
                }

                editObject.EndEdit();

                var x = (Entity)selectedRow.SelectedItem;
                // Rows with validation errors stay edited but unsaved until corrected.
                if (x.HasValidationErrors)
                    return;

                //Don't save a new person is no name or company name is present
                var selectedPerson = PortalGrid.SelectedItem as ContactRessource;
                if (string.IsNullOrEmpty(selectedPerson.Name) || string.IsNullOrWhiteSpace(selectedPerson.Name))
                {
                    // RejectChanges discards every pending change in the context, not just this
                    // row.
                    domainContext.RejectChanges();
                    return;
                }

                PortalGrid.CommitEdit();

                // The whole context is submitted; if the server reports an error, all pending
                // changes are rejected so the grid returns to its last loaded values.
                var submitOperation = domainContext.SubmitChanges();

                submitOperation.Completed += delegate(object s2, EventArgs e2)
                {
                    var operation = s2 as OperationBase;
                    if (!operation.HasError)
                        return;
                    domainContext.RejectChanges();
                };
            }
        }

        private void AddCompaniesToPortalAccess_Click(object sender, RoutedEventArgs e)
        {
            // portalGrid is the access side panel, a different control from the contacts grid
            // PortalGrid.
            if (portalGrid.Visibility == Visibility.Collapsed)
            {
                portalGrid.Visibility = Visibility.Visible;
                portalSplitter.Visibility = Visibility.Visible;

                mainGridCol.Width = new GridLength(1, GridUnitType.Star);
                portalSplitterCol.Width = new GridLength(1, GridUnitType.Auto);
                // Main 1* and panel 0.5* split the star width 2:1; for example 900 px of star
                // space gives 600 px and 300 px.
                portalGridCol.Width = new GridLength(0.50, GridUnitType.Star);

                // Pass on the resource ID to the protal
                ChangeResourceIdInPortal();
            }
            else
            {
                portalGrid.Visibility = Visibility.Collapsed;
                portalSplitter.Visibility = Visibility.Collapsed;

                mainGridCol.Width = new GridLength(1, GridUnitType.Star);
                portalSplitterCol.Width = new GridLength(1, GridUnitType.Auto);
                // An Auto column whose content is collapsed takes no width, so the panel
                // disappears.
                portalGridCol.Width = new GridLength(1, GridUnitType.Auto);
            }
        }

        private void PortalGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ChangeResourceIdInPortal();
        }

        #region Functions

        private void ChangeResourceIdInPortal()
        {
            var ressource = PortalGrid.SelectedItem as ContactRessource;
            if (ressource != null)
            {
                // While the panel is hidden nothing is passed on; showing the panel calls this
                // again to catch up.
                if (portalGrid.Visibility == Visibility.Visible)
                {
                    accessCustomer.ResourceId = ressource.RessourceID;
                    accessJobs.ResourceId = ressource.RessourceID;

                    // Reloads the extended settings bound to grdExtendedSettings for the selected
                    // contact.
                    domainContextPortal.Refresh<ResSettingCustomResult>(domainContextPortal.GetResSettingQuery(ressource.RessourceID));
                }
            }

        }

        #endregion

        private void grdExtendedSettings_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Commits first so the edited value reaches the entity before HasChanges is checked;
            // the submit is skipped while the page is busy.
            grdExtendedSettings.CommitEdit();
            if (domainContextPortal.HasChanges && !IsBusy)
            {
                domainContextPortal.SubmitChanges();
            }
        }

        private void NewPortal_Click(object sender, RoutedEventArgs e)
        {
            // CurrentRessID is still null if no load has found a current resource.
            var resEmployee = new Resourcebook3.Tabs.PortalSetupCreateNewDlg(CurrentRessID);
            resEmployee.Closed += delegate(object s2, EventArgs e2)
            {
                // Only a confirmed dialog leads to OnLoadData(true).
                if(resEmployee.DialogResult == true)
                {
                    OnLoadData(true);
                }
            };
            resEmployee.Show();
        }
    }
}
