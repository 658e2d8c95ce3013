/*
 * Shows and edits the master data of one resource in a tab. Setting CurrentRessID loads that
 * resource's RessSimple entity through domainContext. The CurrentRess setter then lays out the
 * form, switching the phone, state/county and eight link fields between their read and edit forms.
 * Edits to the loaded entity reach CurrentRess_PropertyChanged, which keeps the country, state and
 * county choices consistent and restarts a 250 ms timer; the timer's tick submits all pending
 * changes. A context menu built from an enum list opens one of several creation dialogs, and each
 * close handler makes the new resource current and raises RefreshCurrentResource. The three domain
 * contexts share one PropertyChanged handler that sets IsBusy, and both the edit handler and the
 * timer check IsBusy before acting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using WorkBook.Client.Controls;

using WorkBook.Client.Helper;
using WorkBook.Server.Services;
// using WorkBook.Client.Infrastructure.Contacts; (namespace held by no part)
// using WorkBook.Client.Infrastructure.Commands; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using WorkBook.UI.Infrastructure;
// using WorkBook.UI.Infrastructure.Command; (namespace held by no part)

using System.Windows.Threading;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Selvovo.RessourceCreateion;
using CountryState = WorkBook.Server.Services.CountryState;
using PrimaryActivity = WorkBook.Server.Services.Selvovo.RessourceCreateion.PrimaryActivity;

namespace WorkBook.Client.Views.Resourcebook3.Tabs
{
    public partial class MasterDataTab : BaseUserControlView
    {
        /// <summary>
        /// This delegate is named EventHandler, so inside the class it hides System.EventHandler.
        /// That is why the timer and dialog Closed subscriptions below spell out
        /// System.EventHandler. Listeners receive the id of a newly created resource, or null after
        /// an auto-save submit completes.
        /// </summary>
        public delegate void EventHandler(int? currentResourceId);
        public event EventHandler RefreshCurrentResource;
        
        /// <summary>
        /// Built once by GenerateContextMenu in the constructor and opened by CreateResource_Click.
        /// It holds one item per resource kind the menu offers.
        /// </summary>
        private ContextMenu createResourceContextMenu;

        /// <summary>
        /// Used only for the CreateNewResource call in OnResDlgClosed. Its loading and submitting
        /// still count toward IsBusy.
        /// </summary>
        private Server.Services.Selvovo.RessourceCreateion.RessourceCreationDomainContext resCreationDomainContext = new Server.Services.Selvovo.RessourceCreateion.RessourceCreationDomainContext();
        /// <summary>
        /// Holds the loaded RessSimple and the Businesses list. The submit timer saves or rejects
        /// the pending changes of this context only.
        /// </summary>
        private Server.Services.Selvovo.ResourceBookDomainContext domainContext = new Server.Services.Selvovo.ResourceBookDomainContext();
        /// <summary>
        /// Supplies the country, state and county lookup lists that the autocomplete boxes show and
        /// that CurrentRess_PropertyChanged filters.
        /// </summary>
        private Server.Services.RessourceListDomainContext dc = new RessourceListDomainContext();
        /// <summary>
        /// Debounces saving: each data edit restarts the timer, and its tick submits once edits
        /// pause for the interval set in the constructor.
        /// </summary>
        private DispatcherTimer submitTimer = new DispatcherTimer();
        /// <summary>
        /// Each of these eight flags is true while the matching edit box has been opened by its
        /// show/hide toggle. The GotFocus handlers read the flag, so focus arriving while the user
        /// is already editing does not flip the field back to its link.
        /// </summary>
        private bool emailLinkIsInEditMode;
        private bool websiteLinkIsInEditMode;
        private bool linkedInLinkIsInEditMode;
        private bool skypeLinkIsInEditMode;
        private bool faceBookLinkIsInEditMode;
        private bool twitterLinkIsInEditMode;
        private bool googlePlusLinkIsInEditMode;
        private bool youtubeLinkIsInEditMode;
        private int? currentRessID;
        public int? CurrentRessID
        {
            get
            {
                return currentRessID;
            }
            set
            {
                // Compared before the assignment, so the reload below runs only when the id really
                // differs. Assigning the same id again still raises the notification but loads
                // nothing.
                var hasChanged = currentRessID != value;
                
                currentRessID = value;
                NotifyPropertyChanged("CurrentRessID");
                if (CurrentRessID != null)
                {
                    if(hasChanged)
                    {
                        // The contacts part is pointed at the same resource id before the master
                        // data reload starts.
                        Contacts.CurrentRessID = CurrentRessID;
                        // OnLoadData does not read this argument. It loads at once when the tab is
                        // active and otherwise only sets IsDirty.
                        OnLoadData(LoadDataOperationArgs.Skip);
                    }
                }
                // Clearing the id leaves CurrentRess and the form as they are. It only detaches
                // the contacts part and hides the comma and type texts that LoadResources shows
                // after a successful load.
                if (CurrentRessID == null)
                {
                    Contacts.CurrentRessID = null;
                    this.commaTxt.Visibility = System.Windows.Visibility.Collapsed;
                    this.typeTxt.Visibility = System.Windows.Visibility.Collapsed;
                }

            }
        }

        private string resourceTypeName;
        public string ResourceTypeName
        {
            get
            {
                return resourceTypeName;
            }
            set
            {
                resourceTypeName = value;
                NotifyPropertyChanged("ResourceTypeName");
            }
        }

        private bool enableControls;
        /// <summary>
        /// Besides storing the flag, this enables or disables the contact part's five buttons
        /// together, and turning it off also empties the contacts grid. All of this is skipped
        /// while Contacts is null.
        /// </summary>
        public bool EnableControls
        {
            get
            {
                return enableControls;
            }
            set
            {
                enableControls = value;
                if (Contacts != null)
                {
                    if (!enableControls) this.Contacts.ClearDataGridItemsSource();
                    this.Contacts.AddNewContact.IsEnabled = value;
                    this.Contacts.DeleteContact.IsEnabled = value;
                    this.Contacts.CapacityProfileBtn.IsEnabled = value;
                    this.Contacts.AddCompaniesToPortalBtn.IsEnabled = value;
                    this.Contacts.resourceMoveBtn.IsEnabled = value;
                }
                NotifyPropertyChanged("EnableControls");
            }
        }
        private Server.Services.Selvovo.RessSimple currentRess;
        /// <summary>
        /// Setting a resource rearranges which fields are visible, based on its type, country code
        /// and which link addresses it holds. It does not change any property of the entity itself.
        /// </summary>
        public Server.Services.Selvovo.RessSimple CurrentRess
        {
            get
            {
                return currentRess;
            }
            set
            {
                // Enabled before the null check. The else branch at the end turns it back off when
                // the value is null.
                EnableControls = true;
                
                currentRess = value;

                NotifyPropertyChanged("CurrentRess");
                if (value != null)
                {
                    if (CurrentRess.RessTypeID == 2) // If privatperson we should have the mobilephone in the left column
                    {
                        this.mobileTextBox.Visibility = Visibility.Visible;
                        this.telephoneTextBox.Visibility = Visibility.Collapsed;
                        this.mobileTxt.Visibility = System.Windows.Visibility.Visible;
                        this.telephoneTxt.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else // otherwise we should have it in the right column
                    {
                        this.telephoneTxt.Visibility = Visibility.Visible;
                        this.mobileTxt.Visibility = System.Windows.Visibility.Collapsed;
                        this.telephoneTextBox.Visibility = Visibility.Visible;
                        this.mobileTextBox.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    // Here only the exact codes US and CA show the state and county fields.
                    // CurrentRess_PropertyChanged later makes the same choice by country id, using
                    // the loaded country list instead.
                    if (!string.IsNullOrEmpty(CurrentRess.LandekodeID) && (CurrentRess.LandekodeID == "US" || CurrentRess.LandekodeID == "CA")) 
                    {
                        this.stateTxt.Visibility = System.Windows.Visibility.Visible;
                        this.countyTxt.Visibility = System.Windows.Visibility.Visible;
                        this.StateACB.Visibility = System.Windows.Visibility.Visible;
                        this.CountryCountyACB.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        this.stateTxt.Visibility = System.Windows.Visibility.Collapsed;
                        this.countyTxt.Visibility = System.Windows.Visibility.Collapsed;
                        this.StateACB.Visibility = System.Windows.Visibility.Collapsed;
                        this.CountryCountyACB.Visibility = System.Windows.Visibility.Collapsed;
                    }

                    // Set email address-->
                    if (!string.IsNullOrWhiteSpace(CurrentRess.Email))
                    {
                        // A stored address shows as its link, with the edit box hidden. A blank
                        // address goes straight to the edit box so it can be typed in. Each link
                        // field below follows the same rule.
                        this.txtEmail.Visibility = Visibility.Visible;
                        this.editEmailTextBox.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        this.txtEmail.Visibility = Visibility.Collapsed;
                        this.editEmailTextBox.Visibility = Visibility.Visible;
                    }

                    // Set webaddress-->
                    if (!string.IsNullOrWhiteSpace(CurrentRess.Webadr))
                    {
                        this.txtWebsite.Visibility = System.Windows.Visibility.Visible;
                        this.editWebaddressTextBox.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        this.txtWebsite.Visibility = System.Windows.Visibility.Collapsed;
                        this.editWebaddressTextBox.Visibility = System.Windows.Visibility.Visible;
                    }

                    // Set LinkedIn-->
                    if (!string.IsNullOrWhiteSpace(CurrentRess.LinkedInURI))
                    {
                        this.txtLinkedIn.Visibility = System.Windows.Visibility.Visible;
                        this.editLinkedInTextBox.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        this.txtLinkedIn.Visibility = System.Windows.Visibility.Collapsed;
                        this.editLinkedInTextBox.Visibility = System.Windows.Visibility.Visible;
                    }

                    // Set Skype-->
                    if (!string.IsNullOrWhiteSpace(CurrentRess.SkypeAddress))
                    {
                        this.txtSkype.Visibility = System.Windows.Visibility.Visible;
                        this.editSkypeTextBox.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        this.txtSkype.Visibility = System.Windows.Visibility.Collapsed;
                        this.editSkypeTextBox.Visibility = System.Windows.Visibility.Visible;
                    }

                    // Set FaceBook-->
                    if (!string.IsNullOrWhiteSpace(CurrentRess.FaceBookAddress))
                    {
                        this.txtFaceBook.Visibility = System.Windows.Visibility.Visible;
                        this.editFaceBookTextBox.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        this.txtFaceBook.Visibility = System.Windows.Visibility.Collapsed;
                        this.editFaceBookTextBox.Visibility = System.Windows.Visibility.Visible;
                    }

                    // Set Twitter-->
                    if (!string.IsNullOrWhiteSpace(CurrentRess.TwitterAddress))
                    {
                        this.txtTwitter.Visibility = System.Windows.Visibility.Visible;
                        this.editTwitterTextBox.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        this.txtTwitter.Visibility = System.Windows.Visibility.Collapsed;
                        this.editTwitterTextBox.Visibility = System.Windows.Visibility.Visible;
                    }

                    // Set GooglePlus-->
                    if (!string.IsNullOrWhiteSpace(CurrentRess.GooglePlusAddress))
                    {
                        this.txtGooglePlus.Visibility = System.Windows.Visibility.Visible;
                        this.editGooglePlusTextBox.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        this.txtGooglePlus.Visibility = System.Windows.Visibility.Collapsed;
                        this.editGooglePlusTextBox.Visibility = System.Windows.Visibility.Visible;
                    }

                    // Set YouTube-->
                    if (!string.IsNullOrWhiteSpace(CurrentRess.YouTubeChannelAddress))
                    {
                        this.txtYoutube.Visibility = System.Windows.Visibility.Visible;
                        this.editYoutubeTextBox.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        this.txtYoutube.Visibility = System.Windows.Visibility.Collapsed;
                        this.editYoutubeTextBox.Visibility = System.Windows.Visibility.Visible;
                    }
                    
                }
                else 
                {
                    // A null resource disables the controls, which also clears the contacts grid.
                    // Field visibility stays as the previous resource left it.
                    EnableControls = false;
                }
            }
        }
        public MasterDataTab()
        {
            // Set before InitializeComponent, ahead of any other setup in the constructor.
            this.NewLoadDataMethod = true;
            InitializeComponent();

            // 250 ms is the quiet period that must pass after the last edit before
            // submitTimer_Tick runs.
            this.submitTimer.Interval = new TimeSpan(0, 0, 0, 0, 250);
            this.submitTimer.Tick += new System.EventHandler(submitTimer_Tick);
            
            // The boxes are bound to the entity sets before the loads below start. They do not
            // wait for the loads; the sets raise collection changes as entities arrive.
            BusinessACB.ItemsSource = this.domainContext.Businesses;
            dc.Load(dc.GetContriesQuery());
            dc.Load(dc.GetCountryCountiesQuery());
            dc.Load(dc.GetCountryStateQuery());

            this.CountryACB.ItemsSource = dc.Countries;
            this.StateACB.ItemsSource = dc.CountryStates;
            this.CountryCountyACB.ItemsSource = dc.CountryCounties;

            domainContext.Load(domainContext.GetBusinessQuery());

            // One handler serves all three contexts, so a change in any of them recomputes IsBusy
            // from all six loading and submitting flags.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            dc.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            resCreationDomainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            

            // Built in the constructor so the menu exists before CreateResource_Click can open it.
            GenerateContextMenu();
        }

        /// <summary>
        /// Example: if dc has finished its lookup loads but domainContext is still submitting,
        /// IsBusy stays true. It becomes false only when none of the three contexts is loading or
        /// submitting.
        /// </summary>
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = dc.IsLoading || dc.IsSubmitting || domainContext.IsLoading || domainContext.IsSubmitting || resCreationDomainContext.IsLoading || resCreationDomainContext.IsSubmitting;
        }
        /// <summary>
        /// Builds one menu item per entry of enum group 839. Each item's Tag holds the entry's
        /// EnumVal, which contextMenu_ItemClicked parses back to choose a dialog.
        /// </summary>
        private void GenerateContextMenu()
        {
            this.createResourceContextMenu = new ContextMenu();
            var enumDescrCollection = Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(839);

            foreach (EnumDescr ed in enumDescrCollection)
            {
                // The entry with value 2 gets no menu item.
                if (ed.EnumVal == 2) continue;
                var menuItem = new WorkBook.UI.Controls.CustomControls.WBMenuItem();
                menuItem.Header = ed.EnumDescr1;
                menuItem.Tag = ed.EnumVal;
                menuItem.Click += this.contextMenu_ItemClicked;
                this.createResourceContextMenu.Items.Add(menuItem);
            }
            
        }
        /// <summary>
        /// Chooses a creation dialog from the clicked item's enum value, shows it, and attaches the
        /// close handler that picks up the new resource.
        /// </summary>
        private void contextMenu_ItemClicked(object sender, RoutedEventArgs e)
        {
            string resourceId = (sender as WorkBook.UI.Controls.CustomControls.WBMenuItem).Tag.ToString();
            int refId;
            // A Tag that does not parse leaves refId at 0. That matches no branch, so nothing
            // opens.
            int.TryParse(resourceId, out refId);
            if (refId == 4 || refId == 5 || refId == 7 || refId == 8)// Supplier, Own Business, Affiliate Partner, Newsgroup
            {
                var resourceCreationDlg = new Views.Selvovo.BasicData.ResourceCreationDlg();
                // The close handler reads RefId back from this dialog and passes it to
                // CreateNewResource, so each of the four values reaches the server through the
                // same dialog.
                resourceCreationDlg.RefId = refId;
                resourceCreationDlg.Show();
                resourceCreationDlg.Closed += new System.EventHandler(OnResDlgClosed);
            }
            else if (refId == 3) // Customer
            {
                var resourceDlg = new Views.Selvovo.BasicData.ResourceCustomerCreationWithTabsDlg();
                resourceDlg.Show();
                resourceDlg.Closed += new System.EventHandler(OnResCusDlgClosed);
            }
            else if (refId == 2) //Private person
            {
                var privPersDlg = new Views.Selvovo.BasicData.ResourceEmployeeCreationDlg(null);
                privPersDlg.Show(false);
                privPersDlg.Closed += new System.EventHandler(OnResEmpDlgClosed);
            }
            else if (refId == 6) // New Bizz
            {
                var newBizzDlg = new Views.Selvovo.BasicData.ResourceNewBizzCreationDlg();
                newBizzDlg.Show(false);
                newBizzDlg.Closed += new System.EventHandler(OnResNewBizzDlgClosed);
            }
            else if (refId == 1) // New client
            {
                var dlg = new Views.Selvovo.BasicData.ResourceCompanyCreationDlg();
                dlg.Closed += new System.EventHandler(OnCreateNewCompanyCompleted);
                // Unlike the other branches, Closed is attached and the controls are filled before
                // Show is called.
                dlg.LoadDataToControls();
                dlg.Show();
            }

        }

        /// <summary>
        /// Creates a resource only when the dialog was accepted. The name and the optional primary
        /// activity come from the dialog's controls, and the request runs on
        /// resCreationDomainContext under the current account's user id.
        /// </summary>
        private void OnResDlgClosed(object sender, EventArgs e)
        {

            Views.Selvovo.BasicData.ResourceCreationDlg resDlg = sender as Views.Selvovo.BasicData.ResourceCreationDlg;
            if (resDlg.DialogResult == true)
            {
               

                int? administratorId = null;

                // With no primary activity selected, administratorId stays null and is passed on
                // as null.
                if (resDlg.PrimaryActivityCb.SelectedItem != null)
                {
                    administratorId = ((PrimaryActivity)resDlg.PrimaryActivityCb.SelectedItem).AID;
                }

                var newName = resDlg.txtName.Text;

                var res = this.resCreationDomainContext.CreateNewResource(newName, resDlg.RefId, MainPage.Instance.CurrentAccount.UserID, null, null, 
                            0,administratorId,false,false,null,false);
                // On success the returned id becomes CurrentRessID, which starts loading the new
                // resource, and listeners then receive that same id. On error neither happens.
                res.Completed += delegate { if (!res.HasError) { CurrentRessID = res.Value; if (RefreshCurrentResource != null) { RefreshCurrentResource(this.CurrentRessID); } } };
                // The progress window receives this very operation, so it tracks the same request
                // whose Completed handler is attached above.
                var resPanelDlg = new OperationInProgressChildWindow(res, "Creating resource", "Creating resource");
                resPanelDlg.Show();
            }

        }

        /// <summary>
        /// An accepted customer dialog supplies the new id. Assigning CurrentRessID starts the load
        /// before listeners are told; a null or false DialogResult changes nothing.
        /// </summary>
        private void OnResCusDlgClosed(object sender, EventArgs e)
        {

            Views.Selvovo.BasicData.ResourceCustomerCreationWithTabsDlg resDlg = sender as Views.Selvovo.BasicData.ResourceCustomerCreationWithTabsDlg;
            if (resDlg.DialogResult == true)
            {
                this.CurrentRessID = resDlg.NewRessourceId;
                if (RefreshCurrentResource != null)
                {
                    RefreshCurrentResource(this.CurrentRessID);
                }
            }

        }

        /// <summary>
        /// Same pattern for the employee dialog: its NewResId becomes current, then listeners are
        /// notified.
        /// </summary>
        private void OnResEmpDlgClosed(object sender, EventArgs e)
        {

            Views.Selvovo.BasicData.ResourceEmployeeCreationDlg resDlg = sender as Views.Selvovo.BasicData.ResourceEmployeeCreationDlg;
            if (resDlg.DialogResult == true)
            {
                this.CurrentRessID = resDlg.NewResId;
                if (RefreshCurrentResource != null)
                {
                    RefreshCurrentResource(this.CurrentRessID);
                }
            }
        }

        private void OnResNewBizzDlgClosed(object sender, EventArgs e)
        {
            Views.Selvovo.BasicData.ResourceNewBizzCreationDlg dlg = sender as Views.Selvovo.BasicData.ResourceNewBizzCreationDlg;
            if (dlg.DialogResult == true)
            {
                // A dialog without a NewRes value yields 0, which still counts as a change. The
                // contacts part gets id 0, and LoadResources then disables the controls instead of
                // querying.
                this.CurrentRessID = dlg.NewRes.GetValueOrDefault(0);
                if (RefreshCurrentResource != null)
                {
                    RefreshCurrentResource(this.CurrentRessID);
                }
            }
        }

        private void OnCreateNewCompanyCompleted(object sender, EventArgs e)
        {
            var companyDlg = (sender as Views.Selvovo.BasicData.ResourceCompanyCreationDlg);
            
            // DialogResult is a nullable bool. Comparing it to true treats both null and false as
            // a cancel, as the other close handlers do.
            if (companyDlg.DialogResult == true)
            {
                // The company dialog's CompanyId becomes the current resource, which starts
                // loading it before listeners hear the id.
                this.CurrentRessID = companyDlg.CompanyId;
                if (RefreshCurrentResource != null)
                {
                    RefreshCurrentResource(this.CurrentRessID);
                }
            }

        }

        /// <summary>
        /// The argument is not read. An inactive tab only records IsDirty and does not load.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {

            if (IsActive)
            {
                LoadResources();
            }
            else
            {
                IsDirty = true;
            }
        }

        /// <summary>
        /// Runs for every property change of the loaded resource. It returns at once while any
        /// context is busy, so changes raised during a load or submit neither cascade nor start a
        /// save.
        /// </summary>
        private void CurrentRess_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (IsBusy) return;

            // Deferred through the dispatcher, so the work runs after the current change
            // notification finishes. CurrentRess is checked again because it may have been
            // replaced or cleared by then.
            Dispatcher.BeginInvoke(delegate
            {
                if(CurrentRess == null) return;

                // A new country invalidates both state and county. Example: changing LandekodeID
                // clears CountryStateId, and that change comes back through this handler a second
                // time and finds the county already null.
                if (e.PropertyName == "LandekodeID")
                {
                    CurrentRess.CountryStateId = null;
                    CurrentRess.CountryCountyId = null;
                }
                // A new state invalidates only the county. The null check avoids raising a change
                // when the county is already empty.
                if (e.PropertyName == "CountryStateId")
                {
                    if (CurrentRess.CountryCountyId != null)
                    {
                        CurrentRess.CountryCountyId = null;
                    }
                }
                // These three changes rebuild the state and county lists. EntityState is included
                // so the lists are also rebuilt when the entity's state changes, for example after
                // a submit or a reject.
                if ((e.PropertyName == "LandekodeID" || e.PropertyName == "CountryStateId" || e.PropertyName == "EntityState") )
                {
                    var country = dc.Countries.FirstOrDefault(x => x.CountryCd == CurrentRess.LandekodeID);
                    
                    // This check uses the loaded country's id, 225 or 37, rather than the country
                    // code that the CurrentRess setter tests. A code missing from dc.Countries
                    // gives null and hides the fields.
                    if (country != null && (country.CountryId == 225 || country.CountryId == 37))
                    {
                        this.stateTxt.Visibility = System.Windows.Visibility.Visible;
                        this.countyTxt.Visibility = System.Windows.Visibility.Visible;
                        this.StateACB.Visibility = System.Windows.Visibility.Visible;
                        this.CountryCountyACB.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        this.stateTxt.Visibility = System.Windows.Visibility.Collapsed;
                        this.countyTxt.Visibility = System.Windows.Visibility.Collapsed;
                        this.StateACB.Visibility = System.Windows.Visibility.Collapsed;
                        this.CountryCountyACB.Visibility = System.Windows.Visibility.Collapsed;
                    }

                    if (country != null)
                    {
                        EntitySet<CountryState> states = this.dc.CountryStates;

                        // Only states of the chosen country are offered. The selected state must
                        // match both the country and CurrentRess.CountryStateId, so a state id
                        // belonging to another country selects nothing.
                        this.StateACB.ItemsSource = states.Where(x => x.CountryId == country.CountryId);
                        CountryState state = states.FirstOrDefault(x => x.CountryId == country.CountryId && x.CountryStateId == CurrentRess.CountryStateId);
                        this.StateACB.SelectedItem = state;

                        // Counties are listed only under a matched state, filtered by both country
                        // and state. Without a matched state the county box gets no items.
                        if (state != null)
                        {
                            var countyCountryCountyId = this.dc.CountryCounties.Where(x => x.CountryId == country.CountryId && x.CountryStateId == CurrentRess.CountryStateId);
                            this.CountryCountyACB.ItemsSource = countyCountryCountyId;
                            var countyCountry = countyCountryCountyId.FirstOrDefault(z => z.CountryCountyId == CurrentRess.CountryCountyId);
                            this.CountryCountyACB.SelectedItem = countyCountry;
                        }
                        else
                        {
                            this.CountryCountyACB.ItemsSource = null;
                        }
                    }
                    else
                    {
                        // An unknown or empty country code clears both selections but leaves the
                        // previous item lists in place.
                        this.CountryCountyACB.SelectedItem = null;
                        this.StateACB.SelectedItem = null;
                    }

                }
                // EntityState and HasChanges change as side effects of edits and submits, so they
                // do not restart the timer; every other property does. Stop then Start restarts
                // the full interval. Example: edits at 0, 100 and 200 ms give a single tick near
                // 450 ms.
                if (e.PropertyName != "EntityState" && e.PropertyName != "HasChanges")
                {
                    submitTimer.Stop();
                    submitTimer.Start();
                }

            });

        }

        void submitTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first, so each burst of edits yields exactly one tick.
            submitTimer.Stop();

            // A blank name discards every pending change in domainContext, not just the name, and
            // nothing is submitted.
            if (string.IsNullOrWhiteSpace(CurrentRess.RessNavn))
            {
                this.domainContext.RejectChanges();
                return;

            }

            // Skipped while any context is busy. The timer is already stopped, so those pending
            // changes wait until the next data edit restarts it.
            if (!IsBusy && domainContext.HasChanges)
            {
                var submitOp = this.domainContext.SubmitChanges();
                // The handler does not read HasError, so listeners receive null after every
                // completed submit, whether it failed or not.
                submitOp.Completed += delegate
                {
                    if (RefreshCurrentResource != null)
                    {
                        RefreshCurrentResource(null);
                    }
                };
            }

        }
        /// <summary>
        /// Loads the resource named by CurrentRessID and replaces CurrentRess when the query
        /// completes. The form keeps showing the old entity until then.
        /// </summary>
        private void LoadResources()
        {
            // Null and 0 both mean no resource. The controls are disabled, which clears the
            // contacts grid, and nothing is queried.
            if (CurrentRessID == null || CurrentRessID == 0)
            {
                this.EnableControls = false;
                return;
            }

            this.EnableControls = true;

            // Detaching from the outgoing entity stops its later changes from scheduling saves. It
            // also avoids a double subscription, because completion attaches the handler to
            // whichever entity was loaded.
            if (CurrentRess != null)
            {
                CurrentRess.PropertyChanged -= new PropertyChangedEventHandler(CurrentRess_PropertyChanged);
            }
            LoadOperation resLoadOperation = domainContext.Refresh(domainContext.GetRessSimpleSelectedQuery(CurrentRessID.GetValueOrDefault()));

            resLoadOperation.Completed += delegate(object ss, EventArgs ee)
                {
                    // If the load fails, CurrentRess is not replaced and the handler removed above
                    // stays removed.
                    if (ss is LoadOperation  && !((LoadOperation)ss).HasError)
                    {
                        // The first RessSimple in the context is taken as the loaded resource.
                        var r = domainContext.RessSimples.FirstOrDefault();
                        if (r != null)
                        {
                            // Looks up the type name in enum group 111 by the resource's type id.
                            // If no entry is found, ResourceTypeName keeps its previous value.
                            var type = EnumMessageBasicSettingHelper.GetEnumDescByVal(111, (int)r.RessTypeID);
                            if (type != null)
                            {
                                ResourceTypeName = type.ToString();
                            }
                            // The setter lays out the form for the new entity before the edit
                            // handler is attached to it.
                            CurrentRess = r;
                            CurrentRess.PropertyChanged += new PropertyChangedEventHandler(CurrentRess_PropertyChanged);
                            // Shown only after a successful load, and hidden again when
                            // CurrentRessID becomes null.
                            this.commaTxt.Visibility = System.Windows.Visibility.Visible;
                            this.typeTxt.Visibility = System.Windows.Visibility.Visible;
                        }
                    }
                };
        }

        private void OnCreateNewResource_Click(object sender, RoutedEventArgs e)
        {
            AddNewResource();
        }
        private void AddNewResource()
        {
            
        }

        /// <summary>
        /// Opens the menu built in GenerateContextMenu. The null check covers a menu that was never
        /// built.
        /// </summary>
        private void CreateResource_Click(object sender, RoutedEventArgs e)
        {
           if (this.createResourceContextMenu != null)
           {
               this.createResourceContextMenu.IsOpen = true;
           }
        }

        /// <summary>
        /// Navigates the browser window to the link's Tag. A Tag of 10 characters or fewer is
        /// ignored, and a longer one must form an absolute URI for the Uri constructor.
        /// </summary>
        private void EmaillinkButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            HyperlinkButton hbtn = (HyperlinkButton)sender;
            HtmlWindow htmlWindow = HtmlPage.Window;
            string ss = hbtn.Tag.ToString();
            if (ss.Length > 10)
            {
                Uri uri = new Uri(ss);
                htmlWindow.Navigate(uri);
            }
        }
        /// <summary>
        /// A right click toggles between link and edit box only when the edit box holds text. With
        /// blank text, neither direction is allowed.
        /// </summary>
        private void HyperlinkButtonEmail_MouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editEmailTextBox.Text))
            {
                this.showHideEmailTextBoxesOnEvent();
            }
        }
        
        /// <summary>
        /// Leaving the edit box returns to the link only when text was entered. A blank field stays
        /// open for editing.
        /// </summary>
        private void editEmailTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editEmailTextBox.Text))
            {
                this.showHideEmailTextBoxesOnEvent();
            }
        }
        /// <summary>
        /// Flips the edit box and the link independently, each by its own current visibility. They
        /// stay opposite to each other only because the CurrentRess setter starts them opposite.
        /// Entering edit mode sets the flag, focuses the box and selects all its text, so typing
        /// replaces the address.
        /// </summary>
        private void showHideEmailTextBoxesOnEvent()
        {
            if (this.editEmailTextBox.Visibility == Visibility.Collapsed)
            {
                emailLinkIsInEditMode = true;
                this.editEmailTextBox.Visibility = Visibility.Visible;
                this.editEmailTextBox.Focus();
                this.editEmailTextBox.SelectionStart = 0;
                this.editEmailTextBox.SelectionLength = this.editEmailTextBox.Text.Length;
            }
            else
            {
                emailLinkIsInEditMode = false;
                this.editEmailTextBox.Visibility = Visibility.Collapsed;
            }

            if (this.txtEmail.Visibility == Visibility.Collapsed)
            {
                this.txtEmail.Visibility = Visibility.Visible;
            }
            else
            {
                this.txtEmail.Visibility = Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Focus reaching the link without a press, such as by Tab, switches to the edit box. A
        /// mouse press also focuses the link, and IsPressed keeps that click from switching.
        /// </summary>
        private void EmailHyperlinkButton_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            HyperlinkButton hb = sender as HyperlinkButton;
            if (hb == null)
            {
                return;
            }
            if (!hb.IsPressed && !emailLinkIsInEditMode)
            {
                this.showHideEmailTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// A left click on the surrounding border always toggles, whatever the edit text holds.
        /// </summary>
        private void borderEmail_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.showHideEmailTextBoxesOnEvent();
        }

        /// <summary>
        /// Focus on the link opens editing unless the flag says the edit box is already open.
        /// </summary>
        private void txtEmail_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!emailLinkIsInEditMode)
            {
                this.showHideEmailTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// The same toggle as for e-mail, applied to the web address edit box and its link, with
        /// websiteLinkIsInEditMode as its flag.
        /// </summary>
        private void showHideTextBoxesOnEvent()
        {
            if (this.editWebaddressTextBox.Visibility == Visibility.Collapsed)
            {
                this.websiteLinkIsInEditMode = true;
                this.editWebaddressTextBox.Visibility = Visibility.Visible;
                this.editWebaddressTextBox.Focus();
                this.editWebaddressTextBox.SelectionStart = 0;
                this.editWebaddressTextBox.SelectionLength = this.editWebaddressTextBox.Text.Length;
            }
            else
            {
                this.websiteLinkIsInEditMode = false;
                this.editWebaddressTextBox.Visibility = Visibility.Collapsed;
            }

            if (this.txtWebsite.Visibility == Visibility.Collapsed)
            {
                this.txtWebsite.Visibility = Visibility.Visible;
            }
            else
            {
                this.txtWebsite.Visibility = Visibility.Collapsed;
            }
        }
        
        private void borderWebsite_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.showHideTextBoxesOnEvent();
        }

        /// <summary>
        /// Keyboard focus on the web address link opens editing. A mouse press does not, and
        /// neither does focus while already editing.
        /// </summary>
        private void WebsiteHyperlinkButton_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            HyperlinkButton hb = sender as HyperlinkButton;
            if (hb == null)
            {
                return;
            }
            if (!hb.IsPressed && !websiteLinkIsInEditMode)
            {
                this.showHideTextBoxesOnEvent();
            }
        }
        
        /// <summary>
        /// Returns to the link only when an address was entered; a blank web address stays in edit
        /// form.
        /// </summary>
        private void editWebaddressTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editWebaddressTextBox.Text))
            {
                this.showHideTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// Toggles on right click only when the web address edit box holds text.
        /// </summary>
        private void HyperlinkButton_MouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editWebaddressTextBox.Text))
            {
                this.showHideTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// Opens editing on focus unless the web address is already being edited.
        /// </summary>
        private void txtWebsite_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!websiteLinkIsInEditMode)
            {
                this.showHideTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// The LinkedIn version of the toggle: it flips the edit box and the link, and selects the
        /// whole text when editing starts.
        /// </summary>
        private void showHideLinkedInTextBoxesOnEvent()
        {
            if (this.editLinkedInTextBox.Visibility == Visibility.Collapsed)
            {
                this.linkedInLinkIsInEditMode = true;
                this.editLinkedInTextBox.Visibility = Visibility.Visible;
                this.editLinkedInTextBox.Focus();
                this.editLinkedInTextBox.SelectionStart = 0;
                this.editLinkedInTextBox.SelectionLength = this.editLinkedInTextBox.Text.Length;
            }
            else
            {
                this.linkedInLinkIsInEditMode = false;
                this.editLinkedInTextBox.Visibility = Visibility.Collapsed;
            }

            if (this.txtLinkedIn.Visibility == Visibility.Collapsed)
            {
                this.txtLinkedIn.Visibility = Visibility.Visible;
            }
            else
            {
                this.txtLinkedIn.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Toggles on right click only when the LinkedIn edit box holds text.
        /// </summary>
        private void HyperlinkButtonLinkedIn_MouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editLinkedInTextBox.Text))
            {
                this.showHideLinkedInTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// A blank LinkedIn field stays in edit form when it loses focus.
        /// </summary>
        private void editLinkedInTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editLinkedInTextBox.Text))
            {
                this.showHideLinkedInTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// Keyboard focus, not a press, opens LinkedIn editing, and only when it is not already
        /// open.
        /// </summary>
        private void LinkedInButton_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            HyperlinkButton hb = sender as HyperlinkButton;
            if (hb == null)
            {
                return;
            }
            if (!hb.IsPressed && !linkedInLinkIsInEditMode)
            {
                this.showHideLinkedInTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// Opens LinkedIn editing on focus unless the flag shows it already open.
        /// </summary>
        private void txtLinkedIn_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!linkedInLinkIsInEditMode)
            {
                this.showHideLinkedInTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// The Skype version of the toggle, with skypeLinkIsInEditMode tracking the open edit box.
        /// </summary>
        private void showHideSkypeTextBoxesOnEvent()
        {
            if (this.editSkypeTextBox.Visibility == Visibility.Collapsed)
            {
                this.skypeLinkIsInEditMode = true;
                this.editSkypeTextBox.Visibility = Visibility.Visible;
                this.editSkypeTextBox.Focus();
                this.editSkypeTextBox.SelectionStart = 0;
                this.editSkypeTextBox.SelectionLength = this.editSkypeTextBox.Text.Length;
            }
            else
            {
                this.skypeLinkIsInEditMode = false;
                this.editSkypeTextBox.Visibility = Visibility.Collapsed;
            }

            if (this.txtSkype.Visibility == Visibility.Collapsed)
            {
                this.txtSkype.Visibility = Visibility.Visible;
            }
            else
            {
                this.txtSkype.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Toggles on right click only when the Skype edit box holds text.
        /// </summary>
        private void HyperlinkButtonSkype_MouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editSkypeTextBox.Text))
            {
                this.showHideSkypeTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// A blank Skype field stays in edit form when it loses focus.
        /// </summary>
        private void editSkypeTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editSkypeTextBox.Text))
            {
                this.showHideSkypeTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// Keyboard focus, not a press, opens Skype editing, and only when it is not already open.
        /// </summary>
        private void SkypeButton_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            HyperlinkButton hb = sender as HyperlinkButton;
            if (hb == null)
            {
                return;
            }
            if (!hb.IsPressed && !this.skypeLinkIsInEditMode)
            {
                this.showHideSkypeTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// Follows the same navigation rule as the e-mail link: Tags of 10 characters or fewer are
        /// ignored.
        /// </summary>
        private void SkypelinkButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            HyperlinkButton hbtn = (HyperlinkButton)sender;
            HtmlWindow htmlWindow = HtmlPage.Window;
            string ss = hbtn.Tag.ToString();
            if (ss.Length > 10)
            {
                Uri uri = new Uri(ss);
                htmlWindow.Navigate(uri);
            }
        }

        /// <summary>
        /// Opens Skype editing on focus unless it is already open.
        /// </summary>
        private void txtSkype_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!skypeLinkIsInEditMode)
            {
                this.showHideSkypeTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// The FaceBook version of the toggle, with faceBookLinkIsInEditMode as its flag.
        /// </summary>
        private void showHideFaceBookTextBoxesOnEvent()
        {
            if (this.editFaceBookTextBox.Visibility == Visibility.Collapsed)
            {
                this.faceBookLinkIsInEditMode = true;
                this.editFaceBookTextBox.Visibility = Visibility.Visible;
                this.editFaceBookTextBox.Focus();
                this.editFaceBookTextBox.SelectionStart = 0;
                this.editFaceBookTextBox.SelectionLength = this.editFaceBookTextBox.Text.Length;
            }
            else
            {
                this.faceBookLinkIsInEditMode = false;
                this.editFaceBookTextBox.Visibility = Visibility.Collapsed;
            }

            if (this.txtFaceBook.Visibility == Visibility.Collapsed)
            {
                this.txtFaceBook.Visibility = Visibility.Visible;
            }
            else
            {
                this.txtFaceBook.Visibility = Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Keyboard focus, not a press, opens FaceBook editing, and only when it is not already
        /// open.
        /// </summary>
        private void FaceBookButton_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            HyperlinkButton hb = sender as HyperlinkButton;
            if (hb == null)
            {
                return;
            }
            if (!hb.IsPressed && !this.faceBookLinkIsInEditMode)
            {
                this.showHideFaceBookTextBoxesOnEvent();
            }
        }
        /// <summary>
        /// Toggles on right click only when the FaceBook edit box holds text.
        /// </summary>
        private void HyperlinkButtonFaceBook_MouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editFaceBookTextBox.Text))
            {
                this.showHideFaceBookTextBoxesOnEvent();
            }
        }
        /// <summary>
        /// A blank FaceBook field stays in edit form when it loses focus.
        /// </summary>
        private void editFaceBookTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editFaceBookTextBox.Text))
            {
                this.showHideFaceBookTextBoxesOnEvent();
            }
        }
        /// <summary>
        /// Opens FaceBook editing on focus unless it is already open.
        /// </summary>
        private void txtFaceBook_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!faceBookLinkIsInEditMode)
            {
                this.showHideFaceBookTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// The Twitter version of the toggle, with twitterLinkIsInEditMode as its flag.
        /// </summary>
        private void showHideTwitterTextBoxesOnEvent()
        {
            if (this.editTwitterTextBox.Visibility == Visibility.Collapsed)
            {
                this.twitterLinkIsInEditMode = true;
                this.editTwitterTextBox.Visibility = Visibility.Visible;
                this.editTwitterTextBox.Focus();
                this.editTwitterTextBox.SelectionStart = 0;
                this.editTwitterTextBox.SelectionLength = this.editTwitterTextBox.Text.Length;
            }
            else
            {
                this.twitterLinkIsInEditMode = false;
                this.editTwitterTextBox.Visibility = Visibility.Collapsed;
            }

            if (this.txtTwitter.Visibility == Visibility.Collapsed)
            {
                this.txtTwitter.Visibility = Visibility.Visible;
            }
            else
            {
                this.txtTwitter.Visibility = Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Toggles on right click only when the Twitter edit box holds text.
        /// </summary>
        private void HyperlinkButtonTwitter_MouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editTwitterTextBox.Text))
            {
                this.showHideTwitterTextBoxesOnEvent();
            }
        }
        /// <summary>
        /// Keyboard focus, not a press, opens Twitter editing, and only when it is not already
        /// open.
        /// </summary>
        private void TwitterButton_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            HyperlinkButton hb = sender as HyperlinkButton;
            if (hb == null)
            {
                return;
            }
            if (!hb.IsPressed && !this.twitterLinkIsInEditMode)
            {
                this.showHideTwitterTextBoxesOnEvent();
            }
        }
        /// <summary>
        /// A blank Twitter field stays in edit form when it loses focus.
        /// </summary>
        private void editTwitterTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editTwitterTextBox.Text))
            {
                this.showHideTwitterTextBoxesOnEvent();
            }
        }
        /// <summary>
        /// Opens Twitter editing on focus unless it is already open.
        /// </summary>
        private void txtTwitter_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!this.twitterLinkIsInEditMode)
            {
                this.showHideTwitterTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// Marks every key except Tab as handled, so Tab still moves focus while all other keys
        /// stop at this handler.
        /// </summary>
        private void HyperlinkButton_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key != Key.Tab)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Border clicks toggle unconditionally here and for Skype, FaceBook and Twitter below, as
        /// they do for e-mail and web address.
        /// </summary>
        private void borderLinkedIn_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.showHideLinkedInTextBoxesOnEvent();
        }

        private void borderSkype_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.showHideSkypeTextBoxesOnEvent();
        }

        private void borderFaceBook_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.showHideFaceBookTextBoxesOnEvent();
        }

        private void borderTwitter_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.showHideTwitterTextBoxesOnEvent();
        }

        /// <summary>
        /// Requires a HyperlinkButton sender that is not pressed and a closed edit box before it
        /// opens Google+ editing.
        /// </summary>
        private void txtGooglePlus_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            HyperlinkButton hb = sender as HyperlinkButton;
            if (hb == null)
            {
                return;
            }
            if (!hb.IsPressed && !this.googlePlusLinkIsInEditMode)
            {
                this.showHideGooglePlusTextBoxesOnEvent();
            }

        }
        /// <summary>
        /// A border click always toggles the Google+ field.
        /// </summary>
        private void bordergooglePlus_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.showHideGooglePlusTextBoxesOnEvent();
        }

        /// <summary>
        /// Toggles on focus only when the Google+ edit box holds text, the same test that the
        /// right-click and LostFocus handlers use.
        /// </summary>
        private void GooglePlusButton_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editGooglePlusTextBox.Text))
            {
                this.showHideGooglePlusTextBoxesOnEvent();
            }
        }
        private void HyperlinkButtonGooglePlus_MouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editGooglePlusTextBox.Text))
            {
                this.showHideGooglePlusTextBoxesOnEvent();
            }
        }
        /// <summary>
        /// A blank Google+ field stays in edit form when it loses focus.
        /// </summary>
        private void editGooglePlusTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editGooglePlusTextBox.Text))
            {
                this.showHideGooglePlusTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// The Google+ version of the toggle, with googlePlusLinkIsInEditMode as its flag.
        /// </summary>
        private void showHideGooglePlusTextBoxesOnEvent()
        {
            if (this.editGooglePlusTextBox.Visibility == Visibility.Collapsed)
            {
                this.googlePlusLinkIsInEditMode = true;
                this.editGooglePlusTextBox.Visibility = Visibility.Visible;
                this.editGooglePlusTextBox.Focus();
                this.editGooglePlusTextBox.SelectionStart = 0;
                this.editGooglePlusTextBox.SelectionLength = this.editGooglePlusTextBox.Text.Length;
            }
            else
            {
                this.googlePlusLinkIsInEditMode = false;
                this.editGooglePlusTextBox.Visibility = Visibility.Collapsed;
            }

            if (this.txtGooglePlus.Visibility == Visibility.Collapsed)
            {
                this.txtGooglePlus.Visibility = Visibility.Visible;
            }
            else
            {
                this.txtGooglePlus.Visibility = Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Requires a HyperlinkButton sender that is not pressed and a closed edit box before it
        /// opens YouTube editing.
        /// </summary>
        private void txtYoutube_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            HyperlinkButton hb = sender as HyperlinkButton;
            if (hb == null)
            {
                return;
            }
            if (!hb.IsPressed && !this.youtubeLinkIsInEditMode)
            {
                this.showHideYoutubeTextBoxesOnEvent();
            }
        }
        /// <summary>
        /// A border click always toggles the YouTube field.
        /// </summary>
        private void borderYoutube_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.showHideYoutubeTextBoxesOnEvent();
        }
        /// <summary>
        /// Toggles on focus only when the YouTube edit box holds text.
        /// </summary>
        private void youtubeButton_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editYoutubeTextBox.Text))
            {
                this.showHideYoutubeTextBoxesOnEvent();
            }
        }
        /// <summary>
        /// Toggles on right click only when the YouTube edit box holds text.
        /// </summary>
        private void HyperlinkButtonYoutube_MouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editYoutubeTextBox.Text))
            {
                this.showHideYoutubeTextBoxesOnEvent();
            }
        }
        /// <summary>
        /// A blank YouTube field stays in edit form when it loses focus.
        /// </summary>
        private void editYoutubeTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.editYoutubeTextBox.Text))
            {
                this.showHideYoutubeTextBoxesOnEvent();
            }
        }

        /// <summary>
        /// The YouTube version of the toggle: it flips the edit box and the link, and selects the
        /// whole text when editing starts.
        /// </summary>
        private void showHideYoutubeTextBoxesOnEvent()
        {
            if (this.editYoutubeTextBox.Visibility == Visibility.Collapsed)
            {
                this.youtubeLinkIsInEditMode = true;
                this.editYoutubeTextBox.Visibility = Visibility.Visible;
                this.editYoutubeTextBox.Focus();
                this.editYoutubeTextBox.SelectionStart = 0;
                this.editYoutubeTextBox.SelectionLength = this.editYoutubeTextBox.Text.Length;
            }
            else
            {
                this.youtubeLinkIsInEditMode = false;
                this.editYoutubeTextBox.Visibility = Visibility.Collapsed;
            }

            if (this.txtYoutube.Visibility == Visibility.Collapsed)
            {
                this.txtYoutube.Visibility = Visibility.Visible;
            }
            else
            {
                this.txtYoutube.Visibility = Visibility.Collapsed;
            }
        }
    }
}
