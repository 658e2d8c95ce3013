/*
 * Shows the contacts that belong to one parent resource in an editable grid and saves each cell
 * edit to the server straight away. Setting CurrentRessID reloads the grid through OnLoadData, and
 * once that load finishes the row whose RessourceID matches CurrentContactId is focused. Buttons
 * add, delete and move contacts or open the capacity and password dialogs. Portal access and
 * interest panels share one side column, and the selected row's RessourceID is passed to them. Two
 * one-way value converters turn a link string into a Uri and shorten long text to 20 characters.
 */
#region

#region

using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Views.Selvovo.Control;
using WorkBook.Client.Views.Selvovo.Control.SubpageContact;
using WorkBook.Client.Views.Setup.Portals;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Selvovo.RessourceCreateion;
using RessourceCreationDomainContext = WorkBook.Server.Services.Selvovo.RessourceCreateion.RessourceCreationDomainContext;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;

#endregion
#endregion


namespace WorkBook.Client.Views.Resourcebook3.Tabs
{
    [UriMapping("")]
    public partial class ResourceContactsTab : BaseUserControlView
    {
        #region Fields
        #region private

        /// <summary>
        /// Backing field for CurrentRessID; null means no parent resource is chosen, so nothing is
        /// loaded.
        /// </summary>
        private int? currentRessID;


        #endregion

        #region public

        public int? CurrentRessID
        {
            get { return currentRessID; }
            set
            {
                // A change counts whenever the value differs or only one side is null. For
                // example, 5 to 5 is not a change, but null to 0 is: 0 != 0 is false, yet the XOR
                // of the two null checks is true.
                var modified = (currentRessID ?? 0) != (value ?? 0) || (currentRessID == null ^ value == null);

                currentRessID = value;
                NotifyPropertyChanged("CurrentRessID");
                // A reload happens only when the new value is non-null and changed. Setting null
                // keeps the rows already shown, and change notification is raised even when the
                // value is the same.
                if (CurrentRessID.HasValue)
                {
                    if (modified)
                        OnLoadData(LoadDataOperationArgs.RefreshChildTab);
                }

            }
        }

        /// <summary>
        /// Read only when a contact load completes, to find the row to focus by matching it against
        /// RessourceID.
        /// </summary>
        public int? CurrentContactId { get; set; }

        /// <summary>
        /// Supplies the Countries list used by the country cell handlers; it is loaded once in the
        /// constructor.
        /// </summary>
        private readonly RessourceListDomainContext dc = new RessourceListDomainContext();
        /// <summary>
        /// Owns the ContactRessources entity set the grid shows, so loads, adds, detaches and
        /// clears appear in the grid directly.
        /// </summary>
        private readonly ContactRessourceDomainContext contactDomainContext = new ContactRessourceDomainContext();
        private readonly RessourceCreationDomainContext resCreationDomainContext = new RessourceCreationDomainContext();

        #endregion
        #endregion

        #region Constructor
        public ResourceContactsTab()
        {
            NewLoadDataMethod = true;

            InitializeComponent();


            // The grid is bound to the live entity set, not to a copy, so the grid follows every
            // change made through contactDomainContext.
            ContactsGrid.ItemsSource = contactDomainContext.ContactRessources;
            // The load is asynchronous. Country cells loaded before it completes see whatever
            // dc.Countries holds at that moment.
            dc.Load(dc.GetContriesQuery());
        }
        #endregion

        #region Methods
        #region protected


        protected override void OnLoadData(LoadDataOperationArgs e)
        {

            if (CurrentRessID.HasValue)
            {
                // Refresh re-queries the contacts for the current parent resource; only the last
                // query argument is set.
                var loadOp = contactDomainContext.Refresh(contactDomainContext.GetContactRessourcesQuery(null, null, null, null, CurrentRessID.GetValueOrDefault()));
                // Focusing has to wait for this Completed event, because the entity set is filled
                // only then.
                loadOp.Completed += (ss, ee) =>
                    {
                        if (CurrentContactId.HasValue)
                        {
                            var item =
                                contactDomainContext.ContactRessources.FirstOrDefault(
                                    x => x.RessourceID == CurrentContactId);
                            if (item != null)
                            {
                                // If no loaded contact matches CurrentContactId, nothing is
                                // focused.
                                ContactsGrid.FocusOnNewRow(0, item, false);

                            }
                        }
                    };



            }
        }



        private void ContactsGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {

        }

        /// <summary>
        /// Every finished cell edit is checked and then submitted at once, so there is no separate
        /// save step. The handler does nothing while nothing is selected or the view is busy.
        /// </summary>
        private void ContactsGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (ContactsGrid.SelectedItem == null)
                return;

            if (IsBusy)
                return;

