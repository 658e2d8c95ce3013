/*
 * Merges one contact into another one chosen by the user. The constructor binds the autocomplete
 * box to the context's Resses set and loads candidate contacts for the given contact and parent
 * resource. OK checks that a merge target is set in MergeId, calls MergeContact on the server and
 * closes the dialog only when that call succeeds.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.Client.Helper;
// using WorkBook.Words; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.PipelineManagement.Control.Contact
{
    public partial class ContactMergeDlg : WBChildWindow
    {
        #region Variable

        PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();
        #endregion

        #region Properties

        private string contactName;
        public string ContactName
        {
            get { return contactName; }
            set
            {
                contactName = value;
                NotifyPropertyChanged("ContactName");
            }
        }

        private int? mergeId;
        public int? MergeId
        {
            get { return mergeId; }
            set
            {
                mergeId = value;
                NotifyPropertyChanged("MergeId");
            }
        }
        /// <summary>
        /// The contact being merged, taken from the constructor and passed as the first argument of
        /// MergeContact.
        /// </summary>
        private int? contactId;
        #endregion

        #region Initialize

        public ContactMergeDlg(int? contactId, int parentResId, string ressName)
        {
            InitializeComponent();
            this.contactId = contactId;
            ContactName = ressName;
            acbMergeContact.ItemsSource = domainContext.Resses;
            // ItemsSource is bound before the load starts; the entity set fills when the query
            // completes.
            domainContext.Load<Ress>(domainContext.GetContactsForRessWithoutRessQuery(contactId, parentResId));

        }

        #endregion

        #region Event

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            bool isValid = true;

            // When MergeId has no value, this marks the autocomplete box invalid with the message
            // and clears isValid, so nothing is sent.
            ValidationHelper.Validate(acbMergeContact, !MergeId.HasValue, "Please select a merge contact", ref isValid);

            if (!isValid) return;
            // Disabling the window blocks a second OK while the merge call is pending.
            this.IsEnabled = false;
            var invokeOperation = domainContext.MergeContact(contactId, MergeId);
            invokeOperation.Completed += (s2, e2) =>
                {
                    var iov2 = s2 as InvokeOperation;
                    // After a failed merge the window is enabled again and stays open, so the user
                    // can retry or cancel.
                    if (iov2.HasError)
                    {                     
                        this.IsEnabled = true;
                        return;
                    }
                    DialogResult = true;
                    return;
                };

        }
        #endregion
    }
}
