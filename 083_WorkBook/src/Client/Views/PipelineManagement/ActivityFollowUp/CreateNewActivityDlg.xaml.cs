/*
 * Collects the fields for a new activity in a child window: resource, responsible person, activity
 * type, contact, date, start and end time, text and done flags. Setting ResourceId refreshes that
 * resource's contact persons and picks the first one as ContactId. Setting ActivityDate or
 * ResponsibleId asks the server for a start time and places a 30-minute slot there. Start and end
 * times are mirrored into the actStartTime and actEndTime controls and kept in order. The window
 * is disabled while the domain context loads or submits, and OK closes with true only once the
 * resource and activity type boxes have selections.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.PipelineManagement;

namespace WorkBook.Client.Views.PipelineManagement.ActivityFollowUp
{
    public partial class CreateNewActivityDlg : WBChildWindow
    {
        /// <summary>
        /// Taken from the XAML resources, so the bound controls and this code share the same loaded
        /// entity sets.
        /// </summary>
        PipelineManagementFilterDomainContext domainContext;
        /// <summary>
        /// In next mode the "set old activity done" checkbox is shown, and the remembered activity
        /// type is neither restored nor saved.
        /// </summary>
        bool isNext;
        public DateTime DaysDate = new DateTime();

        int? _resourceId;
        int? _responsibleId;
        int? _activityId;
        int? _contactId;
        DateTime? _activityDate;
        DateTime? _activityStartTime;
        DateTime? _activityEndTime;
        string _activityText;
        bool _done;
        bool _oldDone;
        bool exportToCalendar;

        #region Properties

        public int? ResourceId
        {
            get { return _resourceId; }
            set
            {
                _resourceId = value;
                NotifyPropertyChanged("ResourceId");
                NotifyPropertyChanged("OkButtonIsEnabled");

                // A null resource leaves ContactId at its previous value rather than clearing it.
                if (_resourceId.HasValue)
                {
                    // The contact is chosen only when the query completes, so ContactId keeps its
                    // old value until then; with one or more contact persons the first becomes
                    // ContactId, and with none it becomes null.
                    domainContext.Refresh(domainContext.GetContactPersonByResourceIdQuery(_resourceId.Value)).Completed += (s2, e2) =>
                    {
                        if (domainContext.ContactPersons.Count >= 1)
                            ContactId = domainContext.ContactPersons.FirstOrDefault().ContactResourceId;
                        else if (domainContext.ContactPersons.Count == 0)
                            ContactId = null;
                    };
                }
            }
        }

        public int? ResponsibleId
        {
            get { return _responsibleId; }
            set
            {
                _responsibleId = value;
                // Runs after the field is stored, so the server lookup uses the newly chosen
                // responsible person.
                GetNewStartTime(ActivityDate);
                NotifyPropertyChanged("ResponsibleId");
                NotifyPropertyChanged("OkButtonIsEnabled");
            }
        }

        public int? ActivityId
        {
            get { return _activityId; }
            set
            {
                _activityId = value;
                // Remembers the last chosen activity type so the next dialog opened outside next
                // mode starts with it.
                if (!isNext)
                    Helper.SettingHelper.UpdateAppSetting<string>("PipelineProspectAccountsCreateNewActivityActivityTypeId", value.ToString());
                NotifyPropertyChanged("ActivityId");
                NotifyPropertyChanged("OkButtonIsEnabled");
            }
        }

        public int? ContactId
        {
            get { return _contactId; }
            set
            {
                _contactId = value;
                NotifyPropertyChanged("ContactId");
                NotifyPropertyChanged("OkButtonIsEnabled");
            }
        }

        public DateTime? ActivityDate
        {
            get { return _activityDate; }
            set
            {
                _activityDate = value;
                NotifyPropertyChanged("ActivityDate");
                NotifyPropertyChanged("OkButtonIsEnabled");
                // Each date change asks the server for a fresh start time, which later overwrites
                // any time the user typed.
                GetNewStartTime(_activityDate);
            }
        }

        public DateTime? ActivityStartTime
        {
            get { return _activityStartTime; }
            set
            {
                _activityStartTime = value;
                // A null value falls back to whatever the start-time control currently shows.
                if (!value.HasValue)
                    _activityStartTime = actStartTime.Value;

                // Pushes the end forward when it is missing or earlier than the start, e.g. start
                // 10:00 with end 9:45 gives end 10:30.
                if (ActivityEndTime < _activityStartTime || !ActivityEndTime.HasValue)
                    ActivityEndTime = _activityStartTime.Value.AddMinutes(30);

                NotifyPropertyChanged("ActivityStartTime");
                // Writes the final value back so the control and the property stay in step.
                actStartTime.Value = _activityStartTime;
            }
        }

        public DateTime? ActivityEndTime
        {
            get { return _activityEndTime; }
            set
            {
                _activityEndTime = value;
                if (!value.HasValue)
                    _activityEndTime = actEndTime.Value;

                // Unlike the start setter, an end before the start is clamped to the start, e.g.
                // start 10:00 with end 9:00 gives end 10:00.
                if (ActivityStartTime > _activityEndTime)
                    _activityEndTime = ActivityStartTime;

                NotifyPropertyChanged("ActivityEndTime");
                actEndTime.Value = _activityEndTime;
            }
        }

        public string ActivityText
        {
            get { return _activityText; }
            set
            {
                _activityText = value;
                NotifyPropertyChanged("ActivityText");
                NotifyPropertyChanged("OkButtonIsEnabled");
            }
        }

        public bool Done
        {
            get { return _done; }
            set
            {
                _done = value;
                NotifyPropertyChanged("Done");
            }
        }

        public bool OldDone
        {
            get { return _oldDone; }
            set
            {
                _oldDone = value;
                NotifyPropertyChanged("OldDone");
            }
        }

        public bool ExportToCalendar
        {
            get { return exportToCalendar; }
            set
            {
                exportToCalendar = value;
                NotifyPropertyChanged("ExportToCalendar");
            }
        }

        /// <summary>
        /// Only the resource and the responsible person are required here, even though other
        /// setters also raise change notifications for this property.
        /// </summary>
        public bool OkButtonIsEnabled
        {
            get { return ResourceId.HasValue && ResponsibleId.HasValue; }
        }

        #endregion

        /// <summary>
        /// LockRes disables the resource box and limits the resource query to ressId.
        /// </summary>
        public CreateNewActivityDlg(bool isNext, bool LockRes, int? ressId)
        {
            this.isNext = isNext;

            InitializeComponent();
            domainContext = this.Resources["domainContext"] as PipelineManagementFilterDomainContext;
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            this.ckbSetOldActDone.Visibility = this.isNext ? Visibility.Visible : Visibility.Collapsed;

            if (LockRes)
                resrcBox.IsEnabled = false;

            // Set after domainContext is assigned, because the setter starts a contact query on
            // it.
            this.ResourceId = ressId;
            domainContext.Load(domainContext.GetResourcesQuery(LockRes ? ressId : null));
            this.resrcBox.ItemsSource = domainContext.Resources;
            this.contactPersonWBA.ItemsSource = domainContext.ContactPersons;

            if (!this.isNext)
            {
                int id = 0;
                // If the stored setting does not parse, ActivityId stays null.
                bool sucsess = int.TryParse(Helper.SettingHelper.GetAppSetting<string>("PipelineProspectAccountsCreateNewActivityActivityTypeId"), out id);
                if (sucsess) 
                    ActivityId = id; 
            }

            // Assigns the controls directly rather than the properties, so none of the start and
            // end adjustment logic runs here.
            actStartTime.Value = DateTime.Now;
            actEndTime.Value = DateTime.Now.Add(TimeSpan.FromMinutes(30));
        }

        #region RiaContext events

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Disables the whole window for as long as any load or submit is in progress.
            this.IsEnabled = (!domainContext.IsLoading && !domainContext.IsSubmitting);

        }

        #endregion

        #region Buttons

        /// <summary>
        /// Checks the boxes' selected items rather than OkButtonIsEnabled; both checks run, so both
        /// boxes can be marked at once.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            bool isValid = true;

            ValidationHelper.Validate(resrcBox, resrcBox.SelectedItem == null, WorkBook.SharedResources.Language.Strings.IDS_VALUE_REQUIRED, ref isValid);
            ValidationHelper.Validate(activtytypeBox, activtytypeBox.SelectedItem == null, WorkBook.SharedResources.Language.Strings.IDS_VALUE_REQUIRED, ref isValid);

            if (isValid)
                DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Uses ResponsibleId, or the current user's ID when none is chosen. When the call
        /// completes, the start is set to the server's value and the end to 30 minutes later, e.g.
        /// 13:00 gives 13:00–13:30. A null date does nothing.
        /// </summary>
        private void GetNewStartTime(DateTime? date)
        {
            if (date != null)
            {
                InvokeOperation<DateTime> invNewStartTime = domainContext.GetResourceStartTime(ResponsibleId ?? MainPage.Instance.CurrentAccount.UserID, date.Value);
                invNewStartTime.Completed += (s, e) =>
                {
                    InvokeOperation<DateTime> InvNewStartTime = s as InvokeOperation<DateTime>;
                    this.ActivityStartTime = InvNewStartTime.Value;
                    this.ActivityEndTime = ActivityStartTime.Value.AddMinutes(30);
                };
            }
        }

        /// <summary>
        /// Without a selected resource the contact dialog is never shown.
        /// </summary>
        private void addNewContact_Click(object sender, RoutedEventArgs e)
        {
            CreateNewContactDlgInActivityDlg dlg = new CreateNewContactDlgInActivityDlg();
            dlg.mainGrid.Width = 300;
            Resource selectedResource = resrcBox.SelectedItem as Resource;
            if (selectedResource != null)
            {
                // The new contact is created only if the dialog closes with true, using the
                // resource that was selected when it opened.
                dlg.Closed += (s2, e2) =>
                {
                    CreateNewContactDlgInActivityDlg dlgNew = s2 as CreateNewContactDlgInActivityDlg;
                    if (dlgNew.DialogResult == true)
                    {
                        string newResourceName = dlgNew.contactNameTextBox.Text;
                        string newEmail = dlgNew.newEmailTextBox.Text;

                        InvokeOperation<int> createNewContact = domainContext.createNewContactSP(newResourceName, selectedResource.ResourceId, newEmail);

                        createNewContact.Completed += (s4, e4) =>
                        {
                            // CheckError returning true means the operation failed, so the chain
                            // stops here.
                            if (RIAHelper.CheckError(s4 as OperationBase, false))
                                return;

                            int newRessId = (int)(s4 as InvokeOperation<int>).Value;

                            // Reloads the contacts of the captured resource so the new contact
                            // appears in the list before it is selected.
                            this.domainContext.Refresh(domainContext.GetContactPersonByResourceIdQuery(selectedResource.ResourceId)).Completed += (s5, e5) =>
                                {
                                    if (RIAHelper.CheckError(s5 as OperationBase, false))
                                        return;

                                    this.contactPersonWBA.ItemsSource = this.domainContext.ContactPersons;
                                    // A returned ID of 0 leaves the current contact selection
                                    // unchanged.
                                    if (newRessId != 0)
                                        ContactId = newRessId;
                                }; 
                            
                        };
                    }
                    
                };
                dlg.Show();
            }
        }

        #endregion
    }
}
