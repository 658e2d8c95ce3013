/*
 * Drives a sidebar for entering a resource activity. It fills four autocomplete boxes from one
 * batched load on a PipelineManagementFilterDomainContext and preselects the entries that match
 * CurrentActivity. On OK it copies the selections into a new ResourceActivity and hands it to
 * UpdateGrid subscribers. The contact-person list depends on the chosen resource and is reloaded
 * separately, so its selection arrives asynchronously after the other boxes. ReLoadData copies the
 * on-screen values into CurrentActivity before reloading, so the preselection step restores what
 * the user had chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.UI.Controls.CustomControls;
using Validation = WorkBook.UI.Controls.CustomControls.Validation.Validation;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.PipelineManagement.ActivityFollowUp
{
    public partial class CreateNewActivitySidebar : BaseSidebar
    {
        #region Declaration
        /// <summary>
        /// Used only as the argument of the contact-person query in the batch load.
        /// </summary>
        public int ResouceId { get; set; }
        /// <summary>
        /// Its ids drive preselection after each load; OK replaces it with a fresh instance.
        /// </summary>
        public ResourceActivity CurrentActivity { get; set; }
        private PipelineManagementFilterDomainContext pipeLineDomainContext;
        /// <summary>
        /// A new loader is built on every call to OnLoadDataSourceForControl.
        /// </summary>
        private BatchLoader loader;
        public delegate void UpdateHandler(ResourceActivity activity);
        /// <summary>
        /// Raised after OK closes the sidebar; subscribers receive the same instance stored in
        /// CurrentActivity.
        /// </summary>
        public event UpdateHandler UpdateGrid;
        private List<ValidationError> errors = new List<ValidationError>();
        #endregion

        #region Constructors
        public CreateNewActivitySidebar()
        {
            InitializeComponent();
            // Hands the XAML-defined header and body to the BaseSidebar host.
            Header = SidebarHeader;
            Body = BodyGrid;
            pipeLineDomainContext = new PipelineManagementFilterDomainContext();
            CurrentActivity = new ResourceActivity();
            // Loading starts before any caller can set ResouceId or CurrentActivity, so this first
            // pass works with ResouceId at 0 and an empty ResourceActivity.
            OnLoadDataSourceForControl();
        }
        #endregion

        #region Overide Methods
        public override void ReLoadData()
        {
            // Captures the current form selections into CurrentActivity first, so the reload's
            // completion handler reselects them in the refreshed lists.
            CreateActivity(CurrentActivity);
             OnLoadDataSourceForControl();
        }   
        #endregion

        #region Even Methods
        public void OnLoadDataSourceForControl()
        {
            // Emptying the entity sets first keeps entities from an earlier load from lingering
            // next to the new results.
            pipeLineDomainContext.Resources.Clear();
            pipeLineDomainContext.ContactPersons.Clear();
            pipeLineDomainContext.ResourceActivityTypes.Clear();
            pipeLineDomainContext.ActivityResponsibles.Clear();

             loader = new BatchLoader(pipeLineDomainContext);

             loader.Add(pipeLineDomainContext.GetResourcesQuery(null));
             loader.Add(pipeLineDomainContext.GetContactPersonByResourceIdQuery(ResouceId));
             loader.Add(pipeLineDomainContext.GetResouceActivityTypeQuery());
             loader.Add(pipeLineDomainContext.GetActivityResponsibleQuery());

             // OnBatchLoaderDone is the callback for this batch and is where the four lists get
             // bound.
             loader.Execute(OnBatchLoaderDone);
        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            ResourceAutocompleteBox.ItemsSource = pipeLineDomainContext.Resources;
            ContactPersonAutocompleteBox.ItemsSource = pipeLineDomainContext.ContactPersons;
            ActivityTypeAutocompleteBox.ItemsSource = pipeLineDomainContext.ResourceActivityTypes;
            ResponsibleAutocompleteBox.ItemsSource = pipeLineDomainContext.ActivityResponsibles;
            if (CurrentActivity != null)
            {
                // FirstOrDefault leaves a box empty when no loaded item carries the activity's id,
                // for example a fresh activity whose ResourceId is 0.
                ResourceAutocompleteBox.SelectedItem = pipeLineDomainContext.Resources.Where(r => r.ResourceId == CurrentActivity.ResourceId).FirstOrDefault();
                // Contacts are re-queried for the selected resource instead of being kept from the
                // batch, which queried by ResouceId; with no resource selected the contact box is
                // emptied.
                GetContactPerson();
                ActivityTypeAutocompleteBox.SelectedItem = pipeLineDomainContext.ResourceActivityTypes.Where(t => t.ResourceActivityTypeId == CurrentActivity.ResourceActivityTypeId).FirstOrDefault();
                ResponsibleAutocompleteBox.SelectedItem = pipeLineDomainContext.ActivityResponsibles.Where(item => item.ResponsibleResourceId == CurrentActivity.ResponsibleResourceId).FirstOrDefault();
                ckbSetDone.IsChecked = CurrentActivity.Done;
            }

        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            // Only resource and responsible are required; contact person and activity type may be
            // left empty.
            if (ResourceAutocompleteBox.SelectedItem == null ||
                ResponsibleAutocompleteBox.SelectedItem == null)
            {
                ValidateCombobox();
                return;
            }
           
            // A fresh instance means ids for unselected optional boxes stay at their defaults
            // instead of carrying over from the previous activity.
            CurrentActivity = new ResourceActivity();
            CreateActivity(CurrentActivity);
            if (CurrentActivity != null)
            {
                // The sidebar is hidden before subscribers see the new activity.
                Hide();
                if (UpdateGrid != null)
                    UpdateGrid(CurrentActivity);

            }
        }
        /// <summary>
        /// Removes markers from all four boxes, including the two that ValidateCombobox never
        /// marks.
        /// </summary>
        public void ClearAllValidate()
        {
            Validation.ClearValidationError(ResourceAutocompleteBox);
            Validation.ClearValidationError(ContactPersonAutocompleteBox);
            Validation.ClearValidationError(ActivityTypeAutocompleteBox);
            Validation.ClearValidationError(ResponsibleAutocompleteBox);
        }

        private void ValidateCombobox()
        {
            bool errorDetected = true;
            if(ResourceAutocompleteBox != null)
            {
                // A box counts as missing only when it is not Clearable and has no selection; a
                // Clearable box with nothing selected still passes false here.
                errorDetected = !ResourceAutocompleteBox.Clearable && ResourceAutocompleteBox.SelectedItem == null;
                Validation.Validate(ResourceAutocompleteBox, errorDetected, "This field is required.");
            }
             if (ResponsibleAutocompleteBox != null)
             {
                 errorDetected = !ResponsibleAutocompleteBox.Clearable && ResponsibleAutocompleteBox.SelectedItem == null;
                 Validation.Validate(ResponsibleAutocompleteBox, errorDetected, "This field is required.");
             }
        }
        /// <summary>
        /// Any selection change clears that box's marker, so the marker goes as soon as the user
        /// picks something, and also when the selection is cleared.
        /// </summary>
        private void OnComboboxSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            WBAutoCompleteComboBox wbAutoCompleBox = sender as WBAutoCompleteComboBox;
            if (wbAutoCompleBox != null)
            {
                Validation.ClearValidationError(wbAutoCompleBox);
            }
        }

        private void OnDropDownOpened(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            var comboBox = sender as WBAutoCompleteComboBox;
            if (comboBox == null)
            {
                return;
            }
            // Moves keyboard focus to the box whose drop-down opened; other senders are ignored.
            comboBox.Focus();
        }

        private void ResourceAutocompleBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
             Validation.ClearValidationError(ResourceAutocompleteBox);
             // Each resource change triggers a fresh server query for that resource's contacts.
             GetContactPerson();
        }

        public void GetContactPerson()
        {
            if (ResourceAutocompleteBox.SelectedItem != null)
            {
                Resource selectedItem =  ResourceAutocompleteBox.SelectedItem as Resource;
                // Clearing first keeps the previous resource's contacts out of the list while the
                // new query runs.
                pipeLineDomainContext.ContactPersons.Clear();
                pipeLineDomainContext.Load(pipeLineDomainContext.GetContactPersonByResourceIdQuery(selectedItem.ResourceId)).Completed += OnGetContactPersonCompleted;
            }
            else
            {
                // With no resource, the contact box is unbound and its typed text is wiped.
                ContactPersonAutocompleteBox.ItemsSource = null;
                ContactPersonAutocompleteBox.Text = string.Empty;
            }
        }

        private void OnGetContactPersonCompleted(object sender, EventArgs e)
        {
            // When the check returns true, the contact box keeps whatever state it had.
            if (RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, "", "", false))
            {
                return;
            }
            ContactPersonAutocompleteBox.ItemsSource = pipeLineDomainContext.ContactPersons;
            if (pipeLineDomainContext.ContactPersons.Count > 0)
            {
                // Selects the contact matching CurrentActivity.ContactResourceId, or nothing when
                // none matches.
                ContactPersonAutocompleteBox.SelectedItem = pipeLineDomainContext.ContactPersons.Where(item => item.ContactResourceId == CurrentActivity.ContactResourceId).FirstOrDefault();
            }
            else
            {
                ContactPersonAutocompleteBox.SelectedItem = null;
                ContactPersonAutocompleteBox.Text = string.Empty;
            }

        }
        #endregion

        #region Actions
        /// <summary>
        /// Id fields are written only when their box has a selection, so an empty box leaves the
        /// activity's existing value untouched.
        /// </summary>
        private void CreateActivity(ResourceActivity resouceActivity)
        {
            if (ResourceAutocompleteBox.SelectedItem != null)
            {
                resouceActivity.ResourceId = ((Resource)ResourceAutocompleteBox.SelectedItem).ResourceId;
            }

            if (ResponsibleAutocompleteBox.SelectedItem != null)
            {
                resouceActivity.ResponsibleResourceId = ((ActivityResponsible)ResponsibleAutocompleteBox.SelectedItem).ResponsibleResourceId;
            }

            if (ContactPersonAutocompleteBox.SelectedItem != null)
            {
                resouceActivity.ContactResourceId = ((ContactPerson)ContactPersonAutocompleteBox.SelectedItem).ContactResourceId;
            }

            if (ActivityTypeAutocompleteBox.SelectedItem != null)
            {
                resouceActivity.ResourceActivityTypeId = ((ResourceActivityType)ActivityTypeAutocompleteBox.SelectedItem).ResourceActivityTypeId;
            }
            // With no date picked, the activity is dated today at midnight.
            resouceActivity.ActivityDate = dtpActivityDate.SelectedDate.HasValue ? dtpActivityDate.SelectedDate : DateTime.Now.Date;
            resouceActivity.ActivityText = txtActivityText.Text;
            resouceActivity.Done = (bool)ckbSetDone.IsChecked;
            // ResourceSearchId is always reset, and the logged-in user's id from WebContext is
            // recorded as the updater.
            resouceActivity.ResourceSearchId = null;
            resouceActivity.UpdateResourceId = WebContext.Current.User.UserID;
        }
        private void RaiseEvent()
        {
            if (UpdateGrid != null)
                UpdateGrid(CurrentActivity);
        } 
        #endregion
    }
}
