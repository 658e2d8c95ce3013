#pragma warning disable 1591

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using WorkBook.Client.Controls.CustomChildWindow;
    using WorkBook.Client.Helper;
    using WorkBook.Server.Services.TimeAndExpense;
    using WorkBook.Server.Services.TimeAndExpense.Mileage;

    /// <summary>
    /// To add Location and driving from current location to following location
    /// </summary>
    public partial class AddLocationChildWindow : WBChildWindow
    {
        private MileageDomainContext domainContext;

        private bool isSaving;

        /// <summary>
        /// Delegate for notifying AddLocation when complete
        /// </summary>
        /// <param name="sender"> snder object</param>
        /// <param name="location">Drive Location</param>
        public delegate void AddLocationComplete(object sender, DriveLocation location);

        /// <summary>
        /// AddLocation Complete event
        /// </summary>
        public event AddLocationComplete OnAddLocationComplete;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddLocationChildWindow"/> class.
        /// </summary>
        /// <param name="location">Drive Location</param>
        /// <param name="domainservice">MileageDomainContext</param>
        public AddLocationChildWindow(DriveLocation location, MileageDomainContext domainservice)
        {
            this.InitializeComponent();
            this.domainContext = domainservice;
            this.CurrentDriveLocation = location;
            // The form binds to the passed entity itself, so edits change the caller's
            // DriveLocation before anything is saved.
            this.DataContext = this.CurrentDriveLocation;

            // Every Description change with a non-empty value sends its own uniqueness check to
            // the server.
            this.CurrentDriveLocation.PropertyChanged += this.CurrentDriveLocation_PropertyChanged;
            this.KeyDown += this.AddLocationChildWindow_KeyDown;
        }
        /// <summary>
        /// Handles the KeyDown event of the AddLocationChildWindow control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void AddLocationChildWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape closes the dialog as cancelled; the entity is never added to the context.
                this.DialogResult = false;
            }
        }

        /// <summary>
        /// Property for storing current Driver Location that is to be added
        /// </summary>
        public DriveLocation CurrentDriveLocation { get; set; }

        /// <summary>
        /// Handles the PropertyChanged event of the CurrentDriveLocation control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void CurrentDriveLocation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Empty descriptions are not sent for checking; the empty-name message comes from
            // OnValidateName instead.
            if (e.PropertyName == "Description" && !string.IsNullOrEmpty(this.CurrentDriveLocation.Description))
            {
                domainContext.VerifyUniqueLocation(CurrentDriveLocation).Completed += this.VarifyUniqueOnpropertyChange_Completed;
            }
        }

        /// <summary>
        /// Handles the Completed event of the VarifyUniqueOnpropertyChange control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void VarifyUniqueOnpropertyChange_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                bool isUnique = ((System.ServiceModel.DomainServices.Client.InvokeOperation<bool>)sender).Value;
                // Returning here keeps the name error visible; only a unique result hides it.
                if (!isUnique)
                {
                    ShowErrorNameTextBox(61060);
                    return;
                }
                borderName.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Handles the Click event of the OKButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.isSaving)
            {
                return;
            }

            // Both fields must be filled before the server check. Otherwise both validators run,
            // so every missing field shows its message at once.
            if (!string.IsNullOrEmpty(this.txtName.Text) && !string.IsNullOrEmpty(this.txtAddress.Text))
            {
                this.isSaving = true;
                domainContext.VerifyUniqueLocation(CurrentDriveLocation).Completed += this.VerifyChildWindow_Completed;
            }
            else
            {
                OnValidateName();
                OnValidateAddress();
            }
        }

        /// <summary>
        /// Handles the Completed event of the VerifyChildWindow control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void VerifyChildWindow_Completed(object sender, EventArgs e)
        {
            this.isSaving = false;
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                bool isUnique = ((System.ServiceModel.DomainServices.Client.InvokeOperation<bool>)sender).Value;
                // Uniqueness is checked again on OK because results of earlier checks may be stale
                // by the time the user confirms.
                if (isUnique)
                {
                    this.isSaving = true;
                    this.CurrentDriveLocation.CreatedRessID = WebContext.Current.User.UserID;
                    this.CurrentDriveLocation.LocActive = true;
                    // Only the date is stored, with Unspecified kind, so the value is not tagged
                    // as local time.
                    this.CurrentDriveLocation.CreatedDate = System.DateTime.SpecifyKind(DateTime.Today,DateTimeKind.Unspecified);
                    // The entity goes into the caller's context, so SubmitChanges also sends any
                    // other pending changes in that context.
                    domainContext.DriveLocations.Add(CurrentDriveLocation);
                    domainContext.SubmitChanges().Completed += this.AddLocation_Completed;
                }
                else
                {
                    ShowErrorNameTextBox(61060);
                }
            }
        }

        /// <summary>
        /// Handles the Completed event of the AddLocation control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void AddLocation_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                // With no subscriber, the location is saved but the dialog stays open.
                if (OnAddLocationComplete != null)
                {
                    // DialogResult is set before the event is raised, so handlers already see the
                    // result.
                    this.DialogResult = this.CurrentDriveLocation == null ? false : true;
                    OnAddLocationComplete(this, this.CurrentDriveLocation);
                    this.Close();
                }
            }
            else
            {
                this.isSaving = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the CancelButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Shows the error name text box.
        /// </summary>
        /// <param name="messageId">The message id.</param>
        private void ShowErrorNameTextBox(int messageId)
        {
            this.txtErrorName.Text = EnumMessageBasicSettingHelper.GetMessage(messageId);

            // The error border is shown only when the message lookup returns text.
            this.borderName.Visibility = !string.IsNullOrEmpty(this.txtErrorName.Text)
                ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Handles the LostFocus event of the txtName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnNameLostFocus(object sender, RoutedEventArgs e)
        {
            this.OnValidateName();
        }

        /// <summary>
        /// Validates the location name.
        /// </summary>
        private void OnValidateName()
        {
            if (string.IsNullOrEmpty(this.txtName.Text))
            {
                this.ShowErrorNameTextBox(64369);
            }
            else
            {
                // Several checks can be pending at once; whichever completes last decides whether
                // the name error is shown.
                domainContext.VerifyUniqueLocation(CurrentDriveLocation).Completed += this.VarifyUniqueOnpropertyChange_Completed;
            }
        }

        /// <summary>
        /// Handles the LostFocus event of the txtAddress control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnAddressLostFocus(object sender, RoutedEventArgs e)
        {
            this.OnValidateAddress();
        }

        /// <summary>
        /// Validates the location address.
        /// </summary>
        private void OnValidateAddress()
        {
            if (string.IsNullOrEmpty(this.txtAddress.Text))
            {
                this.txtErrorAddress.Text = EnumMessageBasicSettingHelper.GetMessage(61059);

                // As with the name, the border stays hidden when the message lookup returns no
                // text.
                this.borderAddress.Visibility = !string.IsNullOrEmpty(this.txtErrorAddress.Text)
                    ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }
            else
                this.borderAddress.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
