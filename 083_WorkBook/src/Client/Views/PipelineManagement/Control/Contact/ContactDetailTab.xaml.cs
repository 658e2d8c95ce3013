/*
 * Hosts a contact picker for one parent resource: it loads that parent's contacts, lets the user
 * step through ResourceList, and shows either the contact detail view or a create button. It saves
 * nothing itself. Selection changes, contacts built in ContactDlg and confirmed deletions are
 * handed to the host through ContactChange, CreateNewcontact and DelContact. ParentResId must be
 * set first, since OnLoadData does nothing without it and creating a contact reads its value. A
 * private domain context supplies the loaded contacts and drives IsBusy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Infrastructure.View;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
// using RiaServicesContrib.Extensions; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.PipelineManagement.Control.Contact
{
    public partial class ContactDetailTab : BaseUserControlView
    {
        #region Public variable
        public bool IsAddNew = false;
        public bool IsDelete = false;
        #endregion

        #region Private variables
        private PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();

        /// <summary>
        /// Backing field for ParentResId; null means no parent is chosen, which makes OnLoadData
        /// return early.
        /// </summary>
        private int? ressId;
        
        #endregion
        public ContactDetailTab()
        {
            InitializeComponent();
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnDomainContextPropertyChanged);
            this.ContactAutoCompleteBox.DropDownOpened+=new RoutedPropertyChangedEventHandler<bool>(ContactAutoCompleteBox_DropDownOpened)  ;
        }

        public delegate void PassParameters<T>(T parameters);

        #region Event
        public event PassParameters<Ress> ContactChange;
        public event PassParameters<Ress> CreateNewcontact;
        public event PassParameters<Ress> DelContact;
        #endregion

        #region Properties
        public int? ParentResId
        {
            get
            {
                return ressId;
            }
            set
            {
                ressId = value;
                NotifyPropertyChanged("ParentResId");
            }
        }
        public Ress CurrentRess
        {
            get { return (Ress)GetValue(CurrentRessProperty); }
            // Also pushes the contact into the embedded ContactDetail; a data binding writes
            // through SetValue and bypasses this setter, so only assignments made in code reach
            // the child.
            set
            {
                SetValue(CurrentRessProperty, value);
                this.contactDetail.CurrentRess = value;
            }
        }
        /// <summary>
        /// Expected to hold an IEnumerable&lt;Ress&gt;; the previous and next buttons do nothing
        /// for any other value.
        /// </summary>
        public object ResourceList
        {
            get { return GetValue(ResourceListProperty); }
            set { SetValue(ResourceListProperty, value); }
        }

        // Using a DependencyProperty as the backing store for CurrentRess.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty CurrentRessProperty =
            DependencyProperty.Register("CurrentRess", typeof(Ress), typeof(ContactDetailTab), new PropertyMetadata(null));


        // Using a DependencyProperty as the backing store for ResourceList.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ResourceListProperty =
            DependencyProperty.Register("ResourceList", typeof(object), typeof(ContactDetailTab), new PropertyMetadata(null));
        #endregion

        #region Methods
        protected override void OnLoadData(bool isReload)
        {
            if (ParentResId == null)
                return;

            // Clears earlier results so the count checked on completion reflects only this
            // parent's contacts.
            this.domainContext.Resses.Clear();

            this.domainContext.Load(
                this.domainContext.GetAllContactsQuery(ParentResId.Value)).Completed += OnGetContactsCompleted;
        }

        private void OnGetContactsCompleted(object sender, EventArgs e)
        {
            // CheckError returns true on a failed load; visibility is then left as it was.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // Any loaded contact shows the detail view, and none shows the create button
                // instead.
                if (this.domainContext.Resses.Count() > 0)
                {
                    ControlVisible(true);
                }
                else
                {
                    ControlVisible(false);
                }
            }
        }

        #region Createnew button methos
        private void OnCreateNewClick(object sender, RoutedEventArgs e)
        {
            this.CreateNewContact();
        }
        #endregion
        #region CreateNewContact button method
        private void OnCreateContactButtonClick(object sender, RoutedEventArgs e)
        {
            this.CreateNewContact();
        }
        #endregion

        #region Autocompletebox buttons
        private void OnPreviousButtonClick(object sender, RoutedEventArgs e)
        {
            // Steps back by position in ResourceList; IndexOf gives -1 when nothing is selected or
            // the selection is not in the list, and index 0 has no predecessor, so both cases do
            // nothing.
            var list = this.ResourceList as IEnumerable<Ress>;
            if (list == null)
                return;
            IList<Ress> items = list.ToList();
            int index = items.IndexOf(this.ContactAutoCompleteBox.SelectedItem as Ress);
            if (items != null && index > 0)
            {
                this.ContactAutoCompleteBox.SelectedItem = items[index - 1];
            }
        }
        private void OnNextButtonClick(object sender, RoutedEventArgs e)
        {
            var list = this.ResourceList as IEnumerable<Ress>;
            if (list == null)
                return;
            IList<Ress> items = list.ToList();
            // Moving forward from index -1 selects the first item; with 3 items and index 2
            // selected, 2 < 2 fails and the selection stays.
            int index = items.IndexOf(this.ContactAutoCompleteBox.SelectedItem as Ress);
            if (items != null && index < items.Count() - 1)
            {
                this.ContactAutoCompleteBox.SelectedItem = items[index + 1];
            }
        }
        #endregion

        #region choosen item change
        /// <summary>
        /// Setting SelectedItem from the buttons or after creating a contact also lands here, so
        /// each of those raises ContactChange.
        /// </summary>
        private void ContactAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //method to change item (CurrentRess)
            Ress ress = this.ContactAutoCompleteBox.SelectedItem as Ress;
            OnContactChange(ress);
        }
        #endregion

        #region delete contact
        private void DeleteContact_Click(object sender, RoutedEventArgs e)
        {
            string strMessage = EnumMessageBasicSettingHelper.GetMessage(63550);
                        
            // The text comes from a numbered message resource; deletion happens only in
            // MsgBoxDelete_Closed, once the user confirms.
            WorkBookMessageInputBox msgBoxDelete = new WorkBookMessageInputBox("WorkBook", strMessage,
                MessageBoxButtons.OKCancel, MessageBoxType.Question);
            // The first row is stretched to take the remaining height so the question text gets
            // the space.
            msgBoxDelete.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star); // Fix height for the Text message
            msgBoxDelete.Closed += new EventHandler(MsgBoxDelete_Closed);
            msgBoxDelete.Show();
        }

        private void MsgBoxDelete_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgBoxDelete = sender as WorkBookMessageInputBox;
            // Only OK with a selected contact raises DelContact; the tab removes nothing itself
            // and leaves that to the event's handler.
            if (msgBoxDelete.MessageBoxResult == MessageBoxResult.OK)
            {
                if (this.ContactAutoCompleteBox.SelectedItem != null)
                {
                    this.OnDeleteContact((Ress)this.ContactAutoCompleteBox.SelectedItem);
                }

            }
        }
        #endregion
        #region domain method
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }
        #endregion
        #region child control method
        //contactdetail
        private void OnContactDetailUpdateRess(Ress ress)
        {
            // Relays an updated contact from the detail view through ContactChange, the same event
            // a selection raises.
            this.OnContactChange(ress);
        }
        #endregion

        #region event method
        //call event
        private void OnContactChange(Ress ress)
        {
            if (this.ContactChange != null)
            {
                this.ContactChange(ress);
            }
        }

        //call CreateNewContact
        private void OnCreateNewContact(Ress ress)
        {
            if (this.CreateNewcontact != null)
            {
                this.CreateNewcontact(ress);
            }
        }

        //call DeleteContact
        private void OnDeleteContact(Ress ress)
        {
            if (this.DelContact != null)
            {
                this.DelContact(ress);
            }
        }

        //call CreateNewContact event
        private void CreateNewContact()
        {
            // The dialog's contact type list uses the same numbered description set as
            // ContactDetail, and the result is handled when the dialog closes.
            ContactDlg ctrlContactDlg = new ContactDlg();
            ctrlContactDlg.cbContactType.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(642);
            ctrlContactDlg.Closed += new EventHandler(OnCreateNewContactClosed);
            ctrlContactDlg.Show();
        }

        #region OnCreateNewContactClosed
        private void OnCreateNewContactClosed(object sender, EventArgs e)
        {
            ContactDlg customInputBox = sender as ContactDlg;

            // A cancelled or otherwise closed dialog creates nothing.
            if (customInputBox == null || customInputBox.DialogResult != true)
                return;
            // ParentResId must have a value here, since .Value throws on null; the parent's detail
            // is loaded first so its country code can be copied onto the new contact.
            domainContext.Load(domainContext.GetContactDetailQuery(this.ParentResId.Value)).Completed += (a, b) =>
            {
                // The first loaded entity, or null if there is none, supplies LandekodeID.
                Ress Land = ((LoadOperation<Ress>)a).Entities.FirstOrDefault();
                Ress newContact = customInputBox.DataContext as Ress;
                if (newContact == null)
                    return;

                // Links the contact to the parent, marks it active and stores sex as 1 when the
                // male option is checked, otherwise 0.
                newContact.ParentResId = ParentResId;
                newContact.RessAktiv = true;
                newContact.Sex = customInputBox.rbMale.IsChecked == true ? 1 : 0;

                //assign landekode to new contact
                if (Land != null)
                {
                    newContact.LandekodeID = Land.LandekodeID;
                }

                // The host is notified before the contact is selected, and that selection then
                // raises ContactChange for it as well.
                OnCreateNewContact(newContact);
                this.ContactAutoCompleteBox.SelectedItem = newContact;
            };
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// true shows the detail view and hides the create button; false does the reverse.
        /// </summary>
        public void ControlVisible(bool hasItem)
        {
            CreateContactBtn.Visibility = hasItem ? Visibility.Collapsed : Visibility.Visible;
            ContactView.Visibility = hasItem ? Visibility.Visible : Visibility.Collapsed;
        }

        #region ContactAutoCompleteBox drop down opened
        private void ContactAutoCompleteBox_DropDownOpened(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            // Moves keyboard focus into the box when its list opens.
            this.ContactAutoCompleteBox.Focus();
        }
        #endregion

    }
}
