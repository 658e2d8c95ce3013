/*
 * Shows, for the resource in RessId, a two-level tree of interest groups with their interests, and
 * lets the user add, rename, delete and tick entries. Setting RessId calls LoadData, and
 * OnLoadData starts a query into the domain context's InterestGroupTemps set. When that query
 * completes, its handler builds root and leaf tree items and binds them. Every add, rename, delete
 * and tick sends a domain operation, and the completion of each one reloads the tree. Deleting
 * takes two round trips: the server first counts the contacts that use the code, then the user
 * confirms. The handlers read the tree's selected item again at each step.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.PipelineManagement.Control.Contact;
using WorkBook.Server.Services.PipelineManagement;

namespace WorkBook.Client.Views.Selvovo.Control.SubpageContact
{
    public partial class InterestCodeTreeView : Infrastructure.View.BaseUserControlView
    {
        private PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();
        private int? ressId;
        public int? RessId
        {
            get { return ressId; }
            set
            {
                // This setter has no equality check, so assigning the same id again still reloads
                // the tree.
                ressId = value;
                this.LoadData();
                NotifyPropertyChanged("RessId");
            }
        }

        public InterestCodeTreeView()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
            // With no RessId nothing is loaded, and the tree keeps whatever it last showed.
            if (RessId.HasValue)
            {
                // Loading adds to the entity set rather than replacing it, so the set is cleared
                // first. Without this, rows from an earlier load or resource would mix into the
                // new tree.
                domainContext.InterestGroupTemps.Clear();
                domainContext.Load<InterestGroupTemp>(domainContext.GetGroupAndSubjectsQuery(RessId)).Completed += new System.EventHandler(OnGetTreeViewDataSourceCompleted);
            }
        }

        private void OnGetTreeViewDataSourceCompleted(object sender, System.EventArgs e)
        {
            // If the load failed, this empty list is still bound, so the tree is cleared rather
            // than left stale.
            List<InterestTreeItem> listRootTreeItem = new List<InterestTreeItem>();
            if (RIAHelper.CheckError(sender as OperationBase, false) == false)
            {
                List<InterestGroupTemp> listAllInterest = domainContext.InterestGroupTemps.ToList();

                if (listAllInterest.Count > 0)
                {
                    #region Create First Node
                    foreach (InterestGroupTemp item in listAllInterest)
                    {
                        // Rows whose Parent is -1 become root nodes, and each gets an empty child
                        // list for the second pass.
                        if (item.Parent == -1 && item.Parent != null)
                        {
                            listRootTreeItem.Add(new InterestTreeItem()
                            {
                                Id = item.Id,
                                Parent = -1,
                                InterestGroupId = item.InterestGroupId,
                                IsParent = true,
                                IsChecked = item.IsChecked,
                                Title = item.Title,
                                ListInterestChild = new List<InterestTreeItem>()
                            });                            
                        }
                    }
                    #endregion


                    #region Create Leaf Child
                    foreach (InterestGroupTemp item in listAllInterest)
                    {
                        // Any non-root row is attached only if its Parent equals a root's Id, so
                        // the tree never goes deeper than two levels. For example, rows {Id 5,
                        // Parent -1}, {Id 9, Parent 5} and {Id 12, Parent 9} give root 5 with
                        // child 9. Row 12 is dropped because 9 is not a root.
                        if (item.Parent != -1)
                        {
                            // If several roots share an Id, the first one collected gets the
                            // child.
                            InterestTreeItem ParentItem = listRootTreeItem.Where(i => i.Id == item.Parent).FirstOrDefault();

                            if (ParentItem != null)
                            {
                                listRootTreeItem.Where(i => i.Id == item.Parent).FirstOrDefault().ListInterestChild.Add(
                                                                                      new InterestTreeItem()
                                                                                      {
                                                                                          Id = item.Id,
                                                                                          Parent = item.Parent,
                                                                                          InterestGroupId = null,
                                                                                          InterestId = item.InterestId,
                                                                                          IsParent = false,
                                                                                          IsChecked = item.IsChecked,
                                                                                          Title = item.Title
                                                                                      });
                            }
                        }
                    }
                    #endregion
                }

            }

            this.GroupListTreeView.ItemsSource = listRootTreeItem;
        }

        private void OnAddNewClicked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Nothing is sent here; the dialog's Closed handler makes the server call once the
            // user confirms.
            CreateNewGroupAndSubject addNewBox = new CreateNewGroupAndSubject();
            addNewBox.Closed += new System.EventHandler(OnAddNewBoxClosed);
            addNewBox.Show();
        }

        private void OnAddNewBoxClosed(object sender, System.EventArgs e)
        {
            CreateNewGroupAndSubject addNewBox = sender as CreateNewGroupAndSubject;
            if (addNewBox.DialogResult == true)
            {
                // ParentType.Subject creates a new group from the entered name. Any other choice
                // adds an interest under the dialog's GroupId.
                if (addNewBox.ParentType == WorkBook.Client.Views.PipelineManagement.Control.Contact.ParentType.Subject)
                {
                    domainContext.InterestGroupAdd(addNewBox.InteresName).Completed += new System.EventHandler(OnReloadDataCompleted);
                }
                else
                {
                    domainContext.InterestAdd(addNewBox.GroupId, addNewBox.InteresName).Completed += new System.EventHandler(OnReloadDataCompleted);
                }
            }
        }

        /// <summary>
        /// This handler is shared by the add, rename and delete operations, and it reloads only
        /// when the operation reported no error.
        /// </summary>
        private void OnReloadDataCompleted(object sender, System.EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false) == false)
            {
                this.LoadData();
            }
        }

        private void OnRenameClicked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.GroupListTreeView.SelectedItem != null)
            {
                InterestTreeItem selectedItem = GroupListTreeView.SelectedItem as InterestTreeItem;
                // Root items carry a group id and leaves carry an interest id. The dialog gets
                // both, so it can hand back whichever applies.
                var renameBox = new RenameBox(selectedItem.InterestId, selectedItem.InterestGroupId, selectedItem.Title);
                renameBox.Closed += new System.EventHandler(OnRenameClosed);
                renameBox.Show();
            }
        }

        private void OnRenameClosed(object sender, System.EventArgs e)
        {
            RenameBox renameBox = sender as RenameBox;
            if (renameBox.DialogResult == true)
            {
                // The group id is tested first, so a root is renamed as a group. Only an item with
                // no group id falls through to an interest rename.
                if (renameBox.InterestGroupId != null)
                {
                    domainContext.InterestGroupRename(renameBox.InterestGroupId, renameBox.InteresName).Completed += new System.EventHandler(OnReloadDataCompleted);
                }
                else if (renameBox.InteresId != null)
                {
                    domainContext.InterestRename(renameBox.InteresId, renameBox.InteresName).Completed += new System.EventHandler(OnReloadDataCompleted);
                }
            }
        }        

        private void OnDeleteClicked(object sender, System.Windows.RoutedEventArgs e)
        {
            InterestTreeItem item = GroupListTreeView.SelectedItem as InterestTreeItem;
            if (item != null)
            {
                // The row is matched on both Id and Parent, as copied into the tree item.
                // SingleOrDefault throws if more than one row matches, and gives null if none
                // does.
                InterestGroupTemp interestCode = domainContext.InterestGroupTemps.SingleOrDefault(i => i.Id == item.Id && i.Parent == item.Parent);
                // The delete starts by asking the server how many contacts use this code, so the
                // warning can state the number.
                domainContext.GetContactsByInterestCodeId(RessId, interestCode).Completed += new System.EventHandler(GetContactsByInterestCodeIdCompleted);
            }
        }

        private void GetContactsByInterestCodeIdCompleted(object sender, System.EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false) == false)
            {
                // The selection is read again when the count arrives; if nothing is selected by
                // then, no prompt appears.
                InterestTreeItem item = GroupListTreeView.SelectedItem as InterestTreeItem;
                if (item != null)
                {
                    // The warning message is formatted with the item's title and the returned
                    // count. A count with no value prints as an empty string, since that is what a
                    // null Nullable<int> gives from ToString.
                    string message = EnumMessageBasicSettingHelper.GetMessage(61235, new object[] { item.Title, (sender as System.ServiceModel.DomainServices.Client.InvokeOperation<int?>).Value.ToString() });

                    WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OKCancel, MessageBoxType.Warning);
                    inputBox.ChangeButtonPosition();
                    inputBox.Closed += new System.EventHandler(OnDeleteConfirmClosed);
                    inputBox.Show();
                }
            }
        }

        private void OnDeleteConfirmClosed(object sender, System.EventArgs e)
        {
            // The item deleted is whatever is selected when the warning closes, not necessarily
            // the one the count was fetched for.
            InterestTreeItem item = GroupListTreeView.SelectedItem as InterestTreeItem;
            WorkBookMessageInputBox messageBox = sender as WorkBookMessageInputBox;

            if (messageBox.MessageBoxResult == MessageBoxResult.OK)
            {
                // As with rename, a group id means the whole group is deleted; otherwise the
                // interest is deleted by its id.
                if (item.InterestGroupId != null)
                {
                    domainContext.InterestGroupDelete(item.InterestGroupId).Completed += new System.EventHandler(OnReloadDataCompleted);
                }
                else if (item.InterestId != null)
                {
                    domainContext.InterestDelete(item.InterestId).Completed += new System.EventHandler(OnReloadDataCompleted);
                }
            }
        }

        private void OnCheckChange(object sender, RoutedEventArgs e)
        {
            CheckBox chkItem = sender as CheckBox;
            InterestTreeItem interestCheckBox = (sender as CheckBox).DataContext as InterestTreeItem;

            // The server gets the checkbox's IsChecked for the bound item's group or interest id.
            // RessId.Value throws if no resource is set.
            domainContext.ResourceInterestUpdate(this.RessId.Value, interestCheckBox.InterestGroupId, interestCheckBox.InterestId, chkItem.IsChecked).Completed += new System.EventHandler(InterestCodeTreeView_Completed);
        }

        private void InterestCodeTreeView_Completed(object sender, System.EventArgs e)
        {
            // This reloads the tree after the update without checking the operation for an error.
            this.LoadData();
        }

        /// <summary>
        /// Starts from the visual parent, not from the item itself. It recurses upward until it
        /// meets a TreeViewItem, and returns null if the top of the visual tree is reached first.
        /// </summary>
        private TreeViewItem GetParentTreeViewItem(DependencyObject item)
        {
            if (item != null)
            {
                DependencyObject parentDependencyObject = VisualTreeHelper.GetParent(item);
                var itemParent = parentDependencyObject as TreeViewItem;

                if (itemParent == null)
                {
                    return GetParentTreeViewItem(parentDependencyObject);
                }
                else
                {
                    return itemParent;
                }
            }
            else
            {
                return null;
            }
        }

        private void UpdateChildrenCheckedState(InterestTreeItem tskPhs)
        {
            // A null (mixed) state is not pushed down. Each child update is sent without a
            // completion handler, so nothing reloads and no error is checked.
            if (tskPhs.IsChecked != null && tskPhs.ListInterestChild != null)
            {
                foreach (InterestTreeItem child in tskPhs.ListInterestChild)
                {
                    child.IsChecked = tskPhs.IsChecked;
                    domainContext.ResourceInterestUpdate(this.RessId.Value, child.InterestGroupId, child.InterestId, child.IsChecked);
                }
            }
        }

        /// <summary>
        /// The parent's state becomes the value all its children share, or null if they differ. For
        /// example, children true, true, false give null. The method then repeats one level up.
        /// First() throws if the parent has no children.
        /// </summary>
        private void UpdateParentCheckedState(TreeViewItem item)
        {
            TreeViewItem parentTreeViewItem = GetParentTreeViewItem(item);
            if (parentTreeViewItem != null)
            {
                InterestTreeItem tskPh = parentTreeViewItem.DataContext as InterestTreeItem;
                if (tskPh != null)
                {
                    bool? isChecked = tskPh.ListInterestChild.First().IsChecked;
                    foreach (InterestTreeItem child in tskPh.ListInterestChild)
                    {
                        if (isChecked != child.IsChecked)
                        {
                            isChecked = null;
                            break;
                        }
                    }
                    tskPh.IsChecked = isChecked;
                    UpdateParentCheckedState(parentTreeViewItem);
                }
            }
        }

        private void btnContactSearch_Click(object sender, RoutedEventArgs e)
        {
            var interestsFromSameContacts = new ContactSearchResourceInterestsDlg();
            interestsFromSameContacts.Show(false);
        }
    }
}
