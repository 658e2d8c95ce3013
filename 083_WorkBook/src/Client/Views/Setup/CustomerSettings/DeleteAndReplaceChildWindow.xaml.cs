using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using WorkBook.Server.Services.Setup.CustomerSettings;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public partial class DeleteAndReplaceChildWindow : ChildWindow
    {
        #region Private Variables
        /// <summary>
        /// Domain Context Instance
        /// </summary>
        private ResourceProfilesDomainContext domainContext;
        #endregion

        #region Public Properties
        public int? ProfileId { get; set; }
        #endregion

        #region Constructor
        public DeleteAndReplaceChildWindow()
        {
            InitializeComponent();
            domainContext = new ResourceProfilesDomainContext();
            // Binding to the context's entity set means loaded profiles appear in the list without
            // further assignment.
            ReplaceListBox.ItemsSource = domainContext.SetupResProfiles;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// ProfileId must be set before calling, since it is passed to the query that picks the
        /// replacement candidates.
        /// </summary>
        public void LoadData()
        {
            var loadOper = domainContext.Load<SetupResProfile>(
                domainContext.GetSetupResProfilesToReplaceQuery(ProfileId)
                );
            loadOper.Completed += OnGetSetupResProfilesToReplaceCompleted;
        }

        /// <summary>
        /// Handles the event when the loading of the SetupResProfilesToReplace 
        /// from the domain context is completed.
        /// </summary>
        private void OnGetSetupResProfilesToReplaceCompleted(object sender, EventArgs e)
        {
            //The Web/Domain service call fails here!
            if (RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                return;
            }

            // Preselects the first candidate so OK works without an explicit choice; an empty
            // result leaves nothing selected and OK does nothing.
            if (domainContext.SetupResProfiles.Count > 0)
            {
                ReplaceListBox.SelectedIndex = 0;
            }
        }
        #endregion

        #region UI Events
        /// <summary>
        /// Handles the Click event of the OK button.
        /// </summary>
        private void OnClickOKButton(object sender, RoutedEventArgs e)
        {
            if (ReplaceListBox.SelectedItem != null)
            {
                // Disabling the window blocks repeat clicks while the delete and replace call is
                // in flight.
                IsEnabled = false;
                // The selected item is assumed to be a SetupResProfile; any other type would make
                // the cast null and throw here.
                var deleteOper =
                    domainContext.DeleteAndReplaceSetupResProfile(
                        ProfileId,
                        (ReplaceListBox.SelectedItem as SetupResProfile).ProfileId);
                deleteOper.Completed += OnDeleteAndReplaceChildWindowCompleted;
            }
        }

        /// <summary>
        /// Handles the event when the DeleteAndReplaceSetupResProfileCompleted 
        /// has completed.
        /// </summary>
        private void OnDeleteAndReplaceChildWindowCompleted(object sender, EventArgs e)
        {
            // Re-enabled before the error check so the user can retry or cancel after a failure.
            IsEnabled = true;

            //The Web/Domain service call fails here!
            if (RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                return;
            }
            else
            {
                // The dialog closes as successful only when the service call reports no error.
                this.DialogResult = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the Cancel button.
        /// </summary>
        private void OnClickCancelButton(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        #endregion

    }
}
