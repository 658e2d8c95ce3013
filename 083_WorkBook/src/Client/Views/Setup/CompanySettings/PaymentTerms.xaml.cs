/*
 * Lets the user view and edit payment terms, their language texts and their stored-procedure
 * choice. The page loads SysStp and PayTerm entities in one batch, copies each PayTerm into a
 * separate PayTermList row for the grid, and writes later grid edits back onto the PayTerm with
 * the same PayTermId before submitting. The field currentPayterm is updated on selection and
 * editing, and it is the row that subgrid loading, delete, replace and the due-date preview all
 * act on. IsBusy follows the domain context's loading and submitting state and blocks write-backs
 * while it is set. Adding a term submits first and shows the row after success, deleting detaches
 * the entity after the server call, and replacing reloads the whole page.
 */
#pragma warning disable 1591

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    // The tree grid rows' status (ParentGridEntity, WorkBook.Client.Controls); the menu has one of the same name.
    using TreeNodeStatus = WorkBook.Client.Controls.TreeNodeStatus;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Input;
    using Infrastructure.View;
    using Infrastructure.View.UriMapper;
    using Server.Services.Setup.CompanySettings.PaymentTerm;
    using WorkBook.Client.Common.Utilities;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.Menu;
    using WorkBook.Client.Converter.Setup;
    using WorkBook.Client.Helper;
    using WorkBook.UI.Controls.CustomControls;
    using WorkBook.UI.Infrastructure.View.HotKeys;
    using CustomDataGrid = WorkBook.Client.Controls.CustomDataGrid;

    [UriMapping("Setup/CompanySettings/PaymentTerms")]
    public partial class PaymentTerms : BasePageView
    {
        /// <summary>
        /// Tracks the PayTerm, SysStp and PayTermLang entities. Grid rows are copies, so a grid
        /// edit reaches the server only after it is copied onto these entities and submitted.
        /// </summary>
        private PaymentTermDomainContext domainContext;
        private BatchLoader loader;
        /// <summary>
        /// The row later handlers act on. It is null until a selection or edit happens, and it
        /// keeps its last value when the selection is cleared.
        /// </summary>
        private PayTermList currentPayterm;
        /// <summary>
        /// Replacement term id chosen in the popup, passed to PayTermReplace together with the
        /// current row's id.
        /// </summary>
        private int newPaytermId;
        private CustomDataGrid customsubgrid;
        /// <summary>
        /// Set when a duplicate code is rejected. CheckBeforeChangeValue uses it to veto exactly
        /// one following checkbox change, then clears it.
        /// </summary>
        private bool rejectChangeCheckBox;

        public PaymentTerms()
        {
            this.InitializeComponent();
            // Starts the preview date at today. The Unspecified kind drops the local-time marking
            // from the value.
            this.DatePicker.SelectedDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);

            this.domainContext = new PaymentTermDomainContext();
            this.domainContext.PropertyChanged += this.DomainContext_PropertyChanged;

            // The grid is read-only when basic setting 155 reads "0". The row-details handler
            // copies this flag onto each subgrid.
            this.PaymentTermDataGrid.IsReadOnly = EnumMessageBasicSettingHelper.GetBasicSetting(155).Equals("0");
            this.PaymentTermDataGrid.LoadDataForSubgrid += this.PaymentTermDataGrid_LoadDataForSubgrid;
            this.PaymentTermDataGrid.RowDetailsVisibilityChanged += this.PaymentTermDataGrid_RowDetailsVisibilityChanged;
            this.PaymentTermDataGrid.KeyDown += this.PaymentTermDataGrid_KeyDown;
            this.PressHotKeys += this.PaymentTerm_PressHotKeys;
            this.DatePicker.SelectedDateChanged += this.DatePicker_SelectedDataChanged;
        }

          /// <summary>
          /// Clears both entity sets so a reload does not mix old and new entities. It then runs
          /// the two queries as one batch, and OnBatchLoaderDone fires once both finish.
          /// </summary>
          protected override void OnLoadData(bool isReload)
          {
              this.domainContext.PayTerms.Clear();
              this.domainContext.SysStps.Clear();

              this.loader = new BatchLoader(this.domainContext);
              this.loader.Add<SysStp>(this.domainContext.GetSysStpQuery());
              this.loader.Add<PayTerm>(this.domainContext.GetPayTermQuery());
              this.loader.Execute(this.OnBatchLoaderDone);
          }

        /// <summary>
        /// Builds a fresh row collection on every load and replaces ItemsSource, so all earlier
        /// rows and their loaded language lists are discarded. Every row starts Collapsed with
        /// ListPayTermLang left null.
        /// </summary>
        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            var list = new ObservableCollection<PayTermList>();
            foreach (var pay in this.domainContext.PayTerms)
            {
                var paylist = new PayTermList
            {                  
                PayTermId = pay.PayTermId,
                PayTermCd = pay.PayTermCd,
                Descr = pay.Descr,
                InvoiceText = pay.InvoiceText,
                Days = pay.Days,
                Months = pay.Months,
                CurrentMonth = pay.CurrentMonth,
                UDFprocedure = pay.UDFprocedure,
                Status = TreeNodeStatus.Collapsed,
                };
                list.Add(paylist);
            }

            this.PaymentTermDataGrid.ItemsSource = list;
        }

        private void PaymentTermDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            this.currentPayterm = e.Row.DataContext as PayTermList;
        }

        /// <summary>
        /// Writes the edited row back to its entity and submits. Nothing is written when no entity
        /// has this id or the page is busy. A blank code or description restores the stored value
        /// and returns without saving. A code that matches another term's code, compared
        /// case-insensitively, is reverted with a message. For example, editing term 2 to "net30"
        /// while term 1 has "NET30" is rejected. CurrentMonth is not copied here, because the
        /// checkbox handler saves it.
        /// </summary>
        private void PaymentTermDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            this.currentPayterm = e.Row.DataContext as PayTermList;
            var paytermOrigin = this.domainContext.PayTerms.Where(t => t.PayTermId == this.currentPayterm.PayTermId).FirstOrDefault();
            if (paytermOrigin != null && !this.IsBusy)
            {
                if (this.currentPayterm.PayTermCd.Trim().Equals(string.Empty))
                {
                    this.currentPayterm.PayTermCd = paytermOrigin.PayTermCd;
                    return;
                }

                if (this.currentPayterm.Descr.Trim().Equals(string.Empty))
                {
                    this.currentPayterm.Descr = paytermOrigin.Descr;
                    return;
                }

                var payTermCodeExist = this.domainContext.PayTerms.Where(p => p.PayTermCd.ToLower() == this.currentPayterm.PayTermCd.ToLower() && p.PayTermId != this.currentPayterm.PayTermId).FirstOrDefault();
                if (payTermCodeExist != null)
                {
                    // Raised before the code is reverted, so the checkbox column's next change
                    // check is refused once.
                    this.rejectChangeCheckBox = true;
                    this.currentPayterm.PayTermCd = paytermOrigin.PayTermCd;
                    WorkBookMessageInputBox.Show("Code already existed");
                    return;
                }
                paytermOrigin.PayTermCd = this.currentPayterm.PayTermCd;
                paytermOrigin.Descr = this.currentPayterm.Descr;
                paytermOrigin.InvoiceText = this.currentPayterm.InvoiceText;
                paytermOrigin.Days = this.currentPayterm.Days;
                paytermOrigin.Months = this.currentPayterm.Months;
                paytermOrigin.UDFprocedure = this.currentPayterm.UDFprocedure;
                // Commits the grid edit before submitting, so the row and the entity agree when
                // the submit runs.
                this.PaymentTermDataGrid.CommitEdit();
                this.UpdatePayTerm();
            }
        }

        private void PaymentTermDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.PaymentTermDataGrid.SelectedItem != null)
            {
               this.currentPayterm = this.PaymentTermDataGrid.SelectedItem as PayTermList;
            }
        }

        /// <summary>
        /// Saves only the current-month flag, and only when the entity has no validation errors
        /// afterwards. It is skipped while the page is busy.
        /// </summary>
        private void CustomDataGridCheckBoxColumn_ChangeValue(object sender, DataGridCheckBoxColumnEventArgs e)
        {
            var payTermList = e.DataItem as PayTermList;
            if (payTermList != null)
            {
                var paytermOrigin = this.domainContext.PayTerms.Where(t => t.PayTermId == payTermList.PayTermId).FirstOrDefault();
                if (paytermOrigin != null && !this.IsBusy)
                {
                    paytermOrigin.CurrentMonth = payTermList.CurrentMonth;
                    if (!paytermOrigin.HasValidationErrors)
                    {
                        this.UpdatePayTerm();
                    }
                }
            }
        }

        private void PaymentTermDataGrid_RowDetailsVisibilityChanged(object sender, DataGridRowDetailsEventArgs e)
        {
            this.customsubgrid = e.DetailsElement.FindName("PaymentTermSubGrid") as CustomDataGrid;
            // Indents the subgrid by the width of the first column minus 2, and gives it the main
            // grid's read-only setting.
            this.customsubgrid.Margin = new Thickness(this.PaymentTermDataGrid.Columns[0].ActualWidth - 2, 0, 0, 0);
            this.customsubgrid.IsReadOnly = this.PaymentTermDataGrid.IsReadOnly;
        }

        private void PaymentTermDataGrid_LoadDataForSubgrid()
        {
            // Clearing first means the loaded set holds only this term's languages. The completion
            // handler assigns them to whichever row is current when the load finishes.
            this.domainContext.PayTermLangs.Clear();

            this.domainContext.Load<PayTermLang>(this.domainContext.GetPayTermLangQuery(this.currentPayterm.PayTermId)).Completed += this.OnPaymentTermLang_Completed;
        }

        private void OnPaymentTermLang_Completed(object sender, EventArgs e)
        {
            // When CheckError reports an error, the row keeps its previous language list.
            if (RIAHelper.CheckError(sender as OperationBase, false))
            {
                return;
            }
            IList<PayTermLang> paytermLang = this.domainContext.PayTermLangs.ToList();
            // The new collection holds the same entity objects the context tracks, so subgrid
            // edits change tracked entities directly.
            this.currentPayterm.ListPayTermLang = new ObservableCollection<PayTermLang>(paytermLang);
        }

        /// <summary>
        /// Subgrid edits go straight into tracked PayTermLang entities, so committing and calling
        /// UpdatePayTerm is enough to save them.
        /// </summary>
        private void PaymentTermSubGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            var itemThatEdited = sender as DataGrid;
            itemThatEdited.CommitEdit();
            this.UpdatePayTerm();
        }

        private void PaymentTermDataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Only insert and remove are handled here. Other keys are left unhandled for the grid.
            switch (this.PaymentTermDataGrid.CheckHotKey(e))
            {
                case CustomDataGrid.ActionType.InsertRecord:
                    this.AddNewRow();
                    e.Handled = true;
                    break;
                case CustomDataGrid.ActionType.RemoveRecord:
                    this.RemoveSelectedRow();
                    e.Handled = true;
                    break;
            }
        }

        private void PaymentTerm_PressHotKeys(HotKeyEventArgs e)
        {
            switch (e.HotKeys)
            {
                case HotKeyEventArgs.HotKeyTypes.AddNewRecord:
                    this.AddNewRow();
                    e.Handled = true;
                    break;
            }
        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context, so IsBusy is true during any
            // load or submit.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        private void UpdatePayTerm()
        {
            // Submits only when something changed, nothing is loading or submitting, and no entity
            // has validation errors. Otherwise the edits stay pending and go out with a later
            // successful submit.
            if (this.domainContext.HasChanges && !this.IsBusy && !RIAHelper.HasValidationError(this.domainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(this.domainContext);
            }
        }

        private void CreateNewButton_Click(object sender, RoutedEventArgs e)
        {
            this.AddNewRow();
        }

        private void AddNewRow()
        {
            // Prompt Input new payment term code
            var inputBox = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(61490));
            inputBox.Title = EnumMessageBasicSettingHelper.GetMessage(61491);
            inputBox.Closed += this.InputBoxCreateNewPayment_Closed;
            inputBox.Show();
        }

        private void InputBoxCreateNewPayment_Closed(object sender, EventArgs e)
        {
            var inputBox = sender as WorkBookMessageInputBox;
            // A cancelled dialog or blank input adds nothing.
            if (inputBox.DialogResult == true && !inputBox.Result.Trim().Equals(string.Empty))
            {
                // Codes are cut to 20 characters, so a 25-character entry keeps its first 20.
                string payTermCode = inputBox.Result.Length > 20 ? inputBox.Result.Substring(0, 20) : inputBox.Result;
                var payTermLists = this.PaymentTermDataGrid.ItemsSource as ObservableCollection<PayTermList>;
                // This check is case-sensitive, unlike the duplicate check in cell editing. An
                // exact match focuses the existing row instead of adding a new one.
                var paymentExist = payTermLists.Where(p => p.PayTermCd == payTermCode).FirstOrDefault();

                if (paymentExist != null)
                {
                    this.PaymentTermDataGrid.FocusOnNewRow(0, paymentExist);
                    return;
                }

                // New id is the highest loaded id plus one. For example, ids 1, 2 and 5 give 6,
                // and an empty set gives 1.
                int maxid = this.domainContext.PayTerms.Count > 0 ? this.domainContext.PayTerms.Max(p => p.PayTermId) : 0;
                var payment = new PayTerm();
                payment.PayTermId = maxid + 1;
                payment.PayTermCd = payTermCode;
                payment.Descr = payTermCode;
                this.domainContext.PayTerms.Add(payment);
                this.domainContext.SubmitChanges().Completed += (s2, e2) =>
                {
                    var submit = s2 as SubmitOperation;
                    if (submit.HasError)
                    {
                        // A failed submit rolls back every pending change in the context,
                        // including the added term, and no grid row is created.
                        domainContext.RejectChanges();
                        return;
                    }
                    // The grid row is built only after the server accepted the term, using the
                    // same id and with the description set to the code.
                    var payList = new PayTermList();
                    payList.PayTermId = maxid + 1;
                    payList.PayTermCd = payTermCode;
                    payList.Descr = payTermCode;
                    payList.Status = TreeNodeStatus.Collapsed;

                    payTermLists.Add(payList);

                    this.PaymentTermDataGrid.FocusOnNewRow(0, payList);
                };
             }
        }

        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            this.RemoveSelectedRow();
        }

        private void RemoveSelectedRow()
        {
            // Needs a loaded term and a selected row. The id sent comes from currentPayterm, which
            // selection keeps equal to the selected row.
            if (this.domainContext.PayTerms.Count > 0 && this.PaymentTermDataGrid.SelectedItem != null)
            {
                this.PaymentTermDataGrid.CommitEdit();
                // Stays set until the completion handler clears it, whether the call succeeded or
                // failed.
                this.IsBusy = true;

                this.domainContext.PayTermRemove(this.currentPayterm.PayTermId).Completed += this.OnDeletePaymentTerms_Completed;
            }
        }

        private void OnDeletePaymentTerms_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // After a successful server delete, the entity is detached rather than removed, so
                // it is not queued as a change. The selected row is then taken out of the grid.
                var paytermOrigin = this.domainContext.PayTerms.Where(item => item.PayTermId == this.currentPayterm.PayTermId).FirstOrDefault();
                this.domainContext.PayTerms.Detach(paytermOrigin);
                ObservableCollection<PayTermList> list = this.PaymentTermDataGrid.ItemsSource as ObservableCollection<PayTermList>;
                list.Remove(this.PaymentTermDataGrid.SelectedItem as PayTermList);
            }

            this.IsBusy = false;
        }

        private void DeleteReplaceButton_Click(object sender, RoutedEventArgs e)
        {
            // Needs at least two terms, so there is another term to replace this one with. The
            // confirmation message shows the current code.
            if (this.domainContext.PayTerms.Count > 1 && this.PaymentTermDataGrid.SelectedItem != null)
            {
                var replaceConfirmMsgBox = new WorkBookMessageInputBox(
                    "Workbook",
                    EnumMessageBasicSettingHelper.GetMessage(62410, this.currentPayterm.PayTermCd),
                    MessageBoxButtons.YesNo,
                    Controls.MessageBoxType.Question);
                replaceConfirmMsgBox.Closed += this.ReplaceConfirmMessageBox_Closed;
                replaceConfirmMsgBox.Show();
            }
        }

        private void ReplaceConfirmMessageBox_Closed(object sender, EventArgs e)
        {
        var messageBox = sender as WorkBookMessageInputBox;
            if (messageBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                var paymentTermList = this.PaymentTermDataGrid.ItemsSource as ObservableCollection<PayTermList>;
                // The popup offers every other row as the replacement.
                var replacePopup = new PaymentTermPopup(paymentTermList.Where(item => item.PayTermId != this.currentPayterm.PayTermId).ToList());
                replacePopup.Closed += this.OnReplaceConfirmBox_Closed;
                replacePopup.Show();
            }
        }

        private void OnReplaceConfirmBox_Closed(object sender, EventArgs e)
        {
            var replacePopup = sender as PaymentTermPopup;
            if (replacePopup.DialogResult == true)
            {
                this.newPaytermId = replacePopup.SelectedPaytermId;
                // Sends both the old and the new id to PayTermReplace, only when the popup was
                // confirmed.
                this.domainContext.PayTermReplace(this.currentPayterm.PayTermId, this.newPaytermId).Completed += this.OnReplacePaymentTerms_Completed;
            }
        }

        private void OnReplacePaymentTerms_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // A successful replace reloads both entity sets and rebuilds all rows through
                // OnLoadData.
                this.LoadData();
            }
        }

        private void RefreshButton_Click(object sender, RoutedEventArgs e)
        {
            this.ShowDatePayTerm();
        }

        private void DatePicker_SelectedDataChanged(object sender, EventArgs e)
        {
            this.ShowDatePayTerm();
        }

        private void DatePicker_CalendarClosed(object sender, RoutedEventArgs e)
        {
            this.ShowDatePayTerm();
        }

        /// <summary>
        /// Shows a preview due date for the current row in a message box, and does nothing without
        /// a current row or a selected date. Days are added before Months. Without CurrentMonth,
        /// day 10 with Days 15 and Months 1 gives day 25, then the same day one month later. With
        /// CurrentMonth the same additions start from the date GUI.GetLastDayOfMonth returns.
        /// </summary>
        private void ShowDatePayTerm()
        {
            if (this.currentPayterm != null)
            {
                DateTime selectedDate;
                DateTime resultDate;
                if (this.DatePicker.SelectedDate != null)
                {
                    selectedDate = this.DatePicker.SelectedDate.Value;
                    if (this.currentPayterm.CurrentMonth)
                    {
                        var lastDayDate = GUI.GetLastDayOfMonth(selectedDate);
                        var addDays = lastDayDate.AddDays(this.currentPayterm.Days);
                        resultDate = addDays.AddMonths(this.currentPayterm.Months);
                    }
                    else
                    {
                        resultDate = selectedDate.AddDays(this.currentPayterm.Days).AddMonths(this.currentPayterm.Months);
                    }

                    WorkBookMessageInputBox.Show(resultDate.ToShortDateString());
                }
            }
        }

        private void OnUDFprocedure(object sender, RoutedEventArgs e)
        {
            var cmb = sender as ComboBox;
            if (cmb != null)
            {
                // Binds the combo two-way to the selected row's UDFprocedure through the SysStp
                // StpName values. The chosen name lands in the grid row, and the cell-edit handler
                // copies it to the entity.
                cmb.ItemsSource = this.domainContext.SysStps;
                cmb.SelectedValuePath = "StpName";
                var bindind = new Binding("UDFprocedure");
                bindind.Mode = BindingMode.TwoWay;
                cmb.SetBinding(Selector.SelectedValueProperty, bindind);
                cmb.DataContext = this.PaymentTermDataGrid.SelectedItem;
            }
        }

        //get value for custom combo of procedure in view mode 
        private void TextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            var customText = sender as TextBlock;
            if (customText != null)
            {
                var bindind = new Binding("UDFprocedure");
                bindind.Converter = new SysStpConverter();
                // The converter is given a list of the SysStp entities as they are when the text
                // block loads. Procedures loaded later are not in that list.
                bindind.ConverterParameter = this.domainContext.SysStps.ToList();
                bindind.Mode = BindingMode.TwoWay;
                customText.SetBinding(TextBlock.TextProperty, bindind);
            }
        }

        private bool CustomDataGridCheckBoxColumn_CheckBeforeChangeValue(object sender, DataGridCheckBoxColumnEventArgs e)
        {
            // Refuses one change right after a duplicate code was rejected and clears the flag.
            // Every other change is allowed.
            if (this.rejectChangeCheckBox)
            {
                this.rejectChangeCheckBox = false;
                return false;
            }

            return true;
        }
    }
}
