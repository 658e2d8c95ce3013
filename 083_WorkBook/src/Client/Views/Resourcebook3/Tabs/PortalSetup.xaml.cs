/*
 * Shows the contact resources of the resource picked in an enclosing ResourcebookSearchList in a
 * grid and saves each edited row as soon as its cell edit ends. A side panel can be toggled open;
 * it shows customer access, job access and extended settings for the selected row, all loaded
 * through a second domain context with its own change tracking. Loads go through OnLoadData, which
 * only marks the view dirty while it is inactive. The file also holds three one-way value
 * converters that turn plain strings into link addresses for bindings.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
// using WorkBook.Client.Styles; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Views.Setup;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls.Primitives;
using WorkBook.Server.Services;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Resourcebook3.Tabs
{
    using WorkBook.Server.Services.Setup.Portal;

    public partial class PortalSetup : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// Taken from the XAML resource "domainContext" in the constructor; its ContactRessources
        /// set is the grid's source, so every Refresh redraws PortalGrid.
        /// </summary>
        ContactRessourceDomainContext domainContext;
        /// <summary>
        /// Kept apart from domainContext, so submitting or rejecting extended settings never
        /// touches pending contact resource edits, and the reverse.
        /// </summary>
        PortalDomainContext domainContextPortal = new PortalDomainContext();
        private bool resourceChanged;

        private int? currentRessID;

        public PortalSetup()
        {
            this.NewLoadDataMethod = true;

            InitializeComponent();

            // The "as" cast yields null if the resource is missing or of another type, and the
            // next line would then throw.
            this.domainContext = this.Resources["domainContext"] as WorkBook.Server.Services.ContactRessourceDomainContext;
            this.PortalGrid.ItemsSource = this.domainContext.ContactRessources;


            grdExtendedSettings.ItemsSource = this.domainContextPortal.ResSettingCustomResults;
        }
        public bool ResourceChanged
        {
            get { return this.resourceChanged; }
            // Every assignment reloads, even when the same value is set again.
            set
            {
                this.resourceChanged = value;
                this.NotifyPropertyChanged("ResourceChanged");
                this.OnLoadData(LoadDataOperationArgs.Table);
            }
        }

        public int? CurrentRessID
        {
            get
            {
                return currentRessID;
            }
            set
            {
                // Compared before the assignment so it holds old against new: 5 to 5 does not
                // reload, 5 to null does not reload, 5 to 7 reloads.
                bool hasChangedResource = this.currentRessID != value;

                this.currentRessID = value;
                this.NotifyPropertyChanged("CurrentRessID");

                if (this.CurrentRessID != null && (hasChangedResource == true))
                {
                    this.OnLoadData(LoadDataOperationArgs.Table);
                }
            }
        }
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (!this.IsActive)
            {
                this.IsDirty = true;
                return;
            }

            // The resource id is read from the nearest ResourcebookSearchList ancestor's current
            // item, not from CurrentRessID; with no such ancestor or no current item nothing
            // loads.
            ResourcebookSearchList resBookSearchListParent = this.FindParent(typeof(ResourcebookSearchList)) as ResourcebookSearchList;

            if (resBookSearchListParent != null && resBookSearchListParent.CurrentSearchItem != null)
            {
                int currentRessID = resBookSearchListParent.CurrentSearchItem.ResourceId;

                // Only the last query argument is filled, so the query is narrowed to that single
                // resource id.
                this.domainContext.Refresh(this.domainContext.GetContactRessourcesQuery(null, null, null, null, currentRessID));                
            }
        }
        private void ChangePassword_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            // The row's entity comes from the clicked button's DataContext, and its UserLogin is
            // what the password dialog receives.
            var task = button.DataContext as ContactRessource;
            if (button != null)
            {
                ChangePasswordChildWindow DlgChangePassword = new ChangePasswordChildWindow(true, task.UserLogin);
                DlgChangePassword.Show();

            }
        }

        private void PortalGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Saves only when the contact resources have pending changes and no submit is running,
            // so two quick edits cannot start overlapping submits.
            if (this.domainContext.ContactRessources.HasChanges && (!this.domainContext.IsSubmitting))
            {
                System.ComponentModel.IEditableObject canSave = (System.ComponentModel.IEditableObject)((sender) as Client.Controls.WBDataGrid).SelectedItem;


                // A cancelled edit is rolled back on the selected item and nothing is sent.
                if (e.EditAction == DataGridEditAction.Cancel)
                {
                    canSave.CancelEdit();
                    return;
                }
                canSave.EndEdit();

                Entity source = (Entity)((sender) as Client.Controls.WBDataGrid).SelectedItem;
                // Rows with validation errors stay pending locally and are not submitted.
                if (!source.HasValidationErrors)
                {

                    ContactRessource contactRessource = (this.PortalGrid.SelectedItem as ContactRessource);

                    // A name of "" or "   " is refused before any submit.
                    if (string.IsNullOrEmpty(contactRessource.Name) || string.IsNullOrWhiteSpace(contactRessource.Name))
                    {
                        // RejectChanges reverts every pending change in the context, not just the
                        // current row.
                        this.domainContext.RejectChanges();
                        return;
                    }
                    this.PortalGrid.CommitEdit();
                    var task = domainContext.SubmitChanges();
                    // On a failed submit the entities are reverted to their original values, so
                    // the grid stops showing the unsaved edit.
                    task.Completed += (s2, e2) =>
                    {
                        var op = s2 as OperationBase;
                        if (op.HasError)
                        {
                            this.domainContext.RejectChanges();
                        }
                    };
                }
            }
        }

        private void AddCompaniesToPortalAccess_Click(object sender, RoutedEventArgs e)
        {
            // Opening gives the main column 1* and the panel 0.5*, so the panel takes one third of
            // the star width and the main grid two thirds; closing sets the panel column to Auto,
            // and since the panel is collapsed it takes no space.
            if (this.portalGrid.Visibility == Visibility.Collapsed)
            {
                this.portalGrid.Visibility = Visibility.Visible;
                this.portalSplitter.Visibility = Visibility.Visible;
                this.mainGridCol.Width = new GridLength(1.0, GridUnitType.Star);
                this.portalSplitterCol.Width = new GridLength(1.0, GridUnitType.Auto);
                this.portalGridCol.Width = new GridLength(0.5, GridUnitType.Star);

                // Loads the selected row's settings at once, because selection changes made while
                // the panel was hidden loaded nothing.
                ChangeResourceIdInPortal();

            }
            else
            {
                this.portalGrid.Visibility = Visibility.Collapsed;
                this.portalSplitter.Visibility = Visibility.Collapsed;
                this.mainGridCol.Width = new GridLength(1.0, GridUnitType.Star);
                this.portalSplitterCol.Width = new GridLength(1.0, GridUnitType.Auto);
                this.portalGridCol.Width = new GridLength(1.0, GridUnitType.Auto);
            }
        }

        private void PortalGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ChangeResourceIdInPortal();
        }

        private void ChangeResourceIdInPortal()
        {
            ContactRessource contactRessource = this.PortalGrid.SelectedItem as ContactRessource;

            // Acts only when a row is selected and the side panel is visible.
            if (contactRessource != null && this.portalGrid.Visibility == Visibility.Visible)
            {
                this.accessCustomer.ResourceId = contactRessource.RessourceID;

                this.accessJobs.ResourceId = contactRessource.RessourceID;

                // Refresh replaces ResSettingCustomResults, which grdExtendedSettings is bound to,
                // with the settings of this resource.
                domainContextPortal.Refresh(domainContextPortal.GetResSettingQuery((int)contactRessource.RessourceID));
            }
        }

        private void grdExtendedSettings_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {

            // Committing first pushes the edited cell value into the entity, so HasChanges sees
            // it.
            this.grdExtendedSettings.CommitEdit();
            // Skipped while the view is busy; a failed submit reverts every pending change in the
            // portal context.
            if (domainContextPortal.HasChanges && !this.IsBusy)
                domainContextPortal.SubmitChanges(op =>
                {
                    if (op.HasError)
                    {
                        domainContextPortal.RejectChanges();
                    }
                }, null);
        }

        private void NewPortal_Click(object sender, RoutedEventArgs e)
        {
            // The dialog gets CurrentRessID, which may be null; the list is reloaded only if the
            // dialog closes with a true result.
            PortalSetupCreateNewDlg dlg = new PortalSetupCreateNewDlg(this.CurrentRessID);
            dlg.Closed += new EventHandler((s2, e2) =>
            {
                if (dlg.DialogResult == true)
                    OnLoadData(LoadDataOperationArgs.Table);
            });
            dlg.Show();
        }
    }
    public class SkypeCallBindingSkypeName : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string strSkypeName = string.Empty;
            System.Uri skypeUri = null;
            if (value == null) return skypeUri;
            strSkypeName = value.ToString();

            strSkypeName = strSkypeName.Replace("www.", "");
            strSkypeName = strSkypeName.Replace("http://", "");

            if (strSkypeName.Length > 0)
            {
                strSkypeName = "skype:" + strSkypeName + "?call";
                try
                {
                    skypeUri = new Uri(strSkypeName);
                }
                catch (UriFormatException)
                {
                    //cath it if the format of the uri is not correct
                }

                //Return the uri
                return skypeUri;
            }
            else
            {
                try
                {
                    // The string is empty here, which Uri rejects with UriFormatException, so this
                    // branch returns null.
                    skypeUri = new Uri(strSkypeName);
                }
                catch (UriFormatException)
                {
                    //cath it if the format of the uri is not correct
                }

                //Return the uri
                return skypeUri;
            }
        }
        /// <summary>
        /// Only source-to-target binding is supported; a binding that writes back throws.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

    }

    public class EmailAddressConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string strEMailAddress = (string)value;

            if (strEMailAddress != null && !string.IsNullOrEmpty(strEMailAddress) && !strEMailAddress.Contains("mailto:"))
            {
                strEMailAddress = "mailto:" + strEMailAddress;
            }

            return strEMailAddress;
        }
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

    }


    /// <summary>
    /// Appends the value to the fixed web address prefix and returns it as a Uri; null, an empty
    /// value or an address that is not a valid URI gives null.
    /// </summary>
    public class FaceBookWebAddressConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string strFaceBookAdress = "http://www.facebook.com/";

            System.Uri emailUri = null;

            if (value == null) return emailUri;
            strFaceBookAdress = strFaceBookAdress + value.ToString();

            if (value.ToString().Length > 0)
            {
                try
                {
                    emailUri = new Uri(strFaceBookAdress);
                }
                catch (UriFormatException)
                {
                    //cath it if the format of the uri is not correct
                }
            }



            //Return the uri
            return emailUri;
        }
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

    }
}
