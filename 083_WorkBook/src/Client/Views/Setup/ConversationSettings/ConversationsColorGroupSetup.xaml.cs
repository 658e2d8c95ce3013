/*
 * Lists conversation user groups and lets the user add, rename, recolour and delete them, saving
 * each change to the server at once. The grid is bound directly to the domain context's
 * ConversationsUserGroups set, so entities added or removed there show up without rebinding.
 * Adding submits a new entity with default values, keeps its server-assigned key in NewId, and
 * reloads. The reload then finds that row and opens it for editing. IsBusy follows the context's
 * loading and submitting state, and each action returns early while any of those are true.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.ConversationSettings;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.ConversationSettings
{
    [Infrastructure.View.UriMapper.UriMapping("Setup/Conversations/ConversationsColorGroupSetup")]
    public partial class ConversationsColorGroupSetup : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// Key of the group most recently created on this page; it is set only after a successful
        /// submit and is read when a reload completes, to pick the row to edit.
        /// </summary>
        private int? newId;
        public int? NewId
        {
            get => newId;
            set
            {
                newId = value;
                NotifyPropertyChanged(nameof(NewId));
            }
        }

        /// <summary>
        /// One context per page, shared by every handler; the grid's ItemsSource is its
        /// ConversationsUserGroups set.
        /// </summary>
        private ConversationGroupSettingDomainContext domaincontext = new ConversationGroupSettingDomainContext();
        public ConversationsColorGroupSetup()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            MainGrid.AddingNewRow += MainGridAddingNewRow;
            MainGrid.RemovingSelectedRows += MainGridRemovingSelectedRows;
            domaincontext.PropertyChanged += DomainContext_PropertyChanged;
            MainGrid.ItemsSource = domaincontext.ConversationsUserGroups;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Unsubmitted local edits are discarded first so the refresh shows server state only.
            domaincontext.RejectChanges();
            ConversationHelper.UpdateConversationsUserGroups();
            // When the refresh completes and NewId is set, the matching entity is scrolled into
            // view and its first column put in edit mode. If no entity matches, newGroup is null
            // and EnterEditMode does nothing.
            domaincontext.Refresh(domaincontext.GetConversationsUserGroupQuery()).Completed += (s2, e2) =>
            {
                if (NewId != null)
                {
                    var newGroup = domaincontext.ConversationsUserGroups.Where(z => z.ConversationsUserGroupId == NewId.GetValueOrDefault()).FirstOrDefault();
                    MainGrid.ScrollIntoView(newGroup, false);
                    EnterEditMode(MainGrid, newGroup, 0);
                }
            };
        }

        private void EnterEditMode(WBDataGrid grid, object item, int column)
        {
            if (grid == null || item == null)
                return;

            // Selection and current column are set before BeginEdit so the edit opens on that row
            // and column; the column index must be below Columns.Count.
            grid.Focus();
            grid.ScrollIntoView(item, false);
            grid.SelectedItem = item;
            grid.CurrentColumn = grid.Columns[column];
            grid.BeginEdit();
        }


        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs on every context property change, so IsBusy is true exactly while a load or
            // submit is running.
            IsBusy = (domaincontext.IsLoading || domaincontext.IsSubmitting);
        }

        private void MainGridAddingNewRow()
        {
            if (base.IsBusy || domaincontext.IsLoading || domaincontext.IsSubmitting)
                return;
            ConversationsUserGroup cg = new ConversationsUserGroup();
            cg.GroupName = "New group";
            cg.GroupColorHTML = "#FF33CC00";
            // The new group belongs to the signed-in account's user id.
            cg.ResourceId = MainPage.Instance.CurrentAccount.UserID;
            domaincontext.ConversationsUserGroups.Add(cg);
            domaincontext.SubmitChanges().Completed += (s2, e2) =>
            {
                var iOp = s2 as System.ServiceModel.DomainServices.Client.SubmitOperation;
                // On a failed submit nothing is reloaded and NewId keeps its previous value.
                if (iOp.HasError)
                    return;
                // After a successful submit the entity holds its server-generated key, which the
                // reload uses to find the row.
                NewId = cg.ConversationsUserGroupId;
                this.OnLoadData(LoadDataOperationArgs.Reload);
            };
        }

        private void MainGridRemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            if (base.IsBusy || domaincontext.IsLoading || domaincontext.IsSubmitting)
                return;
            var selectedItems = new List<ConversationsUserGroup>();
            // The pending cell edit is committed before rows are taken out of the bound set.
            MainGrid.CommitEdit();
            // Selected groups are copied to a list first, so removing them does not change the
            // collection being walked.
            foreach (var item in MainGrid.SelectedItems)
            {
                if (item is ConversationsUserGroup)
                {
                    selectedItems.Add(item as ConversationsUserGroup);
                }
            }
            foreach (var group in selectedItems)
            {
                domaincontext.ConversationsUserGroups.Remove(group);
            }
            // The list is reloaded after the submit whether or not it succeeded.
            domaincontext.SubmitChanges().Completed += (s2, e2) =>
            {
                OnLoadData(LoadDataOperationArgs.Reload);
            };
        }

        private void OnAddItem_Click(object sender, RoutedEventArgs e)
        {
            if (base.IsBusy || domaincontext.IsLoading || domaincontext.IsSubmitting)
                return;
            MainGrid.AddNewRow();
        }
        private void OnDelItem_Click(object sender, RoutedEventArgs e)
        {
            if (base.IsBusy || domaincontext.IsLoading || domaincontext.IsSubmitting)
                return;

            MainGrid.RemoveSelectedRows();
        }

        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (base.IsBusy || domaincontext.IsLoading || domaincontext.IsSubmitting)
                return;
            MainGrid.CommitEdit();

            // A submit is sent only when something changed. Once it completes,
            // ConversationHelper.UpdateConversationsUserGroups is called again.
            if (domaincontext.HasChanges)
            {
                domaincontext.SubmitChanges().Completed += (s, e2) =>
                {
                    ConversationHelper.UpdateConversationsUserGroups();
                };
            }
        }

        private void MainGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}
