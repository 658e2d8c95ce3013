/*
 * Code-behind for a setup page that edits a list of progress statuses in a main grid and, for the
 * selected status, its events in a sub grid. Both grids draw on one domain context: the main grid
 * through a PagedCollectionView ordered by SortIndex, and the sub grid through the selected
 * status's TaskResProgressEvents collection. Adds, removes and cell edits change entities in that
 * context and submit straight away. When a submit completes, OnLoadData re-queries the statuses,
 * refreshes the view and, after an add, selects and focuses the new row. Merging asks for a
 * replacement status in a dialog, then calls the server to delete the selected statuses in its
 * favour.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Server.Services.Customer; (namespace held by no part)
// using WorkBook.Server.Services.Customer.Contact; (namespace held by no part)
// using WorkBook.Server.Services.Customer.Invoice; (namespace held by no part)
// using WorkBook.Server.Services.Home.HomePageItem; (namespace held by no part)
// using WorkBook.Server.Services.Home.Timesheet; (namespace held by no part)
// using WorkBook.Server.Services.Home.WorkflowItem; (namespace held by no part)
// using WorkBook.Server.Services.Lookup; (namespace held by no part)
// using WorkBook.Server.Services.Product; (namespace held by no part)
// using WorkBook.Server.Services.Project.ProjectInfo; (namespace held by no part)
// using WorkBook.Server.Services.Project.ProjectMilestone; (namespace held by no part)
// using WorkBook.Server.Services.Project.ProjectQuestion; (namespace held by no part)
// using WorkBook.Server.Services.Project.ProjectResource; (namespace held by no part)
// using WorkBook.Server.Services.Project.ProjectResult; (namespace held by no part)
// using WorkBook.Server.Services.Project.ProjectSection; (namespace held by no part)
// using WorkBook.Server.Services.Project.ProjectTask; (namespace held by no part)
// using WorkBook.Server.Services.Project.Purchase; (namespace held by no part)
// using WorkBook.Server.Services.Project.Sales; (namespace held by no part)
// using WorkBook.Server.Services.Project.Variations; (namespace held by no part)
// using WorkBook.Server.Services.Resource; (namespace held by no part)
// using WorkBook.Server.Services.Signalr; (namespace held by no part)
// using WorkBook.Server.Services.Staff; (namespace held by no part)
// using WorkBook.Server.Services.Supplier; (namespace held by no part)
// using WorkBook.Server.Services.Supplier.Contact; (namespace held by no part)
using Infrastructure.View.UriMapper;
using WorkBook.UI.Infrastructure.View;
using static WorkBook.Client.Helper.ReportHelper;
using WorkBook.Server.Services.Home.SimpleTaskView;
// using WorkBook.Client.Helper.RibbonManager; (namespace held by no part)
using WorkBook.SharedResources.Language;
using WorkBook.Client.Controls.WBDataGridColumns;
// using WorkBook.UI.Infrastructure.App; (namespace held by no part)
using System.ServiceModel;
using TaskResProgressStatusEntity = WorkBook.Server.Services.Home.SimpleTaskView.TaskResProgressStatus;
using TaskResProgressEventEntity = WorkBook.Server.Services.Home.SimpleTaskView.TaskResProgressEvent;

namespace WorkBook.Client.Views.Setup.Project
{
    [UriMapping("Setup/Project/TaskResProgressStatus")]
    public partial class TaskResProgressStatus : BasePageView
    {
        /// <summary>
        /// The one context behind both grids, the replacement list and every submit; its
        /// PropertyChanged events drive the page's IsBusy.
        /// </summary>
        private SimpleTaskViewDomainContext domainService = new SimpleTaskViewDomainContext();

        /// <summary>
        /// Set only by grdMain_AddingNewRow and cleared by OnLoadData once the reload has selected
        /// and focused it, so it lasts for one add-and-reload cycle.
        /// </summary>
        private TaskResProgressStatusEntity newEntity;
        /// <summary>
        /// Built over a query on the context's entity set, so Refresh picks up added and removed
        /// statuses in SortIndex order; it also feeds the NewValue column of the sub grid.
        /// </summary>
        private PagedCollectionView filterPCV;

        public TaskResProgressStatus()
        {
            NewLoadDataMethod = true;

            InitializeComponent();

            // Keeps the page's busy state in step with the context's loads and submits.
            domainService.PropertyChanged += new PropertyChangedEventHandler(domainService_PropertyChanged);

            filterPCV = new PagedCollectionView(from x in domainService.TaskResProgressStatus orderby x.SortIndex select x);

            grdMain.ItemsSource = filterPCV;
            // The grid's add and remove requests are routed to the handlers below, which change
            // the context and then submit.
            grdMain.AddingNewRow += () => { grdMain_AddingNewRow(); };
            grdMain.RemovingSelectedRows += (x) => { grdMain_RemovingSelectedRows(x); };
            grdMain.SelectionChanged += new SelectionChangedEventHandler(grdMain_SelectionChanged);

            gridSub.AddingNewRow += () => { gridSub_AddingNewRow(); };
            gridSub.RemovingSelectedRows += (x) => { gridSub_RemovingSelectedRows(x); };

            (gridSub["NewValue"] as WBAutoCompleteColumn).ItemsSource = filterPCV;
        }
        /// <summary>
        /// The sub grid follows the first newly selected status; when nothing is added to the
        /// selection, it is emptied.
        /// </summary>
        void grdMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                gridSub.ItemsSource = (e.AddedItems[0] as TaskResProgressStatusEntity).TaskResProgressEvents;
            }
            else
            {
                gridSub.ItemsSource = null;
            }
        }
        /// <summary>
        /// The entities are copied with ToList before removing them, because removing from the
        /// context can change the collection being enumerated.
        /// </summary>
        private void grdMain_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            foreach (var entity in entities.Cast<TaskResProgressStatusEntity>().ToList())
            {
                domainService.TaskResProgressStatus.Remove(entity);
            }
            // Submits only when the removal actually left pending changes.
            if (domainService.HasChanges)
            {
                SubmitChangedAndHandleErrors();
            }
        }
        /// <summary>
        /// The new id is the largest existing id plus one, and the sort index is the largest
        /// SortIndex plus one, with a null maximum counted as 0. For example, ids 3 and 7 with sort
        /// indexes 2 and 5 give id 8 and SortIndex 6, and an empty set gives 1 and 1.
        /// </summary>
        private void grdMain_AddingNewRow()
        {
            newEntity = new TaskResProgressStatusEntity();

            var id = 0;
            var sortIndex = 0;
            if (domainService.TaskResProgressStatus.Count > 0)
            {
                id = domainService.TaskResProgressStatus.Max(c => c.TaskResProgressStatusId);
            }
            if (domainService.TaskResProgressStatus.Count > 0)
            {
                sortIndex = domainService.TaskResProgressStatus.Max(c => c.SortIndex) ?? 0;
            }

            newEntity.TaskResProgressStatusId = id + 1;
            newEntity.SortIndex = sortIndex + 1;

            newEntity.ProgressStatus = "New field";
            domainService.TaskResProgressStatus.Add(newEntity);
            // The reload runs when the submit completes, and because newEntity is still set,
            // OnLoadData then selects and focuses the new row.
            domainService.SubmitChanges().Completed += (s, e) =>
            {
                OnLoadData(LoadDataOperationArgs.Current);
            };
        }
        /// <summary>
        /// Same pattern as the main grid's removal, applied to the events entity set.
        /// </summary>
        private void gridSub_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            foreach (var entity in entities.Cast<TaskResProgressEventEntity>().ToList())
            {
                domainService.TaskResProgressEvents.Remove(entity);
            }
            if (domainService.HasChanges)
            {
                SubmitChangedAndHandleErrors();
            }
        }
        /// <summary>
        /// An event can only be added while a status is selected in the main grid. It is linked by
        /// the parent's id and added to the parent's event collection, so the submit includes it.
        /// </summary>
        private void gridSub_AddingNewRow()
        {
            var parentEntity = grdMain.SelectedItem as TaskResProgressStatusEntity;
            if (parentEntity != null)
            {
                TaskResProgressEventEntity newEntity = new TaskResProgressEventEntity();
                newEntity.TaskResProgressStatusId = parentEntity.TaskResProgressStatusId;
                parentEntity.TaskResProgressEvents.Add(newEntity);
                domainService.SubmitChanges().Completed += (s, e) =>
                {
                    // Focuses the new event in column 1 before reloading the statuses.
                    gridSub.FocusOnNewRow(1, newEntity, true);
                    OnLoadData(LoadDataOperationArgs.Current);
                };
            }
        }
        /// <summary>
        /// Shared submit for removes and cell edits. On error, every pending change in the context
        /// is rejected, an edit still open in the view is cancelled, and the data is reloaded so
        /// the grids show the server's state.
        /// </summary>
        private void SubmitChangedAndHandleErrors()
        {
            domainService.SubmitChanges().Completed += (s, e1)=>
            {
                var args = s as SubmitOperation;
                if (args.HasError)
                {
                    domainService.RejectChanges();
                }
                // This matters because OnLoadData skips filterPCV.Refresh while an item is being
                // edited.
                if (filterPCV.IsEditingItem && filterPCV.CanCancelEdit)
                {
                    filterPCV.CancelEdit();
                }
                OnLoadData(LoadDataOperationArgs.Current);
            };
        }

        private void domainService_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // grdMain_CellEditEnded reads IsBusy to ignore edits that end during a load or submit.
            this.IsBusy = domainService.IsBusy();
        }
        /// <summary>
        /// Refreshes the status query; the view is rebuilt only when no row is being edited, so an
        /// open edit is not lost.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            domainService.Refresh(domainService.GetTaskResProgressStatusQuery()).Completed += (s2, e2) =>
            {
                if (!filterPCV.IsEditingItem)
                {
                    filterPCV.Refresh();
                }
                // After an add, this selects the entity created in grdMain_AddingNewRow, focuses
                // column 0 and clears the field so later reloads leave the selection alone.
                if (newEntity != null)
                {
                    grdMain.SelectedItem = newEntity;
                    grdMain.FocusOnNewRow(0, newEntity, true);
                    newEntity = null;
                }
            };
        }
        /// <summary>
        /// Acts only when the page is idle and the context holds changes. It commits the row, then
        /// keeps the default and done flags on a single status: if the edited row is default (or
        /// done), every other row loses that flag. For example, marking row 4 as default while row
        /// 2 held it clears row 2's IsDefaultStatus, and both changes go in one submit.
        /// </summary>
        private void grdMain_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (!IsBusy)
            {
                if (domainService.HasChanges)
                {
                    var grd = sender as WBDataGrid;
                    grd.CommitEdit();
                    var control = grd.SelectedItem as TaskResProgressStatusEntity;
                    if (control != null)
                    {
                        foreach (var item in domainService.TaskResProgressStatus)
                        {
                            if (item.TaskResProgressStatusId != control.TaskResProgressStatusId && control.IsDefaultStatus)
                            {
                                item.IsDefaultStatus = false;
                            }
                            if (item.TaskResProgressStatusId != control.TaskResProgressStatusId && control.IsDoneStatus)
                            {
                                item.IsDoneStatus = false;
                            }

                        }
                        // A null SortIndex is replaced with 0 and committed again, so the row is
                        // never submitted without one.
                        if ((grdMain.SelectedItem as TaskResProgressStatusEntity).SortIndex == null)
                        {
                            (grdMain.SelectedItem as TaskResProgressStatusEntity).SortIndex = 0;
                            grd.CommitEdit();
                        }
                    }
                    SubmitChangedAndHandleErrors();
                }
            }
        }

        private void GrdMainAdd_Click(object sender, RoutedEventArgs e)
        {
            grdMain.AddNewRow();
        }

        private void GrdMainDelete_Click(object sender, RoutedEventArgs e)
        {
            grdMain.RemoveSelectedRows();
        }
        private void GridSubAdd_Click(object sender, RoutedEventArgs e)
        {
            gridSub.AddNewRow();
        }

        private void GridSubDelete_Click(object sender, RoutedEventArgs e)
        {
           gridSub.RemoveSelectedRows();
        }

        /// <summary>
        /// The dialog offers every status that is not selected as the replacement.
        /// </summary>
        private void RecordMerge_Click(object sender, RoutedEventArgs e)
        {
            var dict = GetListReplacementID();
            WorkBookMessageInputBox dialog = new WorkBookMessageInputBox(Strings.IDS_LISTVALUES_PLEASESELECTAREPLACEMENTVALUEFORTHERECORDYOUAREDELETING, dict);
            dialog.Closed += new EventHandler(Popup_Closed);
            dialog.Show();
        }
        /// <summary>
        /// Builds an id-to-ProgressStatus map of the main grid's items, leaving out the selected
        /// ids. It returns an empty map when there is no selection or no items source. ContainsKey
        /// skips a repeated id instead of letting Add throw.
        /// </summary>
        private Dictionary<int, string> GetListReplacementID()
        {
            Dictionary<int, string> listReplacement = new Dictionary<int, string>();
            if (grdMain.SelectedIndex != -1)
            {
                if (grdMain.ItemsSource != null)
                {
                    if (grdMain.SelectedItems.Count > 0)
                    {
                        foreach (TaskResProgressStatusEntity item in grdMain.ItemsSource.Cast<TaskResProgressStatusEntity>().Where(x => !grdMain.SelectedItems.Cast<TaskResProgressStatusEntity>().Select(y => (int)y.TaskResProgressStatusId).Contains(x.TaskResProgressStatusId)))
                        {
                            if (!listReplacement.ContainsKey(item.TaskResProgressStatusId))
                            {
                                listReplacement.Add(item.TaskResProgressStatusId, item.ProgressStatus);
                            }
                        }
                    }
                }
                return listReplacement;
            }
            else
            {
                return listReplacement;
            }
        }
        private void Popup_Closed(object sender, EventArgs e)
        {
            var popup = sender as WorkBookMessageInputBox;
            // Continues only on a true DialogResult; a null result counts as cancel.
            if (popup.DialogResult ?? false)
            {
                int replacementKey = ((KeyValuePair<int, string>)popup.cboInput.SelectedItem).Key;
                var listToDelete = new List<int>();

                // A key of 0 sends no request, so nothing is deleted.
                if (replacementKey != 0)
                {
                    //Rebuild the list of items to delete in the original List
                    foreach (TaskResProgressStatusEntity control in grdMain.SelectedItems)
                    {
                        // The ids are read from the current selection when the dialog closes, not
                        // when it opened.
                        listToDelete.Add(control.TaskResProgressStatusId);
                    }

                    //Call the delete and replace
                    domainService.BusinessDeleteAndReplace(listToDelete, replacementKey).Completed += new EventHandler(OnSetupDeleteCompleted);
                }
            }
        }

        /// <summary>
        /// Reloads only when the delete-and-replace operation reports no error.
        /// </summary>
        private void OnSetupDeleteCompleted(object sender, EventArgs e)
        {
            if (!(sender as OperationBase).CheckError(false))
            {
                OnLoadData(LoadDataOperationArgs.Current);
            }
        }
    }
}
