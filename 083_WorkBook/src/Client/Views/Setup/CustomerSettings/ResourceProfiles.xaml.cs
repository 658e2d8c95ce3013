/*
 * Edits resource profiles as a three-level tree: resource types at level 0, the profiles
 * referenced by each type at level 1, and each profile's subs at level 2. One domain context holds
 * the four entity sets. A full reload clears them, runs a server maintenance call, batch-loads all
 * four sets and rebuilds a tree of ResourceProfileItem nodes from them. Dialogs, double-click
 * renaming, the detail text boxes and the applied-resource grid change entities in the context and
 * patch the in-memory tree, and the context's property-change handler submits pending changes
 * whenever the context is idle. A profile referenced by several types appears once under each, so
 * updates, removals and selection search every type node for matching Ids.
 */
namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Linq;
    using System.Windows.Controls.Primitives;
    using System.ComponentModel;
    using WorkBook.Client.Controls;
    // using WorkBook.Client.DomainServices; (namespace held by no part)
    using WorkBook.Client.Helper;
    // using WorkBook.Client.Views.Setup.PrepClinic; (namespace held by no part)
    // using WorkBook.Infrastructure.View; (namespace held by no part)
    // using WorkBook.Infrastructure.View.UriMapper; (namespace held by no part)
    // using WorkBook.Server.Services.Setup.Common; (namespace held by no part)
    using WorkBook.Server.Services.Setup.CustomerSettings;
    using WorkBook.UI.Controls.CustomControls;
    // using WorkBook.UI.Controls.DataGridControls; (namespace held by no part)

    [UriMapping("Setup/CustomerSettings/ResourceProfiles")]
    public partial class ResourceProfiles : BasePageView, INotifyPropertyChanged
    {
        #region Members

        /// <summary>
        /// Single context shared by every handler here: loads, entity edits, creates, deletes and
        /// submits all go through it, and its PropertyChanged event drives the busy flag and the
        /// automatic submit.
        /// </summary>
        ResourceProfilesDomainContext domainContext;
        /// <summary>
        /// Built on the same context, so the four queries it runs fill the very entity sets that
        /// BuildTreeView reads.
        /// </summary>
        BatchLoader batchLoader;
        /// <summary>
        /// Root (level 0) nodes of the tree and the ItemsSource of ProfileTreeView; each root holds
        /// its level-1 nodes, which hold their level-2 nodes in their own ListResourceProfileItem.
        /// </summary>
        List<ResourceProfileItem> listProfileItemTree;
        /// <summary>
        /// Set only when a new node is created and never cleared on this page, so every later
        /// rebuild reselects and expands that node instead of the first type.
        /// </summary>
        ResourceProfileItem lastSelectedItem;

        #endregion // Members

        #region Initialize

        public ResourceProfiles()
        {
            InitializeComponent();
            domainContext = new ResourceProfilesDomainContext();
            // The loader receives the same context instance, which ties its queries to this page's
            // entity sets.
            batchLoader = new BatchLoader(domainContext);
            (domainContext as INotifyPropertyChanged).PropertyChanged += OnPropertyChangedDomainContext;
            listProfileItemTree = new List<ResourceProfileItem>();
            lastSelectedItem = null;
            // The helper attaches to the tree and raises DoubleClick, which opens the rename
            // dialog for profile and sub nodes.
            MouseClickManagerHelper doubleClickHelper = new MouseClickManagerHelper(ProfileTreeView);
            doubleClickHelper.DoubleClick += OnDoubleClickedProfileTreeView;
        }

        #endregion // Initialize

        #region Data

        /// <summary>
        /// Keeps IsBusy in step with the context and persists edits automatically: as soon as the
        /// context is neither loading nor submitting and has changes, they are submitted, so entity
        /// edits made by the other handlers need no separate save step.
        /// </summary>
        private void OnPropertyChangedDomainContext(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
            // Edits made while a load or submit is running are not lost; they wait until a later
            // property change finds the context idle.
            if (!this.IsBusy && domainContext.HasChanges)
            {
                // This submit has no completion handler of its own, so the tree is not reloaded
                // after it; the handlers that edit entities patch the tree themselves.
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        /// <summary>
        /// Completion handler for the create operations: the tree is reloaded from the server only
        /// when the sender is not an OperationBase or CheckError returns false for it.
        /// </summary>
        private void OnSubmitDomainContextCompleted(object sender, EventArgs e)
        {
            if(!(sender is OperationBase && RIAHelper.CheckError(sender as OperationBase, false))) { LoadDataToControls(); }
        }

        protected override void OnLoadData(bool isReload)
        {
            // Only a full reload clears the entity sets and calls the server maintenance
            // operation. OnLoadData(false) does nothing here.
            if (isReload)
            {
                // All four sets are emptied before the maintenance call, so an old tree is never
                // rebuilt from stale entities during the round trip.
                domainContext.ResourceProfileTypes.Clear();
                domainContext.SetupResProfiles.Clear();
                domainContext.SetupResProfileSubs.Clear();
                domainContext.SetupResProfileTypeRefs.Clear();
                // Server call returning an int; its completion decides whether the tree is loaded
                // at all.
                var load = domainContext.ResourceProfileSetupMaintenance();
                load.Completed += OnResourceProfileSetupMaintenanceCompleted;
            }
        }

        /// <summary>
        /// Only a successful call whose result is exactly 0 leads to LoadDataToControls; any other
        /// result leaves the entity sets empty and the tree as it was.
        /// </summary>
        private void OnResourceProfileSetupMaintenanceCompleted(object sender, EventArgs e)
        {
            if (!(sender is OperationBase && RIAHelper.CheckError(sender as OperationBase, false)))
            {
                // The sender is the InvokeOperation<int> started in OnLoadData, so its Value is
                // the server's result code.
                int result = (sender as InvokeOperation<int>).Value;
                if (result == 0)
                {
                    LoadDataToControls();
                }
            }
        }

        #endregion // Data

        #region Events Profile Tree

        /// <summary>
        /// Event to control when a treeview item was selected, loading details on the right box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedItemChangedProfileTreeView(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Guards against reacting when the same item is reported as both old and new value.
            if (e.OldValue != e.NewValue)
            {
                ResourceProfileItem selectedNode = ProfileTreeView.SelectedItem as ResourceProfileItem;
                if (selectedNode != null)
                {
                    // Sets which detail controls are shown before the buttons are set, so the
                    // panel fits the level that is about to be bound.
                    ShowHideControls(selectedNode.Level);
                    switch(selectedNode.Level)
                    {
                        // Types can only receive new profiles; they cannot be deleted from this
                        // page.
                        case 0:
                            NewButton.IsEnabled = true;
                            DeleteButton.IsEnabled = false;
                            DeleteReplaceButton.IsEnabled = false;
                            break;
                        // Profiles allow new subs, deletion and delete-and-replace, and the grid
                        // lists every resource type with a check for those the profile is applied
                        // to.
                        case 1:
                            NewButton.IsEnabled = true;
                            DeleteButton.IsEnabled = true;
                            DeleteReplaceButton.IsEnabled = true;
                            // The grid is rebuilt from the context each time a profile is
                            // selected, so its checks reflect the current SetupResProfileTypeRefs.
                            AppliedWBDataGrid.ItemsSource = BuildAppliedResource(selectedNode.Id);
                            break;
                        // Subs are leaves: no children can be added under them, only deletion is
                        // offered.
                        case 2:
                            NewButton.IsEnabled = false;
                            DeleteButton.IsEnabled = true;
                            DeleteReplaceButton.IsEnabled = false;
                            break;
                    }
                    // The detail panel is bound to the selected node; with no node selected it is
                    // unbound instead.
                    RightStackPanel.DataContext = selectedNode;
                }
                else
                {
                    RightStackPanel.DataContext = null;                   
                }
            }
        }

        /// <summary>
        /// Event to control when a new node was required.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickNewButton(object sender, RoutedEventArgs e)
        {          
            // Asks for the title of the new item; what gets created depends on the level of the
            // node selected when the dialog closes.
            WorkBookMessageInputBox window = new WorkBookMessageInputBox("Fill in title", false);
            window.Title = "Create new type/record";
            window.Closed += OnClosedNewMessageBoxCompleted;
            window.Show();
        }

        /// <summary>
        /// Event to control the result of MessageBoxControl.
        /// "Create New"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClosedNewMessageBoxCompleted(object sender, EventArgs e)
        {
            WorkBookMessageInputBox popup = sender as WorkBookMessageInputBox;
            // Nothing happens unless the dialog was confirmed.
            if (popup.DialogResult == true)
            {
                ResourceProfileItem item = ProfileTreeView.SelectedItem as ResourceProfileItem;
                // Remembered so the rebuild after the server create reselects and expands this
                // node, showing the new child under it.
                lastSelectedItem = item;

                // Level 0 creates a profile under the type, level 1 creates a sub under the
                // profile, and level 2 creates nothing.
                switch (item.Level)
                {
                    case 0:
                        CreatNewNodeAtLevel0(item, popup.Result);
                        break;
                    case 1:
                        CreatNewNodeAtLevel1(item, popup.Result);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Create new resource profile(SetupResProfile).
        /// </summary>
        /// <param name="item"></param>
        /// <param name="title"></param>
        private void CreatNewNodeAtLevel0(ResourceProfileItem item, string title)
        {
            // The server creates the profile for type item.Id with the given title; on completion
            // the whole tree is reloaded rather than patched.
            var createOp = domainContext.CreateNewSetupResProfile(item.Id, title);
            createOp.Completed += OnSubmitDomainContextCompleted;
        }

        /// <summary>
        /// Create new resource profile sub(SetupResProfileSub)
        /// </summary>
        /// <param name="item"></param>
        /// <param name="title"></param>
        private void CreatNewNodeAtLevel1(ResourceProfileItem item, string title)
        {
            // Same flow as for profiles, with item.Id as the parent profile of the new sub.
            var createOp = domainContext.CreateNewSetupResProfileSub(item.Id, title);
            createOp.Completed += OnSubmitDomainContextCompleted;
        }

        /// <summary>
        /// Event to control when the delete button was pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickDeleteButton(object sender, RoutedEventArgs e)
        {
            ResourceProfileItem selectedNode = ProfileTreeView.SelectedItem as ResourceProfileItem;
            if (selectedNode != null)
            {
                // Deletion is refused while the node has child nodes, for example a profile that
                // still has subs.
                if (HasChildNodes(selectedNode))
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(62016), "Warning", MessageBoxButtons.OK, MessageBoxType.Warning);
                }
                else
                {
                    // Asks for confirmation; the actual delete runs in
                    // OnClosedDeleteMessageBoxCompleted on the node selected at that moment.
                    WorkBookMessageInputBox window = new WorkBookMessageInputBox("Warning", "Do you want to delete the selected item?", MessageBoxButtons.OKCancel, MessageBoxType.Warning);
                    window.Closed += OnClosedDeleteMessageBoxCompleted;
                    window.Show();
                }
            }
        }

        /// <summary>
        /// Event to control the result of MessageBoxControl.
        /// "Delete"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClosedDeleteMessageBoxCompleted(object sender, EventArgs e)
        {
            WorkBookMessageInputBox popup = sender as WorkBookMessageInputBox;
            if (popup.DialogResult == true)
            {
                // Works on the node selected when the dialog closes; level 0 falls through to the
                // default case and nothing is deleted.
                ResourceProfileItem item = ProfileTreeView.SelectedItem as ResourceProfileItem;
                switch (item.Level)
                {
                    case 1:
                        // The profile is deleted through a context method taking its Id;
                        // RemoveNode then drops every copy of the node from all types without a
                        // reload.
                        domainContext.DeleteReferencedSetupResProfiles(item.Id);
                        RemoveNode(item);
                        break;
                    case 2:
                        // The sub entity is found by SubjectId and removed from its entity set,
                        // which gives the context pending changes that the property-change handler
                        // submits.
                        domainContext.SetupResProfileSubs.Remove(domainContext.SetupResProfileSubs.Where(s => s.SubjectId == item.Id).FirstOrDefault());
                        RemoveNode(item);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Event to control when the DeleteReplace button was pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickDeleteReplaceButton(object sender, RoutedEventArgs e)
        {
            // First confirmation step; the child window that does the delete and replace opens
            // only after OK.
            WorkBookMessageInputBox window = new WorkBookMessageInputBox("62443", EnumMessageBasicSettingHelper.GetMessage(62443), MessageBoxButtons.OKCancel, MessageBoxType.Warning);
            window.Closed += OnClosedDeleteReplaceMessageBoxCompleted;
            window.Show();
        }

        /// <summary>
        /// Event to control the result of MessageBoxControl.
        /// "Delete and Replace"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClosedDeleteReplaceMessageBoxCompleted(object sender, EventArgs e)
        {
            WorkBookMessageInputBox popup = sender as WorkBookMessageInputBox;
            // This dialog is read through MessageBoxResult, unlike the other input boxes here,
            // which are read through DialogResult.
            if (popup.MessageBoxResult == MessageBoxResult.OK)
            {
                DeleteAndReplaceChildWindow window = new DeleteAndReplaceChildWindow();
                // ProfileId is assigned before LoadData, so the child window loads data for the
                // profile selected in the tree.
                window.ProfileId = (ProfileTreeView.SelectedItem as ResourceProfileItem).Id;
                window.Closed += OnClosedDeleteAndReplaceChildWindowCompleted;
                window.LoadData();
                window.Show();
            }
        }

        /// <summary>
        /// Event to control the result of child window "DeleteAndReplaceChildWindow".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClosedDeleteAndReplaceChildWindowCompleted(object sender, EventArgs e)
        {
            // A confirmed child window reloads the tree from the server; a cancelled one leaves it
            // unchanged.
            DeleteAndReplaceChildWindow popup = sender as DeleteAndReplaceChildWindow;
            if (popup.DialogResult == true)
            {
                // The tree is reloaded from the server so it shows the result of the delete and
                // replace.
                LoadDataToControls();
            }
        }

        /// <summary>
        /// Event to control when an tree view item was double clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDoubleClickedProfileTreeView(object sender, MouseButtonEventArgs e)
        {
            ResourceProfileItem item = ProfileTreeView.SelectedItem as ResourceProfileItem;
            // Types (level 0) cannot be renamed from here; profiles and subs can.
            if (item != null && item.Level != 0)
            {
                WorkBookMessageInputBox window = new WorkBookMessageInputBox("Fill in new title",false);
                // The input starts with the current title so the user edits it rather than
                // retyping it.
                window.InputTextBox.Text = item.Title;
                window.Title = "Change title";
                window.Closed += OnClosedChangeTitleMessageBoxCompleted;
                window.Show();
            }
        }

        /// <summary>
        /// Event to control the result of MessageBoxControl.
        /// "Change Title"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClosedChangeTitleMessageBoxCompleted(object sender, EventArgs e)
        {
            WorkBookMessageInputBox popup = sender as WorkBookMessageInputBox;
            if (popup.DialogResult == true)
            {
                ResourceProfileItem item = ProfileTreeView.SelectedItem as ResourceProfileItem;
                // An unchanged title triggers no update, so no entity is marked changed and
                // nothing is submitted.
                if (item.Title != popup.Result)
                {
                    // The node title is set here and again in UpdateResourceProfileItem, which
                    // also syncs copies and writes the entity.
                    item.Title = popup.Result;
                    UpdateResourceProfileItem(item, popup.Result);
                }
            }
        }

        #endregion // Events Profile Tree

        #region Events Change Title

        /// <summary>
        /// Event to control when the text box to change a name of a profile has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLostFocusChangeTitleTextBox(object sender, RoutedEventArgs e)
        {
            // Any earlier validation message is cleared first, so a corrected title removes the
            // error on the next focus loss.
            ValidationHelper.ClearValidation(ChangeTitleTextBox);
            if (!string.IsNullOrEmpty(ChangeTitleTextBox.Text))
            {
                ResourceProfileItem item = ProfileTreeView.SelectedItem as ResourceProfileItem;                
                // Only a real change updates the entity, which avoids a submit when focus merely
                // passes through the box.
                if (item.Title != ChangeTitleTextBox.Text)
                {
                    item.Title = ChangeTitleTextBox.Text;
                    SetupResProfile temp1;
                    SetupResProfileSub temp2;                    
                    // Level 1 writes the profile entity found by ProfileId and level 2 the sub
                    // entity found by SubjectId; there is no case for level 0, where the box is
                    // disabled by ShowHideControls.
                    switch (item.Level)
                    {
                        case 1:
                            temp1 = domainContext.SetupResProfiles.Where(c => c.ProfileId == item.Id).FirstOrDefault();
                            temp1.Title = item.Title;
                            break;
                        case 2:
                            temp2 = domainContext.SetupResProfileSubs.Where(s => s.SubjectId == item.Id).FirstOrDefault();
                            temp2.Title = item.Title;
                            break;
                    }
                    // Copies the new title to every other node with the same Id, for example the
                    // same profile shown under two types, then rebinds and reselects.
                    ChangeDataOnNode(item);
                }
            }  
            else
            {
                // An empty title is only flagged when a node is bound; the node and entity keep
                // their old title.
                if(ChangeTitleTextBox.DataContext != null) { bool isValid = true; ValidationHelper.Validate(ChangeTitleTextBox, true, "The title must have value.", ref isValid); }
            }
        }

        /// <summary>
        /// Event to control when the text box to change a profile's index has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLostFocusIndexTexBox(object sender, RoutedEventArgs e)
        {
            // Text that parses as an Int32 replaces the profile number, for example "12" becomes
            // 12; empty text clears it to null; anything else, such as "abc", only shows a
            // validation error.
            int num;
            if (!string.IsNullOrEmpty(IndexTexBox.Text))
            {
                num = 0;
                bool isValid = true;
                // TryParse failing is passed as the error condition, which sets isValid to false
                // and shows "Invalid format" on the box.
                ValidationHelper.Validate(IndexTexBox, !Int32.TryParse(IndexTexBox.Text, out num), "Invalid format", ref isValid);
                if (isValid)
                {
                    ResourceProfileItem item = ProfileTreeView.SelectedItem as ResourceProfileItem;
                    // The node is updated and synced to its copies first, then the profile entity,
                    // whose change is then submitted by the property-change handler.
                    if (item.ProfileNum != num)
                    {
                        item.ProfileNum = num;
                        ChangeDataOnNode(item);
                        // The index box is only visible at level 1, so the node Id is a ProfileId
                        // here.
                        SetupResProfile temp = domainContext.SetupResProfiles.Where(c => c.ProfileId == item.Id).FirstOrDefault();
                        temp.ProfileNum = num;
                    }
                }
            }
            else
            {
                // Clearing the box sets ProfileNum to null on both entity and node, so an empty
                // index is stored as no number rather than 0.
                ResourceProfileItem item = ProfileTreeView.SelectedItem as ResourceProfileItem;  
                SetupResProfile temp = domainContext.SetupResProfiles.Where(c => c.ProfileId == item.Id).FirstOrDefault();
                if (temp != null && item != null)
                {
                    temp.ProfileNum = null;
                    item.ProfileNum = null;
                    ChangeDataOnNode(item);
                }
            }
        }

        #endregion // Events Change Title        

        #region Events Applied Resource

        /// <summary>
        /// Event to control the result of CustomDataGridCheckBoxColumn.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChangeCurrentCellValueCustomDataGridCheckBoxColumn(object sender, DataGridCheckBoxColumnEventArgs e) { }

        #endregion // Events Applied Resource        

        #region Build The Tree View
        
        /// <summary>
        /// Load data from database(ent to ent).
        /// </summary>
        private void LoadDataToControls()
        {
            // Clear the entity lists before reloading.
            domainContext.ResourceProfileTypes.Clear();
            domainContext.SetupResProfiles.Clear();
            domainContext.SetupResProfileSubs.Clear();
            domainContext.SetupResProfileTypeRefs.Clear();

            // Queues one query per entity set; Execute is given OnBatchLoaderCompleted, which
            // builds the tree from the loaded sets.
            batchLoader.Add(domainContext.GetResourceProfileTypesQuery());
            batchLoader.Add(domainContext.GetAllSetupResProfilesQuery());
            batchLoader.Add(domainContext.GetAllSetupResProfileSubsQuery());
            batchLoader.Add(domainContext.GetSetupResProfileTypeRefQuery());
            batchLoader.Execute(OnBatchLoaderCompleted);
        }

        /// <summary>
        /// Event to control the creation of treeview.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBatchLoaderCompleted(object sender, EventArgs e)
        {
            // The tree is built only when the sender is not an OperationBase or CheckError returns
            // false for it; otherwise the old tree stays.
            if(!(sender is OperationBase && RIAHelper.CheckError(sender as OperationBase, false))) 
            {                 
                BuildTreeView();
            }
        }

        /// <summary>
        /// Create the main treeview.
        /// </summary>
        private void BuildTreeView()
        {
            // The tree is detached before the shared root list is cleared and refilled, then
            // attached again once it is complete.
            ProfileTreeView.ItemsSource = null;
            listProfileItemTree.Clear();

            ResourceProfileItem parent;
            List<SetupResProfileTypeRef> resSetupRefs;

            ResourceProfileItem child;
            List<SetupResProfileSub> setupResProfileSubItems;

            ResourceProfileItem subChild;

            // One root per resource type, in the order of the entity set; its ParentId is -1 and
            // its Id is the ResTypeId.
            foreach (var res in domainContext.ResourceProfileTypes)
            {
                parent = new ResourceProfileItem();
                parent.Id = res.ResTypeId;
                parent.Title = res.ResType;
                parent.ParentId = -1;
                parent.Level = 0;
                // Profiles hang under a type only through SetupResProfileTypeRefs; a type with no
                // references becomes a root with no children.
                resSetupRefs = domainContext.SetupResProfileTypeRefs.Where(r => r.ResTypeId == res.ResTypeId).ToList();
                if (resSetupRefs.Count > 0)
                {
                    foreach (var refItem in resSetupRefs)
                    {
                        // A reference whose profile is not in the loaded set adds no child.
                        SetupResProfile setupResProfile = domainContext.SetupResProfiles.Where(p => p.ProfileId == refItem.ProfileId).FirstOrDefault();
                        if (setupResProfile != null)
                        {
                            child = new ResourceProfileItem();
                            child.Id = setupResProfile.ProfileId;
                            child.Title = setupResProfile.Title;
                            // A profile referenced by several types gets a separate node under
                            // each, for example profile 7 referenced by types 1 and 3 gives two
                            // level-1 nodes with Id 7 and ParentId 1 and 3.
                            child.ParentId = parent.Id;
                            child.Level = 1;
                            child.ProfileNum = setupResProfile.ProfileNum;
                            child.WebControlType = setupResProfile.WebControlType;
                            // Subs are matched by ProfileId, and each copy of a profile node gets
                            // its own sub nodes with ParentId set to the profile Id.
                            setupResProfileSubItems = domainContext.SetupResProfileSubs.Where(sub => sub.ProfileId == setupResProfile.ProfileId).ToList();
                            if (setupResProfileSubItems.Count >= 1)
                            {
                                foreach (var subItem in setupResProfileSubItems)
                                {
                                    subChild = new ResourceProfileItem();
                                    subChild.Id = subItem.SubjectId;
                                    subChild.Title = subItem.Title;
                                    subChild.ParentId = child.Id;
                                    subChild.Level = 2;
                                    child.ListResourceProfileItem.Add(subChild);
                                }
                            }
                            parent.ListResourceProfileItem.Add(child);
                        }
                    }
                }
                // Types with no children are added as well, so every type stays selectable for
                // creating profiles.
                listProfileItemTree.Add(parent);
            }

            ProfileTreeView.ItemsSource = listProfileItemTree;
            // After a create the remembered node is reselected and expanded; otherwise the first
            // type is selected without expanding.
            if (lastSelectedItem != null)
            {
                SetSelectedItem(lastSelectedItem, true);
            }
            else
            {
                SetSelectedItem(listProfileItemTree[0], false);
            }
        }

        #endregion // Build The Tree View

        #region Manipulate Node

        /// <summary>
        /// Add a node on the treeview.
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="node"></param>
        private void AddNode(ResourceProfileItem selectedNode, ResourceProfileItem parentNode, ResourceProfileItem node)
        {
            parentNode.ListResourceProfileItem.Add(node);
            // ListResourceProfileItem is a plain List with no change notification, so the
            // ItemsSource is cleared and set again to make the tree regenerate its items.
            ProfileTreeView.ItemsSource = null;
            ProfileTreeView.ItemsSource = listProfileItemTree;
            // The node selected before the change is selected again, which scrolls to it in the
            // rebuilt tree.
            SetSelectedItem(selectedNode,false);
        }

        /// <summary>
        /// Remove node for unapplied resource.
        /// </summary>
        /// <param name="currentNode"></param>
        /// <param name="resTypeId"></param>
        /// <param name="profileId"></param>
        private void RemoveNodeForUnappliedResource(ResourceProfileItem currentNode, int? resTypeId, int? profileId)
        {
            ResourceProfileItem nodeToBeSelected = null;
            // Finds the root for the unapplied type, and within it the profile node that was shown
            // there because of the removed reference.
            List<ResourceProfileItem> lstParent = listProfileItemTree.Where(r => r.Id == resTypeId).ToList();
            if (lstParent.Count > 0)
            {
                foreach (ResourceProfileItem parentItems in lstParent)
                {
                    List<ResourceProfileItem> lstChild = parentItems.ListResourceProfileItem;
                    // Profile nodes are matched by Id, not by object, so the copy under this type
                    // is removed even when the selected node is the copy under another type.
                    ResourceProfileItem child = lstChild.Where(c => c.Id == profileId).First();
                    if (child != null)
                    {
                        parentItems.ListResourceProfileItem.Remove(child);
                        // If the current node sits under the unapplied type it has just been
                        // removed, so its type is selected instead; for example unchecking type 1
                        // while profile 7 under type 1 is selected selects type 1, while
                        // unchecking type 3 keeps profile 7 under type 1 selected.
                        nodeToBeSelected = (resTypeId == currentNode.ParentId) ? parentItems : currentNode;
                        break;//It will always be a unique item to be removed.
                    }
                }
            }
            // Rebinds so the tree drops the removed node, then restores the chosen selection.
            ProfileTreeView.ItemsSource = null;
            ProfileTreeView.ItemsSource = listProfileItemTree;
            SetSelectedItem(nodeToBeSelected, false);
        }

        /// <summary>
        /// Remove a node on the treeview.
        /// </summary>
        /// <param name="node"></param>
        private void RemoveNode(ResourceProfileItem node)
        {
            // Only level 1 and level 2 nodes are removed; for level 0 nothing changes except the
            // rebinding, and nothing is selected.
            ResourceProfileItem nodeToBeSelected = null;
            //Remove node addressing the parent.
            if (node.Level == 1)
            {
                // Collects every type that shows this profile, so deleting a profile removes it
                // from all of them, not just from the type it was selected under.
                List<ResourceProfileItem> lstParents = new List<ResourceProfileItem>();
                foreach (var items in listProfileItemTree)
                {
                    IEnumerable<ResourceProfileItem> count = items.ListResourceProfileItem.Where(p => p.Id == node.Id);
                    if (count.Count() > 0) { lstParents.Add(items); }
                }
                if (lstParents.Count() > 0)
                {
                    foreach (var parentItem in lstParents)
                    {
                        List<ResourceProfileItem> lstSubItems = parentItem.ListResourceProfileItem.Where(p => p.Id == node.Id).ToList();
                        if (lstSubItems.Count() > 0)
                        {
                            // Removes every matching copy under this type; the selection ends on
                            // the last type that lost a child.
                            while (lstSubItems.Count() > 0)
                            {
                                ResourceProfileItem subItem = lstSubItems[0];
                                lstSubItems.Remove(subItem);
                                parentItem.ListResourceProfileItem.Remove(subItem);
                                nodeToBeSelected = parentItem;
                            }
                        }
                    }
                }
            }
            //Remove node addressing the child.
            else if (node.Level == 2)
            {
                foreach (var items in listProfileItemTree)
                {
                    // A sub's ParentId is its profile Id, so each type is searched for copies of
                    // that profile, and the sub is removed from each copy.
                    IEnumerable<ResourceProfileItem> grandParent = items.ListResourceProfileItem.Where(p => p.Id == node.ParentId);
                    if (grandParent.Count() > 0)
                    {
                        foreach (var parentItems in grandParent)
                        {
                            List<ResourceProfileItem> lstSubItems = parentItems.ListResourceProfileItem.Where(p => p.Id == node.Id).ToList();
                            if (lstSubItems.Count() > 0)
                            {
                                while (lstSubItems.Count() > 0)
                                {
                                    ResourceProfileItem subItem = lstSubItems[0];
                                    lstSubItems.Remove(subItem);
                                    parentItems.ListResourceProfileItem.Remove(subItem);
                                    // After removal the parent profile node is selected; with
                                    // several copies, the last one processed wins.
                                    nodeToBeSelected = parentItems;
                                }
                            }
                        }
                    }
                }
            }
            ProfileTreeView.ItemsSource = null;
            ProfileTreeView.ItemsSource = listProfileItemTree;
            // When nothing was removed, for example for a level 0 node, the tree is rebound but no
            // selection is set.
            if (nodeToBeSelected != null) { SetSelectedItem(nodeToBeSelected, false); }
        }

        /// <summary>
        /// Change the data on a specific node, and maintain the same structure.
        /// </summary>
        /// <param name="node"></param>
        private void ChangeDataOnNode(ResourceProfileItem node)
        {
            // Pushes the edited node's values to every node with the same Id, since each type
            // holding the profile has its own copy, and the edited node is one of them.
            if (node.Level == 1)
            {
                List<ResourceProfileItem> lstParents = new List<ResourceProfileItem>();
                foreach (var items in listProfileItemTree)
                {
                    IEnumerable<ResourceProfileItem> count = items.ListResourceProfileItem.Where(p => p.Id == node.Id);
                    if (count.Count() > 0) { lstParents.Add(items); }
                }
                if (lstParents.Count() > 0)
                {
                    foreach (var parentItem in lstParents)
                    {
                        IEnumerable<ResourceProfileItem> lstSubItems = parentItem.ListResourceProfileItem.Where(p => p.Id == node.Id);
                        if (lstSubItems.Count() > 0)
                        {
                            foreach (var subItems in lstSubItems)
                            {
                                // Profile copies get title, web control type and profile number
                                // from the edited node.
                                subItems.Title = node.Title;
                                subItems.WebControlType = node.WebControlType;
                                subItems.ProfileNum = node.ProfileNum;
                            }
                        }
                    }
                }
            }
            else if (node.Level == 2)
            {
                foreach (var items in listProfileItemTree)
                {
                    // Sub copies are found through each copy of their profile, found by ParentId,
                    // and only their title is copied.
                    IEnumerable<ResourceProfileItem> grandParent = items.ListResourceProfileItem.Where(p => p.Id == node.ParentId);
                    if (grandParent.Count() > 0)
                    {
                        foreach (var parentItems in grandParent)
                        {
                            IEnumerable<ResourceProfileItem> lstSubItems = parentItems.ListResourceProfileItem.Where(p => p.Id == node.Id);
                            if (lstSubItems.Count() > 0)
                            {
                                foreach (var subItems in lstSubItems)
                                {
                                    subItems.Title = node.Title;
                                }
                            }
                        }
                    }
                }
            }
            // Rebinding shows the new values, as the nodes are in plain lists; the edited node is
            // then reselected.
            ProfileTreeView.ItemsSource = null;
            ProfileTreeView.ItemsSource = listProfileItemTree;
            SetSelectedItem(node, false);
        }
        
        #endregion // Manipulate Node

        #region Update Nodes (Referenced Tables)

        /// <summary>
        /// Update a node information in the database.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="title"></param>
        private void UpdateResourceProfileItem(ResourceProfileItem item, string title)
        {
            item.Title = title;
            // The node and all its copies get the title first, then the entity of the matching set
            // is changed, which the property-change handler then submits.
            ChangeDataOnNode(item);
            // The level picks the entity type: 0 is a resource type, 1 a profile, 2 a sub.
            switch (item.Level)
            {
                case 0:
                    UpdateResourceProfileType(item, title);
                    break;
                case 1:
                    UpdateSetupResProfile(item, title);
                    break;
                case 2:
                    UpdateSetupResProfileSub(item, title);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Update the title on Resource Profile type.
        /// </summary>
        /// <param name="title"></param>
        private void UpdateResourceProfileType(ResourceProfileItem item, string title)
        {
            // The type entity is looked up by ResTypeId equal to the node Id.
            ResourceProfileType temp = domainContext.ResourceProfileTypes.Where(r => r.ResTypeId == item.Id).First();
            temp.ResType = title;
        }

        /// <summary>
        /// Update the title on Setup Resource Profile.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="title"></param>
        private void UpdateSetupResProfile(ResourceProfileItem item, string title)
        {
            // The profile entity is looked up by ProfileId equal to the node Id.
            SetupResProfile temp = domainContext.SetupResProfiles.Where(p => p.ProfileId == item.Id).First();
            temp.Title = title;
        }

        /// <summary>
        /// Update the title on Setup Resource Profile Sub.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="title"></param>
        private void UpdateSetupResProfileSub(ResourceProfileItem item, string title)
        {
            // The sub entity is looked up by SubjectId equal to the node Id.
            SetupResProfileSub temp = domainContext.SetupResProfileSubs.Where(s => s.SubjectId == item.Id).First();
            temp.Title = title;
        }
        #endregion // Update Nodes (Referenced Tables)

        #region Properties Control

        /// <summary>
        /// Method to control if an ResourceProfileItem has childs.
        /// 0 -> false (Not)
        /// 1 or more -> true (Have)
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool HasChildNodes(ResourceProfileItem item)
        {
            // Counts only the node's own child list, for example a profile with 2 subs returns
            // true and blocks its deletion.
            if (item.ListResourceProfileItem.Count <= 0) { return false; }
            return true;
        }

        /// <summary>
        /// Method to control to show or hide controls based on level.
        /// This preserve the working flow.
        /// </summary>
        /// <param name="level"></param>
        private void ShowHideControls(int level)
        {
            //Level 0 -> Resource At (Ex.: Nurse, Doctor...) -> Parent
            //Level 1 -> Resource Profile (Ex.: Communications...) -> Child
            //Level 2 -> Resource Profile Sub (Ex.: Morning Shift, General...) -> Sub Child

            ChangeTitleTextBox.IsEnabled = (level == 0) ? false : true;
            // The title box is enabled for levels 1 and 2, while the index box, the applied label
            // and the applied grid are visible only at level 1.
            Visibility index = (level == 1) ? Visibility.Visible : Visibility.Collapsed;
            IndexTexBlock.Visibility = index;
            IndexTexBox.Visibility = index;
            AppliedTextBlock.Visibility = index;
            AppliedWBDataGrid.Visibility = index;
        }

        /// <summary>
        /// Method to control to hide all controls.
        /// This preserve the working flow.
        /// </summary>
        private void HideControls()
        {
            // Unbinds the detail panel and hides or disables all its controls, whatever level was
            // shown before.
            RightStackPanel.DataContext = null;
            ChangeTitleTextBox.IsEnabled = false;
            IndexTexBlock.Visibility = Visibility.Collapsed;
            IndexTexBox.Visibility = Visibility.Collapsed;
            AppliedTextBlock.Visibility = Visibility.Collapsed;
            AppliedWBDataGrid.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Method to build the applied resource from profile selected.
        /// </summary>
        /// <param name="profileId"></param>
        private List<AppliedResourceEntity> BuildAppliedResource(int profileId)
        {
            // One row per resource type, all for the given profile.
            List<AppliedResourceEntity> lst = new List<AppliedResourceEntity>();
            AppliedResourceEntity temp;
            foreach(var res in domainContext.ResourceProfileTypes)
            {
                // A row is checked when a reference links this profile to that type; for example
                // with types 1 and 2 and the single reference (profile 7, type 1), the rows for
                // profile 7 are checked for type 1 and unchecked for type 2.
                temp = new AppliedResourceEntity()
                    {ProfileId = profileId,
                     ResType = res.ResType,
                     ResTypeId = res.ResTypeId,
                     IsChecked = (domainContext.SetupResProfileTypeRefs.Where(r =>r.ProfileId ==profileId && r.ResTypeId == res.ResTypeId).Count() > 0) ? true : false};
                lst.Add(temp);
            }
            return lst;
        }

        /// <summary>
        /// Set the selected item on the tree and scroll until there.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="isExpanded"></param>
        private void SetSelectedItem(ResourceProfileItem node, bool isExpanded)
        {
            // A null node selects nothing and leaves the tree as it is.
            if (node != null)
            {
                // Forces the tree to generate its item containers, which must exist before
                // ContainerFromItem can find them.
                ProfileTreeView.UpdateLayout();
                if (node.Level == 0)
                {
                    // The node is looked up again by Id in the current roots, so a node from an
                    // earlier build, such as lastSelectedItem after a reload, still finds its
                    // current container.
                    node = listProfileItemTree.Where(r => r.Id == node.Id).First();
                    TreeViewItem parent = ProfileTreeView.ItemContainerGenerator.ContainerFromItem(node) as TreeViewItem;
                    if (parent != null)
                    {
                        // An already expanded node stays expanded; isExpanded can only open a
                        // collapsed one.
                        parent.IsExpanded = (parent.IsExpanded) ? true : isExpanded;
                        parent.UpdateLayout();
                        parent.IsSelected = true;
                    }
                }
                else if (node.Level == 1)
                {
                    ResourceProfileItem parentItem = null;
                    //Find parent
                    for (int i = 0; i < listProfileItemTree.Count; i++)
                    {
                        List<ResourceProfileItem> lstFind = listProfileItemTree[i].ListResourceProfileItem;
                        // Both conditions pick the right copy: the root must list a child with
                        // this Id and also be the node's own parent, for example profile 7 with
                        // ParentId 3 is selected under type 3 even though type 1 also shows it.
                        if (lstFind.Where(r => r.Id == node.Id).Count() > 0 && listProfileItemTree[i].Id == node.ParentId) { parentItem = listProfileItemTree[i]; break; }
                    }
                    if (parentItem != null)
                    {
                        TreeViewItem parent = ProfileTreeView.ItemContainerGenerator.ContainerFromItem(parentItem) as TreeViewItem;
                        if (parent != null)
                        {
                            // The parent type is expanded and laid out so that its child
                            // containers exist before they are looked up.
                            parent.IsExpanded = true;
                            parent.UpdateLayout();
                            // The child is matched by Id in the current list, so a node from an
                            // earlier build is mapped to its present copy.
                            node = parentItem.ListResourceProfileItem.Where(r => r.Id == node.Id).First();
                            TreeViewItem Child = parent.ItemContainerGenerator.ContainerFromItem(node) as TreeViewItem;
                            if (Child != null)
                            {
                                Child.IsExpanded = (Child.IsExpanded) ? true : isExpanded;
                                Child.UpdateLayout();
                                Child.IsSelected = true;
                            }
                        }
                    }
                }
                else if (node.Level == 2)
                {
                    List<ResourceProfileItem> lstGrandParent = new List<ResourceProfileItem>();
                    for (int i = 0; i < listProfileItemTree.Count; i++)
                    {
                        List<ResourceProfileItem> grandParent = listProfileItemTree[i].ListResourceProfileItem;
                        // Gathers every type that shows the sub's profile, since the sub exists
                        // under each copy of that profile.
                        if (grandParent.Where(p => p.Id == node.ParentId).Count() > 0) { lstGrandParent.Add(listProfileItemTree[i]); }
                    }

                    if(lstGrandParent.Count > 0)
                    {
                        foreach(var item in lstGrandParent)
                        {
                            ResourceProfileItem parentItem = null;
                            for (int i = 0; i < item.ListResourceProfileItem.Count; i++)
                            {
                                // This search uses Contains with the node object itself rather
                                // than an Id match.
                                if (item.ListResourceProfileItem[i].ListResourceProfileItem.Contains(node)) { parentItem = item.ListResourceProfileItem[i]; break; }
                            }
                            if (parentItem != null)
                            {
                                TreeViewItem grandParentView = ProfileTreeView.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
                                if (grandParentView != null)
                                {
                                    // Each level is expanded and laid out in turn, type then
                                    // profile, because each container is created only after its
                                    // parent has been expanded.
                                    grandParentView.IsExpanded = true;
                                    grandParentView.UpdateLayout();
                                    TreeViewItem parent = grandParentView.ItemContainerGenerator.ContainerFromItem(parentItem) as TreeViewItem;
                                    if (parent != null)
                                    {
                                        parent.IsExpanded = true;
                                        parent.UpdateLayout();
                                        TreeViewItem Child = parent.ItemContainerGenerator.ContainerFromItem(node) as TreeViewItem;
                                        if (Child != null)
                                        {
                                            Child.IsExpanded = isExpanded;
                                            Child.UpdateLayout();
                                            Child.IsSelected = true;
                                            // Stops at the first copy that was selected, so a sub
                                            // shown under several types is selected only once.
                                            return;
                                        }
                                    }   
                                }                                
                            }
                        }                        
                    }
                }
            }
        }

        #endregion // Properties Control

        #region DataGridColumns Events

        /// <summary>
        /// OnCellEditEnded event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AppliedWBDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits are ignored while the context loads or submits, so no reference is added or
            // removed during a round trip.
            if (this.IsBusy)
            {
                return;
            }

            // Commits the edit so the row's IsChecked holds the new value before it is read.
            this.AppliedWBDataGrid.CommitEdit();

            // Only the check column with a selected row acts; other columns do nothing here.
            if (e.Column == AppliedWBDataGrid["IsCheckedColumn"] && AppliedWBDataGrid.SelectedItem != null)
            {
                #region Local Variables

                var entity = AppliedWBDataGrid.SelectedItem as AppliedResourceEntity;
                #endregion //End Local Variables

                // A checked row applies the profile to the row's type by adding a reference, an
                // unchecked row removes that reference.
                if (entity.IsChecked.Value)
                { 
                    // Pending changes are submitted first; the reference is added only in the
                    // completion handler, and that addition is then submitted by the context's
                    // property-change handler.
                    var submit = domainContext.SubmitChanges();
                    submit.Completed += (s2, e2) =>
                    {
                        // The reference links the row's profile and type; both Ids come from the
                        // row built in BuildAppliedResource.
                        SetupResProfileTypeRef newEntry = new SetupResProfileTypeRef();
                        newEntry.ProfileId = entity.ProfileId.Value;
                        newEntry.ResTypeId = entity.ResTypeId.Value;
                        domainContext.SetupResProfileTypeRefs.Add(newEntry);

                        ResourceProfileItem profileSelected = ProfileTreeView.SelectedItem as ResourceProfileItem;
                        ResourceProfileItem node = new ResourceProfileItem();
                        node.Id = profileSelected.Id;
                        node.ParentId = newEntry.ResTypeId;
                        // The new copy shares the selected node's sub list object, so both copies
                        // show the same subs until the next rebuild from the server gives each its
                        // own list.
                        node.ListResourceProfileItem = profileSelected.ListResourceProfileItem;
                        node.Level = profileSelected.Level;
                        node.ProfileNum = profileSelected.ProfileNum;
                        node.Title = profileSelected.Title;
                        node.WebControlType = profileSelected.WebControlType;
                        // The new copy goes under the root whose Id is the checked type, and the
                        // profile node selected before stays selected.
                        ResourceProfileItem parent = listProfileItemTree.Where(p => p.Id == entity.ResTypeId).First();
                        AddNode(profileSelected, parent, node);
                    };
                }
                else
                {
                    // As for checking, pending changes are submitted first and the reference is
                    // removed only after that submit completes.
                    var submit = domainContext.SubmitChanges();
                    submit.Completed += (s2, e2) =>
                    {
                        // The reference with this type and profile is removed from its set, and
                        // the matching profile node is removed from that type's branch of the
                        // tree.
                        domainContext.SetupResProfileTypeRefs.Remove(domainContext.SetupResProfileTypeRefs.Where(r => r.ResTypeId == entity.ResTypeId && r.ProfileId == entity.ProfileId).FirstOrDefault());
                        RemoveNodeForUnappliedResource(ProfileTreeView.SelectedItem as ResourceProfileItem, entity.ResTypeId, entity.ProfileId);                        
                    };
                }
            }
        }

        #endregion // DataGridColumns Events
    }
}
