/*
 * Lists the contacts under one parent resource and keeps a set of detail tabs in step with the
 * selected contact. Setting ResourceId runs a reload through one shared
 * PipelineManagementDomainContext, and Contact_Completed then chooses a row. Assigning CurrentRess
 * pushes that record into the note, detail, personal-info, permission and interest-tree tabs and
 * raises CurrentSearchChanged. Edits made in the grid or in the sub-tabs are written back into the
 * same context and submitted, sometimes after a server check for a duplicate e-mail that a basic
 * setting switches on. A PagedCollectionView over the context's Resses hides inactive contacts
 * unless ShowDeactivated is set, and it also applies the grid's search filter.
 */
#region Namespace

using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
// using RiaServicesContrib; (namespace held by no part)
// using RiaServicesContrib.Extensions; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.PipelineManagement.Control;
using WorkBook.Client.Views.Selvovo.Control;
using WorkBook.Server.Services;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.UI.Infrastructure.View;
using Ress = WorkBook.Server.Services.PipelineManagement.Ress;

#endregion

namespace WorkBook.Client.Views.PipelineManagement.Control.Contact
{
    public partial class Contact
    {
        #region Events

        /// <summary>
        ///     Event handler for notifying subscribers that the current search has changed.
        /// </summary>
        public delegate void ChangeCurrentSearchHandler(object sender, Ress e);

        #endregion

        #region Properties

        /// <summary>
        /// Id of the parent resource whose contacts are shown. While it is null, OnLoadData skips
        /// the contact query.
        /// </summary>
        private int? resourceId;

        /// <summary>
        /// The setter reloads on every assignment, even when the value is unchanged, and it reloads
        /// before it raises the change notification.
        /// </summary>
        public int? ResourceId
        {
            get { return resourceId; }
            set
            {
                resourceId = value;
                LoadData();
                NotifyPropertyChanged("ResourceId");
            }
        }

        private Ress _currentRess;

        /// <summary>
        /// The getter lazily creates an empty Ress, so reading it never yields null. Assigning null
        /// only clears the field and notifies, without touching the tabs.
        /// </summary>
        public Ress CurrentRess
        {
            get
            {
                if (_currentRess == null)
                {
                    _currentRess = new Ress();
                }
                return _currentRess;
            }
            set
            {
                if (_currentRess != null)
                {
                    // Detach from the previous record so that its later property changes no longer
                    // re-push into the tabs.
                    _currentRess.PropertyChanged -= currentRess_PropertyChanged;
                }
                _currentRess = value;

                if (_currentRess != null)
                {
                    contactNote.SetNoteContent(_currentRess.RessID, _currentRess.Comment);

                    UpdateTabs(_currentRess);

                    // Subscribe only after the tabs are filled, so later non-entity property
                    // changes on this record re-assign the three sub-tabs.
                    _currentRess.PropertyChanged += currentRess_PropertyChanged;

                    OnCurrentSearchChanged(CurrentRess);
                }

                NotifyPropertyChanged("CurrentRess");
            }
        }

