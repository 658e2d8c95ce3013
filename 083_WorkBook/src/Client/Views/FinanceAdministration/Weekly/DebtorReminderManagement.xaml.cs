/*
 * Manages debtor reminder runs: an auto-complete box lists reminder headers sorted by id, choosing
 * one loads its operations into a grid, and choosing an operation loads that operation's invoices.
 * A second area edits standard reminder texts and each text's translations. Cell edits in every
 * grid are committed and sent through one shared domain context, whose loading and submitting
 * state drives IsBusy. Create, delete and approve call server operations and then reload, and the
 * id kept in selectDebtorReminderId tells OnLoadData which header to select once the reload
 * finishes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.FinanceAdministrator.Weekly;
using WorkBook.Client.Controls;
using System.Linq;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
// using DevExpress.Xpf.Editors; (namespace held by no part)
using WorkBook.Client.Helper;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI.Controls.CustomControls;
// using DevExpress.Xpf.Grid; (namespace held by no part)
using System.Windows.Data;

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    [UriMapping("FinanceAdministration/Weekly/DebtorReminderManagement")]
    public partial class DebtorReminderManagement : BasePageView
    {
        /// <summary>
        /// One context backs every grid, so a single SubmitChanges sends all pending changes the
        /// context tracks, whichever grid made them.
        /// </summary>
        private DebtorReminderManagementDomainContext domainContext = new DebtorReminderManagementDomainContext();
        /// <summary>
        /// Set just before a new standard text is submitted so the completion handler knows to
        /// select the new row; cleared after a successful submit.
        /// </summary>
        private bool isAddNewDebtorReminderText;
        /// <summary>
        /// Id of the header to select after the next header load; set by create, delete and
        /// approve, then used once and reset to null in OnLoadData.
        /// </summary>
        private int? selectDebtorReminderId = null;
        /// <summary>
        /// Kept so that a new operation selection can cancel an invoice load that is still running
        /// before the invoice set is cleared and loaded again.
        /// </summary>
        private LoadOperation invoiceLoadOperation;

        public DebtorReminderData CurrentDebtorReminderOperation
        {
            get
            {
                // Null when nothing is selected or the selected item is not a DebtorReminderData,
                // so callers that dereference it rely on a header being selected.
                return acbReminderOperation.SelectedItem as DebtorReminderData;
            }
        }

        public DebtorReminderManagement()
        {
            InitializeComponent();
            acbReminderOperation.SelectionChanged += DebtorReminderCustomAutoCompleteBox_SelectionChanged;

            #region acbReminderOperation

            PagedCollectionView acbPCV = new PagedCollectionView(domainContext.DebtorReminderDatas);
            acbPCV.SortDescriptions.Add(new SortDescription("DebtorReminderId", ListSortDirection.Ascending));
            // The view does not follow the entity set on its own, so any property change on the
            // set, such as its count after a load, re-sorts and refreshes the list shown in the
            // box.
            domainContext.DebtorReminderDatas.PropertyChanged += new PropertyChangedEventHandler((ss, ee) => { acbPCV.Refresh(); });
            acbReminderOperation.ItemsSource = acbPCV;
            #endregion

            #region DebtorReminderOperationDataGrid
            DebtorReminderOperationCustomDataGrid.SelectionChanged += DebtorReminderOperationCustomDataGrid_SelectionChanged;
            DebtorReminderOperationCustomDataGrid.CellEditEnded += DebtorReminderOperationCustomDataGrid_CellEditEnded;
            // Bound straight to the entity set, whose contents the header selection handler clears
            // and reloads for the chosen reminder.
            DebtorReminderOperationCustomDataGrid.ItemsSource = domainContext.DebtorReminderOperations;
            #endregion

            #region DebtorReminderOperationInvoiceDataGrid
            DebtorReminderOperationInvoiceCustomDataGrid.ItemsSource = domainContext.DebtorReminderOperationInvoices;
            DebtorReminderOperationInvoiceCustomDataGrid.CellEditEnded += DebtorReminderOperationInvoiceCustomDataGrid_CellEditEnded;
            #endregion

            domainContext.PropertyChanged += DomainContext_PropertyChanged;

            #region DebtorReminderTextDataGrid standard text template
            DebtorReminderTextDataGrid.SelectionChanged += DebtorReminderTextDataGrid_SelectionChanged;
            DebtorReminderTextDataGrid.ItemsSource = domainContext.DebtorReminderTexts;
            TranslationDataGrid.ItemsSource = domainContext.Translations;
            TranslationDataGrid.CellEditEnded += TranslationDataGrid_CellEditEnded;
            #endregion
        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy while any load or submit runs; for example IsLoading false and IsSubmitting
            // true still gives true.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Once the headers are reloaded, one of three cases picks the selection: a stored id,
            // an empty selection, or a selection that is kept.
            domainContext.Refresh(domainContext.GetDebtorReminderDataQuery()).Completed += (ss, ee) =>
            {
                var dtro = ss as LoadOperation;
                if (!dtro.HasError)
                {
                    if (selectDebtorReminderId.HasValue)
                    {
                        // Clearing the selection first makes the next assignment raise
                        // SelectionChanged even when the same header is chosen again, so its
                        // operations reload; if no header has the stored id, the selection stays
                        // null.
                        acbReminderOperation.SelectedItem = null;
                        acbReminderOperation.SelectedItem = domainContext.DebtorReminderDatas.SingleOrDefault(x => x.DebtorReminderId == selectDebtorReminderId.Value);
                        selectDebtorReminderId = null;
                    }
                    else
                    {
                        if (acbReminderOperation.SelectedItem == null)
                        {
                            // First load: picking the last header raises SelectionChanged, which
                            // loads its operations and then its invoices.
                            acbReminderOperation.SelectedItem = domainContext.DebtorReminderDatas.LastOrDefault();
                        }
                        else
                        {
                            // The kept selection raises no SelectionChanged, so operations are
                            // refreshed here, and after they arrive the invoices of the selected
                            // operation are refreshed too.
                            domainContext.Refresh(domainContext.GetDebtorReminderOperationQuery(CurrentDebtorReminderOperation.DebtorReminderId)).Completed += (sss, eee) =>
                            {
                                var operationsLoad = sss as LoadOperation;
                                if (!operationsLoad.HasError && DebtorReminderOperationCustomDataGrid.SelectedItem != null)
                                {
                                    var x = DebtorReminderOperationCustomDataGrid.SelectedItem as DebtorReminderOperation;
                                    domainContext.Refresh(domainContext.GetDebtorReminderOperationInvoiceQuery(x.DebtorReminderId, x.DebtorId));
                                }
                            };
                        }
                    }
                }
            };

            // Standard texts load on their own, alongside the header load above.
            domainContext.Refresh(domainContext.GetDebtorReminderTextQuery());
        }

        private void DebtorReminderCustomAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only a single non-null addition acts; clearing the selection leaves the grids
            // showing their previous rows.
            if (e.AddedItems.Count == 1 && e.AddedItems[0] != null)
            {
                var item = e.AddedItems[0] as DebtorReminderData;

                // The header's IsGridReadOnly locks or unlocks both the operation grid and the
                // invoice grid.
                DebtorReminderOperationCustomDataGrid.IsReadOnly = item.IsGridReadOnly;
                DebtorReminderOperationInvoiceCustomDataGrid.IsReadOnly = item.IsGridReadOnly;

                // Cleared first so operations of the previously chosen reminder do not stay
                // visible; selecting row 0 on completion starts the invoice load through the
                // operation grid's handler.
                domainContext.DebtorReminderOperations.Clear();
                domainContext.Load(domainContext.GetDebtorReminderOperationQuery(item.DebtorReminderId)).Completed += (ss, ee) =>
                {
                    if (domainContext.DebtorReminderOperations.Count > 0)
                    {
                        DebtorReminderOperationCustomDataGrid.SelectedIndex = 0;
                    }
                };
            }
        }

        private void DebtorReminderOperationCustomDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count == 1 && e.AddedItems[0] != null)
            {
                DebtorReminderOperation dto = e.AddedItems[0] as DebtorReminderOperation;
                if (invoiceLoadOperation != null && invoiceLoadOperation.CanCancel)
                {
                    invoiceLoadOperation.Cancel();
                }
                // Clearing before the load keeps invoices of the previous operation out of the
                // grid.
                domainContext.DebtorReminderOperationInvoices.Clear();
                invoiceLoadOperation = domainContext.Load(domainContext.GetDebtorReminderOperationInvoiceQuery(dto.DebtorReminderId, dto.DebtorId));
            }
        }

        private void DebtorReminderOperationCustomDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // While the context is busy the edit is not sent here; the change stays in the context
            // until a later submit.
            if (domainContext.IsBusy())
            {
                return;
            }

            this.DebtorReminderOperationCustomDataGrid.CommitEdit();
            // Submits only when something changed and no entity has validation errors.
            if (this.domainContext.HasChanges && !this.domainContext.HasValidationError())
            {
                this.domainContext.SubmitChangesAndHandleErrors();
            }
        }

        private void DebtorReminderOperationInvoiceCustomDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.IsBusy())
            {
                return;
            }

            DebtorReminderOperationInvoiceCustomDataGrid.CommitEdit();
            // After a successful submit the whole page reloads through OnLoadData, which keeps the
            // current header and refreshes its operations and invoices.
            if (!domainContext.HasValidationError())
            {
                domainContext.SubmitChanges().Completed += (ss, ee) =>
                {
                    var s = ss as SubmitOperation;
                    if (!s.HasError)
                    {
                        this.LoadData();
                    }
                };
            }
        }

        private void CreateNewButton_Click(object sender, RoutedEventArgs e)
        {
            // Create, delete, approve and new text share this guard: nothing happens while
            // loading, submitting or with validation errors.
            if (domainContext.IsLoading || domainContext.IsSubmitting || domainContext.HasValidationError())
            {
                return;
            }

            // If any header of the current company has Stat 10, creation is refused with message
            // 63473 and the dialog is never shown.
            var anyDebtorReminderRunningOrNew = domainContext.DebtorReminderDatas.Where(x => x.Stat == 10 && x.CompId == MainPage.Instance.CurrentCompany.CompID).Any();
            if (anyDebtorReminderRunningOrNew)
            {
                WorkBookMessageInputBox msgBoxAlrtDReminder = new WorkBookMessageInputBox("WorkBook", WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(63473), MessageBoxButtons.OK, MessageBoxType.Information);
                msgBoxAlrtDReminder.Show();
                return;
            } 

            CreateNewDebtorReminderMessageBox popupCreateNew = new CreateNewDebtorReminderMessageBox();
            // All work happens when the dialog closes, and only if it closed with DialogResult
            // true.
            popupCreateNew.Closed += new System.EventHandler((ss, ee) =>
            {
                if (popupCreateNew.DialogResult == true)
                {
                    var createDate = popupCreateNew.ReminderDateDatePicker.SelectedDate;

                    int? ArpAccId = null;
                    if (popupCreateNew.DebtorCustomAutoCompleteBox.SelectedItem != null)
                    {
                        ArpAccId = (popupCreateNew.DebtorCustomAutoCompleteBox.SelectedItem as ArpAccountData).ArpAccId;
                        // A debtor whose ArpAccId is 0 is treated the same as no debtor selected.
                        if (ArpAccId == 0 || ArpAccId == null)
                        {
                            ArpAccId = null;
                        }
                    }
                    int? ArpAccGrpId = null;
                    if (popupCreateNew.GeneralLedgerGroupCustomAutoCompleteBox.SelectedItem != null)
                    {
                        ArpAccGrpId = (popupCreateNew.GeneralLedgerGroupCustomAutoCompleteBox.SelectedItem as ArpAccGrp).ArpAccGrpId;
                    }
                    int? ArpGrpId = null;
                    if (popupCreateNew.ReportingGroupCustomAutoCompleteBox.SelectedItem != null)
                    {
                        ArpGrpId = (popupCreateNew.ReportingGroupCustomAutoCompleteBox.SelectedItem as ArpGrp).ArpGrpId;
                    }

                    // Each numeric filter stays null unless its text parses; for example an empty
                    // box gives null and "30" gives 30. The variable x is reused across the three
                    // parses.
                    int? MinDaysFromLastOperation = null;
                    int x = 0;
                    if (int.TryParse(popupCreateNew.MinDaysFromLastOperationTextBox.Text, out x))
                    {
                        MinDaysFromLastOperation = x;
                    }

                    int? DueDaysFrom = null;
                    if (int.TryParse(popupCreateNew.DueDaysFromTextBox.Text, out x))
                    {
                        DueDaysFrom = x;
                    }

                    int? DueDaysTo = null;
                    if (int.TryParse(popupCreateNew.DueDaysToTextBox.Text, out x))
                    {
                        DueDaysTo = x;
                    }

                    decimal? minAmount = null;
                    decimal amount = 0;
                    // Parsed with the current culture; text that does not parse leaves the minimum
                    // amount null.
                    if (decimal.TryParse(popupCreateNew.MinTotalDebtorDueAmountTextBox.Text, out amount))
                    {
                        minAmount = amount;
                    }

                    var IncludeBlockedDebtors = popupCreateNew.IncludeBlockedDebtorsCheckBox.IsChecked;

                    // The server returns the new reminder's id, which is stored so the reload
                    // selects the newly created run.
                    domainContext.DebtorReminderCreateNewOperation(IncludeBlockedDebtors, minAmount, DueDaysTo, DueDaysFrom, MinDaysFromLastOperation, ArpGrpId, ArpAccGrpId, ArpAccId, createDate).Completed += (sss, eee) =>
                    {
                        var dto = sss as InvokeOperation<int>;
                        if (!dto.HasError)
                        {
                            this.selectDebtorReminderId = dto.Value;
                            this.LoadData();
                        }
                    };
                }
            });

            popupCreateNew.Show();
        }

        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            if (domainContext.IsLoading || domainContext.IsSubmitting || domainContext.HasValidationError())
            {
                return;
            }

            if (CurrentDebtorReminderOperation != null)
            {
                // The delete only runs after the user answers Yes to message 64416.
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook", WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(64416), MessageBoxButtons.YesNo, MessageBoxType.Question);
                msgBox.Closed += new EventHandler((ss, ee) =>
                {
                    if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
                    {
                        // Stored before the delete so OnLoadData looks that id up after the
                        // reload; the reload runs on completion without checking for an error.
                        this.selectDebtorReminderId = CurrentDebtorReminderOperation.DebtorReminderId;
                        this.domainContext.DebtorReminderDelete(CurrentDebtorReminderOperation.DebtorReminderId).Completed += (sss, eee) =>
                        {
                            this.LoadData();
                        };
                    }
                });
                msgBox.Show();
            }
        }

        private void ApproveButton_Click(object sender, RoutedEventArgs e)
        {
            if (domainContext.IsLoading || domainContext.IsSubmitting || domainContext.HasValidationError())
            {
                return;
            }

            // Approval uses the DebtorReminderId of the selected operation row, not the header
            // box; with no operation selected nothing happens.
            if (DebtorReminderOperationCustomDataGrid.SelectedItem != null)
            {
                var dto = DebtorReminderOperationCustomDataGrid.SelectedItem as DebtorReminderOperation;
                if (dto != null)
                {
                    this.selectDebtorReminderId = dto.DebtorReminderId;
                    // Reloads on completion whether or not the operation reported an error.
                    this.domainContext.DebtorReminderApprove(dto.DebtorReminderId).Completed += (ss, ee) =>
                    {
                        this.LoadData();
                    };
                }
            }
        }

        private void SendMailButton_Click(object sender, RoutedEventArgs e)
        {
            // Passes the selected operation, which is null when no operation row is selected.
            new ReminderMailChildWindow(DebtorReminderOperationCustomDataGrid.SelectedItem as DebtorReminderOperation).Show();
        }

        private void TranslationDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The edit is committed first so that the submit includes the edited translation
            // value.
            TranslationDataGrid.CommitEdit();
            if (!this.domainContext.HasValidationError())
            {
                this.domainContext.SubmitChangesAndHandleErrors();
            }
        }

        private void DebtorReminderTextDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DebtorReminderText dto = DebtorReminderTextDataGrid.SelectedItem as DebtorReminderText;
            if (dto != null)
            {
                // Commits any pending translation edit before that text's translations are cleared
                // and the new text's translations are loaded.
                TranslationDataGrid.CommitEdit();
                this.domainContext.Translations.Clear();
                this.domainContext.Load(this.domainContext.GetTranslationQuery(dto.DebtorReminderTextId));
            }
        }

        private void CreateNewStandartTextButton_Click(object sender, RoutedEventArgs e)
        {
            if (domainContext.IsLoading || domainContext.IsSubmitting || domainContext.HasValidationError())
            {
                return;
            }
            // With unsaved changes this click only commits the translation edit and adds no text.
            if (this.domainContext.HasChanges)
            {
                TranslationDataGrid.CommitEdit();
                return;
            }

            // The new text gets the highest ReminderNumber plus one; for example numbers 1, 2 and
            // 5 give 6, and an empty list gives 1.
            int maxNumber = 0;
            if (this.domainContext.DebtorReminderTexts.Count > 0)
            {
                maxNumber = this.domainContext.DebtorReminderTexts.Max(x => x.ReminderNumber);
            }
            maxNumber++;
            this.domainContext.DebtorReminderTexts.Add(new DebtorReminderText() { CompId = MainPage.Instance.CurrentCompany.CompID, ReminderNumber = maxNumber });
            this.isAddNewDebtorReminderText = true;
            // Submitted at once so the new row is saved; the completion handler then selects it.
            this.domainContext.SubmitChanges().Completed += OnAddNewDebtorReminderTextSubmitChangesCompleted;
        }

        private void DeleteStandartTextButton_Click(object sender, RoutedEventArgs e)
        {
            if (domainContext.IsLoading || domainContext.IsSubmitting || domainContext.HasValidationError())
            {
                return;
            }

            if (DebtorReminderTextDataGrid.SelectedItem != null)
            {
                var msgBox = new WorkBookMessageInputBox("WorkBook", WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(64401), MessageBoxButtons.YesNo, MessageBoxType.Question);
                msgBox.Closed += new EventHandler(OnConfirmDeleteStandartTextButtonClosed);
                msgBox.Show();
            }
        }

        void OnConfirmDeleteStandartTextButtonClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgBox = sender as WorkBookMessageInputBox;
            if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                var selectedItem = DebtorReminderTextDataGrid.SelectedItem as DebtorReminderText;

                // The row to remove is looked up in the entity set by its DebtorReminderTextId.
                var deleteItem = domainContext.DebtorReminderTexts.Where(x => x.DebtorReminderTextId == selectedItem.DebtorReminderTextId).FirstOrDefault();
                if (deleteItem != null)
                {
                    domainContext.DebtorReminderTexts.Remove(deleteItem);
                }
                // The removal is submitted through DoWhenReady rather than directly.
                domainContext.DoWhenReady(() => domainContext.SubmitChangesAndHandleErrors(), null, 30);
            }
        }

        private void DebtorReminderTextDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            (sender as WBDataGrid).CommitEdit();
            DebtorReminderText modifiedDebtorReminderText = (sender as WBDataGrid).SelectedItem as DebtorReminderText;
            if (modifiedDebtorReminderText != null)
            {
                // A count above one means another text of the same company already has this
                // number; for example texts numbered 1 and 2 with the second edited to 1 give a
                // count of 2.
                if (domainContext.DebtorReminderTexts.Where<DebtorReminderText>(text => text.ReminderNumber == modifiedDebtorReminderText.ReminderNumber && text.CompId == modifiedDebtorReminderText.CompId).Count() > 1)
                {
                    WorkBookMessageInputBox.Show("Number already existed");
                    // RejectChanges reverts every pending change in the context, not only this
                    // row, and the grid is put back into edit mode.
                    domainContext.RejectChanges();
                    (sender as WBDataGrid).BeginEdit();
                    return;
                }
            }

            // Submits only when no entity in the context has validation errors.
            if (!domainContext.HasValidationError())
            {
                this.domainContext.SubmitChangesAndHandleErrors();
            }
        }

        void OnDebtorReminderApproveCompleted(object sender, EventArgs e)
        {
            // Reloads only when CheckError reports no error for the operation.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.LoadData();
            }
        }

        void OnAddNewDebtorReminderTextSubmitChangesCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                if (this.isAddNewDebtorReminderText && this.DebtorReminderTextDataGrid.ItemsSource != null)
                {
                    // Selects the last row, where the text just added is expected to appear; for
                    // example with 4 rows, index 3.
                    this.DebtorReminderTextDataGrid.SelectedIndex = this.DebtorReminderTextDataGrid.ItemsSource.Cast<object>().Count() - 1;
                }
                this.isAddNewDebtorReminderText = false;
            }
        }
        /// <summary>
        /// Display an warning message when the tab header be switched if have any validation error.
        /// </summary>
        private void WBTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The tab change itself goes ahead; only the warning is shown.
            if (domainContext.HasValidationError())
            {
                WorkBookMessageInputBox.Show("This page will not save data until the input errors have been resolved.");
            }
        }
    }
}
