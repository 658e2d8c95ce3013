/*
 * Shows and edits one user's material entries, filtered by an approval status held in
 * CurrentEnumVal, through a single MaterialsDomainContext whose entity sets feed the grid and the
 * job pickers. A load runs in stages: OnLoadData picks the user, clears the cached sets and
 * refreshes the entry query, then batch-loads the job list, and OnBatchLoaderDone finishes up.
 * Add, duplicate, delete and approve actions call domain operations and then reload. Two fields
 * carry intent across that reload: lastId marks a row to select and updateConversation asks for a
 * conversation check, and OnBatchLoaderDone consumes and clears both.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.TimeAndExpense.Materials;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client
{
    [UriMapping("TimeAndMaterial/PersonalEntry/Material")]
    public partial class MaterialEntry : BasePageView
    {
        /// <summary>
        /// When true, OnLoadData loads entries for the logged-in account's UserID instead of the
        /// employee chosen in the time and material sub-menu.
        /// </summary>
        public bool InConversationCenter;
        private int currentUserId;

        /// <summary>
        /// Set at the start of every OnLoadData and raises change notification on each set, even
        /// when the value is unchanged.
        /// </summary>
        public int CurrentUserId
        {
            get { return currentUserId; }
            set
            {
                currentUserId = value;
                NotifyPropertyChanged("CurrentUserId");
            }
        }

        /// <summary>
        /// One context per page; the constructor binds the grid and the job autocomplete column to
        /// its entity sets, so clearing or refreshing those sets updates the UI directly.
        /// </summary>
        private MaterialsDomainContext domainContext = new MaterialsDomainContext();
        /// <summary>
        /// Replaced on every load; the delete path builds its own local BatchLoader instead of
        /// using this one.
        /// </summary>
        private BatchLoader loader = null;

        /// <summary>
        /// Use to show the latest added materail
        /// </summary>
        private int lastId = 0;

        /// <summary>
        /// Set by the delete and approve paths before a reload; OnBatchLoaderDone checks the
        /// conversation state only when this is true, then clears it.
        /// </summary>
        private bool updateConversation = false;

        /// <summary>
        /// Approval-status filter; stays null until the first batch load finishes, and queries use
        /// 10 while it is null.
        /// </summary>
        private int? currentEnumVal = null;

        public int? CurrentEnumVal
        {
            get { return currentEnumVal; }
            set
            {
                // Only a real change reloads and toggles columns, so assigning the current value
                // again does nothing.
                if (currentEnumVal != value)
                {
                    currentEnumVal = value;
                    this.OnLoadData(LoadDataOperationArgs.Refresh);
                    NotifyPropertyChanged("CurrentEnumVal");
                    DisplayCols();
                }
            }
        }

        public MaterialEntry()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();
            MainPage.Instance.Menu.TimeMaterialSubMenu.OnResourceSelectorSelectionChanged +=
                new Client.Controls.SubMenu.ResourceSelectorSelectionChangedHandler(TimeMaterialSubMenu_OnResourceSelectorSelectionChanged);

            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
            // Same list whose first EnumVal becomes the default filter in OnBatchLoaderDone.
            WbAccbShowApprovalStatus.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(703);
            materialsDataGrid.ItemsSource = domainContext.JobMaterialLists;
            ((WBAutoCompleteColumn)materialsDataGrid["jobWBA"]).ItemsSource = domainContext.JobListForMaterialEntries;
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsBusy covers both submitting and loading; CellEditEnded and
            // SubmitChangeToDomainService skip their work while it is true.
            IsBusy = (domainContext.IsSubmitting || domainContext.IsLoading);
        }

        private void TimeMaterialSubMenu_OnResourceSelectorSelectionChanged()
        {
            if (MainPage.Instance.Menu.TimeMaterialSubMenu.ResourceSelector.SelectedItem != null)
            {
                // Reloads at once only when this page is the frame's current content; otherwise
                // the page is just flagged dirty.
                if (this == MainPage.Instance.Frame.Content)
                    LoadData();
                else
                    this.IsDirty = true;
            }
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (InConversationCenter)
            {
                this.CurrentUserId = MainPage.Instance.CurrentAccount.UserID;
            }
            else
            {
                this.CurrentUserId = MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID;
            }
            // Both sets are cleared before the refresh so entries and jobs from the previous user
            // or filter do not linger.
            domainContext.JobMatExps.Clear();
            domainContext.JobListForMaterialEntries.Clear();
            // The job list is queued only after the entry refresh completes, so OnBatchLoaderDone
            // runs after both queries have returned.
            domainContext.Refresh(domainContext.GetJobMatExpForUserQuery(CurrentUserId, CurrentEnumVal ?? 10)).Completed += new EventHandler((s2, e2) =>
            {
                loader = new BatchLoader(domainContext);
                loader.Add(domainContext.GetJobListForMaterialQuery(CurrentUserId));
                loader.Execute(OnBatchLoaderDone);
            });
        }

        private void UpdateConversationList()
        {
            // Acts only when the grid source is a PagedCollectionView; for any other source it
            // returns without doing anything.
            PagedCollectionView pcv = materialsDataGrid.ItemsSource as PagedCollectionView;
            if (pcv == null) return;
            // An empty list means no unhandled materials remain, so the unhandled-material
            // conversation message is approved.
            if (pcv.ItemCount == 0)
            {
                // no unhandled materials
                ConversationHelper.ApproveConversation(ConversationHelper.ConversationMessageTypes.New_Unhandled_Material_Entries);
            }
        }

        private void OnBatchLoaderDone(Object sender, BatchLoaderCompletedEventArgs e)
        {
            // RIAHelper.CheckError reports the failure, and the rest of the post-load work is
            // skipped.
            if (sender is OperationBase && RIAHelper.CheckError(sender as OperationBase)) return;

            // Reselects the row named by lastId, for example the copy created by a duplicate, if
            // it is in the reloaded list.
            if (lastId != 0)
            {
                JobMaterialList jobMat = domainContext.JobMaterialLists.FirstOrDefault(z => z.ID == lastId);
                if (jobMat != null)
                {
                    this.materialsDataGrid.SelectedItem = jobMat;
                }
            }
            // Cleared whether or not the row was found, so later reloads do not jump back to it.
            lastId = 0;
            // Setting the default filter goes through the setter, which starts a second load; null
            // differs from any value, so this happens even when the default is 10.
            if (CurrentEnumVal == null)
            {
                CurrentEnumVal = EnumMessageBasicSettingHelper.GetEnumDescr(703).FirstOrDefault().EnumVal;
            }
            if (updateConversation)
            {
                UpdateConversationList();
                updateConversation = false;
            }
        }

        private void OnAddJobClick(Object sender, RoutedEventArgs e)
        {
            // The dialog's job picker shares the context's job list, which is reloaded below
            // before the dialog is shown.
            PersonalEntryNew materialEntryNew = new PersonalEntryNew(null);
            materialEntryNew.Title = Strings.IDS_MATERIAL_ADDNEWDIALOGTITLE;
            materialEntryNew.Closed += new EventHandler(materialEntryNew_Closed);
            materialEntryNew.ItemsSource = domainContext.JobListForMaterialEntries;
            // Switching the filter to 10 triggers a reload through the setter only if the filter
            // held another value.
            CurrentEnumVal = 10;
            // Uses the sub-menu employee rather than CurrentUserId, and the dialog opens only
            // after this job list arrives.
            domainContext.Load<JobListForMaterialEntry>(
                domainContext.GetJobListForMaterialQuery(MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID)).Completed += new EventHandler((s2, e2) =>
                {
                    materialEntryNew.Show();
                });
        }

        private void materialEntryNew_Closed(object sender, EventArgs e)
        {
            PersonalEntryNew Materialitem = sender as PersonalEntryNew;

            // Only OK with a chosen job continues; cancel or no selection leaves the data
            // unchanged.
            if (Materialitem.MessageBoxResult == MessageBoxResult.OK)
            {
                if (Materialitem.wbAcbJobs.SelectedItem == null) return;
                int? materialId = (Materialitem.wbAcbJobs.SelectedItem as JobListForMaterialEntry).JobID;
                if (materialId != null)
                {

                    // The add operation returns the new entry's ID; the list is then refreshed
                    // with the current filter and that entry is focused as row 0.
                    domainContext.JobMatExpAdd(MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID, materialId.Value, null, true).Completed += new EventHandler((ss, ee) =>
                    {
                        InvokeOperation invoke = ss as InvokeOperation;
                        if (invoke == null) return;

                        // The as-cast gives null when the returned value is not an int, which ends
                        // the chain without a refresh.
                        int? tempMaterialId = invoke.Value as int?;
                        if (tempMaterialId == null) return;

                        domainContext.Refresh(domainContext.GetJobMatExpForUserQuery(CurrentUserId, CurrentEnumVal ?? 10)).Completed += new EventHandler((s2, e2) =>
                        {
                            JobMaterialList jobMat = domainContext.JobMaterialLists.FirstOrDefault(x => x.ID == tempMaterialId);
                            materialsDataGrid.FocusOnNewRow(0, jobMat);
                        });
                    });
                }
            }
        }

        private void OnMatRegDuplicateClick(Object sender, RoutedEventArgs e)
        {
            JobMaterialList item = materialsDataGrid.SelectedItem as JobMaterialList;
            if (item != null)
            {
                // Duplicates for currentUserId; the completion handler reloads and records the new
                // ID to select.
                domainContext.JobMatExpDuplicate(currentUserId, item.ID).Completed += new EventHandler(MaterialEntryDuplicate_Completed);
            }
        }

        private void MaterialEntryDuplicate_Completed(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase)) return;
            InvokeOperation<int?> invoke = sender as InvokeOperation<int?>;
            // A null result also passes this test, because null is not equal to 0, and then lastId
            // becomes 0. A result of 57 reloads and sets lastId to 57, which OnBatchLoaderDone
            // then selects.
            if (invoke.Value != 0)
            {
                this.OnLoadData(LoadDataOperationArgs.Refresh);
                // lastId is read only in OnBatchLoaderDone, at the end of the reload started just
                // above.
                lastId = invoke.Value ?? 0;
            }
        }

        private void OnDeleteCurrentRecordClick(Object sender, RoutedEventArgs e)
        {

            JobMaterialList item = materialsDataGrid.SelectedItem as JobMaterialList;
            // With nothing selected, an information box is shown and no confirmation is asked.
            if (item == null)
            {
                WorkBookMessageInputBox msgItemSelect = new WorkBookMessageInputBox("WorkBook", "Please select a item",
                                     MessageBoxButtons.OK, MessageBoxType.Information);
                msgItemSelect.Show();
                return;
            }
            // One and several selected rows get different confirmation messages, but both close
            // into the same handler.
            if (materialsDataGrid.SelectedItems.Count == 1)
            {
                WorkBookMessageInputBox msgInputDelete = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage((int)AppEnum.First644_01),
                                      MessageBoxButtons.YesNo, MessageBoxType.Warning);
                msgInputDelete.Closed += msgInputDelete_Closed;
                msgInputDelete.Show();
            }
            else if (materialsDataGrid.SelectedItems.Count > 1)
            {
                WorkBookMessageInputBox msgInputDelete = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64426),
                                      MessageBoxButtons.YesNo, MessageBoxType.Warning);
                msgInputDelete.Closed += msgInputDelete_Closed;
                msgInputDelete.Show();
            }
        }

        private void msgInputDelete_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox item = sender as WorkBookMessageInputBox;
            if (item.MessageBoxResult == MessageBoxResult.Yes)
            {
                // The selection is read again when the box closes, so the branch taken depends on
                // the selection at that moment.
                JobMaterialList jobItem = materialsDataGrid.SelectedItem as JobMaterialList;

                if (jobItem != null && materialsDataGrid.SelectedItems.Count == 1)
                {
                    // A single delete goes through a BatchLoader under the current employee's
                    // RessID; MaterialEntry_Completed then reloads, and the flag triggers the
                    // conversation check.
                    updateConversation = true;

                    BatchLoader loader = new BatchLoader(domainContext);
                    loader.Add(domainContext.JobMatExpDelete(MainPage.Instance.CurrentEmployee.RessID, jobItem.ID));
                    loader.Execute(MaterialEntry_Completed);
                }
                else if (materialsDataGrid.SelectedItems.Count > 1)
                {
                    // Collects every selected ID so the server deletes them in one call.
                    List<int> selectedIDs = new List<int>();
                    foreach (JobMaterialList variItem in materialsDataGrid.SelectedItems)
                    {
                        selectedIDs.Add(variItem.ID);
                    }

                    // Here the flag is set and LoadData runs inside the completion, with no error
                    // check before reloading.
                    domainContext.MultiMaterialDelete(MainPage.Instance.CurrentEmployee.RessID, selectedIDs).Completed += new EventHandler((s2, e2) =>
                    {
                        updateConversation = true;
                        LoadData();
                    });
                }
            }
        }

        private void MaterialEntry_Completed(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Reloads only when no error was reported.
            if (sender is OperationBase && RIAHelper.CheckError(sender as OperationBase)) return;
            this.OnLoadData(LoadDataOperationArgs.Refresh);
        }

        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            // To prevent the user from repeat pressing the same button
            this.IsEnabled = false;
            // Only entries with status 10 are approved: the grid edit is committed, pending
            // changes are submitted once the context is ready, and approval starts after that
            // submit completes.
            if (sender is Button)
            {
                JobMaterialList ent = (sender as Button).DataContext as JobMaterialList;
                if (ent != null)
                {
                    if (ent.ApprovalStatus == 10)
                    {
                        materialsDataGrid.CommitEdit();
                        domainContext.DoWhenReady(delegate()
                        {
                            domainContext.SubmitChanges().Completed += new EventHandler((s2, e2) =>
                            {
                                this.IsEnabled = true;
                                domainContext.JobMatExpApprove(MainPage.Instance.CurrentEmployee.RessID, ent.ID).Completed += new EventHandler(MaterialEntryApprov_Completed);
                            });
                        });
                    }
                }
            }
            // Re-enabled at the end of the handler in every case, including when no approval was
            // started.
            this.IsEnabled = true;
        }

        private void OkClickSelected_Click(object sender, RoutedEventArgs e)
        {
            // Stays disabled until the user declines or the approval chain below finishes.
            this.IsEnabled = false;
            WorkBookMessageInputBox msgInput = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64427),
                                     MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msgInput.Closed += new EventHandler(msgInput_Closed);
            msgInput.Show();
        }

        private void msgInput_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox item = sender as WorkBookMessageInputBox;
            if (item.MessageBoxResult == MessageBoxResult.Yes)
            {
                // Copies the selection into a list that JobMatExpApprove consumes one item at a
                // time.
                JobMatExpApprove(materialsDataGrid.SelectedItems.Cast<JobMaterialList>().ToList());
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// Approve selected entries
        /// </summary>
        /// <param name="items">Selected entries</param>
        private void JobMatExpApprove(List<JobMaterialList> items)
        {
            // Approves strictly one entry at a time by recursing from the completion handler. With
            // three items it approves item 0, removes it, and recurses with two; at zero it
            // re-enables the page and reloads once.
            if (items.Count <= 0)// No selected anymore, finishing up.
            {
                this.IsEnabled = true;
                this.OnLoadData(LoadDataOperationArgs.Refresh);
            }
            else
            {
                domainContext.JobMatExpApprove(MainPage.Instance.CurrentEmployee.RessID, items[0].ID).Completed += (s, e) =>
                {
                    // On the first error it rejects local changes and reloads, and the remaining
                    // items are not approved.
                    if (((InvokeOperation)s).HasError)
                    {
                        this.IsEnabled = true;
                        domainContext.RejectChanges();
                        this.OnLoadData(LoadDataOperationArgs.Refresh);
                    }
                    else
                    {
                        this.IsEnabled = true;
                        items.RemoveAt(0);
                        JobMatExpApprove(items);
                    }
                };
            }
        }

        private void OnApproved_Click(Object sender, RoutedEventArgs e)
        {
            if (sender is Button)
            {
                JobMaterialList ent = (sender as Button).DataContext as JobMaterialList;
                if (ent != null)
                {
                    // Approves the entry bound to the clicked row's button, for the current
                    // employee's RessID.
                    domainContext.JobMatExpApprove(MainPage.Instance.CurrentEmployee.RessID, ent.ID).Completed += new EventHandler(MaterialEntryApprov_Completed);
                }
            }
        }

        private void MaterialEntryApprov_Completed(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase)) return;
            // Flags the conversation check before reloading, so OnBatchLoaderDone can approve the
            // message once no entries are left.
            updateConversation = true;
            this.OnLoadData(LoadDataOperationArgs.Refresh);
        }
        private void materialsDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits ending while a load or submit is running are not submitted here.
            if (IsBusy) return;

            if (domainContext.HasChanges)
            {
                // The edit is committed before submitting so the grid's pending value is part of
                // the change set; a failed submit rejects all local changes.
                materialsDataGrid.CommitEdit();
                domainContext.SubmitChanges().Completed += new EventHandler((ss, ee) =>
                {
                    SubmitOperation so = ss as SubmitOperation;
                    if (so == null || so.HasError)
                    {
                        domainContext.RejectChanges();
                        return;
                    }
                    // Uses the grid's selected item when the submit completes, and refreshes it
                    // only if the edited column was the material or job column.
                    JobMaterialList item = (sender as WBDataGrid).SelectedItem as JobMaterialList;
                    if (item != null)
                    {
                        if (e.Column == materialsDataGrid["materialACBColumn"] || e.Column == materialsDataGrid["jobWBA"])
                        {
                            RefreshSingleMaterialEntry(item.ID);
                        }
                    }
                });
            }
        }

        private void RefreshSingleMaterialEntry(int jobMatExpId)
        {
            // RefreshCurrent overwrites this cached entry's values with the server's copy of that
            // one entry.
            domainContext.Load(domainContext.GetJobMatExpSingleQuery(jobMatExpId), LoadBehavior.RefreshCurrent, true);
        }

        private void SubmitChangeToDomainService()
        {
            // Expects CurrentEnumVal to be set, since the reload below reads its Value.
            if (IsBusy) return;

            domainContext.SubmitChanges(submitOperation =>
            {
                domainContext.Load(domainContext.GetJobMatExpForUserQuery(currentUserId, CurrentEnumVal.Value), LoadBehavior.RefreshCurrent, loadOperation =>
                {
                    // Detach any removed items (as they no longer match the query criteria)
                    List<JobMaterialList> detachItems = domainContext.JobMaterialLists.Where(entity => !loadOperation.Entities.Contains(entity)).ToList();
                    // For example, if five entries are cached and the reload returns three, the
                    // other two are detached from the set and disappear from the grid.
                    detachItems.ForEach(entity =>
                    {
                        domainContext.JobMaterialLists.Detach(entity);
                    });
                }, null).Completed += new EventHandler(MaterialNew_Completed);
            }, null);
        }

        private void MaterialNew_Completed(Object sender, EventArgs e)
        {
            // Only reports an error; nothing is reloaded or reverted here.
            RIAHelper.CheckError(sender as OperationBase);
        }

        private void wbCboJob_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox wbCbo = sender as WBAutoCompleteComboBox;
            if (wbCbo != null)
            {
                // Points each job combo at the same shared job list that the add dialog uses.
                wbCbo.ItemsSource = this.domainContext.JobListForMaterialEntries;
            }
        }

        private void wbCboMaterials_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox wbCbo = sender as WBAutoCompleteComboBox;
            if (wbCbo != null)
            {
                // Material combos use the context's material set.
                wbCbo.ItemsSource = this.domainContext.wbMaterials;
            }
        }

        private void materialsDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            JobMaterialList item = (sender as WBDataGrid).SelectedItem as JobMaterialList;
            if (item != null)
            {
                // Any status other than 10 cancels the edit; when no row is selected, editing is
                // allowed.
                if (item.ApprovalStatus != 10)
                {
                    e.Cancel = true;
                }
            }
        }

        private void DisplayCols()
        {
            // Reads CurrentEnumVal.Value, so the filter must be set; the missing-approvers column
            // is shown only for status 20 and collapsed for every other status.
            if (CurrentEnumVal.Value == 20)
            {
                ((WBTextColumn)materialsDataGrid["colMissingApprovers"]).Visibility = Visibility.Visible;
            }
            else
            {
                ((WBTextColumn)materialsDataGrid["colMissingApprovers"]).Visibility = Visibility.Collapsed;
            }
        }
    }
}
