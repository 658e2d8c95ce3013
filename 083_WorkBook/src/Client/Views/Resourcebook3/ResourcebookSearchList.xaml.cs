/*
 * Shows a searchable list of resources and a set of detail tabs for the entry that is selected.
 * Search text, status and end date feed LoadSearchData, which loads the domain context's
 * quick-search collection. A PagedCollectionView wraps that collection, hides inactive entries
 * through SearchFilter, and serves as the list box's source. Each selection change, and each
 * change of CurrentRessID, restarts a 250 ms timer; its tick passes the selected resource's id to
 * every detail tab and shows or hides tabs by resource type. Creation dialogs, conversion,
 * activation and the profile filter reload the affected entries and select one, and the layout
 * mode is read from and saved to an app setting.
 */
#pragma warning disable 1591

namespace WorkBook.Client.Views.Resourcebook3
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Threading;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Helper;
    using WorkBook.Client.Views.Resourcebook3.Tabs;
    using WorkBook.Server.Services.Selvovo;
    using WorkBook.Server.Services.Selvovo.RessourceCreateion;
    using WorkBook.Server.Services.Search;
    using WorkBook.UI.Controls.CustomControls;
    using WorkBook.UI.Infrastructure.View;
    using Infrastructure.View;
    // using Service.ChangeLog.Service; (namespace held by no part)
    using Views.Setup.CustomerSettings;
    using Microsoft.AspNet.SignalR.Client;
    using WorkBook.Client.Common.Export;
    using WorkBook.Server.Services.Authentication;
    using System.IO;

    [Infrastructure.View.UriMapper.UriMapping("Resource3")]
    public partial class ResourcebookSearchList : BasePageView
    {
        /// <summary>
        /// View over domainContext.QuickSearhResourceDatas that the list box shows. Filtering,
        /// counting, export and reselection all go through it, so they only see entries that
        /// SearchFilter lets through.
        /// </summary>
        public PagedCollectionView PCV;
        /// <summary>
        /// Debounce timer for selection. Every selection change stops and restarts it, so
        /// KeyDownTimerCallback runs only once the selection has been still for 250 ms. For
        /// example, pressing the arrow key through four entries at 100 ms intervals gives a single
        /// tick, for the fourth entry.
        /// </summary>
        private DispatcherTimer KeyDownTimer;
        /// <summary>
        /// Holds a DisplayMode value as an int. It starts at 0, the simple layout, until
        /// GetViewStateFromSettings or a layout toggle changes it.
        /// </summary>
        private int viewState;

        /// <summary>
        /// The page's two layouts that viewState holds (the list beside the details, or the lists above them); the
        /// Controls.DisplayMode of the combo boxes has other members. Values in order from 0: no file shows them.
        /// </summary>
        private enum DisplayMode
        {
            SIMPLE_SEARCH,
            MULITPLE_LIST_SEARCH
        }
        /// <summary>
        /// Index to restore after a deactivation hides the selected entry; -1 means none is
        /// pending. The SelectionChanged handler set in the constructor consumes it and resets it
        /// to -1.
        /// </summary>
        private int deactivatingIndexer = -1;

        /// <summary>
        /// Key of the app setting that stores viewState. It is typed object, so
        /// GetViewStateFromSettings and SaveViewState use it only when it holds a string.
        /// </summary>
        private object Setting { get; set; }

        /// <summary>
        /// Source of the quick-search entries, the single-entry reloads and the export rows, and
        /// the target of favourite submits.
        /// </summary>
        private SearchDomainContext domainContext = new SearchDomainContext();
        private ResourceBookDomainContext domainRessContext = new ResourceBookDomainContext();
        /// <summary>
        /// Runs the server operations that create, convert, deactivate and reactivate resources.
        /// The search context is reloaded afterwards so the list shows the result.
        /// </summary>
        private RessourceCreationDomainContext resCreationDomainContext = new RessourceCreationDomainContext();

        #region properties

        private QuickSearhResourceData currentSearchItem;
        /// <summary>
        /// Entry whose id was last sent to the detail tabs. Only the timer tick assigns it, so it
        /// can lag the list's selection by up to one timer interval.
        /// </summary>
        public QuickSearhResourceData CurrentSearchItem
        {
            get { return currentSearchItem; }
            set
            {
                currentSearchItem = value;
                NotifyPropertyChanged("CurrentSearchItem");
            }
        }

        private string searchText;
        /// <summary>
        /// Query text for the list. A change reloads the data and is stored under
        /// "ResourceBook_SearchText", which the constructor reads back on the next visit. Assigning
        /// the same text again does nothing.
        /// </summary>
        public string SearchText
        {
            get
            {
                return searchText;
            }
            set
            {
                if (searchText != value)
                {
                    searchText = value;

                    LoadSearchData();
                    
                    NotifyPropertyChanged("SearchText");
                    WorkBook.Client.Helper.SettingHelper.UpdateAppSetting<string>("ResourceBook_SearchText", searchText);
                }
            }
        }

        private int? currentRessID;
        /// <summary>
        /// Change notification is raised on every assignment. The tab refresh runs only when the id
        /// actually changes to a non-null value, so assigning null clears the id without touching
        /// the tabs.
        /// </summary>
        public int? CurrentRessID
        {
            get { return currentRessID; }
            set
            {
                bool isChanged = currentRessID != value;
                currentRessID = value;
                NotifyPropertyChanged("CurrentRessID");

                if (CurrentRessID.HasValue)
                {
                    if (isChanged)
                    {
                        ResourceChanged(CurrentRessID);
                    }
                }
            }
        }

        private int? currentResourceTypeId;
        /// <summary>
        /// A change to a non-null type re-evaluates tab visibility through TabVisibility. Assigning
        /// null or the same value only raises the notification.
        /// </summary>
        public int? CurrentResourceTypeId
        {
            get { return currentResourceTypeId; }
            set
            {
                bool isChanged = currentResourceTypeId != value;
                currentResourceTypeId = value;
                NotifyPropertyChanged("CurrentResourceTypeId");

                if (CurrentResourceTypeId.HasValue)
                {
                    if (isChanged)
                    {
                        TabVisibility();
                    }
                }
            }
        }

        private int _searchStatus;
        /// <summary>
        /// Unlike SearchText, every assignment reloads the list, even when the value is unchanged.
        /// </summary>
        public int SearchStatus
        {
            get
            {
                return _searchStatus;
            }
            set
            {
                _searchStatus = value;
                NotifyPropertyChanged("SearchStatus");
                LoadSearchData();
            }
        }

        private Boolean includeNonActive;
        /// <summary>
        /// Bound two-way to the context menu's IncludeAllButton. The view is refreshed only when
        /// the value flips. Because the field starts false, the constructor's assignment of false
        /// does not reach PCV.Refresh while PCV is still null.
        /// </summary>
        public Boolean IncludeNonActive
        {
            get
            {
                return includeNonActive;
            }
            set
            {
                Boolean include = includeNonActive != value;
                includeNonActive = value;
                NotifyPropertyChanged("IncludeNonActive");

                if (include)
                {
                    PCV.Refresh();
                }
            }
        }

        private DateTime? _endDate;
        /// <summary>
        /// The list is reloaded only when there is search text. With empty text, the new date takes
        /// effect on the next reload caused by another property.
        /// </summary>
        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                NotifyPropertyChanged("EndDate");
                if (!string.IsNullOrEmpty(SearchText))
                {
                    LoadSearchData();
                }
            }
        }

        #endregion 


        /// <summary>
        /// The order of steps matters. The timer must exist before any setter can restart it, and
        /// the SearchText and SearchStatus setters start loads whose completion handler reads PCV.
        /// Those loads therefore rely on finishing after PCV is assigned below.
        /// </summary>
        public ResourcebookSearchList()
        {
            KeyDownTimer = new DispatcherTimer();
            KeyDownTimer.Interval = new TimeSpan(0, 0, 0, 0, 250);
            KeyDownTimer.Tick += new EventHandler(KeyDownTimerCallback);

            this.NewLoadDataMethod = true;
            this.InitializeComponent();

            // Restores the last search text. If the stored text differs from null, this assignment
            // starts a load. The SearchStatus assignment below starts one in every case.
            SearchText = SettingHelper.GetAppSetting<string>("ResourceBook_SearchText");
            IncludeNonActive = false;
            SearchStatus = 1;

            Setting = "ResourcebookViewState";
            // Reads the saved layout and queues ChangeViewMode. This has to come after
            // InitializeComponent, because the layout code uses named elements.
            GetViewStateFromSettings(Setting);

            // The list box is bound to this filtered view rather than to the raw collection, so
            // inactive entries are hidden unless IncludeNonActive is set.
            PCV = new PagedCollectionView(domainContext.QuickSearhResourceDatas);
            PCV.Filter = new Predicate<object>(SearchFilter);
            this.SearchListBox.ItemsSource = PCV;

            // The profile tab's filter event and the master data refresh both feed back into this
            // page's list.
            ProfileTab.ApplyFilterEventOnMain += dlg_ApplyFilterEvent;
            MasterData.RefreshCurrentResource += MasterData_RefreshCurrentResource;
            SetupContextMenu();
            // Restores the selection position after a deactivation hides the selected entry. If
            // index 9 of 10 entries is deactivated, 9 entries remain, 8 < 9 clamps the index to 8,
            // and the new last entry is selected. With no entries left, the pending index is kept
            // for later.
            this.SearchListBox.SelectionChanged += (s2, e2) =>
            {
                if (deactivatingIndexer != -1)
                {
                    var items = this.SearchListBox.Items;

                    if (items.Count > 0)
                    {
                        if (items.Count - 1 < deactivatingIndexer)
                            deactivatingIndexer = items.Count - 1;

                        this.SearchListBox.SelectedIndex = deactivatingIndexer;
                        deactivatingIndexer = -1;
                    }
                }
            };
            
        }

        /// <summary>
        /// Stops the timer first so the tick runs once per burst of changes. It then reads the
        /// current selection, adjusts the tabs and sends the resource id to each of them.
        /// </summary>
        private void KeyDownTimerCallback(object sender, EventArgs e)
        {
            KeyDownTimer.Stop();

            CurrentSearchItem = SearchListBox.SelectedItem as QuickSearhResourceData;

            if (CurrentSearchItem != null)
            {
                //Check Resource type of selected Resource and toggle Tab Controls
                if (CurrentSearchItem.ResourceTypeId == 3)
                {
                    SetupTabItem.Visibility = Visibility.Visible;
                    ChangeLogTabItem.Visibility = Visibility.Visible;
                    ProjectTabItem.Visibility = Visibility.Visible;
                    SetupTab.Visibility = Visibility.Visible;
                }
                else
                {
                    SetupTabItem.Visibility = Visibility.Collapsed;
                    ChangeLogTabItem.Visibility = Visibility.Collapsed;
                    ProjectTabItem.Visibility = Visibility.Collapsed;
                    SetupTab.Visibility = Visibility.Collapsed;
                }

                // If the tab that was selected has just been collapsed, the master tab is selected
                // instead. The cast requires the selected item to be a WBTabItem.
                WBTabItem element = (WBTabItem)ResourceTabs.SelectedItem;
                if (element.Visibility == Visibility.Collapsed)
                {
                    ResourceTabs.SelectedItem = MasterTab;
                }

                // For contact-type resources, the contact id is passed to the master data view as
                // well, but only when the entry has one.
                if (currentSearchItem.ResourceTypeId == (int)Enums.ResourceTypes.CONTACT_RESOURCETYPE_ID)
                {
                    if (currentSearchItem.ContactId != null)
                    {
                        MasterData.Contacts.CurrentContactId = currentSearchItem.ContactId;
                    }
                }

                // The business field is hidden for employee resources and shown for every other
                // type.
                if (currentSearchItem.ResourceTypeId == (int)Enums.ResourceTypes.EMPLOYEE_RESOURCETYPE_ID)
                {
                    MasterData.BusinessACB.Visibility = Visibility.Collapsed;
                    MasterData.businessText.Visibility = Visibility.Collapsed;
                }
                else
                {
                    MasterData.BusinessACB.Visibility = Visibility.Visible;
                    MasterData.businessText.Visibility = Visibility.Visible;
                }

                // Every detail tab gets the same resource id, so they all describe the one
                // selected entry.
                MasterData.CurrentRessID = CurrentSearchItem.ResourceId;
                ProfileTab.CurrentRessID = CurrentSearchItem.ResourceId;
                ConversationCenterTab.RefId = CurrentSearchItem.ResourceId;
                SetupTab.UpdateCustomerID(CurrentSearchItem.ResourceId);
                ProjectTab.CustId = CurrentSearchItem.ResourceId;
                DomainTab.CurrentRessID = CurrentSearchItem.ResourceId;

                MailImports.RessourceId = CurrentSearchItem.ResourceId;
                Documents.RessourceId = CurrentSearchItem.ResourceId;
            }
            else
            {
                // With nothing selected, the master data is cleared. The fallback tab depends on
                // the layout, because ChangeViewMode hides ContactsTabItem in the simple layout
                // and MasterTab in the multi-list layout.
                MasterData.CurrentRessID = null;
                MasterData.CurrentRess = null;

                if (viewState == (int)DisplayMode.SIMPLE_SEARCH)
                {
                    ResourceTabs.SelectedItem = MasterTab;
                }
                else if (viewState == (int)DisplayMode.MULITPLE_LIST_SEARCH)
                {
                    ResourceTabs.SelectedItem = ContactsTabItem;
                }
            }

            // This runs in both branches. The contacts tab takes its id from ResourceListContent,
            // not from the selected entry.
            ContactsTab.CurrentRessID = ResourceListContent.CurrentRessID;
        }

        /// <summary>
        /// Clicks are ignored while an earlier submit is running. The flag goes from 0 to 1 and
        /// from any other value to 0, and then all pending changes in the search context are
        /// submitted.
        /// </summary>
        private void ToggleFavoriteEvent(object sender, RoutedEventArgs e)
        {
            if (domainContext.IsSubmitting)
                return;
            QuickSearhResourceData data = ((Button)sender).DataContext as QuickSearhResourceData;
            
            if (data.IsFavorite == 0)
            {
                data.IsFavorite = 1;
            }
            else
            {
                data.IsFavorite = 0;
            }

            domainContext.SubmitChanges();
        }

        /// <summary>
        /// Filter for PCV. Non-entries are rejected. When IncludeNonActive is set, every entry
        /// passes; otherwise only active ones pass.
        /// </summary>
        private bool SearchFilter(object obj)
        {
            var searchItem = obj as QuickSearhResourceData;

            if (searchItem == null)
            {
                return false;
            }
            if (IncludeNonActive)
            {
                return true;
            }
            if (searchItem.IsActive)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// With a null id, the entry that is already shown is reloaded so its server values replace
        /// the local ones. With an id, that id becomes current, which restarts the tab timer if it
        /// changed, and the entry is loaded and then selected if it is in the collection.
        /// </summary>
        private void MasterData_RefreshCurrentResource(int? currentResId)
        {
            if (currentResId == null)
            {
                if (CurrentSearchItem != null)
                {
                    domainContext.Load(domainContext.GetQuickSearchResourceDataSingleQuery(CurrentSearchItem.ResourceId), LoadBehavior.RefreshCurrent, true);
                }
            }
            else
            {
                CurrentRessID = currentResId;
                LoadOperation<QuickSearhResourceData> op = domainContext.Load(domainContext.GetQuickSearchResourceDataSingleQuery(CurrentRessID ?? 0), LoadBehavior.RefreshCurrent, true);
                op.Completed += (s, e) =>
                {
                    var item = domainContext.QuickSearhResourceDatas.FirstOrDefault(x => x.ResourceId == CurrentRessID);
                    if (item != null)
                    {
                        SearchListBox.SelectedItem = item;
                    }
                };
            }
        }

        /// <summary>
        /// Does nothing; the data is loaded by the property setters and the handlers instead.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs arg)
        {
        }

        /// <summary>
        /// Builds the "create" submenu from the resource type descriptions, skipping the entry
        /// whose value is 2. Each item's Tag holds its type value, which contextMenu_ItemClicked
        /// parses back. The remaining buttons are wired to this page's handlers.
        /// </summary>
        private void SetupContextMenu()
        {
            List<EnumDescr> allMenuEntries = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessageBasicSettingHelper.CategorySource.ResourceTabMastersSource);
            foreach (EnumDescr sourceItem in allMenuEntries)
            {

                if (sourceItem.EnumVal != 2)
                {
                    WBMenuItem messageEntry = new WBMenuItem();
                    messageEntry.Header = sourceItem.EnumDescr1;
                    messageEntry.Tag = sourceItem.EnumVal;
                    messageEntry.Click += new RoutedEventHandler(contextMenu_ItemClicked);
                    resourceContextMenu.CreateContextMenuButton.Items.Add(messageEntry);
                }
            }

            resourceContextMenu.StartConversationButton.Click += new RoutedEventHandler(AddConversation_Click);
            resourceContextMenu.ActivateDeactivateButton.Click += new RoutedEventHandler(ActivateDeactivateButton_Click);
            resourceContextMenu.ProfileSearchButton.Click += new RoutedEventHandler(showPopupDialogFilter_Click);
            resourceContextMenu.ChangeResourceTypeButton.Click += new RoutedEventHandler(ChangeResourceTypeButton_Click);
            resourceContextMenu.ExportResourceButton.Click += new RoutedEventHandler(ExportResourceToXmlButton_Click);

            resourceContextMenu.IncludeAllButton.Click += new RoutedEventHandler(IncludeAllButton_Click);
            // The binding has only a path, so it resolves IncludeNonActive against the menu item's
            // data context and keeps the check mark in step with the filter.
            resourceContextMenu.IncludeAllButton.SetBinding(WBMenuItem.IsCheckedProperty, new Binding() { Path = new PropertyPath("IncludeNonActive"), Mode = BindingMode.TwoWay });
        }

        /// <summary>
        /// Opens the creation dialog that matches the clicked type. If the Tag does not parse,
        /// resTypeId stays 0. Each dialog's Closed handler loads the new resource and selects it.
        /// </summary>
        private void contextMenu_ItemClicked(object sender, RoutedEventArgs e)
        {
            int resTypeId;
            int.TryParse(((WBMenuItem)sender).Tag.ToString(), out resTypeId);

            // These four types share one generic dialog, which receives the type as RefId.
            if ((resTypeId == (int)Enums.ResourceTypes.PROJECT_RESOURCETYPE_ID) ||
                (resTypeId == (int)Enums.ResourceTypes.LEAD_RESOURCETYPE_ID) ||
                (resTypeId == (int)Enums.ResourceTypes.VENDOR_RESOURCETYPE_ID) ||
                (resTypeId == (int)Enums.ResourceTypes.INTERNAL_RESOURCETYPE_ID))
            {
                Selvovo.BasicData.ResourceCreationDlg creationDlg = new Selvovo.BasicData.ResourceCreationDlg();
                creationDlg.RefId = resTypeId;
                creationDlg.Show();
                creationDlg.Closed += new EventHandler(OnResDlgClosed);
            }
            else if (resTypeId == (int)Enums.ResourceTypes.CUSTOMER_RESOURCETYPE_ID)
            {
                Selvovo.BasicData.ResourceCustomerCreationWithTabsDlg creationDlg = new Selvovo.BasicData.ResourceCustomerCreationWithTabsDlg();
                creationDlg.Show();
                creationDlg.Closed += new EventHandler(OnResCusDlgClosed);
            }
            else if (resTypeId == (int)Enums.ResourceTypes.EMPLOYEE_RESOURCETYPE_ID)
            {
                Selvovo.BasicData.ResourceEmployeeCreationDlg creationDlg = new Selvovo.BasicData.ResourceEmployeeCreationDlg();
                creationDlg.Show(false);
                creationDlg.Closed += new EventHandler(OnResEmpDlgClosed);
            }
            else if (resTypeId == (int)Enums.ResourceTypes.NEW_BIZZ_RESOURCETYPE_ID)
            {
                Selvovo.BasicData.ResourceNewBizzCreationDlg creationDlg = new Selvovo.BasicData.ResourceNewBizzCreationDlg();
                creationDlg.Show(false);
                creationDlg.Closed += new EventHandler(OnResNewBizzDlgClosed);
            }
            else if (resTypeId == (int)Enums.ResourceTypes.BUSINESS_RESOURCETYPE_ID)
            {
                // For this dialog, Closed is subscribed and the controls are loaded before it is
                // shown.
                Selvovo.BasicData.ResourceCompanyCreationDlg creationDlg = new Selvovo.BasicData.ResourceCompanyCreationDlg();
                creationDlg.Closed += new EventHandler(OnCreateNewCompanyCompleted);
                creationDlg.LoadDataToControls();
                creationDlg.Show();
            }

        }

        /// <summary>
        /// Opens the same creation dialogs as the context menu, chosen by the current entry's type.
        /// Only the type is carried over, as RefId for the first group. Nothing happens when no
        /// entry is current.
        /// </summary>
        private void CopyButton_Clicked(object sender, RoutedEventArgs e)
        {
            if (CurrentSearchItem == null)
            {
                return;
            }

            int resTypeId = CurrentSearchItem.ResourceTypeId;

            if ((resTypeId == (int)Enums.ResourceTypes.PROJECT_RESOURCETYPE_ID) ||
                (resTypeId == (int)Enums.ResourceTypes.LEAD_RESOURCETYPE_ID) ||
                (resTypeId == (int)Enums.ResourceTypes.VENDOR_RESOURCETYPE_ID) ||
                (resTypeId == (int)Enums.ResourceTypes.INTERNAL_RESOURCETYPE_ID))
            {
                Selvovo.BasicData.ResourceCreationDlg creationDlg = new Selvovo.BasicData.ResourceCreationDlg();
                creationDlg.RefId = resTypeId;
                creationDlg.Show();
                creationDlg.Closed += new EventHandler(OnResDlgClosed);
            }
            else if (resTypeId == (int)Enums.ResourceTypes.CUSTOMER_RESOURCETYPE_ID)
            {
                Selvovo.BasicData.ResourceCustomerCreationWithTabsDlg creationDlg = new Selvovo.BasicData.ResourceCustomerCreationWithTabsDlg();
                creationDlg.Show();
                creationDlg.Closed += new EventHandler(OnResCusDlgClosed);
            }
            else if (resTypeId == (int)Enums.ResourceTypes.EMPLOYEE_RESOURCETYPE_ID)
            {
                Selvovo.BasicData.ResourceEmployeeCreationDlg creationDlg = new Selvovo.BasicData.ResourceEmployeeCreationDlg();
                creationDlg.Show(false);
                creationDlg.Closed += new EventHandler(OnResEmpDlgClosed);
            }
            else if (resTypeId == (int)Enums.ResourceTypes.NEW_BIZZ_RESOURCETYPE_ID)
            {
                Selvovo.BasicData.ResourceNewBizzCreationDlg creationDlg = new Selvovo.BasicData.ResourceNewBizzCreationDlg();
                creationDlg.Show(false);
                creationDlg.Closed += new EventHandler(OnResNewBizzDlgClosed);
            }
            else if (resTypeId == (int)Enums.ResourceTypes.BUSINESS_RESOURCETYPE_ID)
            {
                Selvovo.BasicData.ResourceCompanyCreationDlg creationDlg = new Selvovo.BasicData.ResourceCompanyCreationDlg();
                creationDlg.Closed += new EventHandler(OnCreateNewCompanyCompleted);
                creationDlg.LoadDataToControls();
                creationDlg.Show();
            }

        }

        /// <summary>
        /// Opens an empty new conversation with the customer type id, whatever entry is selected.
        /// </summary>
        private void AddConversation_Click(object sender, RoutedEventArgs e)
        {
            ConversationHelper.OpenNewConversationWindow(string.Empty, (int)Enums.ResourceTypes.CUSTOMER_RESOURCETYPE_ID);
        }

        /// <summary>
        /// Asks for confirmation and then deactivates or reactivates the selected entry on the
        /// server. The entry is captured when the button is clicked, so the handlers below act on
        /// it even if the selection changes while the box is open.
        /// </summary>
        private void ActivateDeactivateButton_Click(object sender, RoutedEventArgs e)
        {
            object data = SearchListBox.SelectedItem;

            if (data == null)
                return;

            if (((QuickSearhResourceData)data).IsActive)
            {
                #region confirmation ask
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook",
                                                                             EnumMessageBasicSettingHelper.GetMessage(
                                                                                 (int)Enums.MessageIDs.ressource_deact), MessageBoxButtons.OKCancel,
                                                                             MessageBoxType.Question);
                #endregion

                msgBox.Closed += new EventHandler(delegate(object s3, EventArgs e3)
                {
                    if (msgBox.MessageBoxResult == MessageBoxResult.OK)
                    {
                        // The server call uses the signed-in user's id. When it completes, the
                        // local flag is set and the view refreshed, so the list changes without a
                        // reload.
                        resCreationDomainContext.ResourceDeActivate(MainPage.Instance.CurrentAccount.UserID, ((QuickSearhResourceData)data).ResourceId).Completed += ((s4, e4) =>
                        {
                            // If inactive entries are hidden, the refresh will remove this entry.
                            // Its index is saved so the SelectionChanged handler can select the
                            // entry that moves into its place. Example: deactivating index 2 of 5
                            // selects the former index 3 entry. IndexOf returns -1 when the entry
                            // is not found, which leaves nothing pending.
                            if (!includeNonActive)
                            {
                                var items = this.SearchListBox.Items.ToList();
                                if (items.Count > 0)
                                {
                                    int? index = items.IndexOf(this.SearchListBox.SelectedItem);

                                    if (index != null)
                                        deactivatingIndexer = index.Value;
                                }
                            }

                            ((QuickSearhResourceData)data).IsActive = false;
                            PCV.Refresh();
                        });
                    }
                });
                msgBox.Show();

            }
            else
            {
                #region confirmation ask
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook",
                                                                             EnumMessageBasicSettingHelper.GetMessage(
                                                                                 (int)Enums.MessageIDs.ressource_react), MessageBoxButtons.OKCancel,
                                                                             MessageBoxType.Question);
                #endregion

                msgBox.Closed += new EventHandler(delegate(object s2, EventArgs e2)
                {
                    if (msgBox.MessageBoxResult == MessageBoxResult.OK)
                    {
                        // No index is recorded here. An inactive entry is visible only when
                        // IncludeNonActive is set, so it stays in the view after reactivation.
                        resCreationDomainContext.ResourceReActivate(MainPage.Instance.CurrentAccount.UserID, ((QuickSearhResourceData)data).ResourceId).Completed += ((s5, e5) =>
                        {
                            ((QuickSearhResourceData)data).IsActive = true;
                            PCV.Refresh();
                        });
                    }
                });
                msgBox.Show();
            }

        }

        /// <summary>
        /// Hands the upload helper the current resource id and an action that reloads that entry,
        /// so a new picture can be shown in the list.
        /// </summary>
        private void ChangeImageButton_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentSearchItem != null)
            {
                int resId = CurrentSearchItem.ResourceId;
                bool showContacts = false;
                Action action = () =>
                {
                    domainContext.Load(domainContext.GetQuickSearchResourceDataSingleQuery(resId), LoadBehavior.RefreshCurrent, true);
                };
                ResourceImageHelper.UploadPicture(resId, showContacts, action);
            }
        }

        /// <summary>
        /// Only converts a new-business resource into a customer resource. Any other type, a
        /// missing entry or a busy page makes it return at once.
        /// </summary>
        private void ChangeResourceTypeButton_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentSearchItem == null || IsBusy)
            {
                return;
            }

            if (CurrentSearchItem.ResourceTypeId != (int) Enums.ResourceTypes.NEW_BIZZ_RESOURCETYPE_ID)
            {
                return;
            }

            // Both names come from the resource type descriptions and are used only in the
            // confirmation text.
            var sourceResourceType = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessageBasicSettingHelper.CategorySource.ResourceTypeSource).FirstOrDefault(x => x.EnumVal == this.CurrentSearchItem.ResourceTypeId);
            var targetResourceType = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessageBasicSettingHelper.CategorySource.ResourceTypeSource).FirstOrDefault(x => x.EnumVal == (int)Enums.ResourceTypes.CUSTOMER_RESOURCETYPE_ID);

            var message = string.Format("Are you sure you want to convert {0} from resource type {1} to resource type {2}", this.CurrentSearchItem.ResourceName, sourceResourceType.EnumDescr1, targetResourceType.EnumDescr1);
            var box = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OKCancel, MessageBoxType.Warning);

            box.Show();
            // The conversion runs behind a progress window. On completion the entry is reloaded
            // using CurrentSearchItem as it is at that moment, not as it was when the button was
            // clicked.
            box.Closed += (s2, e2) =>
                              {
                                  if (box.MessageBoxResult == MessageBoxResult.OK)
                                  {
                                      var operation = resCreationDomainContext.ResourceCreateConvert(this.CurrentSearchItem.ResourceId, (int)Enums.ResourceTypes.CUSTOMER_RESOURCETYPE_ID);
                                      operation.Completed += (s3, e3) =>
                                                                 {
                                                                     domainContext.Load(domainContext.GetQuickSearchResourceDataSingleQuery(this.CurrentSearchItem.ResourceId), LoadBehavior.RefreshCurrent, true);
                                                                 };
                                      var dlg = new OperationInProgressChildWindow(operation);
                                      dlg.Show();
                                  }
                              };
        }

        /// <summary>
        /// Writes the visible entries as CSV. Each entry contributes its contact id when it has
        /// one, otherwise its resource id. Nothing happens when the view is empty, and the file is
        /// written only if the export query returns rows.
        /// </summary>
        private void ExportResourceButton_Click(object sender, RoutedEventArgs e)
        {
            IExporter exporter = new CSVExporter();
            var saveFileDiag = new SaveFileDialog();
            saveFileDiag.DefaultExt = exporter.DefaultExt;
            saveFileDiag.Filter = exporter.DefaultFilter;

            if (PCV.ItemCount == 0) return;
            var list = new List<int>();

            // Iterating PCV yields only the entries that pass SearchFilter, so hidden inactive
            // entries are not exported.
            foreach (QuickSearhResourceData s in PCV)
            {
                list.Add(s.ContactId ?? s.ResourceId);
            }

            if (saveFileDiag.ShowDialog() == true)
            {
                domainContext.ResourceDataExports.Clear();
                var q = domainContext.Load(domainContext.GetResourceDataExportQuery(list));
                q.Completed += (ss, ee) =>
                                   {
                                       if (domainContext.ResourceDataExports.Count > 0)
                                       {
                                           using (Stream stream = IOHelper.OpenFileWithExtraErrorHandling(saveFileDiag))
                                           {
                                               exporter.Export(domainContext.ResourceDataExports, stream);
                                           }
                                       }
                                   };
            }
        }

        /// <summary>
        /// Exports the visible entries in the format picked in the save dialog. Rows are loaded in
        /// batches of 100, and the file is written once the loaded row count reaches the number of
        /// ids.
        /// </summary>
        private void ExportResourceToXmlButton_Click(object sender, RoutedEventArgs e)
        {
            var dialog = WBExport.ShowSaveFileDialog();
            if (dialog.ShowDialog() != true)
            {
                return;
            }

            var ressIds = new List<int>();
            foreach (QuickSearhResourceData ressource in this.PCV)
            {
                ressIds.Add(ressource.ContactId ?? ressource.ResourceId);
            }

            // The collection is cleared first because its count is used as the offset of the next
            // batch.
            domainContext.ResourceDataExports.Clear();
            EventHandler loadCompleted = null;
            // The handler subscribes itself to each following batch, so it is declared as null
            // before being assigned in order to refer to itself. Example with 250 ids: batches
            // give 100, then 200, then 250 rows, and at 250 the file is written. A failed load
            // stops the chain without writing.
            loadCompleted = (s2, e2) =>
            {
                var loadOp = (LoadOperation)s2;
                if (loadOp.HasError)
                {
                    return;
                }

                if (ressIds.Count > domainContext.ResourceDataExports.Count)
                {
                    // Skips as many ids as there are rows already loaded and asks for the next
                    // 100.
                    domainContext.Load(domainContext.GetResourceDataExportQuery(ressIds.Skip(domainContext.ResourceDataExports.Count).Take(100))).Completed += loadCompleted;
                }
                else // else all data is loaded in context
                {
                    using (Stream stream = IOHelper.OpenFileWithExtraErrorHandling(dialog))
                    {
                        WBExportTools.Export<ResourceDataExport>(domainContext.ResourceDataExports, stream, WBExport.ParseSaveFileDialog(dialog));
                    }
                }
            };

            // With no visible entries, this asks for an empty id list, and its completion writes
            // the file right away.
            domainContext.Load(domainContext.GetResourceDataExportQuery(ressIds.Take(100))).Completed += loadCompleted;
        }

        private void IncludeAllButton_Click(object sender, RoutedEventArgs e)
        {
            IncludeNonActive = !IncludeNonActive;
        }

        /// <summary>
        /// Runs when the generic creation dialog closes. Only a true dialog result creates the
        /// resource, using the typed name, the dialog's type and the optional primary activity.
        /// </summary>
        private void OnResDlgClosed(object sender, EventArgs e)
        {
            WorkBook.Client.Views.Selvovo.BasicData.ResourceCreationDlg resDlg = sender as WorkBook.Client.Views.Selvovo.BasicData.ResourceCreationDlg;
            if (resDlg.DialogResult == true)
            {
                int? primActivity = null;
                if (resDlg.PrimaryActivityCb.SelectedItem != null)
                {
                    primActivity = ((PrimaryActivity)resDlg.PrimaryActivityCb.SelectedItem).AID;
                }
                else
                {
                    primActivity = null;
                }

                string resName = resDlg.txtName.Text;


                InvokeOperation IO = resCreationDomainContext.CreateNewResource(resName, resDlg.RefId, MainPage.Instance.CurrentAccount.UserID, null, null, 0, primActivity, false, false, null, false);
                IO.Completed += (s2, e2) =>
                {
                    if (!((InvokeOperation)s2).HasError)
                    {
                        // The invoke operation returns the new resource id. That entry is loaded
                        // with KeepCurrent, so entries already in the collection keep their local
                        // values.
                        int newResId = ((InvokeOperation<int>)s2).Value;
                        domainContext.Load<QuickSearhResourceData>(domainContext.GetQuickSearchResourceDataSingleQuery(newResId), LoadBehavior.KeepCurrent, true).Completed += delegate(object ss, EventArgs ee)
                        {
                            // Setting the id already restarts the tab timer when it changes; the
                            // explicit ResourceChanged call restarts it once more. The entry is
                            // then selected if the load added it to the collection.
                            CurrentRessID = newResId;
                            ResourceChanged(CurrentRessID);

                            var item = domainContext.QuickSearhResourceDatas.FirstOrDefault(x => x.ResourceId == newResId);

                            if (item != null)
                            {
                                SearchListBox.SelectedItem = item;
                            }
                        };
                    }
                };

                // Shows progress for the create call until the invoke operation completes.
                OperationInProgressChildWindow ipcw = new OperationInProgressChildWindow(IO, "Creating resource", "Creating resource");
                ipcw.Show();
            }
        }

        /// <summary>
        /// Loads the customer that the dialog created, makes it current and selects it if it
        /// arrived. Nothing happens unless the dialog result is true.
        /// </summary>
        private void OnResCusDlgClosed(object sender, EventArgs e)
        {
            Views.Selvovo.BasicData.ResourceCustomerCreationWithTabsDlg resCusDlg = sender as Views.Selvovo.BasicData.ResourceCustomerCreationWithTabsDlg;
            if (resCusDlg.DialogResult == true)
            {
                domainContext.Load(domainContext.GetQuickSearchResourceDataSingleQuery(resCusDlg.NewRessourceId), LoadBehavior.KeepCurrent, true).Completed += delegate(object ss, EventArgs ee)
                                                                                                                  {
                                                                                                                      CurrentRessID =
                                                                                                                          resCusDlg.NewRessourceId;
                                                                                                                      ResourceChanged(CurrentRessID);

                                                                                                                      var item = domainContext.QuickSearhResourceDatas.FirstOrDefault(
                                                                                                                          x =>
                                                                                                                          x.ResourceId ==
                                                                                                                          resCusDlg.NewRessourceId);

                                                                                                                      if (item != null)
                                                                                                                      {
                                                                                                                          SearchListBox.SelectedItem = item;
                                                                                                                      }
                                                                                                                  };
            }
        }

        /// <summary>
        /// The same steps for the employee dialog, keyed by its new id.
        /// </summary>
        private void OnResEmpDlgClosed(object sender, EventArgs e)
        {
            Views.Selvovo.BasicData.ResourceEmployeeCreationDlg resEmpDlg = sender as Views.Selvovo.BasicData.ResourceEmployeeCreationDlg;
            if (resEmpDlg.DialogResult == true)
            {
                domainContext.Load(domainContext.GetQuickSearchResourceDataSingleQuery(resEmpDlg.NewResId), LoadBehavior.KeepCurrent, true).Completed += delegate(object ss, EventArgs ee)
                                                                                                                  {
                                                                                                                      CurrentRessID =
                                                                                                                          resEmpDlg.NewResId;
                                                                                                                      ResourceChanged(CurrentRessID);

                                                                                                                      var item = domainContext.QuickSearhResourceDatas.FirstOrDefault(
                                                                                                                              x =>
                                                                                                                              x.ResourceId ==
                                                                                                                              resEmpDlg.NewResId);

                                                                                                                      if (item != null)
                                                                                                                      {
                                                                                                                          SearchListBox.SelectedItem = item;
                                                                                                                      }
                                                                                                                  };
            }
        }

        /// <summary>
        /// The same steps for the new-business dialog, which are also skipped when it reports no
        /// new id.
        /// </summary>
        private void OnResNewBizzDlgClosed(object sender, EventArgs e)
        {
            Views.Selvovo.BasicData.ResourceNewBizzCreationDlg resDlg = sender as Views.Selvovo.BasicData.ResourceNewBizzCreationDlg;
            if (resDlg.DialogResult == true)
            {
                if (resDlg.NewRes != null)
                {
                    domainContext.Load(domainContext.GetQuickSearchResourceDataSingleQuery(resDlg.NewRes ?? 0), LoadBehavior.KeepCurrent, true).Completed += delegate(object ss, EventArgs ee)
                                                                                                                      {
                                                                                                                          CurrentRessID = resDlg.NewRes ?? 0;
                                                                                                                          ResourceChanged(CurrentRessID);

                                                                                                                          var item = domainContext.QuickSearhResourceDatas.FirstOrDefault(
                                                                                                                                  x =>
                                                                                                                                  x.ResourceId == (resDlg.NewRes ?? 0));

                                                                                                                          if (item != null)
                                                                                                                          {
                                                                                                                              SearchListBox.SelectedItem = item;
                                                                                                                          }
                                                                                                                      };
                }
            }
        }

        /// <summary>
        /// The same steps for the company dialog, using the id of the company it created.
        /// </summary>
        private void OnCreateNewCompanyCompleted(object sender, EventArgs e)
        {
            Selvovo.BasicData.ResourceCompanyCreationDlg companyDlg = sender as Selvovo.BasicData.ResourceCompanyCreationDlg;
            if (companyDlg.DialogResult.Value)
            {
                domainContext.Load(domainContext.GetQuickSearchResourceDataSingleQuery(companyDlg.CompanyId), LoadBehavior.KeepCurrent, true).Completed += delegate(object ss, EventArgs ee)
                                                                                                                  {
                                                                                                                      CurrentRessID =
                                                                                                                          companyDlg.CompanyId;
                                                                                                                      ResourceChanged(CurrentRessID);
                                                                                                                      var item = domainContext.QuickSearhResourceDatas.FirstOrDefault(
                                                                                                                              x =>
                                                                                                                              x.ResourceId ==
                                                                                                                              companyDlg.CompanyId);

                                                                                                                      if (item != null)
                                                                                                                      {
                                                                                                                          SearchListBox.SelectedItem = item;
                                                                                                                      }
                                                                                                                  };
            }
        }

        #region data control
        /// <summary>
        /// Reloads the list from the current text, status and end date. If the view has any entries
        /// afterwards, the first entity of the raw collection is selected. That entity may not pass
        /// the filter. The selection change then starts the tab timer.
        /// </summary>
        public void LoadSearchData()
        {
            domainContext.Refresh(domainContext.GetQuickSearchResourceDataSpecificQuery(SearchText, SearchStatus, EndDate)).Completed += (s, e) =>
                                                                                                     {
                                                                                                         if (PCV.Count > 0)
                                                                                                         {
                                                                                                             SearchListBox.SelectedItem = domainContext.QuickSearhResourceDatas.FirstOrDefault();
                                                                                                         }
                                                                                                     };
        }
        #endregion

        #region "Uri Mappings"

        /// <summary>
        /// Opens the given address in a new window through the JavaScript helper.
        /// </summary>
        public void NavigateToHTML(string uri)
        {
            JavascriptHelper.OpenWindow(uri);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// The layout changes only when a tab replaces another one, so the first selection, which
        /// removes nothing, neither changes nor saves the mode. Other tabs leave viewState as it
        /// is, but the layout is still re-applied and saved.
        /// </summary>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0 && e.RemovedItems.Count > 0)
            {
                if (e.AddedItems[0] is TabItem)
                {
                    if ((TabItem)e.AddedItems[0] == ResourceSearch)
                    {
                        viewState = (int)DisplayMode.SIMPLE_SEARCH;
                    }
                    else if ((TabItem)e.AddedItems[0] == ResourceListTab)
                    {
                        viewState = (int)DisplayMode.MULITPLE_LIST_SEARCH;
                    }
                    ChangeViewMode(viewState);
                    SaveViewState();

                }
            }
        }

        private void SettingsButton_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Empty text reloads the list without a search term and stores the empty text, unless the
        /// text was already empty.
        /// </summary>
        private void ClearSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchText = string.Empty;
        }

        #endregion

        #region UI EventHandlers
        /// <summary>
        /// Restarts the debounce timer so the detail tabs follow the selection only once it
        /// settles.
        /// </summary>
        private void SearchListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            KeyDownTimer.Stop();
            KeyDownTimer.Start();
        }

        /// <summary>
        /// Shows the setup, change log and project tabs only for customer resources. Unlike the
        /// timer tick, it falls back to the contacts tab when the selected tab becomes hidden. It
        /// then schedules a tab refresh.
        /// </summary>
        private void TabVisibility()
        {
            if (CurrentResourceTypeId == (int)Enums.ResourceTypes.CUSTOMER_RESOURCETYPE_ID)
            {
                SetupTabItem.Visibility = Visibility.Visible;
                ChangeLogTabItem.Visibility = Visibility.Visible;
                ProjectTabItem.Visibility = Visibility.Visible;
                SetupTab.Visibility = Visibility.Visible;
            }
            else
            {
                SetupTabItem.Visibility = Visibility.Collapsed;
                ChangeLogTabItem.Visibility = Visibility.Collapsed;
                ProjectTabItem.Visibility = Visibility.Collapsed;
                SetupTab.Visibility = Visibility.Collapsed;
            }

            WBTabItem element = (WBTabItem)ResourceTabs.SelectedItem;
            if (element.Visibility == Visibility.Collapsed)
            {
                ResourceTabs.SelectedItem = ContactsTabItem;
            }

            ResourceChanged(CurrentRessID);
        }
        /// <summary>
        /// The argument is not used. Restarting the timer makes the tick read the list's current
        /// selection again.
        /// </summary>
        private void ResourceChanged(int? resourceId)
        {
            KeyDownTimer.Stop();
            KeyDownTimer.Start();
        }

        /// <summary>
        /// Switches between the two layouts and saves the choice. A stored value other than 0 or 1
        /// is left as it is, but it is still applied and saved.
        /// </summary>
        private void ViewModeButton_Click(object sender, RoutedEventArgs e)
        {
            if (viewState == (int)DisplayMode.SIMPLE_SEARCH)
            {
                viewState = (int)DisplayMode.MULITPLE_LIST_SEARCH;
            }
            else if (viewState == (int)DisplayMode.MULITPLE_LIST_SEARCH)
            {
                viewState = (int)DisplayMode.SIMPLE_SEARCH;
            }
            ChangeViewMode(viewState);
            SaveViewState();
        }

        #region change view mode
        /// <summary>
        /// The work is queued on the dispatcher, so it runs after the current call returns and
        /// reads viewState at that time rather than the argument. Values outside the two modes
        /// change nothing.
        /// </summary>
        private void ChangeViewMode(int input)
        {
            this.Dispatcher.BeginInvoke(
                () =>
                    {
                        switch (viewState)
                        {
                            // Simple layout: the list fills the left column across all three rows,
                            // the details sit in column 2 with a vertical splitter between them,
                            // and the master tab replaces the contacts tab.
                            case (int)DisplayMode.SIMPLE_SEARCH:
                                ResourceList_TabControl.SelectedItem = ResourceSearch;
                                ContactsTabItem.Visibility = Visibility.Collapsed;
                                MasterTab.Visibility = Visibility.Visible;

                                if (ResourceTabs.SelectedItem == ContactsTabItem)
                                {
                                    ResourceTabs.SelectedItem = MasterTab;
                                }

                                ResourceList_TabControl.SetValue(Grid.RowSpanProperty, 3);
                                ResourceList_TabControl.SetValue(Grid.ColumnSpanProperty, 1);
                                VerticalSplitter.Visibility = Visibility.Visible;
                                HorizontalSplitter.Visibility = Visibility.Collapsed;

                                ContentGrid.SetValue(Grid.ColumnProperty, 2);
                                ContentGrid.SetValue(Grid.RowProperty, 0);
                                ContentGrid.SetValue(Grid.RowSpanProperty, 3);
                                ContentGrid.SetValue(Grid.ColumnSpanProperty, 1);
                                ContentGrid.Margin = new Thickness(0, -3, -5, 0);

                                break;
                            // Multi-list layout: the list spans the top row across all three
                            // columns and the details fill row 2 below a horizontal splitter. The
                            // contacts tab replaces the master tab, and the selection moves off
                            // the hidden tab.
                            case (int)DisplayMode.MULITPLE_LIST_SEARCH:
                                ResourceList_TabControl.SelectedItem = ResourceListTab;
                                ContactsTabItem.Visibility = Visibility.Visible;
                                MasterTab.Visibility = Visibility.Collapsed;

                                if (ResourceTabs.SelectedItem == MasterTab)
                                {
                                    ResourceTabs.SelectedItem = ContactsTabItem;
                                }

                                ResourceList_TabControl.SetValue(Grid.RowSpanProperty, 1);
                                ResourceList_TabControl.SetValue(Grid.ColumnSpanProperty, 3);
                                VerticalSplitter.Visibility = Visibility.Collapsed;
                                HorizontalSplitter.Visibility = Visibility.Visible;

                                ContentGrid.SetValue(Grid.RowProperty, 2);
                                ContentGrid.SetValue(Grid.ColumnProperty, 0);
                                ContentGrid.SetValue(Grid.ColumnSpanProperty, 3);
                                ContentGrid.SetValue(Grid.RowSpanProperty, 1);
                                ContentGrid.Margin = new Thickness(-6, -3, -5, 0);
                                break;
                        }
                    });

        }
        #endregion

        /// <summary>
        /// Loads the stored layout when given a string key. Only positive values replace viewState:
        /// "1" selects the multi-list layout, while "0", an empty value or text that does not parse
        /// keeps the current mode. The layout is applied in every case.
        /// </summary>
        public void GetViewStateFromSettings(object setting)
        {
            if (setting is string)
            {
                Setting = setting;
                int sConf = 0;
                int.TryParse(SettingHelper.GetAppSetting<string>((string)Setting), out sConf);

                if (sConf > 0)
                {
                    viewState = sConf;
                }
            }
            ChangeViewMode(viewState);
        }


        /// <summary>
        /// Stores viewState as its decimal text under the key in Setting, which
        /// GetViewStateFromSettings parses back.
        /// </summary>
        private void SaveViewState()
        {
            if (Setting is string)
            {
                SettingHelper.UpdateAppSetting<string>((string)Setting, viewState.ToString());
            }
        }

        /// <summary>
        /// Opens or closes the resource menu on each click.
        /// </summary>
        private void ResourceMenu_Click(object sender, RoutedEventArgs e)
        {
            if (resourceContextMenu != null)
            {
                if (resourceContextMenu.IsOpen)
                {
                    resourceContextMenu.IsOpen = false;
                }
                else
                {
                    resourceContextMenu.IsOpen = true;
                }
            }
        }

        #endregion "UI EventHandlers"

        /// <summary>
        /// The Down key is marked handled and does nothing else. Enter pushes the text through its
        /// binding right away, which assigns SearchText and reloads the list if the text changed.
        /// </summary>
        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Down)
            {
                e.Handled = true;
                return;
            }

            if (e.Key == Key.Enter)
            {
               ((TextBox)sender).GetBindingExpression(TextBox.TextProperty).UpdateSource();
            }
        }

        /// <summary>
        /// Opens the profile filter dialog. Its apply event uses the same handler as the profile
        /// tab's event, which was subscribed in the constructor.
        /// </summary>
        private void showPopupDialogFilter_Click(object sender, RoutedEventArgs e)
        {
            Controls.ResourceProfileSearchFilterDlg dlg = new Controls.ResourceProfileSearchFilterDlg();
            dlg.ApplyFilterEvent += new EventHandler(dlg_ApplyFilterEvent);
            dlg.Show(true);
        }

        /// <summary>
        /// The cast requires every raiser of this event to pass the filter dialog as the sender.
        /// The list is emptied, and the dialog's check box sets IncludeNonActive, with an unset
        /// value counting as false. If the filter yields no ids, the list stays empty.
        /// </summary>
        private void dlg_ApplyFilterEvent(object sender, EventArgs e)
        {
            Controls.ResourceProfileSearchFilterDlg dlg = (Controls.ResourceProfileSearchFilterDlg)sender;
            domainContext.QuickSearhResourceDatas.Clear();

            IncludeNonActive = dlg.IncludeNonActiveResourcesCheckbox.IsChecked ?? false;

            if (dlg.FilterIds.Count() > 0)
            {
                // The previous selection is read at this point so it can be matched by resource id
                // after the load.
                var previousSelected = SearchListBox.SelectedItem as QuickSearhResourceData;
                domainContext.QuickSearhResourceDatas.Clear();

                // Loads the entries for the filter's ids. Afterwards the previous entry is
                // selected again if it is still in the view; otherwise the first visible entry is
                // selected, or nothing if the view is empty.
                domainContext.Load(domainContext.GetQuickSearchResourceDataMultipleQuery(dlg.FilterIds)).Completed += delegate(object s2, EventArgs e2)
                                                             {
                                                                 if (previousSelected == null)
                                                                 {
                                                                     SearchListBox.SelectedItem =
                                                                         PCV.Cast<QuickSearhResourceData>().
                                                                         FirstOrDefault();
                                                                     return;
                                                                 }

                                                                 QuickSearhResourceData filterItem =
                                                                     this.PCV.Cast
                                                                         <QuickSearhResourceData>().FirstOrDefault(
                                                                             x =>
                                                                             x.ResourceId ==
                                                                             previousSelected.ResourceId);
                                                                 if (filterItem != null)
                                                                 {
                                                                     SearchListBox.SelectedItem = filterItem;
                                                                 }
                                                                 else
                                                                 {
                                                                     SearchListBox.SelectedItem =
                                                                         PCV.Cast<QuickSearhResourceData>().
                                                                         FirstOrDefault(); ;
                                                                 }
                                                             };
                                                                                           }
        }
    }
}
#pragma warning restore 1591
