/*
 * Lists conversation groups and lets the user add, rename and delete them. Unlike plain entity
 * submits, adding and deleting go through server invoke operations. AddConversationsGroupSP
 * returns the new row's id, and DeleteConversationsGroupSP takes a list of ids. After either one
 * the page reloads the groups. After an add, the reload opens the new row for editing through
 * NewId. Cell edits are still saved with an ordinary SubmitChanges. IsBusy mirrors the context's
 * loading and submitting state, and each action is ignored while busy.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.ConversationSettings;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.ConversationSettings
{
    [Infrastructure.View.UriMapper.UriMapping("Setup/Conversations/ConversationsGroupSetup")]
    public partial class ConversationGroupSetup : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// Id returned by the last successful add; read when a reload completes, to select and edit
        /// that row.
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
        /// The grid is bound to this context's ConversationsGroups set, so what Load puts there is
        /// what the grid shows.
        /// </summary>
        private ConversationGroupSettingDomainContext domaincontext = new ConversationGroupSettingDomainContext();
        public ConversationGroupSetup()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            MainGrid.AddingNewRow += MainGridAddingNewRow;
            MainGrid.RemovingSelectedRows += MainGridRemovingSelectedRows;
            domaincontext.PropertyChanged += DomainContext_PropertyChanged;
            MainGrid.ItemsSource = domaincontext.ConversationsGroups;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Local changes are rejected and the set cleared before loading, so groups deleted on
            // the server do not remain in the grid.
            domaincontext.RejectChanges();
            domaincontext.ConversationsGroups.Clear();
            domaincontext.Load(domaincontext.GetConversationsGroupQuery()).Completed += (s2, e2) =>
            {
                if (NewId != null)
                {
                    // If the returned id is not among the loaded groups, newGroup is null and
                    // EnterEditMode returns without action.
                    var newGroup = domaincontext.ConversationsGroups.Where(z => z.GroupId == NewId.GetValueOrDefault()).FirstOrDefault();
                    MainGrid.ScrollIntoView(newGroup, false);
                    EnterEditMode(MainGrid, newGroup, 0);
                }
            };
        }

        private void EnterEditMode(WBDataGrid grid, object item, int column)
        {
            if (grid == null || item == null)
                return;

            grid.Focus();
            grid.ScrollIntoView(item, false);
            grid.SelectedItem = item;
            grid.CurrentColumn = grid.Columns[column];
            grid.BeginEdit();
        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = (domaincontext.IsLoading || domaincontext.IsSubmitting);
        }

        private void MainGridAddingNewRow()
        {
            if (base.IsBusy || domaincontext.IsLoading || domaincontext.IsSubmitting)
                return;

            // The server creates the row and returns its id. A failed call or a returned 0 leaves
            // the page unchanged with no reload.
            domaincontext.AddConversationsGroupSP("New item").Completed += (s2, e2) =>
            {
                var iOp = s2 as InvokeOperation<int>;
                if (iOp.HasError)
                    return;
                if (iOp.Value == 0)
                    return;
                NewId = iOp.Value;
                this.OnLoadData(LoadDataOperationArgs.Reload);
            };
        }

        private void MainGridRemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            if (base.IsBusy || domaincontext.IsLoading || domaincontext.IsSubmitting)
                return;
            MainGrid.CommitEdit();
            var ids = new List<int>();
            // Ids come from the entities the grid passes in, not from its selection. Cast throws
            // if any item is not a ConversationsGroup.
            foreach (var item in entities.Cast<ConversationsGroup>().ToArray())
            {
                ids.Add(item.GroupId);
            }
            // Reloads once the delete call completes, even if it failed.
            domaincontext.DeleteConversationsGroupSP(ids).Completed += (s2, e2) =>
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

            if (domaincontext.HasChanges)
            {
                // The submit has no completion handler, so nothing is reloaded afterwards.
                domaincontext.SubmitChanges();
            }
        }

        private void MainGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
    }


}
