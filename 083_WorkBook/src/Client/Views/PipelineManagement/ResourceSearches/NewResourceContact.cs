/*
 * A child window for picking resource contacts. The constructor loads its XAML, creates a domain
 * context and starts an asynchronous load of resources. When the load succeeds, the first search
 * runs. Later searches, started by the button or the Enter key, filter the entities already loaded
 * in memory and do not query the server again. Add raises ResouceContactAdded with the selected
 * rows and then closes the window with a true result.
 */
namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.ServiceModel.DomainServices.Client;
    using System.Collections.Generic;
    using System.Linq;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Helper;

    public class NewResourceContact : ChildWindow {
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.TextBox txtName;
        internal WorkBook.Client.Controls.WBButton btnSearch;
        internal WorkBook.Client.Controls.WBButton btnClear;
        internal WorkBook.Client.Controls.WBDataGrid grdContactList;
        internal WorkBook.Client.Controls.WBButton btnAddContacts;
        internal WorkBook.Client.Controls.WBButton btnCancelButton;
        /// <summary>
        /// Guards InitializeComponent so that the XAML is loaded and the fields are bound only
        /// once.
        /// </summary>
        private bool _contentLoaded;

        public NewResourceContact() {
            this.InitializeComponent();
            this.ResourceSearchDomainContext = new Server.Services.PipelineManagement.ResourceSearches.ResourceSearchDomainContext();
            // This call must come after the context is assigned, because LoadResources uses that
            // context straight away.
            this.LoadResources();
        }

        public Server.Services.PipelineManagement.ResourceSearches.ResourceSearchDomainContext ResourceSearchDomainContext { get; set; }

        public event ResourceHandler ResouceContactAdded;

        private void OnAddContactsClick(object sender, RoutedEventArgs e) {
            this.AddResourceContacts();
            // Setting DialogResult closes the ChildWindow, so subscribers get the selection before
            // the window closes.
            this.DialogResult = true;
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e) {
            this.DialogResult = false;
        }

        private void OnSearchClick(object sender, RoutedEventArgs e) {
            this.Search();
        }

        private void OnContactNameKeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Enter) {
                this.Search();
            }
        }

        private void OnClearClick(object sender, RoutedEventArgs e) {
            // Only the text box is emptied; the grid keeps its current rows until the next search.
            this.txtName.Text = string.Empty;
        }

        private void OnResourceContactAdded(IList<ResourceContact> resourceContacts) {
            // The null check skips raising the event when nothing has subscribed.
            if (this.ResouceContactAdded != null) {
                this.ResouceContactAdded(this, resourceContacts);
            }
        }

        private void AddResourceContacts() {
            ResourceContact selelectedResourceContact;
            IList<ResourceContact> resourceContacts = new List<ResourceContact>();
            // Selected items that are not ResourceContact are skipped. With no selection the event
            // is not raised, yet the caller still closes the window with a true result.
            if (this.grdContactList.SelectedItems.Count > 0) {
                foreach (object selectedItem in this.grdContactList.SelectedItems) {
                    selelectedResourceContact = selectedItem as ResourceContact;
                    if (selelectedResourceContact != null) {
                        resourceContacts.Add(selelectedResourceContact);
                    }
                }

                this.OnResourceContactAdded(resourceContacts);
            }
        }

        private void LoadResources() {
            // The local entity set is emptied first, so the grid only reflects entities from this
            // load.
            this.ResourceSearchDomainContext.Resources.Clear();
            EntityQuery<Server.Services.PipelineManagement.ResourceSearches.Resource> resourceQuery = this.ResourceSearchDomainContext.GetResourcesQuery();
            this.ResourceSearchDomainContext.Load(resourceQuery, this.OnLoadResourcesCompleted, null);
        }

        private void OnLoadResourcesCompleted(object sender) {
            OperationBase operation = sender as OperationBase;
            // The search runs only when CheckError returns false; otherwise the grid's items are
            // left unset.
            if (!RIAHelper.CheckError(operation, false)) {
                this.Search();
            }
        }

        /// <summary>
        /// A blank or whitespace box leaves name empty, and Contains("") then matches every
        /// resource with a name. A typed value like " Smith " becomes "smith" and matches "John
        /// Smith".
        /// </summary>
        private void Search() {
            string name = string.Empty;
            if (!string.IsNullOrWhiteSpace(this.txtName.Text)) {
                name = this.txtName.Text.Trim().ToLower();
            }

            // The join is an inner join, so resources whose RessTypeID has no matching EnumVal are
            // dropped. Resources without a name are also excluded. A resource with no ParentResId
            // uses its own ID as its parent ID.
            var RessType = EnumMessageBasicSettingHelper.GetEnumDescr(111);
            var contactList = (from resource in this.ResourceSearchDomainContext.Resources
                               join enumDescr in RessType on resource.RessTypeID equals enumDescr.EnumVal
                               select new { resource = resource, enumDescr = enumDescr }).Where(a => !string.IsNullOrWhiteSpace(a.resource.Name) && a.resource.Name.ToLower().Contains(name)).OrderBy(a => a.resource.RessTypeID).ThenBy(a => a.resource.ID).Select(a => new ResourceContact {                               
                               ContactResourceId = a.resource.ID,
                               ResourceName = a.resource.Name,
                               ResourceType = a.enumDescr.EnumDescr1,
                               ParentResourceId = a.resource.ParentResId.HasValue ? a.resource.ParentResId.Value : a.resource.ID
                           });

            // This second projection looks up the parent's name among the loaded resources and
            // uses "" when it is not found. A top-level resource therefore shows its own name as
            // its parent name.
            var query = from resourceContact in contactList
                        select new ResourceContact {
                            ContactResourceId = resourceContact.ContactResourceId,
                            ResourceName = resourceContact.ResourceName,
                            ResourceType = resourceContact.ResourceType,
                            ParentResourceId = resourceContact.ParentResourceId,
                            ParentResourceName = (this.ResourceSearchDomainContext.Resources.FirstOrDefault(x => x.ID == resourceContact.ParentResourceId) != null ? this.ResourceSearchDomainContext.Resources.FirstOrDefault(x => x.ID == resourceContact.ParentResourceId).Name : "")
                        };

            // The query is deferred and runs when the grid enumerates it. OrderBy is stable, so
            // rows with the same ResourceName keep the earlier type-then-ID order.
            this.grdContactList.ItemsSource = query.OrderBy(item => item.ResourceName);
        }

        /// <summary>
        /// Loads the XAML and binds the named elements to the fields. A lookup name that is missing
        /// leaves its field null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Views/PipelineManagement/ResourceSearches/NewResourc" +
                        "eContact.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.txtName = ((System.Windows.Controls.TextBox)(this.FindName("txtName")));
            this.btnSearch = ((WorkBook.Client.Controls.WBButton)(this.FindName("btnSearch")));
            this.btnClear = ((WorkBook.Client.Controls.WBButton)(this.FindName("btnClear")));
            this.grdContactList = ((WorkBook.Client.Controls.WBDataGrid)(this.FindName("grdContactList")));
            this.btnAddContacts = ((WorkBook.Client.Controls.WBButton)(this.FindName("btnAddContacts")));
            this.btnCancelButton = ((WorkBook.Client.Controls.WBButton)(this.FindName("btnCancelButton")));
        }
    }
}
