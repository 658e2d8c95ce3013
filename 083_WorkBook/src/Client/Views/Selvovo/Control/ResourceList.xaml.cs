/*
 * Drives a two-grid view: a grid of resources filtered by the main menu's resource filter, and a
 * grid of contacts that belong to the selected resource. A filter change either runs a plain
 * resource query or a cross search whose parent ids narrow the resources already loaded. Selecting
 * a resource row loads its contacts, and cell or row edits in either grid are submitted through
 * the owning domain context. New resources are created through a dialog chosen by resource type;
 * afterwards the grid is refreshed and the row whose id is in NewRessID or NewCompanyId is
 * reselected. IsBusy is the OR of the loading and submitting flags of three domain contexts, and
 * LoadSelvoVo does nothing while it is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DevExpress.Spreadsheet;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
// using WorkBook.Client.Controls.WBSpreadSheet; (namespace held by no part)
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
// using WorkBook.Client.ServerEnumDescription; (namespace held by no part)
using WorkBook.Client.Views.Selvovo.BasicData;
using WorkBook.Client.Views.Setup.Portals;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Selvovo.RessourceCreateion;
using RessourceCreationDomainContext = WorkBook.Server.Services.Selvovo.RessourceCreateion.RessourceCreationDomainContext;
// using WorkBook.Server.Utils; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.UI.Infrastructure.View.BasicData; (namespace held by no part)
// using WorkBook.UI.Infrastructure.View.Selvovo; (namespace held by no part)

namespace WorkBook.Client.Views.Selvovo.Control
{
    public partial class ResourceList : BaseUserControlView
    {
        /// <summary>
        /// Id of the resource row selected in RessourcesGrid, set in
        /// RessourcesGrid_SelectionChanged. Each contact created here gets it as ParentRessourceId.
        /// </summary>
        private int parentRessourceId;

        /// <summary>
        /// The resource type id of the current resource.
        /// </summary>
        private int _resourceTypeId;

        /// <summary>
        /// Holds the Businesses list loaded in LoadSelvoVo. Its completion fills businessList and
        /// starts ReLoadResourceGrid. Its flags are not observed, so a business load does not set
        /// IsBusy.
        /// </summary>
        private BusinessDomainContext businessDomainContext = new BusinessDomainContext();
        /// <summary>
        /// Owns the contacts of the selected resource and the contact country state and county
        /// lookups. Its loading and submitting flags feed IsBusy.
        /// </summary>
        private ContactRessourceDomainContext conResdc = new ContactRessourceDomainContext();
        /// <summary>
        /// Owns resources, countries, country states and counties, the cross search results and the
        /// basic setting call. Its flags feed IsBusy.
        /// </summary>
        private RessourceListDomainContext dc = new RessourceListDomainContext();
        /// <summary>
        /// Used for primary activities, resource creation, the company permission check, the e-mail
        /// existence check and activation changes. Its flags feed IsBusy.
        /// </summary>
        private RessourceCreationDomainContext resCreationDC = new RessourceCreationDomainContext();
        /// <summary>
        /// Latest filter arguments. They are seeded from filter.CurrentFilter in the constructor
        /// and replaced on every FilterChanged. ReLoadResourceGrid may overwrite their type and
        /// status before it queries.
        /// </summary>
        private WorkBook.Client.Views.ResourceFilterChangedEventArgs filterArg;
        /// <summary>
        /// Business snapshot handed to ResourceBusinessConverterText. It stays null until
        /// OnGetBusinessesCompleted runs.
        /// </summary>
        private IList<Business> businessList;
        /// <summary>
        /// True when the account type is above 2 and is not 6. Example: type 3 gives true, while
        /// types 2 and 6 give false. When true, the contact add and delete buttons and AddNew are
        /// disabled and both grids are read-only.
        /// </summary>
        private bool isButtonVisibility;
        private MainPage mainPage = MainPage.Instance;
        /// <summary>
        /// Captured once at construction. The constructor subscribes to its FilterChanged event and
        /// reads its current filter.
        /// </summary>
        private WorkBook.Client.Views.RessourceFilter filter = MainPage.Instance.Menu.ResourceFilter;


        /// <summary>
        /// Passed as the acting user to CreateNewResource, ResourceDeActivate and
        /// ResourceReActivate.
        /// </summary>
        private int userId = WebContext.Current.User.UserID;
        /// <summary>
        /// Result of the basic setting requested with key "672"; null until that call completes.
        /// The value "2" disables AddNew while resource type 4 is selected. Any non-empty value
        /// adds the converter bindings in OnCountryLoaded and TextBox_Loaded.
        /// </summary>
        private string basicSettingValue;
        /// <summary>
        /// The four old* fields hold the previous filter arguments. Filter_FilterChanged compares
        /// against them to decide whether a cross search over already loaded resources is enough.
        /// </summary>
        private int oldSearchArea;
        /// <summary>
        /// Also read by OnGetRessourcesQueryCompleted: a non-empty value there chains a cross
        /// search after the full load.
        /// </summary>
        private string oldSearchText;
        private int? oldType;
        private int? oldStatus;
        /// <summary>
        /// ORed into IsBusy by DomainContext_PropertyChanged on every flag change of the three
        /// observed contexts.
        /// </summary>
        private bool BEREALLYBUSY = false;
        /// <summary>
        /// Account type copied at construction. Type 3 keeps AddNew disabled in
        /// RessourceType_SelectionChanged.
        /// </summary>
        private int userAcountType;


        /// <summary>
        /// The Resource Type ID.
        /// </summary>
        public int resourceTypeId
        {
            get { return _resourceTypeId; }
            set
            {
                // Notification fires on every assignment, even an unchanged value. The value
                // selects the creation dialog in ShowAddNewPopupWindow. In
                // OnGetRessourcesQueryReloadCompleted, type 1 picks NewCompanyId instead of
                // NewRessID.
                _resourceTypeId = value;
                NotifyPropertyChanged("resourceTypeId");
            }
        }

        /// <summary>
        /// Raised after every resource grid selection change, even one that clears the selection.
        /// Also raised when a resource cell edit ends with valid pending changes.
        /// </summary>
        public event EventHandler RessourcesGridSelectionChanged;
        /// <summary>
        /// Raised after the employee, customer and NewBizz creation dialogs are accepted, once
        /// NewRessID already holds the new id.
        /// </summary>
        public event EventHandler AddedNewResource;
        public bool IsFirstLoad { get; set; }

        /// <summary>
        /// Id of the row to reselect after a reload. It is set from the grid selection, the
        /// creation dialogs and creation results. It is also the id sent by the activate and
        /// deactivate calls.
        /// </summary>
        public int NewRessID { get; set; }

        /// <summary>
        /// Set only by the company dialog. Reloads use it to find the row to select while
        /// resourceTypeId is 1.
        /// </summary>
        public int NewCompanyId { get; set; }

        public bool IsFilterChange { get; set; }

        public Ressource NewRess { get; set; }

        /// <summary>
        /// Ids of every resource in dc.Ressources after the most recent reload completion; null
        /// before the first reload.
        /// </summary>
        public List<int> CurrentResourceList { get; private set; }

        public ResourceList()
        {
            InitializeComponent();
            // Gives filterArg a value before any FilterChanged arrives, because ReLoadResourceGrid
            // reads and writes its fields.
            filterArg = filter.CurrentFilter;
            filter.FilterChanged += Filter_FilterChanged;
            IsFirstLoad = true;
            Loaded += ResourceList_Loaded;
            PressHotKeys += ResourceList_PressHotKeys;

            // One handler serves all three contexts, so any loading or submitting flag change
            // recomputes IsBusy across all of them.
            dc.PropertyChanged += DomainContext_PropertyChanged;
            conResdc.PropertyChanged += DomainContext_PropertyChanged;
            resCreationDC.PropertyChanged += DomainContext_PropertyChanged;

            // Example: account type 4 sets isButtonVisibility, so both grids become read-only and
            // the contact buttons are disabled.
            var usertype = MainPage.Instance.CurrentAccount.UserAcountType;
            userAcountType = usertype;
            isButtonVisibility = (usertype > 2) && (usertype != 6);
            AddNewContact.IsEnabled = !isButtonVisibility;
            DeleteContact.IsEnabled = !isButtonVisibility;
            RessourcesGrid.IsReadOnly = isButtonVisibility;
            ContactsGrid.IsReadOnly = isButtonVisibility;

            ContactsGrid.RemovingRow += ContactsGrid_RemovingRow;

            // Asynchronous; basicSettingValue stays null until the result arrives, so earlier
            // cell-editor bindings skip the setting-based converters.
            dc.GetBasicSetting("672", true).Completed += OnGetBasicSettingCompleted;
            // Binds the grid to the live entity set. GetResourceCrossSearch later replaces it with
            // a plain list, and OnGetRessourcesQueryCompleted binds the set again.
            RessourcesGrid.ItemsSource = dc.Ressources;

            var rt = MainPage.Instance.Menu.ResourceFilter.RessourceType as System.Windows.Controls.Primitives.Selector;
            // Changes of the menu's type selector drive AddNew enablement, the activity column and
            // the activate or deactivate button.
            rt.SelectionChanged += RessourceType_SelectionChanged;
        }

        // Remove contactressource item after delete contactress and cacel editing
        private void ContactsGrid_RemovingRow(object entity)
        {
            // Removes the contact and submits at once if changes are pending. If a submission is
            // already running, the removal stays pending until the next submit.
            this.conResdc.ContactRessources.Remove(entity as ContactRessource);
            if (this.conResdc.HasChanges && !this.conResdc.IsSubmitting) this.conResdc.SubmitChanges();
        }

        private void RessourceType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var rt = mainPage.Menu.ResourceFilter.RessourceType as System.Windows.Controls.Primitives.Selector;
            if (rt != null && rt.SelectedItem != null)
            {
                // Only EnumDescr items carry a type value; any other selected item leaves the
                // controls unchanged.
                if (!(rt.SelectedItem is EnumDescr)) return;

                // AddNew needs an unrestricted account whose type is not 3, and a selected type
                // other than 2. Example: account type 1 with type 4 gives enabled, and with type 2
                // gives disabled.
                this.AddNew.IsEnabled = !this.isButtonVisibility && (this.userAcountType != 3);
                this.AddNew.IsEnabled = ((EnumDescr)rt.SelectedItem).EnumVal != 2 && AddNew.IsEnabled;

                if (this.RessourcesGrid["ActivityColumn"] != null)
                {
                    // The activity column is shown only for types above 3. Example: type 4 shows
                    // it, type 3 hides it.
                    if (((EnumDescr)rt.SelectedItem).EnumVal > 3)
                        this.RessourcesGrid["ActivityColumn"].Visibility = Visibility.Visible;
                    else
                        this.RessourcesGrid["ActivityColumn"].Visibility = Visibility.Collapsed;
                }

                // Type 2 hides the activate and deactivate button; every other type shows it.
                if (((EnumDescr)rt.SelectedItem).EnumVal == 2)
                    this.OnActivateDeactivateResource.Visibility = Visibility.Collapsed;
                else
                    this.OnActivateDeactivateResource.Visibility = Visibility.Visible;
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            // Loading starts only when the current filter has both a type and a status; otherwise
            // only the reload reset below can run.
            if (filter.CurrentFilter != null && filter.CurrentFilter.RessourceType != null && filter.CurrentFilter.RessourceStatus != null)
            {
                // Start a new round of query (RessoureList, ContactList).
                this.HideCountySalesColumn();
                // Starts only asynchronous lookup and business loads; the resource query itself
                // follows from OnGetBusinessesCompleted.
                LoadSelvoVo();
            }
            if (isReload)
            {
                // Zero makes the next resource selection reload contacts even when it is the same
                // resource as before.
                this.lastLoadedContactListRessId = 0;
            }
        }

        public void LoadSelvoVo()
        {
            // Returns while any observed context is loading or submitting, so overlapping
            // refreshes are dropped, not queued.
            if (IsBusy)
            {
                return;
            }
            // Clearing before loading keeps the country and business collections from holding
            // entries left from an earlier round.
            dc.Countries.Clear();
            businessDomainContext.Businesses.Clear();
            dc.Load<Country>(dc.GetContriesQuery());
            dc.Load<CountryCounty>(dc.GetCountryCountiesQuery());
            dc.Load<CountryState>(dc.GetCountryStateQuery());

            conResdc.Load<ContactRessourceCountryCounty>(conResdc.GetCountryCountiesQuery());
            conResdc.Load<ContactRessourceCountryState>(conResdc.GetCountryStatesQuery());
            resCreationDC.Load<PrimaryActivity>(resCreationDC.GetPrimaryActivitiesQuery());

            // Only this load has a completion handler. The handler caches the businesses and then
            // reloads the resource grid, so the business converter data exists before rows are
            // refreshed.
            this.businessDomainContext.Load(this.businessDomainContext.GetBusinessesQuery()).Completed += OnGetBusinessesCompleted;

            // Read-only mode is applied after the loads start. It makes both grids read-only and
            // hides AddNew.
            if (mainPage.IsReadOnlyResource == true)
            {
                LockControl();
            }
        }


        private void AddNewContact_Click(object sender, RoutedEventArgs e)
        {
            int itemCount = conResdc.ContactRessources.Count;
            // A contact needs a parent, so nothing happens without a selected resource row.
            if (RessourcesGrid.SelectedIndex >= 0)
            {
                if (itemCount > 0)
                {
                    // Existing contacts allow a new one only when the last contact in the set has
                    // a non-empty name. Example: after adding a contact whose name was never
                    // filled, the button does nothing.
                    if (!string.IsNullOrEmpty(conResdc.ContactRessources.ToList<ContactRessource>()[itemCount - 1].Name))
                    {
                        CreateNewContact();
                    }
                }
                else if (itemCount == 0)
                {
                    CreateNewContact();
                }
            }
        }

        private void CreateNewContact()
        {
            // The contact is built only in OnCreateNewContactClosed, once the dialog returns.
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Please type a name for the new contact:", false, null);
            msgBox.Closed += OnCreateNewContactClosed;
            msgBox.Show();
        }

        private void OnCreateNewContactClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgBox = sender as WorkBookMessageInputBox;
            // Cancelling the dialog, or losing the resource selection meanwhile, creates nothing.
            if (msgBox.DialogResult.GetValueOrDefault() && RessourcesGrid.SelectedItem != null)
            {
                string[] nameParts;
                StringBuilder sb;
                var newContact = new ContactRessource
                {
                    ParentRessourceId = parentRessourceId,
                    RessourceType = 10,
                    Active = true,
                    Name = msgBox.Result,
                };
                // Initials take the first character of each space-separated part. Empty parts from
                // repeated spaces are skipped. Example: "jo  van dyk" splits into "jo", "", "van",
                // "dyk" and gives "jvd".
                nameParts = newContact.Name.Trim().Split(' ');
                sb = new StringBuilder();
                foreach (var namePart in nameParts)
                {
                    if (namePart.Length > 0)
                    {
                        sb.Append(namePart[0]);
                    }
                }
                newContact.Initials = sb.ToString();
                conResdc.ContactRessources.Add(newContact);
                // Submission needs pending changes, no busy context and no validation errors.
                // Otherwise the new contact stays in the set unsaved.
                if (this.conResdc.HasChanges && !base.IsBusy && !RIAHelper.HasValidationError(conResdc))
                {
                    RIAHelper.SubmitChangesAndHandleErrors(this.conResdc);
                }
                // The grid focuses the new contact row whether or not it was submitted.
                ContactsGrid.FocusOnNewRow(0, newContact, true);
            }
        }

        private void AddNewResource_Click(object sender, RoutedEventArgs e)
        {
            // The resource type is read from the menu selector at click time, so the dialog
            // matches the current filter choice.
            var rt = mainPage.Menu.ResourceFilter.RessourceType as System.Windows.Controls.Primitives.Selector;
            if (rt.SelectedItem != null)
            {
                resourceTypeId = ((EnumDescr)rt.SelectedItem).EnumVal;
            }

            if (resourceTypeId == 1)
            {
                // For type 1 the dialog opens only when AllowCreateNewCompany completes; any
                // error-free completion opens it. Other types open their dialog at once.
                resCreationDC.AllowCreateNewCompany().Completed += (s2, e2) =>
                {
                    var ivkOp = s2 as InvokeOperation<int>;
                    if (!ivkOp.HasError)
                    {
                        ShowAddNewPopupWindow(resourceTypeId);
                    }
                };
            }
            else
            {
                ShowAddNewPopupWindow(resourceTypeId);
            }
        }


        private bool ContactsGrid_AddingNewRow(object entity)
        {
            // Finds a contact with both PostTitle and Name blank. SingleOrDefault throws
            // InvalidOperationException if two such contacts exist.
            ContactRessource newRow = conResdc.ContactRessources.SingleOrDefault(item => { return string.IsNullOrWhiteSpace(item.PostTitle) && string.IsNullOrWhiteSpace(item.Name); });
            bool flag = newRow == null;
            if (!flag)
            {
                // An existing blank contact is selected instead, and the grid receives false so it
                // adds no second blank row.
                this.ContactsGrid.SelectedItem = newRow;

            }
            else
            {
                if (entity is ContactRessource)
                {
                    ContactRessource tmp = entity as ContactRessource;
                    // An accepted new row gets the selected resource as parent, type 10 and the
                    // active flag, the same as contacts from the name dialog.
                    tmp.ParentRessourceId = parentRessourceId;
                    tmp.RessourceType = 10;
                    tmp.Active = true;

                }
            }
            return flag;
        }


        private void DeleteContact_Click(object sender, RoutedEventArgs e)
        {
            // With no contacts loaded the command is ignored; without a selected row the user is
            // prompted; otherwise DeleteCurrentRow asks for confirmation.
            if (conResdc.ContactRessources.Count != 0)
            {
                if (ContactsGrid.SelectedIndex == -1)
                {
                    WorkBookMessageInputBox.Show("Please select a contact");
                    return;
                }
                DeleteCurrentRow();
            }
        }

        private void CapacityProfile_Click(object sender, RoutedEventArgs e)
        {
            if (ContactsGrid.SelectedItem == null) return;
            // Passes the selected contact's id and name. Without a selected contact the method
            // returned above.
            var capacityProfilePage = new CapacityProfileChildWindow(((ContactRessource)ContactsGrid.SelectedItem).RessourceID, ((ContactRessource)ContactsGrid.SelectedItem).Name);
            capacityProfilePage.Show();
        }

        /// <summary>
        /// Handles the result of the resource cross search.
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void GetResourceCrossSearch(object sender, EventArgs e)
        {
            var io = sender as LoadOperation;

            // Keeps each loaded resource whose RessourceID matches a result's ParentResId. Results
            // come in search order, and a resource matched by two results is listed twice.
            // Example: results with parents 7, 3, 7 over loaded ids 3 and 7 give [7, 3, 7].
            var resourceCrossSearchResult = io.Entities.Cast<ResourceCrossSearchResult>().ToList();
            var resultList = new List<Ressource>();
            var ressources = dc.Ressources.ToList<Ressource>();

            foreach (ResourceCrossSearchResult resourceCross in resourceCrossSearchResult)
            {
                foreach (var ressource in ressources)
                {
                    if (resourceCross.ParentResId == ressource.RessourceID)
                    {
                        resultList.Add(ressource);
                    }
                }
            }

            // The grid now shows a plain list. Entities added to dc.Ressources later do not appear
            // until another completion binds the entity set again.
            this.RessourcesGrid.ItemsSource = resultList;

            if (resultList.Count > 0)
            {
                // Selecting the first match triggers RessourcesGrid_SelectionChanged, which loads
                // that resource's contacts.
                this.RessourcesGrid.SelectedItem = resultList[0];
            }
            else
            {
                // No match leaves no resource selected, so stale contacts are removed by hand.
                this.conResdc.ContactRessources.Clear();
            }
            // Ends the busy indicator that the filter showed before the cross search started.
            filter.SetIsBusy(false);
        }

        private void Filter_FilterChanged(object sender, WorkBook.Client.Views.ResourceFilterChangedEventArgs e)
        {
            filterArg = e;
            var rt = mainPage.Menu.ResourceFilter.RessourceType as System.Windows.Controls.Primitives.Selector;
            if (rt.SelectedItem != null)
            {
                resourceTypeId = ((EnumDescr)rt.SelectedItem).EnumVal;
            }
            // With basic setting "2", type 4 disables AddNew. Nothing here enables it again;
            // RessourceType_SelectionChanged does that.
            if (basicSettingValue == "2" && resourceTypeId == 4)
            {
                AddNew.IsEnabled = false;
            }
            if (mainPage.Menu.ResourceFilter.RessourceType.ItemsSource != null && mainPage.Menu.ResourceFilter.RessourceStatus != null)
            {
                // Pending grid edits are committed before the entity set may be cleared below.
                this.RessourcesGrid.CommitEdit();
                // Resets the contact cache key so the next selected resource always reloads its
                // contacts.
                this.lastLoadedContactListRessId = 0;

                // A full reload runs when the search text is empty or the type, status or area
                // changed. Otherwise only a cross search runs over the resources already loaded.
                // Example: same type, status and area, with text changed from "ab" to "abc", runs
                // the cross search only.
                if (string.IsNullOrEmpty(e.SearchText)
                    || oldType != e.RessourceType
                    || oldStatus != e.RessourceStatus
                    || oldSearchArea != e.SearchArea)
                {
                    dc.Ressources.Clear();
                    dc.Load<Ressource>(dc.GetRessourcesQuery(e.RessourceType, e.RessourceStatus)).Completed += OnGetRessourcesQueryCompleted;
                }
                else
                {
                    filter.SetIsBusy(true);
                    dc.Load<ResourceCrossSearchResult>(
                        dc.GetResourceCrossSearchQuery(e.SearchText, e.RessourceType, e.RessourceStatus, e.SearchArea))
                        .Completed += GetResourceCrossSearch;
                }
                // The old values are stored at once, before either query completes;
                // OnGetRessourcesQueryCompleted relies on oldSearchText being current.
                oldSearchText = e.SearchText;
                oldStatus = e.RessourceStatus;
                oldType = e.RessourceType;
                oldSearchArea = e.SearchArea;
            }
        }


        private void OnGetBasicSettingCompleted(object sender, EventArgs e)
        {
            // On error the setting stays null and the name column keeps its markup state.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                basicSettingValue = (sender as InvokeOperation<string>).Value;

                if (basicSettingValue == "2")
                {
                    // Checks the type in the current filter. Filter_FilterChanged repeats this
                    // check for later changes.
                    if (filter.CurrentFilter.RessourceType == 4)
                    {
                        AddNew.IsEnabled = false;
                    }
                }

                // Names are editable only for account types 1 and 2 of the signed-in user; every
                // other type makes the column read-only.
                RessourcesGrid["NameColumn"].IsReadOnly = (WebContext.Current.User.UserAcountType == 1
                                                         || WebContext.Current.User.UserAcountType == 2) ? false : true;
            }
        }

        private void ResourceList_PressHotKeys(UI.Infrastructure.View.HotKeys.HotKeyEventArgs e)
        {
            switch (e.HotKeys)
            {
                case UI.Infrastructure.View.HotKeys.HotKeyEventArgs.HotKeyTypes.NewContact:
                    // The new-contact hot key goes through the same checks as the button and is
                    // marked handled.
                    this.AddNewContact_Click(this, new RoutedEventArgs());

                    e.Handled = true;
                    break;
                case UI.Infrastructure.View.HotKeys.HotKeyEventArgs.HotKeyTypes.DeleteContact:
                    // The delete hot key repeats the delete button's checks. This branch does not
                    // set Handled.
                    if (conResdc.ContactRessources.Count != 0)
                    {
                        if (ContactsGrid.SelectedIndex == -1)
                        {
                            WorkBookMessageInputBox.Show("Please select a contact");
                            return;
                        }
                        DeleteCurrentRow();
                    }
                    break;
            }
        }

        private void ResourceList_Loaded(object sender, RoutedEventArgs e)
        {
            var rt = mainPage.Menu.ResourceFilter.RessourceType as System.Windows.Controls.Primitives.Selector;
            if (rt.SelectedItem != null)
            {
                // Brings resourceTypeId in line with the menu each time the view is loaded.
                resourceTypeId = ((EnumDescr)rt.SelectedItem).EnumVal;
            }
        }

        /// <summary>
        /// Id of the resource whose contacts were last requested. Zero forces a reload on the next
        /// selection.
        /// </summary>
        private int lastLoadedContactListRessId;

        private void RessourcesGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int? selectedRessourceId = null;
            if (this.RessourcesGrid.SelectedItem != null)
            {
                selectedRessourceId = ((Ressource)this.RessourcesGrid.SelectedItem).RessourceID;

                // The ressource id is validate and a different resource row was selected, load the contact list
                if (selectedRessourceId > 0 && selectedRessourceId != this.lastLoadedContactListRessId && this.dc.Ressources.Count > 0)
                {
                    // Update the lastLoadedContactListRessId.
                    this.lastLoadedContactListRessId = selectedRessourceId.GetValueOrDefault();

                    // The contact edit in progress is committed before the set is cleared, so it
                    // is not left on an entity that leaves the grid.
                    this.ContactsGrid.CommitEdit();
                    this.conResdc.ContactRessources.Clear();
                    this.conResdc.Load<ContactRessource>(this.conResdc.GetContactRessourcesQuery(rid: selectedRessourceId)).Completed += OnGetContactRessourcesCompleted;
                }
                NewRess = RessourcesGrid.SelectedItem as Ressource;
                // NewRessID follows the selection, so activation changes and DisplayControl act on
                // this resource.
                this.NewRessID = selectedRessourceId.Value;
                this.parentRessourceId = selectedRessourceId.GetValueOrDefault();

                // The enclosing Selvovo view shows the resource name as its status and receives
                // the resource as CurrentResource.
                var selvovo = UIExtension.FindParent<Selvovo>(this);
                if (selvovo != null)
                {
                    selvovo.StatusMessage.ClearValue(ContentControl.ContentProperty);
                    selvovo.StatusMessage.Content = ((Ressource)this.RessourcesGrid.SelectedItem).Name;
                    selvovo.CurrentResource = this.RessourcesGrid.SelectedItem as Ressource;
                }
            }

            // Raised even when the selection became empty.
            if (RessourcesGridSelectionChanged != null)
            {
                RessourcesGridSelectionChanged(this, e);
            }
        }

        private void OnGetRessourcesQueryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Without search text, the grid returns to the entity set, in case a cross search
                // had replaced it.
                if (string.IsNullOrEmpty(this.oldSearchText))
                {
                    this.RessourcesGrid.ItemsSource = this.dc.Ressources;
                }
                else
                {
                    // With search text, the full load only prepares the set: a cross search using
                    // filterArg follows, and its handler does the selection, so this method
                    // returns early.
                    filter.SetIsBusy(true);
                    this.dc.Load<ResourceCrossSearchResult>(
                        this.dc.GetResourceCrossSearchQuery(this.filterArg.SearchText, this.filterArg.RessourceType, this.filterArg.RessourceStatus, this.filterArg.SearchArea))
                        .Completed += GetResourceCrossSearch;
                    return;
                }

                string resourceId = this.NewRessID.ToString();
                var loadOperation = sender as LoadOperation<Ressource>;
                var res = loadOperation.Entities;

                if (string.IsNullOrEmpty(resourceId))
                {
                    if (loadOperation.Entities.Count() > 0)
                    {
                        RessourcesGrid.SelectedIndex = 0;
                        this.RessourcesGrid.Focus();
                    }
                }
                else
                {
                    // Reselects the resource whose id equals NewRessID; when it is absent, the
                    // first row is selected if rows exist.
                    Ressource item = res.Where(r => r.RessourceID == int.Parse(resourceId)).FirstOrDefault();
                    if (item != null)
                    {
                        this.RessourcesGrid.Focus();
                        this.RessourcesGrid.SelectedItem = item;
                        // Scroll and focus to the row happen only while the view is active.
                        if (this.IsActive)
                        {
                            this.RessourcesGrid.UpdateLayout();
                            this.RessourcesGrid.FocusOnNewRow(1, this.RessourcesGrid.SelectedItem, true);
                        }
                    }
                    else if (loadOperation.Entities.Count() > 0)
                    {
                        RessourcesGrid.SelectedIndex = 0;
                        this.RessourcesGrid.Focus();
                    }
                }

                // The parent view's CurrentResource follows the final selection, or becomes null
                // when nothing is selected.
                var selvovo = UIExtension.FindParent<Selvovo>(this);
                if (selvovo != null)
                {
                    selvovo.CurrentResource = this.RessourcesGrid.SelectedItem as Ressource;
                }
                this.conResdc.ContactRessources.Clear();
                // Discards any row edit the reselection left open.
                this.RessourcesGrid.CancelEdit();
            }
        }

        private void OnGetBusinessesCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Snapshot used by ResourceBusiness_Loaded bindings created after this point.
                businessList = businessDomainContext.Businesses.ToList<Business>();
                ReLoadResourceGrid();
            }
        }

        /// <summary>
        /// 获取资源联系人信息表的结果回调
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void OnGetContactRessourcesCompleted(object sender, EventArgs e)
        {
            // On error the contacts grid keeps its previous ItemsSource.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                ContactsGrid.ItemsSource = conResdc.ContactRessources;
            }
        }

        /// <summary>
        /// 创建完新资源后的回调
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void OnCreateNewResourceCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // The id returned by the server becomes the reselection target of the reload.
                this.NewRessID = (sender as InvokeOperation<int>).Value;
                ReLoadResourceGrid();
            }
        }

        /// <summary>
        /// 重新载入资源列表表格
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void OnGetRessourcesQueryReloadCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                var loadOperation = sender as LoadOperation<Ressource>;
                Ressource item;
                var res = loadOperation.Entities;
                // Built from the whole entity set, not just this operation's entities, and
                // refreshed on each successful reload.
                this.CurrentResourceList = this.dc.Ressources.Select(r => r.RessourceID).ToList();
                // Type 1 reselects by NewCompanyId, which only the company dialog sets; other
                // types use NewRessID.
                if (this.resourceTypeId == 1)
                {
                    item = res.Where(r => r.RessourceID == this.NewCompanyId).FirstOrDefault();
                }
                else
                {
                    item = res.Where(r => r.RessourceID == this.NewRessID).FirstOrDefault();
                }
                // The target row is selected only while the view is active. If it is missing, or
                // the view is inactive, the first row is selected if any exist.
                if (item != null && this.IsActive)
                {
                    this.RessourcesGrid.Focus();
                    this.RessourcesGrid.SelectedItem = item;
                    this.RessourcesGrid.UpdateLayout();
                    // The scroll-and-focus call runs only when the grid has a current column and a
                    // selected item.
                    if (this.RessourcesGrid.CurrentColumn != null && this.RessourcesGrid.SelectedItem != null)
                        this.RessourcesGrid.FocusOnNewRow(1, this.RessourcesGrid.SelectedItem, true);
                }
                else if (loadOperation.Entities.Count() > 0)
                {
                    RessourcesGrid.SelectedIndex = 0;
                    this.RessourcesGrid.Focus();
                }

                // Cancels any edit the reselection started, before the parent is told of the
                // current resource.
                this.RessourcesGrid.CancelEdit();

                var selvovo = UIExtension.FindParent<Selvovo>(this);
                if (selvovo != null)
                {
                    selvovo.CurrentResource = this.RessourcesGrid.SelectedItem as Ressource;
                }
            }
        }

        private void ContactsGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Cell edits are handled only while contacts have pending changes and no submission is
            // running.
            if (this.conResdc.ContactRessources.HasChanges && !this.conResdc.IsSubmitting)
            {
                // save only when no validation error at this moment
                System.ComponentModel.IEditableObject eo = (System.ComponentModel.IEditableObject)(sender as WBDataGrid).SelectedItem;

                // A cancelled edit is rolled back on the selected entity through IEditableObject.
                if (e.EditAction == DataGridEditAction.Cancel)
                {
                    eo.CancelEdit();
                }
                else
                {
                    eo.EndEdit();

                    Entity entity = (Entity)(sender as WBDataGrid).SelectedItem;

                    if (!entity.HasValidationErrors)
                    {
                        ContactRessource contactRessource = ContactsGrid.SelectedItem as ContactRessource;

                        // A blank or whitespace name rejects every pending change in the contact
                        // context, not only this row. That also drops contacts added but not yet
                        // submitted.
                        if (string.IsNullOrEmpty(contactRessource.Name) || string.IsNullOrWhiteSpace(contactRessource.Name))
                        {
                            this.conResdc.RejectChanges();
                        }
                        else
                        {
                            ContactsGrid.CommitEdit();
                            // Submission errors go to RIAHelper.HandleError; a failed submit is
                            // not rejected here.
                            this.conResdc.SubmitChanges().Completed += RIAHelper.HandleError;
                        }
                    }
                }
            }
        }

        private void RessourcesGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // Selects the first row when the grid loads with no selection, and tells the parent
            // view about it.
            if (RessourcesGrid.SelectedIndex == -1)
            {
                RessourcesGrid.SelectedIndex = 0;
                this.RessourcesGrid.Focus();

                var selvovo = UIExtension.FindParent<Selvovo>(this);
                if (selvovo != null)
                {
                    selvovo.CurrentResource = this.RessourcesGrid.SelectedItem as Ressource;
                }
            }
        }

        private void RessourcesGrid_RowEditEnded(object sender, DataGridRowEditEndedEventArgs e)
        {
            // A finished row edit submits any pending resource changes.
            this.SubmitChangeRessources();
        }

        private void OnRessourcesGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Busy, unchanged or invalid state cancels the grid edit instead of saving.
            if (!IsBusy && dc.HasChanges && !RIAHelper.HasValidationError(dc))
            {
                // Get the corresponding business entity.
                var selectRessource = e.Row.DataContext as Ressource;
                if (selectRessource != null)
                {
                    if (this.RessourcesGridSelectionChanged != null)
                    {
                        this.RessourcesGridSelectionChanged(this, e);
                    }
                    var emailExists = false;
                    var showWarningInsteadOfErrorMessage = false;
                    bool isEmailUnique = false;
                    // Setting 861: "2" checks e-mail uniqueness and only warns, "3" checks and
                    // raises an error, and any other value skips the check.
                    var defaultUniqueEmailCheckBehavior = EnumMessageBasicSettingHelper.GetBasicSetting(861);

                    if (defaultUniqueEmailCheckBehavior == "2")
                    {
                        isEmailUnique = true;
                        showWarningInsteadOfErrorMessage = true;
                    }
                    if (defaultUniqueEmailCheckBehavior == "3")
                    {
                        isEmailUnique = true;
                    }
                    // Only the column whose header text is "emailColumn" triggers the check; other
                    // columns commit and submit at once.
                    if (e.Column.Header.ToString() == "emailColumn")
                    {
                        if (isEmailUnique)
                        {
                            //check if mail address exist

                            if (RessourcesGrid.SelectedItem == null)
                                return;
                            var ressource = RessourcesGrid.SelectedItem as Ressource;
                            if (ressource == null) return;
                            // The check is asynchronous, so commit and submit move into its
                            // callback, and the method returns without saving.
                            resCreationDC.DoesEmailExist(ressource.Email, ressource.RessourceID).Completed += (s2, e2) =>
                            {
                                var iop = s2 as InvokeOperation;
                                if (iop == null) return;

                                emailExists = (bool)iop.Value;

                                // In error mode an existing address throws
                                // WorkBookMessageException inside the callback, so the commit and
                                // submit below never run. Example: setting "3" and a taken address
                                // saves nothing.
                                if (emailExists && !showWarningInsteadOfErrorMessage)
                                {
                                    throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(61705));
                                }
                                // In warning mode the message is shown, and the edit is still
                                // committed and submitted.
                                if (emailExists)
                                {
                                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(61705));
                                }
                                this.RessourcesGrid.CommitEdit();
                                this.SubmitChangeRessources();
                            };
                            return;
                        }
                    }
                    this.RessourcesGrid.CommitEdit();
                    this.SubmitChangeRessources();
                }

            }
            else
            {
                RessourcesGrid.CancelEdit();
            }
        }



        private void SubmitChangeRessources()
        {
            // Submits only with pending resource changes and no submit in flight. Edits made
            // during a running submit remain pending.
            if (this.dc.Ressources.HasChanges && !this.dc.IsSubmitting)
            {
                this.dc.SubmitChanges().Completed += (s2, e2) =>
                {
                    var oop = s2 as OperationBase;
                    if (oop.HasError)
                    {
                        // Any submit error rejects all pending resource changes, so grid values
                        // return to their last loaded state.
                        this.dc.RejectChanges();
                    }
                };
            }
        }

        /// <summary>
        /// 所有类型资源添加的对话框关闭回调函数
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void OnAllTypeListDlgClosed(object sender, EventArgs e)
        {
            var listDlg = sender as ResourceCreationAllTypeList;
            if (listDlg.DialogResult.GetValueOrDefault() && listDlg.DialogResult.HasValue)
            {
                // The type chosen in the list becomes resourceTypeId and its matching dialog is
                // opened in turn.
                resourceTypeId = ((EnumDescr)listDlg.ResourceTypeList.SelectedItem).EnumVal;
                ShowAddNewPopupWindow(resourceTypeId);
            }
        }

        /// <summary>
        /// 雇员资源添加对话框关闭回调函数
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void OnResEmpDlgClosed(object sender, EventArgs e)
        {
            var resDlg = sender as ResourceEmployeeCreationDlg;
            if (resDlg.DialogResult.GetValueOrDefault() && resDlg.DialogResult.HasValue)
            {
                // Stores the new id and notifies listeners; this handler does not reload the grid
                // itself.
                NewRessID = resDlg.NewResId;
                if (AddedNewResource != null)
                {
                    AddedNewResource(this, e);
                }
            }
        }

        /// <summary>
        /// 客户资源添加对话框关闭回调函数
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void OnResCusDlgClosed(object sender, EventArgs e)
        {
            var resDlg = sender as ResourceCustomerCreationDlg;
            if (resDlg.DialogResult.GetValueOrDefault() && resDlg.DialogResult.HasValue)
            {
                NewRessID = resDlg.NewRessourceId;
                if (AddedNewResource != null)
                {
                    AddedNewResource(this, e);
                }
                // The parent view shows the typed customer name. The grid is reloaded focusing the
                // new id, and the parent's setup tab is selected.
                var selvovo = UIExtension.FindParent<Selvovo>(this);
                selvovo.StatusMessage.Content = resDlg.txtCustomerName.Text;
                ReLoadResourceGrid(resDlg.NewRessourceId);
                selvovo.tbSelvoVo.SelectedItem = selvovo.SetupTab;
            }
        }

        /// <summary>
        /// 资源添加对话框关闭回调函数
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void OnResDlgClosed(object sender, EventArgs e)
        {
            var resDlg = sender as ResourceCreationDlg;
            if (resDlg.DialogResult.GetValueOrDefault() && resDlg.DialogResult.HasValue)
            {
                // The activity and name come from the dialog's controls; the type is read again
                // from the menu selector.
                var activityId = ((PrimaryActivity)resDlg.PrimaryActivityCb.SelectedItem).AID;
                var resourceName = resDlg.txtName.Text;
                var rt = mainPage.Menu.ResourceFilter.RessourceType as System.Windows.Controls.Primitives.Selector;
                if (rt.SelectedItem != null)
                {
                    resourceTypeId = ((EnumDescr)rt.SelectedItem).EnumVal;
                }

                // The current NewRessID is passed as one argument. On success it is replaced by
                // the returned id, and the reload focuses that row.
                resCreationDC.CreateNewResource(resourceName, resourceTypeId, userId, null, null, NewRessID, activityId, false, false, null, false)
                    .Completed += (s2, e2) =>
                                  {
                                      if (!RIAHelper.CheckError(s2 as OperationBase))
                                      {
                                          NewRessID = (s2 as InvokeOperation<int>).Value;
                                          ReLoadResourceGrid(NewRessID);
                                      }
                                  };
            }
        }

        /// <summary>
        /// 顾问资源添加对话框关闭回调函数
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void OnResNewBizzDlgClosed(object sender, EventArgs e)
        {
            var resDlg = sender as ResourceNewBizzCreationDlg;
            if (resDlg.DialogResult.GetValueOrDefault() && resDlg.DialogResult.HasValue)
            {
                // The result is read as a boxed int; if NewRes is not an int, Value throws
                // InvalidOperationException.
                var newRes = resDlg.NewRes as int?;
                this.NewRessID = newRes.Value;
                if (AddedNewResource != null)
                {
                    AddedNewResource(this, e);
                }
                ReLoadResourceGrid();
            }
        }

        /// <summary>
        /// 添加公司的回调函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCreateNewCompanyCompleted(object sender, EventArgs e)
        {
            var resDlg = sender as ResourceCompanyCreationDlg;

            // Value throws InvalidOperationException when the dialog closes with no result.
            if (resDlg.DialogResult.Value)
            {
                // Both ids get the company id; the reload completion picks NewCompanyId because
                // resourceTypeId is 1.
                this.NewCompanyId = this.NewRessID = resDlg.CompanyId;
                ReLoadResourceGrid();
            }
        }

        /// <summary>
        /// 添加新资源的对话框窗口
        /// </summary>
        /// <param name="resourceTypeId">资源类型 ID</param>
        private void ShowAddNewPopupWindow(int resourceTypeId)
        {
            // Types 4, 5, 7 and 8 share the generic dialog; 3, 2, 6, 1 and -1 each have their own.
            // Any other value opens nothing.
            if (resourceTypeId == 4
                || resourceTypeId == 5
                || resourceTypeId == 8
                || resourceTypeId == 7
            )
            {
                ResourceCreationDlg resDlg = new ResourceCreationDlg();
                resDlg.Show();
                resDlg.Closed += OnResDlgClosed;
            }
            else if (resourceTypeId == 3)
            {
                ResourceCustomerCreationDlg resDlg = new ResourceCustomerCreationDlg();
                resDlg.Show();
                resDlg.Closed += OnResCusDlgClosed;
            }
            else if (resourceTypeId == 2)
            {
                ResourceEmployeeCreationDlg resDlg = new ResourceEmployeeCreationDlg();
                resDlg.Show(false);
                resDlg.Closed += OnResEmpDlgClosed;
            }
            else if (resourceTypeId == 6)
            {
                ResourceNewBizzCreationDlg resDlg = new ResourceNewBizzCreationDlg();
                resDlg.Show(false);
                resDlg.Closed += OnResNewBizzDlgClosed;
            }
            else if (resourceTypeId == -1)
            {
                // Type -1 lets the user pick a type first; OnAllTypeListDlgClosed then calls this
                // method again with the chosen type.
                ResourceCreationAllTypeList listDlg = new ResourceCreationAllTypeList();
                listDlg.Show();
                listDlg.Closed += OnAllTypeListDlgClosed;
            }
            else if (resourceTypeId == 1)
            {
                ResourceCompanyCreationDlg resDlg = new ResourceCompanyCreationDlg();
                // The company dialog gets its handler and control data before it is shown.
                resDlg.Closed += OnCreateNewCompanyCompleted;
                resDlg.LoadDataToControls();
                resDlg.Show();
            }
        }

        private void AddNewRow()
        {
            if (this.RessourcesGrid.SelectedItem != null)
            {
                // Creates a blank active contact of type 10 for the selected resource. Nothing
                // happens without a selected resource.
                ContactRessource newContact = new ContactRessource { ParentRessourceId = parentRessourceId, RessourceType = 10, Active = true };

                this.conResdc.ContactRessources.Add(newContact);

                // Deferred through the dispatcher so the grid has created the new row before it is
                // selected and edited.
                this.ContactsGrid.Dispatcher.BeginInvoke(() =>
                {
                    this.ContactsGrid.Focus();
                    int maxIndex = (this.ContactsGrid.ItemsSource as EntitySet<ContactRessource>).Count;
                    // Selects the last item, where the new contact sits. Example: 4 contacts
                    // including the new one give index 3; an empty set gives 0.
                    int position = maxIndex > 0 ? maxIndex - 1 : 0;
                    this.ContactsGrid.SelectedIndex = position;
                    this.ContactsGrid.UpdateLayout();
                    // Scroll, current column and BeginEdit target the first column, so typing
                    // starts in it.
                    this.ContactsGrid.ScrollIntoView(this.ContactsGrid.SelectedItem, this.ContactsGrid.Columns[0]);
                    this.ContactsGrid.CurrentColumn = this.ContactsGrid.Columns[0];
                    this.ContactsGrid.BeginEdit();
                });
            }
        }

        private void DeleteCurrentRow()
        {
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Delete record", "Delete this row?", MessageBoxButtons.OKCancel, MessageBoxType.Question);
            // The first layout row of the message box is stretched before it is shown.
            msgBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
            msgBox.Closed += MsgBoxDelete_Closed;
            msgBox.Show();
        }

        private void MsgBoxDelete_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgbox = (WorkBookMessageInputBox)sender;
            if (msgbox.MessageBoxResult == System.Windows.MessageBoxResult.OK && ContactsGrid.SelectedItem != null)
            {
                // Removes the selected contact only if its id is present in the contact set, then
                // submits unless a submit is already running.
                if (this.conResdc.ContactRessources.Count(c => c.RessourceID == ((ContactRessource)this.ContactsGrid.SelectedItem).RessourceID) > 0)
                {
                    this.conResdc.ContactRessources.Remove((ContactRessource)this.ContactsGrid.SelectedItem);
                    if (!this.conResdc.IsSubmitting)
                        this.conResdc.SubmitChanges();
                }
            }
        }

        private void LockControl()
        {
            RessourcesGrid.IsReadOnly = true;
            ContactsGrid.IsReadOnly = true;
            // Only AddNew is hidden; the contact buttons keep their state and the read-only grids
            // stop edits.
            AddNew.Visibility = Visibility.Collapsed;

        }

        private void OrderRessourcesGrid()
        {
            var dataGridCols = RessourcesGrid.Columns;
            DataGridColumn dataGridCol;
            string[] employeeSearchOrder = new string[]
            {
                    "Name", 
                    "Initials", 
                    "Telephone 1", 
                    "Telephone 2", 
                    "Mobile", 
                    "E-mail",
                    "Street 1", 
                    "Street 2", 
                    "Postcode", 
                    "City", 
                    "Fax",
                    "Country", 
                    "Web address",
                    "Business", 
                    "Active",
                    "ResourceId"
            };

            string[] commonSearchOrder = new string[]
            {
                    "Name", 
                    "Telephone 1", 
                    "Web address", 
                    "Street 1", 
                    "Street 2", 
                    "Postcode",
                    "City", 
                    "Country", 
                    "Telephone 2", 
                    "Mobile", 
                    "Fax",
                    "E-mail", 
                    "Business", 
                    "Active",
                    "ResourceId",
                    "Initials",
            };
            // Type 2 uses the employee column order; every other type uses the common order.
            if (this.filter.CurrentFilter.RessourceType == 2)
            {
                for (int i = 0; i < employeeSearchOrder.Length; i++)
                {
                    // Columns are looked up by the header text in the array. Each found column
                    // gets its array position as DisplayIndex, and missing headers are skipped.
                    dataGridCol = WBDataGrid.GetColumn(dataGridCols, employeeSearchOrder[i]);
                    if (null != dataGridCol)
                        dataGridCol.DisplayIndex = i;
                }
            }
            else
            {
                for (int i = 0; i < commonSearchOrder.Length; i++)
                {
                    dataGridCol = WBDataGrid.GetColumn(dataGridCols, commonSearchOrder[i]);
                    if (null != dataGridCol)
                        dataGridCol.DisplayIndex = i;
                }
            }

        }

        private void ReLoadResourceGrid(int? newRessId = null)
        {
            // Load a new Ressource list.
            if (dc.Ressources != null)
            {
                // Commits a pending grid edit so the refresh below does not run over an open edit.
                this.RessourcesGrid.CommitEdit();
            }

            var rt = this.mainPage.Menu.ResourceFilter.RessourceType as System.Windows.Controls.Primitives.Selector;
            EnumDescr ressourceTypeItem = rt.SelectedItem as EnumDescr;
            // Without EnumDescr selections for both type and status, no reload happens.
            if (ressourceTypeItem == null) return;

            var rs = this.mainPage.Menu.ResourceFilter.RessourceStatus as System.Windows.Controls.Primitives.Selector;
            var ressourceStatusItem = rs.SelectedItem as EnumDescr;
            if (ressourceStatusItem == null) return;

            var rType = ressourceTypeItem.EnumVal;
            var rStatus = ressourceStatusItem.EnumVal;
            // When either value differs from filterArg, the type comes from the selector and the
            // status from filter.SelectedRessourceStatus.
            if (this.filterArg.RessourceType != rType || this.filterArg.RessourceStatus != rStatus)
            {
                this.filterArg.RessourceType = rType;
                this.filterArg.RessourceStatus = this.filter.SelectedRessourceStatus;
            }
            // Refresh reruns the resource query with filterArg. Its completion first applies the
            // standard reselection logic.
            this.dc.Refresh<Ressource>(this.dc.GetRessourcesQuery(this.filterArg.RessourceType, this.filterArg.RessourceStatus))
                .Completed += (s2, e2) =>
                {
                    this.OnGetRessourcesQueryReloadCompleted(s2, e2);
                    // A given id is then looked up among this operation's entities and focused.
                    // When it is absent, the row passed on is null.
                    if (!newRessId.HasValue) return;
                    var loadOperation = s2 as LoadOperation;
                    if (loadOperation == null) return;
                    var row = loadOperation.Entities.OfType<Ressource>().SingleOrDefault(p => p.RessourceID == newRessId.Value);
                    this.RessourcesGrid.FocusOnNewRow(0, row, true);
                };
        }

        private void OnActivateDeactivateResource_ButtonClick(object sender, RoutedEventArgs e)
        {
            if (RessourcesGrid.SelectedItem == null) return;
            // Active resources get deactivation confirmed with message 64163; inactive ones get
            // reactivation confirmed with message 64164.
            if (((Ressource)RessourcesGrid.SelectedItem).Active)
            {
                var msgBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64163), MessageBoxButtons.OKCancel, MessageBoxType.Question);
                msgBox.Closed += (s3, e3) =>
                {
                    // Acts on NewRessID, which RessourcesGrid_SelectionChanged keeps equal to the
                    // selected resource's id.
                    if (msgBox.MessageBoxResult == MessageBoxResult.OK)
                        this.resCreationDC.ResourceDeActivate(userId, NewRessID).Completed += ResourceList_Completed;
                };
                msgBox.Show();
            }
            else if (!((Ressource)RessourcesGrid.SelectedItem).Active)
            {
                var msgBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64164), MessageBoxButtons.OKCancel, MessageBoxType.Question);
                msgBox.Closed += (s2, e2) =>
                {
                    if (msgBox.MessageBoxResult == MessageBoxResult.OK)
                        this.resCreationDC.ResourceReActivate(userId, NewRessID).Completed += ResourceList_Completed;
                };
                msgBox.Show();
            }
        }

        private void ResourceList_Completed(object sender, EventArgs e)
        {
            var op = sender as OperationBase;
            if (!op.HasError)
            {
                // Only a successful activation change reloads the grid, so the new Active state
                // shows.
                ReLoadResourceGrid();
            }
        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy while any of the three contexts loads or submits, or while BEREALLYBUSY is set.
            IsBusy = resCreationDC.IsLoading || resCreationDC.IsSubmitting ||
                     dc.IsLoading || dc.IsSubmitting ||
                     conResdc.IsLoading || conResdc.IsSubmitting || BEREALLYBUSY;
        }

        private void BusinessAutoCompleteComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as WBAutoCompleteComboBox).ItemsSource = businessDomainContext.Businesses;
        }

        private void ActivityAutoCompleteBox_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as WBAutoCompleteColumn).ItemsSource = resCreationDC.PrimaryActivities;
        }

        private void OnCountryLoaded(object sender, RoutedEventArgs e)
        {
            ComboBox cbList = sender as ComboBox;
            if (cbList != null)
            {
                // The combo lists the loaded countries. Its selected CountryCd is bound two-way to
                // the row's CountryCode.
                cbList.ItemsSource = dc.Countries;
                cbList.SelectedValuePath = "CountryCd";
                Binding bind = new Binding("CountryCode") { Mode = BindingMode.TwoWay };
                cbList.SetBinding(ComboBox.SelectedValueProperty, bind);
                // Binding while Ressources is ReadOnly
                if (!string.IsNullOrEmpty(basicSettingValue))
                {
                    var rd = new Binding("RessourceType");
                    rd.Converter = new IsResourceEnableConverter();
                    rd.ConverterParameter = new System.Collections.Generic.List<string> { "ComboBox", basicSettingValue };
                    cbList.SetBinding(ComboBox.IsEnabledProperty, rd);
                }
            }
        }

        private void ResourceBusiness_Loaded(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.TextBlock cbList = sender as System.Windows.Controls.TextBlock;
            if (cbList != null)
            {
                // The converter receives the business list as it is when the cell loads; before
                // the businesses arrive that is null.
                Binding bind = new Binding("IndustryCode")
                {
                    Converter = new ResourceBusinessConverterText(),
                    ConverterParameter = businessList,
                    Mode = BindingMode.TwoWay
                };
                cbList.SetBinding(System.Windows.Controls.TextBlock.TextProperty, bind);
            }
        }

        private void Image_Loaded(object sender, RoutedEventArgs e)
        {
            Image image = sender as Image;
            if (image != null)
            {
                // The flag converter gets a copy of the countries loaded at that moment; countries
                // loaded later are not in it.
                Binding bind = new Binding("CountryCode")
                {
                    Converter = new FlagConverter(),
                    ConverterParameter = dc.Countries.ToList(),
                    Mode = BindingMode.TwoWay
                };
                image.SetBinding(Image.SourceProperty, bind);
            }
        }

        private void CountryName_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock tbName = sender as TextBlock;
            if (tbName != null)
            {
                // The country name converter gets the same kind of copy, taken when the cell
                // loads.
                var binding = new Binding("CountryCode")
                {
                    Converter = new FlagTextConverter(),
                    ConverterParameter = dc.Countries.ToList(),
                    Mode = BindingMode.TwoWay
                };
                tbName.SetBinding(TextBlock.TextProperty, binding);
            }
        }

        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
            TextBox messageBox = sender as TextBox;
            // All text is selected so typing replaces the existing value.
            messageBox.SelectAll();
            if (RessourcesGrid.CurrentColumn != null)
            {
                switch (RessourcesGrid.CurrentColumn.Header.ToString())
                {
                    case "Street 1":
                    case "Street 2":
                    case "Postcode":
                    case "City":
                    case "Country":
                    case "Telephone 1":
                    case "Fax":
                        // Address, telephone and fax editors become read-only through the
                        // converter based on RessourceType, once the setting is known.
                        if (!string.IsNullOrEmpty(basicSettingValue))
                        {
                            Binding resType = new Binding("RessourceType");
                            resType.Converter = new IsResourceReadOnlyConverter();
                            System.Collections.Generic.List<string> para = new System.Collections.Generic.List<string> { "TextBox", basicSettingValue };
                            resType.ConverterParameter = para;
                            messageBox.SetBinding(TextBox.IsReadOnlyProperty, resType);
                        }
                        break;
                }
            }
        }

        private void CountryAutoCompleteBox_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as WBAutoCompleteComboBox).ItemsSource = dc.Countries;

            TextBlock tbName = sender as TextBlock;
            if (tbName != null)
            {
                var binding = new Binding("CountryCode")
                {
                    Converter = new FlagTextConverter(),
                    ConverterParameter = dc.Countries.ToList(),
                    Mode = BindingMode.TwoWay
                };
                tbName.SetBinding(TextBlock.TextProperty, binding);
            }
        }


        private void OnExportData(object sender, RoutedEventArgs e)
        {
            CustomDataGridExtension.ExportData(this.RessourcesGrid);
        }

        private void HideCountySalesColumn()
        {
            int value = 0;
            // A setting value of 1 shows the state and county columns of both grids. Anything
            // else, including text that does not parse and so leaves 0, hides them.
            int.TryParse(EnumMessageBasicSettingHelper.GetBasicSetting(BusinessRuleEnum.ShowStateAndCounty.ToString()), out value);
            // Columns are found by their Name property; SingleOrDefault returns null when a name
            // is missing.
            DataGridColumn countyColumn = RessourcesGrid.Columns.Where(c => "RessCounty" == c.GetValue(FrameworkElement.NameProperty).ToString()).SingleOrDefault();
            DataGridColumn stateColumn = RessourcesGrid.Columns.Where(c => "RessState" == c.GetValue(FrameworkElement.NameProperty).ToString()).SingleOrDefault();
            DataGridColumn contactCountyColumn = ContactsGrid.Columns.Where(c => "ContactCounty" == c.GetValue(FrameworkElement.NameProperty).ToString()).SingleOrDefault();
            DataGridColumn contactStateColumn = ContactsGrid.Columns.Where(c => "ContactState" == c.GetValue(FrameworkElement.NameProperty).ToString()).SingleOrDefault();

            if (value == 1)
            {
                countyColumn.Visibility = Visibility.Visible;
                stateColumn.Visibility = Visibility.Visible;
                contactCountyColumn.Visibility = Visibility.Visible;
                contactStateColumn.Visibility = Visibility.Visible;
            }
            else
            {
                countyColumn.Visibility = Visibility.Collapsed;
                stateColumn.Visibility = Visibility.Collapsed;
                contactCountyColumn.Visibility = Visibility.Collapsed;
                contactStateColumn.Visibility = Visibility.Collapsed;
            }
        }

        private void StateACB_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox acb = sender as WBAutoCompleteComboBox;
            Ressource res = this.RessourcesGrid.SelectedItem as Ressource;
            if (acb == null || res == null) return;

            // States are limited to the country whose CountryCd equals the selected resource's
            // CountryCode. An unknown code gives an empty list.
            Country country = dc.Countries.FirstOrDefault(p => p.CountryCd == res.CountryCode);
            acb.ItemsSource = dc.CountryStates.Where(x => country != null && x.CountryId == country.CountryId);
        }

        private void CountyACB_Loaded(object sender, RoutedEventArgs e)
        {
            // Exactly one country must match the selected resource, or the editor keeps its items.
            var cs = from c in this.dc.Countries
                     join r in dc.Ressources on c.CountryCd equals r.CountryCode
                     where (r.RessourceID == ((Ressource)RessourcesGrid.SelectedItem).RessourceID)
                     select c;
            if (cs.Count() != 1) return;

            (sender as WBAutoCompleteComboBox).ItemsSource =
                    dc.CountryCounties.Where(x => (x.CountryId == cs.FirstOrDefault<Country>().CountryId) && (x.CountryStateId == ((Ressource)RessourcesGrid.SelectedItem).CountryStateId));
        }

        private void StateACBChildGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // Same rule for the selected contact, using the contact country state lookup.
            var cs = from c in this.dc.Countries
                     join r in conResdc.ContactRessources on c.CountryCd equals r.CountryCode
                     where (r.RessourceID == ((ContactRessource)ContactsGrid.SelectedItem).RessourceID)
                     select c;
            if (cs.Count() != 1) return;

            (sender as WBAutoCompleteComboBox).ItemsSource = conResdc.ContactRessourceCountryStates.Where(x => x.CountryId == cs.FirstOrDefault<Country>().CountryId);
        }

        private void CountyACBChildGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // Counties for the selected contact must match its single matching country and its
            // CountryStateId.
            var cs = from c in this.dc.Countries
                     join r in conResdc.ContactRessources on c.CountryCd equals r.CountryCode
                     where (r.RessourceID == ((ContactRessource)ContactsGrid.SelectedItem).RessourceID)
                     select c;
            if (cs.Count() != 1) return;

            (sender as WBAutoCompleteComboBox).ItemsSource =
                    conResdc.ContactRessourceCountryCounties.Where(x => (x.CountryId == cs.FirstOrDefault<Country>().CountryId) && (x.CountryStateId == ((ContactRessource)ContactsGrid.SelectedItem).CountryStateId));
        }

        private void BaseUserControlView_DisplayControl(object sender, bool visible)
        {
            var selvovo = UIExtension.FindParent<Selvovo>(this);
            // Focuses the row whose id equals NewRessID; when it is not in the grid, nothing
            // happens.
            var res = RessourcesGrid.ItemsSource.OfType<Ressource>()
                .SingleOrDefault(p => p.RessourceID == this.NewRessID);
            if (res == null) return;
            RessourcesGrid.FocusOnNewRow(0, res, true);
        }

        private void ChangePassword_Click(object sender, EventArgs e)
        {
            var uiElement = sender as Button;
            var contactRessource = uiElement.DataContext as ContactRessource;
            if (uiElement != null)
            {
                // The child window requires the old password and targets the contact's UserLogin.
                var changePasswordChildWindow = new ChangePasswordChildWindow(originalPasswordRequired: true, loginUserName: contactRessource.UserLogin);
                changePasswordChildWindow.Show();
            }
        }
        private void AddCompaniesToPortalAccess_Click(object sender, RoutedEventArgs e)
        {
            if (portalGrid.Visibility == Visibility.Collapsed)
            {
                // Showing the portal panel widens its column to half the star width of the main
                // area and loads the selected contact's id.
                portalGrid.Visibility = Visibility.Visible;
                portalSplitter.Visibility = Visibility.Visible;
                this.mainGridCol.Width = new GridLength(1, GridUnitType.Star);
                this.portalSplitterCol.Width = new GridLength(1, GridUnitType.Auto);
                this.portalGridCol.Width = new GridLength(0.5, GridUnitType.Star);
                this.ChangeResourceIdInPortal();
            }
            else
            {
                // Hiding collapses the panel and sizes its column to Auto, giving the main area
                // the width.
                portalGrid.Visibility = Visibility.Collapsed;
                portalSplitter.Visibility = Visibility.Collapsed;
                this.mainGridCol.Width = new GridLength(1, GridUnitType.Star);
                this.portalSplitterCol.Width = new GridLength(1, GridUnitType.Auto);
                this.portalGridCol.Width = new GridLength(1, GridUnitType.Auto);
            }
        }

        private void ContactsGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Keeps the portal panels on the contact selected in the contacts grid.
            this.ChangeResourceIdInPortal();
        }

        private void ChangeResourceIdInPortal()
        {
            var contactRessource = this.ContactsGrid.SelectedItem as ContactRessource;

            // Ids are pushed only for a selected contact while the panel is visible; opening the
            // panel calls this again.
            if (contactRessource != null && this.portalGrid.Visibility == Visibility.Visible)
            {
                this.accessCustomer.ResourceId = contactRessource.RessourceID;
                this.accessJobs.ResourceId = contactRessource.RessourceID;
            }
        }
    }
}
