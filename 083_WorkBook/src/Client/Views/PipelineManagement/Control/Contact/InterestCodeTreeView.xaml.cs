/*
 * Shows a two-level tree of interest groups and their subjects for the resource in RessId, each
 * with a tri-state check box. Setting RessId calls LoadData, which clears the flat
 * InterestGroupTemps rows and reloads them. The completion handler builds group nodes from rows
 * whose Parent is -1, then hangs subject nodes under them by Parent id. Add, rename and delete
 * open dialogs; their results start domain-context operations whose successful completion reloads
 * the whole tree. Check-box changes are written back through ResourceInterestUpdate and then also
 * reload the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.PipelineManagement.Control.Contact
{
    public partial class InterestCodeTreeView :BaseUserControlView
    {
        PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();
        
        public InterestCodeTreeView()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
            // Without a resource nothing loads. Clearing first keeps rows from a previous resource
            // out of the rebuilt tree.
            if (RessId.HasValue)
            {
                this.domainContext.InterestGroupTemps.Clear();
                this.domainContext.Load(this.domainContext.GetGroupAndSubjectsQuery(RessId)).Completed += OnGetTreeViewDataSourceCompleted;
            }
        }

        private void OnGetTreeViewDataSourceCompleted(object sender, EventArgs e)
        {
            // A fresh list is bound on every completion, so on a load error the tree is shown
            // empty.
            List<InterestTreeItem> _itemsSource = new List<InterestTreeItem>();
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                var result = domainContext.InterestGroupTemps.ToList();
                if (result.Count > 0)
                {
                    foreach (InterestGroupTemp item in result)
                    {
                        // A Parent of -1 marks a group row: it gets a null InterestId and an empty
                        // child list, ready for the second pass.
                        if (item.Parent == -1 && item.Parent != null)
                        {
                            _itemsSource.Add(new InterestTreeItem
                            {
                                Id = item.Id,
                                Parent=-1,
                                InterestGroupId=item.InterestGroupId,
                                InterestId = null,
                                IsChecked = item.IsChecked,
                                Title=item.Title,
                                ListInterestChild = new List<InterestTreeItem>()
                            });
                        }
                    }
                    // A second pass runs so every group node exists before children are attached,
                    // whatever the row order. For example, a row with Id 5 and Parent 2 listed
                    // before the row with Id 2 and Parent -1 is still attached.
                    foreach (InterestGroupTemp item in result)
                    {
                        // Children are looked up only among group nodes, so the tree is at most
                        // two levels deep. Rows with a null Parent, or a Parent that matches no
                        // group, find no parent and are dropped.
                        if (item.Parent != -1 || item.Parent == null)
                        {
                            var itemParent=_itemsSource.Where(i => i.Id == item.Parent).FirstOrDefault();
                            if (itemParent != null)
                            {
                                // Subject nodes carry InterestId with a null InterestGroupId.
                                // Rename and delete rely on that null to tell a subject from a
                                // group.
                                _itemsSource.Where(i => i.Id == item.Parent).FirstOrDefault().ListInterestChild.Add(new InterestTreeItem
                                {
                                    Id = item.Id,
                                    Parent = item.Parent,
                                    InterestGroupId = null,
                                    InterestId = item.InterestId,
                                    IsChecked = item.IsChecked,
                                    Title = item.Title
                                });
                            }
                        }
                    }
                }
            }
            GroupListTreeView.ItemsSource = _itemsSource;
        }

        private int? ressId;
        public int? RessId
        {
            get { return ressId; }
            // Every assignment reloads, even one that repeats the current value.
            set
            {
                ressId = value;
                LoadData();
                NotifyPropertyChanged("RessId");
            }
        }

        private void OnAddNewClicked(object sender, RoutedEventArgs e)
        {
            CreateNewGroupAndSubject child = new CreateNewGroupAndSubject();            
            child.Closed += OnAddNewBoxClosed;            
            child.Show();
        }

        private void OnAddNewBoxClosed(object sender, EventArgs e)
        {
            // The dialog's ParentType chooses the call: 0 adds a group by name, anything else adds
            // a subject under the dialog's GroupId.
            CreateNewGroupAndSubject child = sender as CreateNewGroupAndSubject;
            if (child.DialogResult == true)
            {
                if (child.ParentType == 0)
                {
                    this.domainContext.InterestGroupAdd(child.InteresName).Completed += OnReloadDataCompleted;
                }
                else
                {
                    this.domainContext.InterestAdd(child.GroupId, child.InteresName).Completed += OnReloadDataCompleted;
                }
            }
        }

        private void OnReloadDataCompleted(object sender, EventArgs e)
        {
            // Shared completion for add, rename, delete and the contact check. The tree reloads
            // only when the operation reports no error.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.LoadData();
            }
        }

        private void OnRenameClicked(object sender, RoutedEventArgs e)
        {
            if(GroupListTreeView.SelectedItem!=null)
            {
                InterestTreeItem temp=GroupListTreeView.SelectedItem as InterestTreeItem;
                // Both ids are passed; for a group node InterestId is null, and for a subject node
                // InterestGroupId is null.
                RenameBox child = new RenameBox(temp.InterestId, temp.InterestGroupId,temp.Title);
                child.Closed +=OnRenameClosed;
                child.Show();
            }
        }

        private void OnRenameClosed(object sender, EventArgs e)
        {
            RenameBox child = sender as RenameBox;
            if (child.DialogResult == true)
            {
                // A non-null group id takes priority; a rename without either id does nothing.
                if (child.InterestGroupId != null)
                {                    
                    this.domainContext.InterestGroupRename(child.InterestGroupId, child.InteresName).Completed += OnReloadDataCompleted;
                }
                else
                {
                    if (child.InteresId != null)
                    {
                        this.domainContext.InterestRename(child.InteresId, child.InteresName).Completed += OnReloadDataCompleted;
                    }
                }
            }
        }
        private void OnDeleteClicked(object sender, RoutedEventArgs e)
        {
            InterestTreeItem item = GroupListTreeView.SelectedItem as InterestTreeItem;
            if (item != null)
            {
                // The flat row is matched on both Id and Parent, as the node copied them, and may
                // be null if the rows were reloaded in between.
                var temp = domainContext.InterestGroupTemps.SingleOrDefault(i => i.Id == item.Id && i.Parent == item.Parent);
                // Asks the server how many contacts use this code before deleting; the count is
                // shown in the confirmation text.
                this.domainContext.GetContactsByInterestCodeId(RessId,temp).Completed +=GetContactsByInterestCodeIdCompleted;
            }
        }

        private void GetContactsByInterestCodeIdCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                var temp = GroupListTreeView.SelectedItem as InterestTreeItem;
                if (temp != null)
                {
                    // Message 61235 is filled with the node title and the integer count returned
                    // by the invoke operation.
                    string message = EnumMessageBasicSettingHelper.GetMessage(61235, new object[] { temp.Title, (sender as InvokeOperation<int?>).Value.ToString() });
                    WorkBookMessageInputBox inputbox = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OKCancel, MessageBoxType.Warning);
                    inputbox.ChangeButtonPosition();
                    inputbox.Closed += this.OnDeleteConfirmClosed;
                    inputbox.Show();
                }
            }   
        }

        private void OnDeleteConfirmClosed(object sender, EventArgs e)
        {
            // The selection is read again when the box closes, so the item deleted is whatever is
            // selected at that moment.
            InterestTreeItem temp = GroupListTreeView.SelectedItem as InterestTreeItem;
            var inputbox = sender as WorkBookMessageInputBox;
            if(inputbox.MessageBoxResult == MessageBoxResult.OK)
            {
                // As with rename, a group id means the whole group is deleted; otherwise the
                // subject id is used if present.
                if (temp.InterestGroupId != null)
                {
                    this.domainContext.InterestGroupDelete(temp.InterestGroupId).Completed += this.OnReloadDataCompleted;
                }
                else
                {
                    if (temp.InterestId != null)
                    {
                        this.domainContext.InterestDelete(temp.InterestId).Completed += this.OnReloadDataCompleted;
                    }
                }
            }
        }

        private void OnCheckChange(object sender, RoutedEventArgs e)
        {
            CheckBox temp = sender as CheckBox;
            InterestTreeItem item = (sender as CheckBox).DataContext as InterestTreeItem;
            // RessId.Value requires a resource to be set. After the update completes, the tree is
            // rebuilt from the server so the stored check states show.
            this.domainContext.ResourceInterestUpdate(this.RessId.Value, item.InterestGroupId, item.InterestId, temp.IsChecked).Completed += this.InterestCodeTreeView_Completed;
        }

        private void InterestCodeTreeView_Completed(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Walks up the visual tree recursively from any element until it reaches a TreeViewItem,
        /// returning null at the top of the tree.
        /// </summary>
        private TreeViewItem GetParentTreeViewItem(DependencyObject item)
        {
            if (item != null)
            {
                DependencyObject itemParent = VisualTreeHelper.GetParent(item);
                TreeViewItem treeViewItemParent = itemParent as TreeViewItem;
                if (treeViewItemParent == null)
                {
                    return GetParentTreeViewItem(itemParent);
                }
                return treeViewItemParent;
            }
            return null;
        }

        /// <summary>
        /// Pushes a parent's definite state (true or false) down to every child and sends one
        /// update per child without waiting for completion. An indeterminate parent leaves its
        /// children as they are.
        /// </summary>
        private void UpdateChildrenCheckedState(InterestTreeItem tskPhs)
        {
            if (tskPhs.IsChecked != null && tskPhs.ListInterestChild != null)
            {
                foreach (InterestTreeItem childItem in tskPhs.ListInterestChild)
                {
                    childItem.IsChecked = tskPhs.IsChecked;
                    this.domainContext.ResourceInterestUpdate(this.RessId.Value, childItem.InterestGroupId, childItem.InterestId, childItem.IsChecked);
                }
            }
        }

        /// <summary>
        /// Sets each ancestor's state from its children: true if all are checked, false if none
        /// are, null if mixed. For example, children true, true, false give null, and the walk then
        /// repeats one level up. First() needs at least one child.
        /// </summary>
        private void UpdateParentCheckedState(TreeViewItem item)
        {
            TreeViewItem parentItem = GetParentTreeViewItem(item);
            if (parentItem != null)
            {
                var parent = parentItem.DataContext as InterestTreeItem;
                if (parent != null)
                {
                    bool? anyChecked = parent.ListInterestChild.First().IsChecked;

                    foreach (InterestTreeItem childItem in parent.ListInterestChild)
                    {
                        if (anyChecked != childItem.IsChecked)
                        {
                            anyChecked = null;
                            break;
                        }
                    }
                    parent.IsChecked = anyChecked;
                    UpdateParentCheckedState(parentItem);
                }
            }
        }
    }
    
    /// <summary>
    /// Node view model for the tree: group nodes hold subject children in ListInterestChild, and
    /// notifications fire for IsChecked and the child list.
    /// </summary>
    public class InterestTreeItem : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The empty delegate means raising the event never meets a null handler list.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged = delegate { };
        private List<InterestTreeItem> listInterestChild;
        public List<InterestTreeItem> ListInterestChild
        {
            get { return listInterestChild; }
            set { listInterestChild = value; NotifyPropertyChanged("ListInterestChild"); }
        }
        public int? Parent
        {
            get;
            set;
        }
        public int Id
        {
            get;
            set;           
        }
        public int? InterestGroupId
        {
            get;
            set;
        }
        public string Title
        {
            get;
            set;
        }
        public int? InterestId
        {
            get;
            set;
        }
        private bool? isChecked;
        /// <summary>
        /// Null is the indeterminate state, used when a group's subjects are partly checked.
        /// </summary>
        public bool? IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; NotifyPropertyChanged("IsChecked"); }
        }
        private void NotifyPropertyChanged(String info)
        {
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
        }
    }
}