        /// <summary>
        /// Only property names that RIAHelper.IsEntityProperty rejects cause the three sub-tabs to
        /// be re-assigned. Entity property changes are ignored here.
        /// </summary>
        private void currentRess_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!RIAHelper.IsEntityProperty(e.PropertyName))
            {
                communicationPermission.CurrentRess = CurrentRess;
                personalInfo.CurrentRess = CurrentRess;
                contactDetail.CurrentRess = CurrentRess;
            }
        }

        /// <summary>
        /// Read by FilterContacts. When it is false, contacts with RessAktiv false are hidden from
        /// the grid.
        /// </summary>
        private bool showDeactivated;
        public bool ShowDeactivated
        {
            get { return showDeactivated; }
            set
            {
                showDeactivated = value;
                NotifyPropertyChanged("ShowDeactivated");
                // The null check covers a set that comes before the constructor builds the view
                // after InitializeComponent.
                if (contactsPCV != null)
                {
                    contactsPCV.Refresh();
                }
            }
        }

        /// <summary>
        /// Filtered view over domainContext.Resses. It is the grid's items source and the bound for
        /// the Next button.
        /// </summary>
        PagedCollectionView contactsPCV;

        #endregion
        #region Fields
        /// <summary>
        /// One context per control. Every load, submit and RejectChanges goes through it, so a
        /// reject discards all pending edits on every contact, not only the selected one.
        /// </summary>
        private readonly PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();
        /// <summary>
        /// Id returned by the server for a freshly created contact. It is kept only until the next
        /// Contact_Completed selects that row, and then cleared.
        /// </summary>
        private int? newContactId;

        #endregion

        #region Constructor

        public Contact()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            // Subscribe to domain events

            contactNote.NoteChange += ContactNote_NoteChange;

            domainContext.PropertyChanged += OnDomainContextPropertyChanged;

            // The view can only be attached after InitializeComponent, because ContactGrid exists
            // from that point on.
            contactsPCV = new PagedCollectionView(domainContext.Resses);
            contactsPCV.Filter += FilterContacts;
            ContactGrid.ItemsSource = contactsPCV;

            // All three sub-tabs report edits through the same handler, which copies them into
            // CurrentRess and submits.
            contactDetail.RessUpdated += SubTab_RessUpdated;
            personalInfo.RessUpdated += SubTab_RessUpdated;
            communicationPermission.RessUpdated += SubTab_RessUpdated;
        }

        /// <summary>
        /// The handler is removed around ApplyState so that copying the sub-tab's modified values
        /// into CurrentRess does not fire currentRess_PropertyChanged and re-assign the tabs
        /// mid-update. The grid edit is then cancelled so a pending cell value cannot overwrite the
        /// copied state before the submit.
        /// </summary>
        void SubTab_RessUpdated(Ress ress)
        {
            CurrentRess.PropertyChanged -= currentRess_PropertyChanged;
            CurrentRess.ApplyState(ress.ExtractState(ExtractType.ModifiedState), ExtractType.OriginalState);
            CurrentRess.PropertyChanged += currentRess_PropertyChanged;
            ContactGrid.CancelEdit();
            submitDomaincontext(ress);
        }

        /// <summary>
        /// The basic setting picks the mode. With "2" the e-mail is checked and a duplicate only
        /// shows a warning before submitting. With "3" a duplicate rejects the changes, reloads and
        /// throws a message exception. With any other value the changes are submitted without a
        /// check.
        /// </summary>
        private void submitDomaincontext(Ress ress)
        {
            var emailExists = false;
            var showWarningInsteadOfErrorMessage = false;
            var hasToCheckEmail =false;                
            var emailCheckSetting = EnumMessageBasicSettingHelper.GetBasicSetting(EnumMessageBasicSetting.PeopleManagement_Contact_Email_Pruefung);
            if (emailCheckSetting == "2")
            {
                hasToCheckEmail = true;
                showWarningInsteadOfErrorMessage = true;
            }
            if (emailCheckSetting == "3")
            {
                hasToCheckEmail = true;
            }
            if (hasToCheckEmail)
            {
                // The check runs asynchronously. Example: the setting is "3" and the server
                // reports the e-mail as taken, so every pending change in the context is rejected,
                // the list is reloaded and the exception is thrown from inside the completion
                // callback, so nothing is submitted.
                domainContext.DoesEmailExist(ress.Email, ress.RessID).Completed += (s2, e2) =>
                {
                    var invokeOp = s2 as InvokeOperation;
                    if (invokeOp == null) return;

                    emailExists = (bool)invokeOp.Value;
                    if (emailExists && !showWarningInsteadOfErrorMessage)
                    {
                        domainContext.RejectChanges();
                        OnLoadData(LoadDataOperationArgs.Refresh);
                        throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.Messages_Ressourcenbuch_fehler_beim_email));
                    }                        
                    if (emailExists)
                    {
                        WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.Messages_Ressourcenbuch_warnung_bei_gleicher_email));
                    }                        
                    // The busy state is checked again inside the callback because a load or submit
                    // may have started while the check ran. If one is running, the changes stay
                    // pending in the context.
                    if (!domainContext.IsLoading && !domainContext.IsSubmitting)
                    {
                        domainContext.SubmitChanges().Completed += OnSubmitChangesCompleted;
                    }                        
                };
            }                
            else {
            if (!domainContext.IsLoading && !domainContext.IsSubmitting)
            {
                domainContext.SubmitChanges().Completed += OnSubmitChangesCompleted;
            }
        }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Marks a contact inactive and submits. The refresh afterwards re-runs FilterContacts, so
        /// the row disappears unless ShowDeactivated is set. While busy, the call does nothing and
        /// the contact stays active.
        /// </summary>
        private void OnDeactivateContact(Ress ress)
        {
            if (domainContext.Resses.Count(c => c.RessID == ress.RessID) > 0)
            {
                var ressToUpdate = domainContext.Resses.SingleOrDefault(c => c.RessID == ress.RessID);

                if (!IsBusy && !domainContext.IsLoading && !domainContext.IsSubmitting)
                {
                    ressToUpdate.RessAktiv = false;

                    domainContext.SubmitChanges().Completed += (s2, e2) =>
                    {
                        if (contactsPCV.CanFilter)
                        {
                            contactsPCV.Refresh();
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Creates the contact through a server invoke rather than adding it to the context. On
        /// success it remembers the returned id and reimports the list so Contact_Completed can
        /// select the new row. The call is skipped while busy or while the context holds validation
        /// errors.
        /// </summary>
        private void OnCreateNewcontact(Ress ress)
        {
            if (!IsBusy && !RIAHelper.HasValidationError(domainContext))
            {
                domainContext.CreateNewContact(ress).Completed += (s, e) =>
                {
                    var invokeOperation = s as InvokeOperation;
                    if (invokeOperation != null && !invokeOperation.HasError)
                    {
                        newContactId = invokeOperation.Value as int?;
                        OnLoadData(LoadDataOperationArgs.ReImport);
                    }
                };
            }
        }

        #endregion

        #region Events

        private void OnAddNewContactCompleted(object sender)
        {
            // RIAHelper.CheckError returns true when the operation failed, as its use in
            // Contact_Completed shows. So this reloads only after a successful operation.
            if (!RIAHelper.CheckError(sender as OperationBase)) LoadData();
        }

        private void OnSubmitChangesCompleted(object sender, EventArgs eventArgs)
        {
            var submitOp = sender as SubmitOperation;
            // The result of CheckError is not used here, because a submit leaves nothing further
            // to do.
            RIAHelper.CheckError(submitOp);
        }

        /// <summary>
        /// A note edit is saved on its own. The grid edit is cancelled and all pending changes are
        /// rejected first, so the comment is the only change submitted. The HasChanges guard then
        /// holds after the reject. The grid goes back into edit mode afterwards either way.
        /// </summary>
        void ContactNote_NoteChange(Ress parameter)
        {
            ContactGrid.CancelEdit();
            domainContext.RejectChanges();

            var ress = domainContext.Resses.SingleOrDefault(r => r.RessID == parameter.RessID);

            if (ress != null && ress.Comment != parameter.Comment && !domainContext.HasChanges)
            {
                ress.Comment = parameter.Comment;
                domainContext.SubmitChangesAndHandleErrors();
            }
            ContactGrid.BeginEdit();
        }

        /// <summary>
        /// Countries are fetched only on the initial load, for the country column. While the
        /// control is inactive, it sets IsDirty and returns instead of loading anything.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs arg)
        {
            if (arg == LoadDataOperationArgs.Initial)
            {
                domainContext.Load(domainContext.GetCountriesQuery());
            }

            if (!IsActive)
            {
                IsDirty = true;
                return;
            }

            if (ResourceId != null)
            {
                // The open cell edit is committed first so its value reaches the entity before the
                // refresh.
                ContactGrid.CommitEdit();
                domainContext.Refresh(domainContext.GetAllContactsQuery(ResourceId)).Completed += Contact_Completed;
            }
        }

        /// <summary>
        /// Picks the selection after a reload. A pending new id wins, then any existing selection
        /// is kept, otherwise the first contact is selected. Example: after a create returns id 42,
        /// the row with RessID 42 becomes selected and CurrentRess, and newContactId is reset to
        /// null. An empty result disables the interest tab and clears its tree.
        /// </summary>
        private void Contact_Completed(object sender, EventArgs e)
        {
            var error = sender as OperationBase;
            if (sender is OperationBase && RIAHelper.CheckError(error))
            {
                return;
            }
            if (domainContext.Resses.Count() > 0)
            {
                if (newContactId != null)
                {
                    // If the new id is not among the loaded rows, FirstOrDefault yields null,
                    // SelectedItem stays null and the branch below falls back to the first
                    // contact.
                    ContactGrid.SelectedItem = domainContext.Resses.FirstOrDefault(x => x.RessID == newContactId);
                    CurrentRess = domainContext.Resses.FirstOrDefault(x => x.RessID == newContactId);
                    newContactId = null;
                }
                if (ContactGrid.SelectedItem == null)
                {
                    ContactGrid.SelectedItem = domainContext.Resses.First();
                    CurrentRess = domainContext.Resses.First();
                }
                TreeViewTab.IsEnabled = true;
            }
            else
            {
                TreeViewTab.IsEnabled = false;
                interestTreeView.GroupListTreeView.ItemsSource = null;
            }
        }
        #endregion
        #region Public Events
        /// <summary>
        ///     Bind to this event to notify consumers that the searched object has changed.
        /// </summary>
        public event ChangeCurrentSearchHandler CurrentSearchChanged;
        #endregion


        #region Control events
        private void OnCountryComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            var control = sender as WBAutoCompleteColumn;
            // The items come from the domain context's Countries, which OnLoadData fills on the
            // initial load.
            control.ItemsSource = domainContext.Countries;
        }

        private void MainTabControlSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var tabControl = sender as TabControl;
            tabControl.LoadDataSelectedTab();
        }

        private void ContactGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection is ignored, so CurrentRess keeps pointing at the last selected
            // record.
            if (ContactGrid.SelectedItem != null)
            {
                CurrentRess = ContactGrid.SelectedItem as Ress;
            }
        }

        private void OnContactDetailTabContactChange(Ress parameters)
        {
            // The guard avoids a redundant selection change that would re-run the CurrentRess
            // setter.
            if (ContactGrid.SelectedItem != parameters)
            {
                ContactGrid.SelectedItem = parameters;
            }
        }

        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsBusy mirrors the context's loading and submitting flags, and the edit, create and
            // deactivate paths test it.
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        private void UpdateTabs(Ress ress)
        {
            // The tabs read CurrentRess while the tree uses the ress argument. From the
            // CurrentRess setter both are the same record.
            contactNote.SetNoteContent(CurrentRess.RessID, CurrentRess.Comment);
            personalInfo.CurrentRess = CurrentRess;
            contactDetail.CurrentRess = CurrentRess;
            communicationPermission.CurrentRess = CurrentRess;

            // An inactive tree is not updated here. TreeViewTab_SelectionChanged hands it the id
            // when its tab is selected.
            if (interestTreeView.IsActive)
            {
                interestTreeView.RessId = ress.RessID;
            }
        }

        private void TreeViewTab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The handler can fire during InitializeComponent before the TreeViewTab field is set,
            // so that case is skipped.
            if (TreeViewTab != null)
            {
                interestTreeView.RessId = CurrentRess.RessID;
                var tabControl = sender as TabControl;
                tabControl.LoadDataSelectedTab();
            }
        }

        private void OnCurrentSearchChanged(Ress ress)
        {
            // The handler is copied to a local so an unsubscribe between the null check and the
            // call cannot leave a null delegate. A null record is never raised.
            var handler = CurrentSearchChanged;
            if (handler != null && ress != null)
            {
                handler(this, ress);
            }
        }

        private void OnClickCreateNewContactBtn(object sender, RoutedEventArgs e)
        {
            CreateNewContact();
        }

        /// <summary>
        /// The dialog is shown at once while the parent's info loads in the background.
        /// ParentRessInfos is cleared first so stale info from an earlier call is not used. A null
        /// ResourceId is sent as 0.
        /// </summary>
        private void CreateNewContact()
        {            
            var dlg = new ContactDlg();
            domainContext.ParentRessInfos.Clear();
            dlg.CurrentRess.Email = string.Empty;
            domainContext.Load(domainContext.GetParentRessInfoQuery(ResourceId ?? 0)).Completed += (s2, e2) =>
            {
                var contiosoRess = domainContext.ParentRessInfos.FirstOrDefault();
                // The e-mail is prefilled only for a parent e-mail longer than four characters
                // that contains '@'. It is set to '@' plus the text after the first '@', up to any
                // second '@'.
                if (contiosoRess != null && contiosoRess.Email != null && contiosoRess.Email.Length > 4 && contiosoRess.Email.Contains('@'))
                {
                    var text = "@" + contiosoRess.Email.Split('@')[1];
                    dlg.CurrentRess.Email = text;
                }
            };
            dlg.cbContactType.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumResourcebook.Ressourcenbuch_Liste_Ressourcenart);
            dlg.Closed += OnCreateNewContactClosed;
            dlg.Show();
        }

        private void OnCreateNewContactClosed(object sender, EventArgs e)
        {
            var dlg = sender as ContactDlg;
            // A dialog closed with false or null DialogResult creates nothing.
            if (dlg == null || dlg.DialogResult != true)
                return;
            var currentHotel = dlg.CurrentRess;

            if (currentHotel == null)
            {
                return;
            }

            currentHotel.ParentResId = resourceId;
            currentHotel.RessAktiv = true;
            // A checked male button gives 1. Unchecked or indeterminate gives 2.
            currentHotel.Sex = dlg.rbMale.IsChecked == true ? 1 : 2;
            currentHotel.RessTypeID = 10;

            OnCreateNewcontact(currentHotel);
        }

        private void deactivateContact_Click(object sender, RoutedEventArgs e)
        {
            var ress = ContactGrid.SelectedItem as Ress;
            if (ress == null)
                return;
            OnDeactivateContact(ress);
        }

        private void OnPreviousButtonClick(object sender, RoutedEventArgs e)
        {
            // At index 0 or with no selection (-1), nothing changes.
            if (ContactGrid.SelectedIndex > 0)
            {
                ContactGrid.SelectedIndex -= 1;
            }
        }

        private void OnNextButtonClick(object sender, RoutedEventArgs e)
        {
            // Compares against the filtered view count, so hidden contacts are not counted.
            if (ContactGrid.SelectedIndex < contactsPCV.Count - 1)
            {
                ContactGrid.SelectedIndex += 1;
            }
        }

        private void ContactGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // It gives up when busy, when nothing changed, or when the selected contact has
            // validation errors. Otherwise it submits, checking the e-mail first only when the
            // edited column is the grid's emailContactColumn and the setting is "2" or "3",
            // following the same rules as submitDomaincontext.
            if (IsBusy)
                return;
            if (!domainContext.HasChanges)
                return;
            var bindTextBox = ContactGrid.SelectedItem as Ress;
            if (bindTextBox.HasValidationErrors)
                return;
            var emailExists = false;
            var showWarningInsteadOfErrorMessage = false;
            var hasToCheckEmail = false;
            var emailCheckSetting = EnumMessageBasicSettingHelper.GetBasicSetting(EnumMessageBasicSetting.PeopleManagement_Contact_Email_Pruefung);
            if (emailCheckSetting == "2")
            {
                hasToCheckEmail = true;
                showWarningInsteadOfErrorMessage = true;
            }
            if (emailCheckSetting == "3")
            {
                hasToCheckEmail = true;
            }
            if (e.Column == ContactGrid["emailContactColumn"] &&  hasToCheckEmail)
            {
                if (ContactGrid.SelectedItem == null)
                    return;
                var ress = ContactGrid.SelectedItem as Ress;
                if (ress == null)
                    return;
                domainContext.DoesEmailExist(ress.Email, ress.RessID).Completed += (s2, e2) =>
                {
                    var invokeOp = s2 as InvokeOperation;
                    if (invokeOp == null) return;

                    emailExists = (bool)invokeOp.Value;
                    if (emailExists && !showWarningInsteadOfErrorMessage)
                    {
                        domainContext.RejectChanges();
                        OnLoadData(LoadDataOperationArgs.Refresh);
                        throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.Messages_Ressourcenbuch_fehler_beim_email));
                    }
                    if (emailExists)
                    {
                        WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.Messages_Ressourcenbuch_warnung_bei_gleicher_email));
                    }
                    // The busy test is repeated in the callback because a load or submit may have
                    // started while the e-mail check ran.
                    if (IsBusy)
                    {
                        return;
                    }
                    else
                    {
                        ContactGrid.CommitEdit();
                        domainContext.SubmitChangesAndHandleErrors();
                    }
                };
            }
            else {
                if (IsBusy)
                {
                    return;
                }
                else
                {
                    ContactGrid.CommitEdit();
                    domainContext.SubmitChanges().Completed += OnSubmitChangesCompleted;
                }
            }
        }


        /// <summary>
        /// Inactive contacts fail unless ShowDeactivated is set, and then the grid's search filter
        /// is skipped. Items that are not Ress skip the active test but still go through the search
        /// filter. Example: an active contact that the search rejects is hidden.
        /// </summary>
        private bool FilterContacts(object item)
        {
            var result = true;
            var ress = item as Ress;
            if (ress != null)
            {
                result = ress.RessAktiv || ShowDeactivated;
            }

            if (result)
                result = ContactGrid.SearchFilter(item);
            return result;
        }

        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void SkypelinkButton_Click(object sender, RoutedEventArgs e)
        {
            var Status = (HyperlinkButton)sender;
            var oBrowser = HtmlPage.Window;
            var refferringURL = Status.Tag.ToString();
            // A Tag of zero or one character is ignored. Otherwise the Tag text is parsed as an
            // absolute URI and the browser window navigates to it.
            if (refferringURL.Length > 1)
            {
                var myUri = new Uri(refferringURL);
                oBrowser.Navigate(myUri);
            }
        }

        private void resourceMove_Click(object sender, RoutedEventArgs e)
        {
            var selectedItem = ContactGrid.SelectedItem;
            if (selectedItem == null)
                return;
            if (!(selectedItem is Ress))
                return;
            var resourceGrouping = (Ress)selectedItem;
            var dlg = new ContactMoveDlg(resourceGrouping.RessID);
            // The control is disabled while the dialog is open. Both Closed handlers run on close,
            // so it is re-enabled and the list refreshed whatever the dialog result.
            IsEnabled = false;
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == true)
                {
                    IsEnabled = true;
                    return;
                }
                IsEnabled = true;
            };
            dlg.Show();
            dlg.Closed += (s2, e2) =>
            {
                OnLoadData(LoadDataOperationArgs.Refresh);
            };
        }

        private void MergeContact_Click(object sender, RoutedEventArgs e)
        {
            var selectedItem = ContactGrid.SelectedItem;

            if (selectedItem is Ress)
            {
                var selectedContact = selectedItem as Ress;
                // A contact without a parent is passed with parent id 0. The list reloads only
                // when the merge dialog returns true, but the control is re-enabled in every case.
                var dlg = new ContactMergeDlg(selectedContact.RessID, selectedContact.ParentResId ?? 0, selectedContact.RessNavn);
                IsEnabled = false;
                dlg.Closed += (s2, e2) =>
                {
                    if (dlg.DialogResult == true)
                    {
                        OnLoadData(LoadDataOperationArgs.Refresh);
                    }
                    IsEnabled = true;
                };
                dlg.Show();
            }
        }
        #endregion
    }
}
