/*
 * Shows resources in a filterable grid next to the contacts of the selected resource. OnLoadData
 * fills domainContext.RessSimples, and the grid's PagedCollectionView runs DataGridFilter on each
 * row, combining the grid's search filter with the ResourceType and ResourceStatus properties,
 * whose setters refresh the view. Selecting a row loads that resource's contacts into
 * contactDomainContext, and new contacts are attached to it. Creation, type conversion and
 * activation changes go through resCreationDomainContext after a dialog or a confirmation, and
 * IsBusy follows loading and submitting on domainContext and resCreationDomainContext.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Selvovo;
using WorkBook.Server.Services.Selvovo.RessourceCreateion;
// using WorkBook.Server.Services.Selvovo.CustomerCreation; (namespace held by no part)
using System.Windows.Browser;
using System.Windows.Navigation;
using WorkBook.Server.Services.Setup;
using WorkBook.Server.Services;
using System.Windows.Controls.Primitives;
// using WorkBook.Server.Services.ProjectPlanning; (namespace held by no part)
// using DevExpress.Data.ODataLinq.Helpers; (namespace held by no part)
// using WorkBook.Client.Controls.ProfileManagement; (namespace held by no part)
using WorkBook.Client.Views.Setup.Portals;
// using C1.Silverlight.Data; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Server.Services.Selvovo.Security; (namespace held by no part)
// using WorkBook.Server.Resources; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using WorkBook.Server.Services.Authentication;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.Selvovo; (namespace held by no part)
// using WorkBook.Client.Controls.DataGrid; (namespace held by no part)
// using WorkBook.Client.Controls.MessageDialogue; (namespace held by no part)

namespace WorkBook.Client.Views.Resourcebook2.Pages
{
    using Infrastructure.View.UriMapper;
    using RessourceCreationDomainContext = WorkBook.Server.Services.Selvovo.RessourceCreateion.RessourceCreationDomainContext;
    using PrimaryActivity = WorkBook.Server.Services.Selvovo.RessourceCreateion.PrimaryActivity;
    // using WorkBook.Client.Controls.BasicData; (namespace held by no part)
    // using WorkBook.Client.Controls.Resourcebook; (namespace held by no part)
    // using WorkBook.Client.Services; (namespace held by no part)
    using WorkBook.Client.Views.Selvovo.BasicData;
    using WorkBook.UI.Controls.CustomControls;

    [UriMapping("Resource2/List")]
    public partial class ResourceList : BaseUserControlView
    {
        #region "Properties"
        /// <summary>
        /// Stays false until the constructor has installed the filter, so the property setters
        /// called before InitializeComponent never touch SimpleDataGrid while it is still null.
        /// </summary>
        private bool LoadedYet = false;
        /// <summary>
        /// RessID of the last selected resource, used as the parent of new contacts; it is 0 until
        /// a row has been selected.
        /// </summary>
        private int parentRessourceId = 0;
        private int resourceType = 0;

        /// <summary>
        /// Type id filter: -1 matches the "&lt;All&gt;" entry added in the constructor and turns
        /// type filtering off; setting it re-runs the filter once the page is loaded.
        /// </summary>
        public int ResourceType
        {
            get
            {
                return resourceType;
            }
            set
            {
                resourceType = value;
                NotifyPropertyChanged("ResourceType");
                if (LoadedYet)
                    ((PagedCollectionView)SimpleDataGrid.ItemsSource).Refresh();
            }
        }

        public int resourceStatus = 0;

        /// <summary>
        /// Activity filter used by DataGridFilter: 0 shows all rows, 1 only active ones and 2 only
        /// inactive ones, while any other value hides every row; setting it re-runs the filter once
        /// the page is loaded.
        /// </summary>
        public int ResourceStatus
        {
            get
            {
                return resourceStatus;
            }
            set
            {
                resourceStatus = value;
                NotifyPropertyChanged("ResourceStatus");
                if (LoadedYet)
                    ((PagedCollectionView)SimpleDataGrid.ItemsSource).Refresh();
            }
        }

        #endregion //Properties

        #region Constructor

        /// <summary>
        /// Three separate domain contexts, for the resource list, for creation and server-side
        /// resource operations, and for contacts; each keeps its own entity sets and pending
        /// changes.
        /// </summary>
        private ResourceBookDomainContext domainContext = new ResourceBookDomainContext();
        private RessourceCreationDomainContext resCreationDomainContext = new RessourceCreationDomainContext();
        private ContactRessourceDomainContext contactDomainContext = new ContactRessourceDomainContext();
        public ResourceList()
        {
            // The initial filters are all types and active resources only; they are set before
            // InitializeComponent, which is why the setters check LoadedYet.
            ResourceType = -1;
            ResourceStatus = 1;


            domainContext.PropertyChanged += domainContext_PropertyChanged;
            resCreationDomainContext.PropertyChanged += domainContext_PropertyChanged;

            NewLoadDataMethod = true;
            InitializeComponent();
            DataContext = this;

            // The filter is installed on the view that the grid returns from ItemsSource, so the
            // Refresh calls in the property setters re-evaluate DataGridFilter over the
            // RessSimples set.
            SimpleDataGrid.ItemsSource = domainContext.RessSimples; 
            ContactsGrid.ItemsSource = contactDomainContext.ContactRessources;
            
            var view = SimpleDataGrid.ItemsSource as PagedCollectionView;
            view.Filter = DataGridFilter;

           var resourcetypes = EnumMessageBasicSettingHelper.GetEnumDescr(54);
            // The -1 entry pairs with ResourceType -1, so choosing "<All>" turns type filtering
            // off.
            resourcetypes.Insert(0, new EnumDescr() { EnumVal = -1, EnumDescr1 = "<All>" });


            ResourceTypeACB.ItemsSource = resourcetypes; // 54=RessourceType
            // Only from here may the setters refresh; this Refresh applies the initial -1 and 1
            // filters.
            LoadedYet = true;
            ((PagedCollectionView)SimpleDataGrid.ItemsSource).Refresh();
        }

        /// <summary>
        /// Both the list context and the creation context report here, so IsBusy is true while
        /// either of them loads or submits; contact loads do not change it.
        /// </summary>
        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting || resCreationDomainContext.IsLoading || resCreationDomainContext.IsSubmitting;
        }

        /// <summary>
        /// Reloads RessSimples from the server; it is also called once a type conversion completes.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs arg)
        {

            domainContext.Load(domainContext.GetRessSimpleQuery());
        }
        #endregion //Constructor

        /// <summary>
        /// A row passes only if the grid's search filter passes and it matches both filters; for
        /// example, with ResourceType 4 and ResourceStatus 2 an inactive type-4 row is kept, and an
        /// active row or a row of any other type is dropped.
        /// </summary>
        bool DataGridFilter(object item)
        {
            bool filter = SimpleDataGrid.SearchFilter(item);

            if(ResourceType != -1)
            {
               if(((RessSimple)item).RessTypeID != ResourceType)
               { filter = false; }
            }

            if(ResourceStatus != 0)
            { 
                if(((RessSimple)item).RessAktiv)
                {
                    if(ResourceStatus != 1)
                    { filter = false; }
                }
                else
                {
                    if (ResourceStatus != 2)
                    { filter = false; }
                }
                
            }

            return filter;
        }

  
        private void AddNewResource_Click(object sender, RoutedEventArgs e)
        {

            // The current type filter picks the dialog; with "<All>" (-1) the user first chooses a
            // type.
            ShowAddNewPopupWindow(ResourceType);


        }

        /// <summary>
        /// Opens the creation dialog for a type id: 4, 5, 7 and 8 share ResourceCreationDlg, which
        /// receives the id as RefId, while 3, 2, 6 and 1 each have their own dialog. -1 opens a
        /// type picker whose choice comes back into this method, and any other id opens nothing.
        /// </summary>
        void ShowAddNewPopupWindow(int refid)
        {
            if(refid ==4 || refid ==5 || refid==8 || refid == 7)
            {

                ResourceCreationDlg dlg = new ResourceCreationDlg();
                dlg.RefId = refid;
                dlg.Show();
                // Closed is raised only when the user closes the dialog, so subscribing after Show
                // still catches it.
                dlg.Closed += OnResDlgClosed;
            }
            else if (refid == 3)
            {
                ResourceCustomerCreationWithTabsDlg dlg = new ResourceCustomerCreationWithTabsDlg();
                dlg.Show();
                dlg.Closed += OnResCusDlgClosed;
            }
            else if (refid == 2)
            {
                ResourceEmployeeCreationDlg dlg = new ResourceEmployeeCreationDlg();
                dlg.Show(false);
                dlg.Closed += OnResEmpDlgClosed;
            }
            else if (refid == 6)
            {
                ResourceNewBizzCreationDlg dlg = new ResourceNewBizzCreationDlg();
                dlg.Show(false);
                dlg.Closed += OnResNewBizzDlgClosed;
            }
            else if (refid == 1)
            {
                ResourceCompanyCreationDlg dlg = new ResourceCompanyCreationDlg();
                dlg.Closed += OnCreateNewCompanyCompleted;
                // The company dialog's controls are filled before it is shown.
                dlg.LoadDataToControls();
                dlg.Show();
            }

            else if(refid == -1)
            {
                var dlg = new ResourceCreationAllTypeList();
                dlg.Show();

                dlg.Closed += OnAllTypeListDlgClosed;


            }
                
        }

        /// <summary>
        /// When confirmed, the EnumVal of the picked EnumDescr re-enters ShowAddNewPopupWindow; for
        /// example, a type with EnumVal 5 opens ResourceCreationDlg with RefId 5.
        /// </summary>
        private void OnAllTypeListDlgClosed(object sender, EventArgs e)
        {
            ResourceCreationAllTypeList dlg = sender as ResourceCreationAllTypeList;
            if (dlg.DialogResult == true)
            {
                ShowAddNewPopupWindow(((EnumDescr)dlg.ResourceTypeList.SelectedItem).EnumVal);
            }

        }

        private void OnResEmpDlgClosed(object sender, EventArgs e)
        {
            ResourceEmployeeCreationDlg dlg = sender as ResourceEmployeeCreationDlg;
            if (dlg.DialogResult == true)
            {
            }
        }
        private void OnResCusDlgClosed(object sender, EventArgs e)
        {
            ResourceCustomerCreationWithTabsDlg dlg = sender as ResourceCustomerCreationWithTabsDlg;
            if (dlg.DialogResult == true)
            {
            }
        }
        /// <summary>
        /// Creates a resource of type dlg.RefId from the typed name and the optional primary
        /// activity, then reloads the list and focuses the new row.
        /// </summary>
        private void OnResDlgClosed(object sender, EventArgs e)
        {
            ResourceCreationDlg dlg = sender as ResourceCreationDlg;
            if(dlg.DialogResult == true)
            {
                // Stays null when no primary activity is chosen in the dialog.
                int? PrimaryActivityID = null;
                if(dlg.PrimaryActivityCb.SelectedItem != null)
                {
                    PrimaryActivityID = ((PrimaryActivity)dlg.PrimaryActivityCb.SelectedItem).AID;
                }
                else
                {
                    PrimaryActivityID = null;
                }


                String txtName = dlg.txtName.Text;

                // Only the name, RefId, current user and primary activity come from the dialog;
                // the remaining arguments are fixed values.
                InvokeOperation newInvokeOperation = resCreationDomainContext.CreateNewResource(txtName, dlg.RefId, MainPage.Instance.CurrentAccount.UserID,
                    null, null, 0, PrimaryActivityID,
                    false, false, null, false);

                newInvokeOperation.Completed += (s2, e2)=>
                {
                    if(!((InvokeOperation)s2).HasError)
                    {
                        // On success the operation's int value is the RessID of the new resource.
                        int newResource = ((InvokeOperation<int>)s2).Value;
                        // The list is reloaded first, so the new ID is in the RessSimples set
                        // before this lookup.
                        domainContext.Load(domainContext.GetRessSimpleQuery(), lo =>
                        {
                            if (lo.HasError)
                                return;
                            RessSimple selectedRes = domainContext.RessSimples.Where(x=>x.RessID == newResource).First();
                      

                            SimpleDataGrid.FocusOnNewRow(0,selectedRes,false);
                        }, null);


                       
                       
                    }
                };

                
                OperationInProgressChildWindow opbox = new OperationInProgressChildWindow(newInvokeOperation, "Creating resource", "Creating resource");
                opbox.Show();
            }
        }

        private void OnResNewBizzDlgClosed(object sender, EventArgs e)
        {
            ResourceNewBizzCreationDlg dlg = sender as ResourceNewBizzCreationDlg;
            if (dlg.DialogResult == true)
            {
            }
        }

        /// <summary>
        /// Reads DialogResult.Value, so the dialog must close with its result set.
        /// </summary>
        private void OnCreateNewCompanyCompleted(object sender, EventArgs e)
        {
            ResourceCompanyCreationDlg dlg = sender as ResourceCompanyCreationDlg;

            if (dlg.DialogResult.Value)
            {
            }
        }
        
        /// <summary>
        /// Opens the menu of target types, whose items come from SetupContextMenu.
        /// </summary>
        private void ConvertResource_Click(object sender, RoutedEventArgs e)
        {
            SettingContextMenu.IsOpen = true;
        }

        /// <summary>
        /// Adds one menu item for each resource type whose EnumVal is 3, so 3 is the only
        /// conversion target offered; each item's Value carries that type id.
        /// </summary>
        void SetupContextMenu()
        {          
            var types = EnumMessageBasicSettingHelper.GetEnumDescr(54);
            IEnumerable<EnumDescr> converttypes = types.Where(x => x.EnumVal == 3);
            foreach(var ctm in converttypes)
            {
                SettingContextMenu.AddItemToItemsource(new WBContextMenuItem(ctm.EnumDescr1, ctm.EnumVal,null));
            }
          

        }

        /// <summary>
        /// sender is the clicked WBContextMenuItem, whose Value is the target type id. The selected
        /// resource's current type and the target type are both looked up in the same type list so
        /// that the confirmation can name them.
        /// </summary>
        private void SettingContextMenu_ItemClicked(object sender, RoutedEventArgs e)
        {
            #region "CreateConvvertContextMenu"
            var vm = SimpleDataGrid.SelectedItem as RessSimple;
            if (vm == null)
                return;
            var types = EnumMessageBasicSettingHelper.GetEnumDescr(54);
            var fromType = types.FirstOrDefault(x => x.EnumVal == vm.RessTypeID);
            var toType = types.FirstOrDefault(x => x.EnumVal == ((WBContextMenuItem)sender).Value);
            #endregion
             // Nothing is asked or converted while either watched domain context is loading or
             // submitting.
             if (vm == null || IsBusy)
                return;
            string message = String.Format("Are you sure you want to convert {0} from resource type {1} to resource type {2}",
                vm.RessNavn, fromType.EnumDescr1, toType.EnumDescr1);
             var msgBox = new WorkBookMessageInputBox("WorkBook", message,MessageBoxButtons.OKCancel, MessageBoxType.Warning);
             msgBox.Show();
             msgBox.Closed += (s2, e2) =>
             {
                 if (msgBox.MessageBoxResult == MessageBoxResult.OK)
                 {
                         int refId = ((WBContextMenuItem)sender).Value;
                         // The conversion runs on the server for the selected RessID, and when it
                         // completes the whole list is reloaded so the row shows its new type.
                         var invokeConvert = resCreationDomainContext.ResourceCreateConvert(vm.RessID, refId);
                         invokeConvert.Completed += (s3, e3) =>
                         {
                             OnLoadData(LoadDataOperationArgs.None);
                         };
                         OperationInProgressChildWindow newbox = new OperationInProgressChildWindow(invokeConvert);
                         newbox.Show();
                 }
             };
        }

        void OnExportData(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Toggles the selected resource: an active resource is offered deactivation and an
        /// inactive one reactivation, each behind its own confirmation message, and the server call
        /// is made only on OK.
        /// </summary>
        void OnActivateDeactivateResource_ButtonClick(object sender, RoutedEventArgs e)
        {
            RessSimple selectedResource = SimpleDataGrid.SelectedItem as RessSimple;
            if (selectedResource == null)
                return;
            
            

            if(selectedResource.RessAktiv)
            {
                var msgBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64163), MessageBoxButtons.OKCancel, MessageBoxType.Question);
                msgBox.Closed += ( s3,  e3)=>
                {
                    if (msgBox.MessageBoxResult == MessageBoxResult.OK)
                    {
                        resCreationDomainContext.ResourceDeActivate(MainPage.Instance.CurrentAccount.UserID, selectedResource.RessID);
                    }
                };
                msgBox.Show();
            }
            else
            {
                var msgBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64164), MessageBoxButtons.OKCancel, MessageBoxType.Question);
                msgBox.Closed += (s2,e2) =>
                {
                    if (msgBox.MessageBoxResult == MessageBoxResult.OK)
                    {
                        resCreationDomainContext.ResourceReActivate(MainPage.Instance.CurrentAccount.UserID, selectedResource.RessID);
                    }
                };
                msgBox.Show();
            }
           
        }
        #region "Contact Handling"
        /// <summary>
        /// Tracks the selected resource and loads only its contacts; the contact set is cleared
        /// first so rows of the previous resource disappear, then the load is filtered by
        /// parentRessourceId. Clearing the selection leaves the last contacts and parent id in
        /// place.
        /// </summary>
        private void SimpleDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (SimpleDataGrid.SelectedItem != null)
            {
                parentRessourceId = ((RessSimple)SimpleDataGrid.SelectedItem).RessID;
                (contactDomainContext.ContactRessources as EntitySet).Clear();
                contactDomainContext.Load(contactDomainContext.GetContactRessourcesQuery(null, null, null, null, parentRessourceId));
                return;
            }
           

        }



        
        private void Image_Loaded(object sender, RoutedEventArgs e)
        {
            
        }

        private void AddNewContact_Click(object sender, RoutedEventArgs e)
        {

            // Asks for the contact's name, which arrives as dlg.Result in
            // OnCreateNewContactClosed.
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Please type a name for the new contact:", false, null);
            msgBox.Closed += OnCreateNewContactClosed;
            msgBox.Show();
        }

        void OnCreateNewContactClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox dlg = sender as WorkBookMessageInputBox;
            if (dlg.DialogResult == true)
            {
                // A new contact is added only when the contact context has no pending changes
                // and no validation errors, and only while the page is not busy; otherwise the
                // name typed in is dropped.
                if (contactDomainContext.HasChanges == false)
                {

                    if (IsBusy == false && RIAHelper.HasValidationError(contactDomainContext) == false)
                    {
                        // The new contact is active, has type 10 and the typed name, and is
                        // attached to the resource selected last, or to 0 if none has been
                        // selected yet.
                        ContactRessource newContactRessource = new ContactRessource() { ParentRessourceId = parentRessourceId, RessourceType = 10 , Active= true, Name = dlg.Result };

                        contactDomainContext.ContactRessources.Add(newContactRessource);

                        // Submitting saves only this contact, since the context had no changes
                        // before it was added; once the submit completes, the grid scrolls to it.
                        SubmitOperation saveInvOp = contactDomainContext.SubmitChanges();
                        saveInvOp.Completed += (s2, e2) =>
                        {
                            ContactsGrid.ScrollIntoView(newContactRessource, false);
                        };
                    }
                }
            }
        }
            

        private void DeleteContact_Click(object sender, RoutedEventArgs e)
        {
        }

        private void CapacityProfile_Click(object sender, RoutedEventArgs e)
        {
        }

        private void AddCompaniesToPortalAccess_Click(object sender, RoutedEventArgs e)
        {
        }

        private void ContactsGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
        }

        private void ContactsGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            
            
        }

       
        private void ContactsGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
        #endregion
        private void ChangePassword_Click(object sender, EventArgs e)
        {
           

        }

        private void CountryName_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Navigates the browser window to the URI text held in the button's Tag; the Tag must hold
        /// an absolute URI string, or the Uri constructor throws.
        /// </summary>
        private void SkypelinkButton_Click(object sender, RoutedEventArgs e)
        {
            HyperlinkButton hyperlink = (HyperlinkButton)sender;

            HtmlWindow window = HtmlPage.Window;
            Uri uri = new Uri(hyperlink.Tag.ToString());
            window.Navigate(uri);
        }


    }
}
