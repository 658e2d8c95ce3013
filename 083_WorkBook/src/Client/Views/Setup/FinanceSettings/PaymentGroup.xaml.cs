/*
 * Maintains the list of payment groups in a grid. Rows load from one domain context, and a name
 * prompt followed by a server call creates a new group. The selected group is deleted after a
 * yes/no confirmation, and each finished cell edit is submitted straight away. After a create, the
 * id returned by the server is kept so the reload that follows can select the new row. A failed
 * submit, a blank title or the Escape key cancels the grid edit and rejects every pending change
 * in the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Infrastructure.View.UriMapper;
using Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Finance;
using WorkBook.UI.Controls.CustomControls;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [UriMapping("Setup/FinanceSetting/PaymentGroup")]
    public partial class PaymentGroupSetting : BasePageView
    {
        private PaymentGroupDomainContext paymentGroupContext = new PaymentGroupDomainContext();
        /// <summary>
        /// Company id of the signed-in user, passed to the server when a group is created.
        /// </summary>
        private int companyId = WebContext.Current.User.CompId;
        /// <summary>
        /// Set only after a successful create and never cleared, so every later reload selects that
        /// group again while it is still in the list.
        /// </summary>
        private int? newPaymentGroupId;

        #region Constructor
        public PaymentGroupSetting()
        {
            InitializeComponent();

            paymentGroupContext.PropertyChanged += OnPaymentGroupContextPropertyChanged;
            PaymentGroupDataGrid.ItemsSource = paymentGroupContext.PaymentGroups;
        }
        #endregion

        #region OnLoadData
        protected override void OnLoadData(bool isReload)
        {
            paymentGroupContext.PaymentGroups.Clear();
            // Clearing first means a reload shows only what the query returns. The completion
            // handler runs once the rows are in the collection.
            paymentGroupContext.Load(paymentGroupContext.GetPaymentGroupsQuery()).Completed += OnPaymentGroupLoadCompleted;
        }
        #endregion OnLoadData

        private void OnPaymentGroupLoadCompleted(object sender, EventArgs e)
        {
            // Without a pending created id, the load just fills the grid and nothing is selected.
            if (newPaymentGroupId.HasValue)
            {
                PaymentGroup modifyPaymentGroup = paymentGroupContext.PaymentGroups.Where(p => p.PayGroupId == newPaymentGroupId).FirstOrDefault();
                if (modifyPaymentGroup != null)
                {
                    // for new items add
                    PaymentGroupDataGrid.SelectedItem = modifyPaymentGroup;
                }
            }
        }

        private void OnPaymentGroupContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = paymentGroupContext.IsLoading || paymentGroupContext.IsSubmitting;
        }

        #region OnAddNewPaymentGroupButtonClick
        private void OnAddNewPaymentGroupButtonClick(object sender, RoutedEventArgs e)
        {
            string title = "Enter name:";
            // The prompt starts with an empty text box, and its result is handled when the window
            // closes.
            WorkBookMessageInputBox panel = new WorkBookMessageInputBox(title, string.Empty, true, null);

            panel.Title = string.Format("Payment groups > Create new");
            panel.Closed += OnAddNewPaymentGroupWindowClosed;
            panel.Show();
        }
        #endregion OnAddNewPaymentGroupButtonClick

        #region OnAddNewPaymentGroupWindowClosed
        private void OnAddNewPaymentGroupWindowClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox window = sender as WorkBookMessageInputBox;

            // Only an OK result with a name that is not blank after trimming reaches the server.
            // Cancel or whitespace-only input does nothing.
            if (window.DialogResult == true)
            {
                string newTitle = window.InputTextBox.Text.Trim();
                if (!string.IsNullOrEmpty(newTitle))
                {
                    // The server creates the group from the company id and the name, and answers
                    // with an int array that the completion handler reads.
                    InvokeOperation<int[]> res = paymentGroupContext.AddBasicFinanceSetting(companyId, newTitle);
                    res.Completed += OnPaymentGroupSettingAddBasicFinanceCompleted;
                }
            }
        }

        private void OnPaymentGroupSettingAddBasicFinanceCompleted(object sender, EventArgs e)
        {
            InvokeOperation<int[]> res = sender as InvokeOperation<int[]>;
            if (!RIAHelper.CheckError(res))
            {
                // The new id is read from the second element, so an error or a result with fewer
                // than two entries leaves the grid as it is. For a result of {5, 42} the page
                // stores 42, reloads, and then selects the group whose PayGroupId is 42.
                if (res.Value.Length > 1)
                {
                    newPaymentGroupId = res.Value[1];
                    OnLoadData(true);
                }
            }
        }
        #endregion OnAddNewPaymentGroupWindowClosed

        #region OnDeleteButtonClick
        private void OnDeleteButtonClick(object sender, RoutedEventArgs e)
        {
            if (PaymentGroupDataGrid.SelectedItem != null)
            {
                // The page title is put into the delete question shown to the user.
                string message = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.DeleteExcerptQuestion, ((object)this.Title).ToString());
                WorkBookMessageInputBox window = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.YesNo, MessageBoxType.Question);

                window.Closed += OnDeletePaymentGroupConfirmationClosed;
                window.Show();
            }
        }
        private void OnDeletePaymentGroupConfirmationClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox window = sender as WorkBookMessageInputBox;

            if (window != null)
            {
                if (window.MessageBoxResult == MessageBoxResult.Yes)
                {
                    // The row is taken when the confirmation closes, not when Delete was clicked.
                    PaymentGroup paymentGroup = PaymentGroupDataGrid.SelectedItem as PaymentGroup;

                    paymentGroupContext.PaymentGroups.Remove(paymentGroup);
                    // A server-side failure rolls the removal back when the submit completes.
                    paymentGroupContext.SubmitChanges().Completed += OnPaymentGroupSubmitChangeCompleted;
                }
            }
        }
        #endregion OnDeleteButtonClick

        #region OnPaymentGroupDataGridCellEditEnded
        private void OnPaymentGroupDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The row's data context is the edited entity. A blank or whitespace-only title is
            // refused before anything is saved.
            PaymentGroup current = ((FrameworkElement)e.Row).DataContext as PaymentGroup;
            //If current entity can't be blank , raise error
            if (!string.IsNullOrEmpty(current.Title.Trim()))
            {
                // GetOriginal returns a value only once the entity has been modified, so an edit
                // that changed nothing is not submitted. The IsSubmitting check keeps a second
                // submit from starting while one is running.
                PaymentGroup original = current.GetOriginal() as PaymentGroup;
                //If changes values than save the current entity
                if (original != null && paymentGroupContext.IsSubmitting == false)
                {
                    PaymentGroupDataGrid.CommitEdit();
                    paymentGroupContext.SubmitChanges().Completed += OnPaymentGroupSubmitChangeCompleted;
                }
            }
            else
            {
                // The message names the first column's header. Rejecting changes reverts every
                // pending change in the context, not just this row.
                string message = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.CannotBeBlank, ((object)PaymentGroupDataGrid.Columns[0].Header).ToString());
                WorkBookMessageInputBox window = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OK, MessageBoxType.Information);
                window.Show();
                PaymentGroupDataGrid.CancelEdit();
                paymentGroupContext.RejectChanges();
            }
        }

        private void OnPaymentGroupSubmitChangeCompleted(object sender, EventArgs e)
        {
            // The edit is rolled back when the operation reports an error.
            if (RIAHelper.CheckError(sender as OperationBase))
            {
                PaymentGroupDataGrid.CancelEdit();
                paymentGroupContext.RejectChanges();
            }
        }
        #endregion OnPaywentGroupDataGridCellEditEnded

        private void OnPaymentGroupDataGridCurrentCellChanged(object sender, EventArgs e)
        {
            // Each move to another cell opens it for editing at once and keeps focus on the grid.
            PaymentGroupDataGrid.BeginEdit();
            PaymentGroupDataGrid.Focus();
        }

        private void OnTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            // Escape drops the current edit and all unsubmitted changes held by the context.
            if (e.Key == Key.Escape)
            {
                PaymentGroupDataGrid.CancelEdit();
                paymentGroupContext.RejectChanges();
            }
        }
    }
}
