/*
 * Code-behind for a tab that shows and edits the address data of one resource (Ress), with its
 * contact persons, countries and industries loaded into autocomplete boxes. Setting ResourceId
 * calls OnLoadData. When the tab is active and not busy, it runs a batch that first waits for the
 * lookups started by LoadResourceData and then loads the contact detail. OnBatchLoaderDone assigns
 * the loaded Ress to CurrentRess, whose property changes drive immediate saves, city lookups by
 * zip code and duplicate email checks. IsBusy follows the domain context's loading and submitting
 * state and gates most reloads and saves.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.DocumentBrowser; (namespace held by no part)
// using WorkBook.UI.Controls.InfoBoxes.Helper; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
// using WorkBook.Client.Properties; (namespace held by no part)
using WorkBook.Client.Views.PipelineManagement.Control.Address;
using Country = WorkBook.Server.Services.PipelineManagement.Country;
using Business = WorkBook.Server.Services.PipelineManagement.Business;
using CountryState = WorkBook.Server.Services.PipelineManagement.CountryState;

namespace WorkBook.Client.Views.PipelineManagement.Control.Address
{
    public partial class AddressTab : Infrastructure.View.BaseUserControlView
    {
        // Domain context used to load, update and delete data.
        PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();
        /// <summary>
        /// Second context, used for the contact persons of the resource and the employee list
        /// behind the responsible box.
        /// </summary>
        PipelineManagementFilterDomainContext pipelineFilterDomainContext = new PipelineManagementFilterDomainContext();

        public AddressTab()
        {
            InitializeComponent();
            // Bindings in the XAML resolve against this control's own properties such as
            // CurrentRess and ResourceId.
            this.DataContext = this;

            // Keeps IsBusy in step with every loading or submitting change of the main context.
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;

            // Setup the page.
            CountryAutoCompleteBox.ItemsSource = domainContext.Countries;
            // The boxes are bound to the context's entity sets themselves, so later loads into
            // those sets show up without reassigning ItemsSource.
            IndustryAutoCompleteBox.ItemsSource = domainContext.Businesses;
            StateAutoCompleteBox.ItemsSource = domainContext.CountryStates;
            CountyAutoCompleteBox.ItemsSource = domainContext.CountryCounties;

            // Responsibles
            responsibleAutoCompleteBox.ItemsSource = pipelineFilterDomainContext.EmpListBasics;
            
        }

        private int? resourceId;
        /// <summary>
        /// Every assignment, even of the same value, raises the notification and starts a reload
        /// through OnLoadData.
        /// </summary>
        public int? ResourceId
        {
            get { return resourceId; }
            set
            {
                resourceId = value;
                this.NotifyPropertyChanged("ResourceId");
                OnLoadData(true);
            }
        }

        private Server.Services.PipelineManagement.Ress currentRess;
        /// <summary>
        /// The getter never returns null: when nothing is set it creates an empty Ress, so bindings
        /// always have an object. The setter subscribes OnCurrentRessPropertyChanged and notifies
        /// only for a non-null value.
        /// </summary>
        public Server.Services.PipelineManagement.Ress CurrentRess
        {
            get 
            {
                if (currentRess == null)
                {
                    currentRess = new Server.Services.PipelineManagement.Ress();
                }
                return currentRess;
            }
            set
            {
                currentRess = value;
                if (currentRess != null)
                {
                    currentRess.PropertyChanged += OnCurrentRessPropertyChanged;
                    this.NotifyPropertyChanged("CurrentRess");
                }
            }
        }

        /// <summary>
        /// When the tab is inactive, the reload is only recorded by setting IsDirty. Otherwise a
        /// load needs a ResourceId and no running load or submit.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (this.IsActive == false)
            {
                IsDirty = true;
                return;
            }

            if (ResourceId != null && !this.IsBusy)
            {
                // The outer batch waits for the lookup batch returned by LoadResourceData before
                // the contact detail query, and OnBatchLoaderDone runs only after both. The
                // employee list refresh below runs separately from this batch.
                BatchLoader batch = new BatchLoader(domainContext);
                batch.WaitFor(LoadResourceData());
                batch.Add<Server.Services.PipelineManagement.Ress>(domainContext.GetContactDetailQuery(ResourceId.Value));
                batch.Execute(OnBatchLoaderDone);

                pipelineFilterDomainContext.Refresh<Server.Services.PipelineManagement.EmpListBasic>(pipelineFilterDomainContext.GetEmpListBasicQuery());
            }
        }

        /// <summary>
        /// Runs after the batched loads. The contact persons are copied into a list for the box.
        /// Because LoadResourceData cleared Resses, FirstOrDefault picks the Ress just loaded by
        /// the contact detail query. If none came back, CurrentRess is null and its getter hands
        /// out a new empty Ress.
        /// </summary>
        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Load contact persons
            var contactPersons = pipelineFilterDomainContext.ContactPersons.ToList<ContactPerson>();
            ContactPersonAutoCompleteBox.ItemsSource = contactPersons;

            CurrentRess = domainContext.Resses.FirstOrDefault();
        }

        /// <summary>
        /// Load the resource with related properties like country, business...
        /// </summary>
        public BatchLoader LoadResourceData()
        {
            // Clears the previous resource's data, so lookups and the Ress picked in
            // OnBatchLoaderDone come only from this load.
            pipelineFilterDomainContext.ContactPersons.Clear();
            domainContext.Countries.Clear();
            domainContext.Resses.Clear();
            domainContext.Businesses.Clear();

            // The batch spans two contexts: DataContext is set before the Add calls that belong to
            // it, so the contact person query goes to the filter context and the country and
            // industry queries go to the main context.
            var batch = new BatchLoader(null);

            batch.DataContext = pipelineFilterDomainContext;
            batch.Add<ContactPerson>(pipelineFilterDomainContext.GetContactPersonByResourceIdQuery(ResourceId.Value));
            
            batch.DataContext = domainContext;
            batch.Add<Country>(domainContext.GetCountriesQuery());
            batch.Add<Business>(domainContext.GetIndustriesQuery());

            // Started at once without a callback. The batch is returned so OnLoadData can wait for
            // it.
            batch.Execute(null);
            return batch;
        }

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on any property change, so IsBusy is true while either a submit or a load
            // is running.
            this.IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        private void OnCurrentRessPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Acts only when there are pending changes and nothing is loading or submitting.
            // Property changes caused by loads therefore do not trigger saves.
            if (domainContext.HasChanges && !this.IsBusy)
            {
                // now we have to see if the zip code changed and if so try to fetch the city if country != null
                if (e.PropertyName.Equals("PostKodeID"))
                {
                    // The city lookup needs a selected country. It uses the zip text box content,
                    // and GetCityNameCompleted both fills the city and submits.
                    var country = (CountryAutoCompleteBox.SelectedItem as Country);
                    if (country != null)
                        domainContext.GetCityName(country.CountryId, country.CountryCd, txtZipCode.Text).Completed += GetCityNameCompleted;

                }
                // The original name and email of the first changed Ress in the change set are read
                // so that a rename or an email change can be detected.
                string orginalResourceName = null;
                string originalEmail = null;
                Server.Services.PipelineManagement.Ress changedResource = domainContext.EntityContainer.GetChanges().OfType<Server.Services.PipelineManagement.Ress>().FirstOrDefault();
                if (changedResource != null)
                {
                    orginalResourceName = (changedResource.GetOriginal() as Server.Services.PipelineManagement.Ress).RessNavn;
                    originalEmail = (changedResource.GetOriginal() as Server.Services.PipelineManagement.Ress).Email;
                }

               
                if (domainContext.HasChanges && !IsBusy)
                {
                   
                    // Submits at once only when the email is unchanged. An email change is left to
                    // the duplicate check further down.
                    if (changedResource.Email == originalEmail)
                    {
                        var InvokeOp = domainContext.SubmitChanges();
                        InvokeOp.Completed += (ss, ee) =>
                        {
                            var op = ss as OperationBase;
                            // On a failed submit all pending changes are rejected. On success, a
                            // changed name with the folder rename setting set to "1" moves the
                            // document root folder of the parent PipelineDetailControl to the new
                            // name.
                            if (!op.HasError)
                            {
                                if (EnumMessageBasicSettingHelper.GetBasicSetting("PromptUserForResourceFolderRename") == "1" && changedResource.RessNavn != orginalResourceName)
                                {
                                    var PipelineDetail = this.FindParent<PipelineDetailControl>();
                                    DocumentBrowserMoveRootFolderActions.Ressource_MoveRootFolder(PipelineDetail.Documents, new Controls.DocumentBrowser.MoveRootFolderEventArgs()
                                    {
                                        NewFolderPath = changedResource.RessNavn,
                                        RessourceId = changedResource.RessID
                                    });
                                }
                                // When isUpdateAvatar is set, it is reset after one successful
                                // submit.
                                if (isUpdateAvatar)
                                {
                                    isUpdateAvatar = false;
                                    return;
                                }
                                
                            }
                            else
                                domainContext.RejectChanges();
                        };
                    }
                }
                // Runs only for an edit of the Email property whose value differs from the
                // original.
                if (domainContext.HasChanges && !IsBusy && changedResource.Email != originalEmail && e.PropertyName.Equals("Email"))
                {
                    string ressName = CurrentRess.Email;
                    bool emailExists = false;
                    bool showWarningInsteadOfErrorMessage = false;

                    bool showedWarningOrError = false;
                    // The setting chooses how duplicates are handled: "2" warns and "3" rejects.
                    // Any other value skips the check, and this branch submits nothing.
                    string validateDuplicateEmailOption = EnumMessageBasicSettingHelper.GetBasicSetting(861);

                    if (validateDuplicateEmailOption == "2") //Warning
                    {
                        showedWarningOrError = true;
                        showWarningInsteadOfErrorMessage = true;
                    }
                    if (validateDuplicateEmailOption == "3") //Error
                    {
                        showedWarningOrError = true;
                    }
                    if (showedWarningOrError)
                    {
                        // check if the email exists before saving... 
                        var op = domainContext.DoesEmailExist(ressName, CurrentRess.RessID);
                        // The duplicate check excludes the current RessID, so a resource's own
                        // email does not count as a duplicate.
                        op.Completed += (s2, e2) =>
                            {
                                var o = s2 as InvokeOperation<bool>;
                                if (o == null)
                                    return;
                                emailExists = o.Value;
                                // In error mode a duplicate clears the email and throws a message
                                // exception. In warning mode the user only sees a message and
                                // nothing is submitted. When the email is free, pending changes
                                // are submitted if the context is still idle.
                                if (emailExists == true && showWarningInsteadOfErrorMessage == false)
                                {
                                    CurrentRess.Email = string.Empty;
                                    throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(EnumBasicMessageKey.EmailIs_AlreadyInUse7));

                                }
                                if (emailExists == true)
                                {
                                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumBasicMessageKey.EmailIs_AlreadyInUse8));
                                }
                                else
                                {
                                    if (domainContext.HasChanges && !IsBusy)
                                    {
                                        domainContext.SubmitChanges();
                                    }
                                }
                            };
                    }
                }
            }
        }

        /// <summary>
        /// Completion handler for a name existence check. If the operation has no error, a free
        /// name submits with error handling, and a taken name rejects all pending changes and shows
        /// a message.
        /// </summary>
        private void OnCheckExistNameCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase) == false)
            {
                bool exist = (sender as InvokeOperation<bool>).Value;
                if (exist == false)
                    RIAHelper.SubmitChangesAndHandleErrors(domainContext);
                else
                {
                    domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumBasicMessageKey.CheckExistName9));
                }
            }
        }

        private void GetCityNameCompleted(object sender, EventArgs e)
        {
            // An empty or null lookup result keeps the city already typed. For example, "" leaves
            // txtCity unchanged, while a found name replaces it.
            string cityName = (sender as InvokeOperation<string>).Value;
            this.txtCity.Text = string.IsNullOrEmpty(cityName) ? this.txtCity.Text : cityName;

            // Saves the zip code edit, and any city change, once the context is idle.
            if (domainContext.HasChanges && !IsBusy)
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        private void CountryAutoCompleteBox_DropDownOpened(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            // Gives the box focus when its list opens.
            CountryAutoCompleteBox.Focus();
        }

        private void IndustryAutoCompleteBox_DropDownOpened(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            IndustryAutoCompleteBox.Focus();
        }

        private void ContactPersonAutoCompleteBox_DropDownOpened(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            ContactPersonAutoCompleteBox.Focus();
        }

        private void HyperlinkButton_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A right click on the web address link switches between showing the link and editing
            // the address.
            showHideTextBoxesOnEvent();
        }

        /// <summary>
        /// Each control's visibility flips independently. Starting with the link visible and the
        /// editor collapsed, one call swaps them, and a second call swaps them back.
        /// </summary>
        private void showHideTextBoxesOnEvent()
        {
            // Change text of webaddress hyperlink and rewrite webaddress
            if (this.txtWebsite.Visibility == Visibility.Collapsed)
            {
                this.txtWebsite.Visibility = Visibility.Visible;
            }
            else
            {
                this.txtWebsite.Visibility = Visibility.Collapsed;
            }
            if (this.editWebaddressTextBox.Visibility == Visibility.Collapsed) // Rewrite webaddress
            {
                this.editWebaddressTextBox.Visibility = Visibility.Visible;
                // Focusing and selecting the whole text lets the user overwrite the address
                // straight away.
                this.editWebaddressTextBox.Focus();
                this.editWebaddressTextBox.SelectionStart = 0;
                this.editWebaddressTextBox.SelectionLength = this.editWebaddressTextBox.Text.Length;
            }
            else
            {
                this.editWebaddressTextBox.Visibility = Visibility.Collapsed;
            }
        }

        private void editWebaddressTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Leaving the editor toggles back to the link view.
            showHideTextBoxesOnEvent();
        }

        /// <summary>
        /// A null selection changes nothing. Any other country first clears the state and county
        /// selections. US shows state and county, CA shows only state, and all others hide both.
        /// States are refreshed for the selected country code only when not busy.
        /// </summary>
        private void CountryAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Country country = (CountryAutoCompleteBox.SelectedItem as Country);
            if (country != null)
            {
                StateAutoCompleteBox.SelectedItem = null;
                CountyAutoCompleteBox.SelectedItem = null;

                if (country.CountryCd == "US")
                {
                    StateAutoCompleteBox.Visibility = System.Windows.Visibility.Visible;
                    StateTextBlock.Visibility = System.Windows.Visibility.Visible;

                    CountyAutoCompleteBox.Visibility = System.Windows.Visibility.Visible;
                    CountyTextBlock.Visibility = System.Windows.Visibility.Visible;

                    if (!this.IsBusy)
                    {
                        domainContext.Refresh<CountryState>(domainContext.GetCountryStatesQuery(country.CountryCd));
                    }
                }
                else if (country.CountryCd == "CA")
                {
                    StateAutoCompleteBox.Visibility = System.Windows.Visibility.Visible;
                    StateTextBlock.Visibility = System.Windows.Visibility.Visible;

                    CountyAutoCompleteBox.Visibility = System.Windows.Visibility.Collapsed;
                    CountyTextBlock.Visibility = System.Windows.Visibility.Collapsed;

                    if (!this.IsBusy)
                    {
                        domainContext.Refresh<CountryState>(domainContext.GetCountryStatesQuery(country.CountryCd));
                    }
                }
                else
                {
                    StateAutoCompleteBox.Visibility = System.Windows.Visibility.Collapsed;
                    StateTextBlock.Visibility = System.Windows.Visibility.Collapsed;

                    CountyAutoCompleteBox.Visibility = System.Windows.Visibility.Collapsed;
                    CountyTextBlock.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }

        private void StateAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Checked and reset in the successful submit callback in OnCurrentRessPropertyChanged.
        /// </summary>
        private bool isUpdateAvatar = false;

        private void AvatarButton_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void AvatarButton_LayoutUpdated(object sender, EventArgs e)
        {
        }

        private void AvatarButton_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private void AvatarButton_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }

        private void AvatarButton_Unloaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
