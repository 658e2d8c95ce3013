/*
 * Drives the resources page, a tab control whose tabs follow the resource picked in the list grid,
 * in the main menu's resource filter, in navigation parameters or in a customer id. Filter
 * changes, grid selection and navigation all set ResourceID and CurrentResource. Each path then
 * ends either in CurrentResourceChange or in an asynchronous completion handler. These update the
 * status text, the page title and which tabs are visible, and they hand the resource id to the
 * child tabs. When navigation names a project, or a customer id arrives, the resource is fetched
 * through the project setup domain context and turned into a client Ressource when the call
 * completes. ResourceID holds the id as text and CurrentResource holds the selected object, and
 * the two are set separately.
 */
using System;
using System.Windows;
using System.Windows.Controls;
// using MimeFen.Silverlight.Service; (namespace held by no part)
using Infrastructure.View;
using Infrastructure.View.Navigation;
// using Workbook.SharedResources; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.Selvovo.ProjectSetup;
using WorkBook.Server.Services.StorageProvider;
using WorkBook.Client.Views.Selvovo.Control;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Menu;
using WorkBook.Client.Helper;
using Infrastructure.View.UriMapper;
using Infrastructure.View.PageFactory;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.Selvovo
{
    [UriMapping("Resources")]
    public partial class Selvovo : BasePageView
    {
        /// <summary>
        /// Wires the grid, tab control, navigation and menu filter events before anything can fire.
        /// The mainPage field initializer has already run by this point, so the shared
        /// ResourceFilter can be read from it here.
        /// </summary>
        public Selvovo()
        {
            InitializeComponent();
            SetupTab.DataContext = this;
            resourceList.RessourcesGridSelectionChanged+=new EventHandler(OnResourceListRessourcesGridSelectionChanged);
            tbSelvoVo.SelectionChanged += new SelectionChangedEventHandler(tbSelvoVo_SelectionChanged);
            this.Navigated += new NavigateEventHandler(OnSelvovoNavigated);
            JobBookDomainContext = new JobBookDomainContext();
            filter = this.mainPage.Menu.ResourceFilter;
            filter.FilterChanged += new RessourceFilter.FilterChangedEventHandler(filter_FilterChanged);
            
            // The domain tab is shown only when the basic setting returns exactly the string "1";
            // any other value collapses it.
            DomainTabItem.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting((int)EnumMessageBasicSetting.ShowResourcebookTicketTabSetting) == "1" ? Visibility.Visible : Visibility.Collapsed;
            
            Documents.MoveRootFolder += DocumentBrowserMoveRootFolderActions.Ressource_MoveRootFolder;
        }


        /// <summary>
        /// Resets the page to no resource before the tab set changes. ResourceID, the status text
        /// and the grid selection are cleared, and because CurrentResource is then null,
        /// CurrentResourceChange does nothing here. Row 0 and tab 0 are selected at the end to
        /// return the user to the list.
        /// </summary>
        void filter_FilterChanged(object sender, ResourceFilterChangedEventArgs e)
        {
            this.ResourceID = string.Empty;
            StatusMessage.Content = string.Empty;
            resourceList.RessourcesGrid.SelectedItem = null;           
            this.CurrentResource = null;
            CurrentResourceChange();
            // Convert.ToInt32 turns a null SelectedValue into 0. A customer filter shows all seven
            // tabs listed below; any other type keeps only list, profile and documents.
            if (Convert.ToInt32(filter.RessourceType.SelectedValue) == (int)RessourceType.Customer)
            {
                tbiRessourceList.Visibility = Visibility.Visible;
                tbiProfile.Visibility = Visibility.Visible;
                tbiDocuments.Visibility = Visibility.Visible;
                tbiSetup.Visibility = Visibility.Visible;
                tbiPortalSetup.Visibility = Visibility.Visible;
                tbiProjectSetup.Visibility = Visibility.Visible;
                ChangeLogTabItem.Visibility = Visibility.Visible;
                
            }
            else
            {
                tbiRessourceList.Visibility = Visibility.Visible;
                tbiProfile.Visibility = Visibility.Visible;
                tbiDocuments.Visibility = Visibility.Visible;
                tbiSetup.Visibility = Visibility.Collapsed;
                tbiPortalSetup.Visibility = Visibility.Collapsed;
                tbiProjectSetup.Visibility = Visibility.Collapsed;
                ChangeLogTabItem.Visibility = Visibility.Collapsed;
            }
            resourceList.RessourcesGrid.SelectedIndex = 0;
            this.tbSelvoVo.SelectedIndex = 0;
        }

        /// <summary>
        /// Main page singleton, read during construction to reach the menu's resource filter.
        /// </summary>
        private MainPage mainPage = MainPage.Instance;

        
        /// <summary>
        /// Filled from the resourceId URI parameter, from grid selection and from CustomerID. It is
        /// kept as text and later parsed with int.Parse in OnControlLoadingData, so any non-blank
        /// value must be numeric.
        /// </summary>
        [UriParameter("resourceId")]
        public string ResourceID { get; set; }
        [UriParameter("custId")]
        public string CustomerID
        {
            get { return customerID; }
            // Null or empty values are ignored and leave the previous id in place. A non-empty
            // value also becomes ResourceID and starts an asynchronous lookup, so it must parse as
            // an integer: "42" loads resource 42, while non-numeric text makes int.Parse throw.
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    this.ResourceID = value;
                    customerID = value;
                    NavigateToCustomerProject();
                }
            }
        }
        public JobBookDomainContext JobBookDomainContext { get; set; }
        public Ressource CurrentResource
        {
            get { return currentResource; }
            // Assignment raises no notification; titles and tabs refresh only where
            // CurrentResourceChange is called explicitly.
            set
            {
                if (currentResource != value)
                {
                    currentResource =value;
                }
            }
        }
        /// <summary>
        /// Serves both the parent lookup for projects and the customer lookup; each call attaches
        /// its own Completed handler.
        /// </summary>
        private ProjectSetupDomainContext projectSetupContext = new ProjectSetupDomainContext();

        private StorageProviderDomainContext storageProviderDomainContext = new StorageProviderDomainContext();

        protected override void CheckAuthorization(Roles roles)
        {
            base.CheckAuthorization(roles);
        }
        private RessourceFilter filter;
        private Ressource currentResource;
        private string customerID;
        protected override void OnLoadData(bool isReload)
        {
           
        }

        
        /// <summary>
        /// Only controls derived from BaseUserControlView get the LoadingData hook; other views
        /// receive just the base registration.
        /// </summary>
        protected override void RegisterUserControlEvents(IUserControlView userControl)
        {
            base.RegisterUserControlEvents(userControl);
            BaseUserControlView view = userControl as BaseUserControlView;
            if (view != null)
            {
                view.LoadingData += OnControlLoadingData;
            }
        }

        

        /// <summary>
        /// Runs when a child control starts loading, pushing the current resource id into the
        /// documents and mail import controls. It does nothing until the profile control exists and
        /// a resource is current. Non-blank ResourceID text goes through int.Parse, which throws if
        /// the text is not numeric.
        /// </summary>
        void OnControlLoadingData(object sender)
        {
            if (ressProfile != null && CurrentResource !=null)
            {
                Documents.RessourceId = CurrentResource.RessourceID;
                MailImports.RessourceId = CurrentResource.RessourceID;
                if(!string.IsNullOrWhiteSpace(ResourceID))
                {
				   resourceList.NewRessID = int.Parse(ResourceID);
				}
            }
        }
        void OnResourceListRessourcesGridSelectionChanged(object sender, EventArgs e)
        {            
            // The sender is cast to ResourceListNew and the selected item to Ressource. With no
            // selection, ResourceID keeps its earlier value, and CurrentResourceChange still runs
            // with whatever CurrentResource holds.
            var RessourcesGrid = (sender as ResourceListNew).RessourcesGrid ;
            if (RessourcesGrid.SelectedItem != null)
            {
                this.ResourceID = (RessourcesGrid.SelectedItem as Ressource).RessourceID.ToString();
            }
            CurrentResourceChange();
            
        }

        void OnSelvovoNavigated(object sender, Infrastructure.View.Navigation.NavigateEventArgs e)
        {
            if (e.Parameters.ContainsKey("resourceId"))
            {
                // int.TryParse leaves 0 on failure, so a missing or malformed value acts as 0. A
                // resId of 0 skips all work, and a selectedRessourceType of 0 takes the
                // non-project branch.
                int resId = 0;
                int selectedRessourceType = 0;
                if (e.Parameters.ContainsKey("resourceId"))
                    int.TryParse(e.Parameters["resourceId"], out resId);

                if (e.Parameters.ContainsKey("selectedRessourceType"))
                    int.TryParse(e.Parameters["selectedRessourceType"], out selectedRessourceType);
                
                if (resId != 0)
                {
                    // A project id is not selected directly; its parent resource is fetched, and
                    // GetParentRess_Completed selects that parent instead.
                    if (selectedRessourceType == (int)RessourceType.Project)
                    {
                        projectSetupContext.GetParentRessByID(resId).Completed += GetParentRess_Completed;
                        
                    }
                    else
                    {
                        if (CurrentResource != null)
                            this.Title = string.Format("{0}  {1} - (WorkBook - {2}) ", "Resources:", CurrentResource.Name, LoginWindow.LicenseHolder);
                        resourceList.NewRessID = resId;
                        // Only when the filter differs is its type changed and the grid reloaded
                        // around the requested id; otherwise only IsFilterChange is set and no
                        // reload starts here.
                        if (filter.RessourceType.SelectedIndex != selectedRessourceType)
                        {
                            filter.RessourceType.SelectedValue = selectedRessourceType;
                            resourceList.IsFilterChange = true;
                            resourceList.ReLoadResourceGrid(resourceList.NewRessID);
                        }
                        else
                        {
                           resourceList.IsFilterChange = true;
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Builds a client Ressource with id, type and name from the server Resource and makes it
        /// current. It then moves the filter to that type and reloads the grid positioned on that
        /// id. An error reported by RIAHelper.CheckError, or a result that is not a Resource,
        /// leaves the page unchanged. Project setup is shown only for customer parents.
        /// </summary>
        void GetParentRess_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                var invokeOp = sender as InvokeOperation;
                var parentRessource = invokeOp.Value as Resource;
                if (parentRessource != null){
                    StatusMessage.Content = parentRessource.RessNavn;
                    this.Title = string.Format("{0}  {1} - (WorkBook - {2}) ", "Resources", parentRessource.RessNavn, LoginWindow.LicenseHolder);
                    var res = new Ressource();
                    res.RessourceID = parentRessource.RessID;
                    res.RessourceType = parentRessource.ResourceType;
                    res.Name = parentRessource.RessNavn;
                    CurrentResource = res;
                    filter.RessourceType.SelectedValue = (int)parentRessource.ResourceType;

                    resourceList.NewRessID = parentRessource.RessID;
                    resourceList.ReLoadResourceGrid(resourceList.NewRessID);

                    if (parentRessource.ResourceType == (int)RessourceType.Customer)
                    {
                        tbiProjectSetup.SetVisibility(true);
                        ProjectSetupTab.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        tbiProjectSetup.SetVisibility(false);
                        ProjectSetupTab.Visibility = Visibility.Collapsed;
                    }
                }
            }
        }

        void tbSelvoVo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Pending grid edits are committed before the tab switch is checked.
            resourceList.RessourcesGrid.CommitEdit();
            if (resourceList.RessourcesGrid.SelectedItem == null)
            {
                // The warning appears only when no tab is selected, the list tab is not selected
                // and no customer id is pending; selection then returns to tab 0.
                if (!tbiRessourceList.IsSelected && string.IsNullOrEmpty(CustomerID) && tbSelvoVo.SelectedIndex == -1)
                {
                    WorkBookMessageInputBox.Show("Please select a resource.", "No active resource is selected", MessageBoxButtons.OK);
                    tbSelvoVo.SelectedIndex = 0;
                }
                
                // Written to the field rather than through CustomerID, because that setter ignores
                // empty values and could not clear it.
                customerID = string.Empty;
                
            }
        }
        /// <summary>
        /// Refreshes status text, title, tab visibility and child tab ids from CurrentResource;
        /// with a null resource it changes nothing.
        /// </summary>
        void CurrentResourceChange()
        {
            if (CurrentResource != null)
            {
                StatusMessage.Content = CurrentResource.Name;
                
                this.Title = string.Format("{0}  {1} - (WorkBook - {2}) ", "Resources:", CurrentResource.Name, LoginWindow.LicenseHolder);
                // The account type is compared numerically with FacilityCode values; the setup tab
                // needs a customer resource and a code no greater than Administrator.
                int facilityCode = MainPage.Instance.CurrentAccount.UserAcountType;
                ChangeLogTab.ArpAccId = CurrentResource.RessourceID;
                if(CurrentResource.RessourceType == (int) RessourceType.Customer && facilityCode<=(int) FacilityCode.Administrator)
                {
                    // Inside this branch the first clause already holds, so setup evaluates to
                    // true here whatever the second clause gives.
                    bool setup = (CurrentResource.RessourceType == (int)RessourceType.Customer && facilityCode <= (int)FacilityCode.Administrator)
                                        || (CurrentResource.RessourceType == 2 && facilityCode == (int)FacilityCode.Service);
                    tbiSetup.SetVisibility(setup);
                    SetupTab.SetVisibility(setup);

                    
                    if (CurrentResource.RessourceType == (int)RessourceType.Customer)
                    {
                        SetupTab.Visibility = Visibility.Visible;
                        SetupTab.UpdateCustomerID(currentResource.RessourceID);
                    }
                    else
                    {
                        SetupTab.Visibility = Visibility.Collapsed;
                    }
                        // The profile control receives the resource only in this
                        // customer-and-authorized branch.
                        ressProfile.CurrentResource = CurrentResource;
                        ressProfile.ChangeContentVisibilities();
                }
                else
                {
                    tbiSetup.SetVisibility(false);
                    SetupTab.Visibility = Visibility.Collapsed;
                }
                tbiProjectSetup.SetVisibility(CurrentResource.RessourceType == (int)RessourceType.Customer);
                ProjectSetupTab.Visibility = CurrentResource.RessourceType == (int)RessourceType.Customer ? Visibility.Visible : Visibility.Collapsed;
                // The project setup tab receives the resource id for every resource type, even
                // when it is hidden.
                ProjectSetupTab.UpdateCustomerID(CurrentResource.RessourceID);
				// If the open tab has just been collapsed, selection moves back to the first tab
				// so a hidden tab is not left showing.
				if ((tbSelvoVo.SelectedItem as TabItem).Visibility == Visibility.Collapsed)
                {
                    tbSelvoVo.SelectedIndex = 0; 
                }
                DomainTab.RessId = CurrentResource.RessourceID;
            }
        }





        /// <summary>
        /// Shows project setup at once, then fetches the resource for customerID;
        /// GetResourceInfo_Completed hides the tab again if the resource is not a customer.
        /// </summary>
        private void NavigateToCustomerProject()
        {
            tbiProjectSetup.SetVisibility(true);
            ProjectSetupTab.Visibility = Visibility.Visible;
            projectSetupContext.GetRessByID(int.Parse(customerID)).Completed += new EventHandler(GetResourceInfo_Completed);
        }
        /// <summary>
        /// Works like GetParentRess_Completed for the resource itself, but sets the filter without
        /// reloading the grid.
        /// </summary>
        void GetResourceInfo_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                var invokeOp = sender as InvokeOperation;
                var resource = invokeOp.Value as Resource;

                if (resource != null)
                {
                    StatusMessage.Content = resource.RessNavn;
                    this.Title = string.Format("{0}  {1} - (WorkBook - {2}) ", "Resources", resource.RessNavn, LoginWindow.LicenseHolder);
                    var res = new Ressource();
                    res.RessourceID = resource.RessID;
                    res.RessourceType = resource.ResourceType;
                    res.Name = resource.RessNavn;
                    CurrentResource = res;
                    filter.RessourceType.SelectedValue = resource.ResourceType;
                    if (resource.ResourceType == (int)RessourceType.Customer)
                    {
                        tbiProjectSetup.SetVisibility(true);
                        ProjectSetupTab.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        tbiProjectSetup.SetVisibility(false);
                        ProjectSetupTab.Visibility = Visibility.Collapsed;
                    }
                }
            }
        }

        private void BtnPrevJob_Click(object sender, RoutedEventArgs e)
        {
            resourceList.MoveCurrentToNext(false);
        }

        private void BtnNextJob_Click(object sender, RoutedEventArgs e)
        {
            resourceList.MoveCurrentToNext(true);
        }

        /// <summary>
        /// Leaves loading of the newly selected tab's data to UIExtension.LoadDataSelectedTab.
        /// </summary>
        private void tbSelvoVo_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {
            UIExtension.LoadDataSelectedTab(this.tbSelvoVo);
        }

    }
}