            var currentRow = e.Row.DataContext as ContactRessource;
            if (currentRow != null)
            {
                // A blank or whitespace-only Name rejects every pending change in the context, not
                // only this row's, and skips the submit.
                if (string.IsNullOrEmpty(currentRow.Name) || string.IsNullOrWhiteSpace(currentRow.Name))
                {
                    contactDomainContext.RejectChanges();
                    return;
                }
            }

            if (currentRow != null)
            {
                // Initials are held to the same rule as Name.
                if (string.IsNullOrEmpty(currentRow.Initials) || string.IsNullOrWhiteSpace(currentRow.Initials))
                {
                    contactDomainContext.RejectChanges();
                    return;
                }
            }

            // Commits the grid's pending edit into the entity before the submit sends it.
            ContactsGrid.CommitEdit();
            contactDomainContext.SubmitChanges().Completed += (ss, ee) =>
                {
                    SubmitOperation op = ss as SubmitOperation;

                    // Only a WorkBookMessageException with MessageId 64685 rolls the local changes
                    // back. Any other error leaves them pending in the context.
                    if (op.HasError && op.Error is WorkBookMessageException && ((WorkBookMessageException)op.Error).MessageId == 64685)
                    {
                        contactDomainContext.RejectChanges();
                    }
                };
        }

        /// <summary>
        /// The button's Tag holds the link text. new Uri throws on a string that is not an absolute
        /// URI, and a valid one is opened in the hosting browser window.
        /// </summary>
        private void SkypelinkButton_Click(object sender, RoutedEventArgs e)
        {
            HyperlinkButton s = (HyperlinkButton)sender;
            HtmlWindow win = HtmlPage.Window;
            var url = new Uri(s.Tag.ToString());
            win.Navigate(url);
        }
        /// <summary>
        /// Opens the password dialog for the clicked row's UserLogin, taken from the button's
        /// DataContext.
        /// </summary>
        private void ChangePassword_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            var contact = button.DataContext as ContactRessource;

            if (button != null)
                new ChangePasswordChildWindow(true, contact.UserLogin, null).Show();
        }

        private void Image_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Only shows the name prompt; the contact is created when the prompt closes.
        /// </summary>
        private void AddNewContact_Click(object sender, RoutedEventArgs e)
        {
            var eb = new WorkBookMessageInputBox("Please type a name for the new contact:");
            eb.Closed += OnCreateNewContactClosed;

            eb.Show();


        }
        private void OnCreateNewContactClosed(object sender, EventArgs e)
        {
            var eb = sender as WorkBookMessageInputBox;

            // A contact is created only if the prompt was confirmed, no operation is running and
            // the context has no validation errors.
            if (eb.DialogResult == true && !IsBusy && !RIAHelper.HasValidationError(contactDomainContext))
            {
                // The new contact is linked to the current parent resource, gets RessourceType 10
                // and is active. Its Name is the text typed in the prompt.
                var entity = new ContactRessource()
                {
                    ParentRessourceId = CurrentRessID,
                    RessourceType = 10,
                    Active = true, Name = eb.Result

                };
                contactDomainContext.ContactRessources.Add(entity);
                // The new row is focused once the submit completes, so the entity has its saved
                // values by then.
                contactDomainContext.SubmitChanges().Completed += (s2, e2) =>
                    {
                        this.ContactsGrid.FocusOnNewRow(0, entity, false);
                    };

            }
        }

        /// <summary>
        /// Does nothing on an empty list and asks for a selection when no row is selected.
        /// Otherwise it asks for confirmation before deleting.
        /// </summary>
        private void DeleteContact_Click(object sender, RoutedEventArgs e)
        {
            if (contactDomainContext.ContactRessources.Count == 0) return;

            if (ContactsGrid.SelectedIndex == -1)
            {
                WorkBookMessageInputBox.Show("Please select a contact");
                return;
            }

            DeleteCurrentRow();  // delete contact

        }

        /// <summary>
        /// Opens the capacity profile for the selected contact's RessourceID and Name; with no
        /// selection it does nothing.
        /// </summary>
        private void CapacityProfile_Click(object sender, RoutedEventArgs e)
        {
            var row = ContactsGrid.SelectedItem as ContactRessource;
            if (row == null) return;

            CapacityProfileChildWindow dlg
                = new CapacityProfileChildWindow
                    (
                    row.RessourceID,
                    row.Name
                    );

            dlg.Show();

        }

        /// <summary>
        /// Toggles the portal access panel. When it is shown, the grid narrows to one column and
        /// the side column gets 0.5 star against the grid's 1 star, so the panel takes a third of
        /// the star width. When it is hidden, the grid spans all 3 columns and the side column
        /// shrinks to Auto.
        /// </summary>
        private void AddCompaniesToPortalAccess_Click(object sender, RoutedEventArgs e)
        {
            if (portalGrid.Visibility == Visibility.Collapsed)
            {
                portalGrid.Visibility = Visibility.Visible;
                portalSplitter.Visibility = Visibility.Visible;

                ContactsGrid.SetValue(Grid.ColumnSpanProperty, 1);
                this.mainGridCol.Width = new GridLength(1, GridUnitType.Star);
                this.portalSplitterCol.Width = new GridLength(1, GridUnitType.Auto);
                this.portalAndInterestCol.Width = new GridLength(0.5, GridUnitType.Star);

                // Needed here because ChangeResourceIdInPortal does nothing while the panel is
                // hidden, so the panel could still hold an older contact.
                ChangeResourceIdInPortal();

            }
            else
            {
                portalGrid.Visibility = Visibility.Collapsed;
                portalSplitter.Visibility = Visibility.Collapsed;

                ContactsGrid.SetValue(Grid.ColumnSpanProperty, 3);

                this.mainGridCol.Width = new GridLength(1, GridUnitType.Star);
                this.portalSplitterCol.Width = new GridLength(1, GridUnitType.Auto);
                this.portalAndInterestCol.Width = new GridLength(1, GridUnitType.Auto);
            }

        }

        /// <summary>
        /// Keeps both side panels pointed at the selected contact; the portal only while visible,
        /// interests always.
        /// </summary>
        private void ContactsGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.ChangeResourceIdInPortal();
            this.ChangeResourceIdInInterest();
        }

        private void ChangeResourceIdInPortal()
        {
            var contact = ContactsGrid.SelectedItem as ContactRessource;
            if (contact != null && portalGrid.Visibility == Visibility.Visible)
            {
                // Both portal lists, customers and jobs, get the same contact id.
                accessCustomer.ResourceId = contact.RessourceID;
                accessJobs.ResourceId = contact.RessourceID;

            }
        }

        /// <summary>
        /// Shows an OK/Cancel confirmation, and the actual delete waits for MsgBoxDelete_Closed.
        /// </summary>
        private void DeleteCurrentRow()
        {
            var msgBoxDelete =
                new WorkBookMessageInputBox("Delete record", "Delete this row?",
                                            MessageBoxButtons.OKCancel, MessageBoxType.Question);

            // Makes the dialog's first layout row star-sized so it takes the free height.
            msgBoxDelete.LayoutRoot.RowDefinitions[0].Height = new GridLength(1.00, GridUnitType.Star);
            msgBoxDelete.Closed += MsgBoxDelete_Closed;
            msgBoxDelete.Show();
        }

        private void MsgBoxDelete_Closed(object sender, EventArgs e)
        {
            var window = sender as WorkBookMessageInputBox;

            // Only OK deletes, and it acts on the row selected when the dialog closes.
            if (window.MessageBoxResult == MessageBoxResult.OK)
            {
                if (ContactsGrid.SelectedItem != null)
                {
                    var entity = ContactsGrid.SelectedItem as ContactRessource;
                    if (entity == null)
                        return;
                    this.ContactsGrid_RemovingRow(entity);



                }
            }
        }
        /// <summary>
        /// Asks the server to delete the contact, and nothing happens while the view is busy. A
        /// true result shows message 64638 and only marks the row inactive, so it stays in the
        /// grid. Any other successful result detaches the entity, which removes it from the grid
        /// without another submit. A failed call changes nothing locally.
        /// </summary>
        private void ContactsGrid_RemovingRow(object entity)
        {
            if (IsBusy) return;

            contactDomainContext.DeleteContact(((ContactRessource)entity).RessourceID).Completed += (s, e) =>
            {
                InvokeOperation invokeOp = s as InvokeOperation;
                if (invokeOp != null && !invokeOp.HasError)
                {
                    if (invokeOp.Value != null && invokeOp.Value is bool && (bool)invokeOp.Value == true)
                    {
                        var messageInputBox
                            = new
                                WorkBookMessageInputBox("WorkBook"
                                , EnumMessageBasicSettingHelper.GetMessage(64638)
                                , MessageBoxButtons.OK
                                , MessageBoxType.Information);
                        messageInputBox.Show();
                        ((ContactRessource)entity).Active = false;
                    }
                    else
                    {
                        contactDomainContext.ContactRessources.Detach(entity as ContactRessource);
                    }
                }
            };


        }

        /// <summary>
        /// Binds the cell's text to CountryCode through FlagTextConverter. The converter gets a
        /// snapshot list of the countries loaded at this moment, so countries loaded later are not
        /// in it.
        /// </summary>
        private void CountryName_Loaded(object sender, RoutedEventArgs e)
        {

            TextBlock comboBox = sender as TextBlock;
            if (comboBox != null)
            {
                Binding binding = new Binding("CountryCode");
                binding.Converter = new FlagTextConverter();
                binding.ConverterParameter = dc.Countries.ToList();
                binding.Mode = BindingMode.TwoWay;
                comboBox.SetBinding(TextBlock.TextProperty, binding);
            }
        }

        /// <summary>
        /// Disables the whole tab while the move dialog is open, and it is enabled again however
        /// the dialog closes.
        /// </summary>
        private void resourceMove_Click(object sender, RoutedEventArgs e)
        {
            var item = ContactsGrid.SelectedItem;
            if (item == null)
            {
                return;
            }

            var cont = item as ContactRessource;

            if (cont == null)
            {
                return;
            }

            var dlg = new ContactMoveDlg(cont.RessourceID);
            this.IsEnabled = false;
            dlg.Closed +=
                delegate(object s2, EventArgs e2)
                    {
                        if (dlg.DialogResult == true)
                        {
                            this.IsEnabled = true;
                        }
                        else
                        {
                            this.IsEnabled = true;
                        }
                    };
            dlg.Show();
        }

        /// <summary>
        /// The autocomplete box gets the live Countries set, not a snapshot, so it does see
        /// countries loaded later.
        /// </summary>
        private void CountryAutoCompleteBox_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox comboBox = (WBAutoCompleteComboBox)sender;
            comboBox.ItemsSource = dc.Countries;

            TextBlock comboBoxItem = sender as TextBlock;
            if (comboBoxItem != null)
            {
                Binding binding = new Binding("CountryCode");
                binding.Converter = new FlagTextConverter();
                binding.ConverterParameter = dc.Countries.ToList();
                binding.Mode = BindingMode.TwoWay;
                comboBoxItem.SetBinding(TextBlock.TextProperty, binding);
            }
        }

        /// <summary>
        /// Clears the selection before emptying the entity set, which leaves the grid empty until
        /// the next load.
        /// </summary>
        public void ClearDataGridItemsSource()
        {
            this.ContactsGrid.SelectedItem = null;
            contactDomainContext.ContactRessources.Clear();
        }
        #endregion
        #region private

        /// <summary>
        /// Toggles the interest panel with the same 1 star to 0.5 star column split as the portal
        /// panel, sharing portalSplitter and portalAndInterestCol with it.
        /// </summary>
        private void ShowInterest_Click(object sender, RoutedEventArgs e)
        {
            if (interestGrid.Visibility == Visibility.Collapsed)
            {
                interestGrid.Visibility = Visibility.Visible;
                portalSplitter.Visibility = Visibility.Visible;

                this.mainGridCol.Width = new GridLength(1, GridUnitType.Star);
                this.portalSplitterCol.Width = new GridLength(1, GridUnitType.Auto);
                this.portalAndInterestCol.Width = new GridLength(0.5, GridUnitType.Star);
            }
            else
            {
                interestGrid.Visibility = Visibility.Collapsed;
                portalSplitter.Visibility = Visibility.Collapsed;

                this.mainGridCol.Width = new GridLength(1, GridUnitType.Star);
                this.portalSplitterCol.Width = new GridLength(1, GridUnitType.Auto);
                this.portalAndInterestCol.Width = new GridLength(1, GridUnitType.Auto);
            }
        }

        private void ChangeResourceIdInInterest()
        {
            var contact = ContactsGrid.SelectedItem as ContactRessource;
            if (contact != null)
            {
                // The tree view is updated even while its panel is hidden, unlike the portal
                // controls.
                interestTreeView.RessId = contact.RessourceID;
            }
        }


        #endregion
        #endregion
    }

    /// <summary>
    /// Converts all Twitter Links to match the Twitter Scheme
    /// </summary>
    public class TwitterLinkConverter : IValueConverter
    {
        #region Methode

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Uri builtUri = null;
            string source = (string)value;
            if (source != null)
            {
                source = source.Replace("https", "http");
                if (!source.Contains("http://"))
                {
                    source = "http://" + source;
                }
                try
                {
                    builtUri = new Uri(source);
                }
                catch (UriFormatException)
                {
                }
            }
            return builtUri;
        }

        /// <summary>
        /// One-way converter; binding back to the source throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }

    /// <summary>
    /// Shortens any value's string form to at most 20 characters plus an ellipsis.
    /// </summary>
    public class MaxTextLength20 : IValueConverter
    {
        # region Methods
        # region Public Methods

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var returnValue = string.Empty;
            // Null shows as an empty string, never as null.
            if (value == null)
                return returnValue;

            returnValue = value.ToString();

            // For example, a 25-character string becomes its first 20 characters plus "...", 23 in
            // all, while a string of exactly 20 characters is returned unchanged.
            if (returnValue.Length > 20)
            {
                var tmpString = returnValue.Substring(0, 20) + "...";
                return tmpString;
            }

            return returnValue;
        }

        /// <summary>
        /// Display only; converting back throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        # endregion
        # endregion
    }
}
