/*
 * Shows the lines of one creditor payment proposal in a main grid and the settlements of the
 * selected line in a sub grid, both bound to entity sets of a single CreditorSetupDomainContext.
 * OnLoadData takes the company, then OnLoadDataPaymentLines loads the proposal headers and the
 * lines together. The header callback fills journNo, bookDate, payModeId and TotalAmount, while
 * the lines callback selects a row, sets column visibility and read-only flags and loads the sub
 * grid. journNo is the shared state that gates the buttons: zero permits delete, approve and
 * editing, and a non-zero value permits reverting the approval and jumping to the ledger. Each
 * action asks for confirmation, calls a domain operation and reloads on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
// using WorkBook.Client.Infrastructure.Common; (namespace held by no part)
// using WorkBook.Client.Templates; (namespace held by no part)
using WorkBook.Client.Views.FinanceAdministration.Daily;
using Infrastructure.View;
using System.ComponentModel;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Client.Models; (namespace held by no part)
// using WorkBook.Client.Constant; (namespace held by no part)
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    public partial class CreditorPaymentProposalPaymentLines : BaseUserControlView
    {
        /// <summary>
        /// Company id, read from MainPage's current company on every OnLoadData and passed to each
        /// query, booking and file operation.
        /// </summary>
        int compID;
        /// <summary>
        /// Proposal id, set through ArpPaymentId before loading. The queries read
        /// arpPaymentId.Value, so loading with it null throws InvalidOperationException.
        /// </summary>
        int? arpPaymentId;
        /// <summary>
        /// Null until a header matching ArpPaymentId loads. Zero keeps the proposal editable, and
        /// booking replaces it with the journal number the server returns.
        /// </summary>
        int? journNo;
        int? payModeId;
        /// <summary>
        /// Taken from the header. Any value here blocks row deletion in
        /// OnClickDeleteSelectedRowButton and OnDeleteClick, even when journNo is 0.
        /// </summary>
        DateTime? bookDate;
        MainPage mainPage;
        /// <summary>
        /// When non-empty after the lines load, JumpToLine selects the line with this cheque
        /// number, overriding the default first-row selection.
        /// </summary>
        public string JumpToChequeNumber { get; set; }
        public object Otherstupidtab { get; set; }

        /// <summary>
        /// Collects the header and lines queries so that one Completed handler can run follow-up
        /// work after Execute.
        /// </summary>
        BatchLoader batchLoader;
        decimal? totalAmount;
        /// <summary>
        /// One context per control; the grids are bound to its collections, so any load into it
        /// updates them.
        /// </summary>
        CreditorSetupDomainContext domainContext = new CreditorSetupDomainContext();
        /// <summary>
        /// Raised with null event args after a successful booking or revert so the owner can
        /// refresh.
        /// </summary>
        public event EventHandler PaymentLineUpdated;

        public int? ArpPaymentId
        {
            get { return this.arpPaymentId; }
            set { this.arpPaymentId = value; }
        }

        /// <summary>
        /// Raises a change notification so bindings update. It is only set from the matching
        /// header's TotalAmount.
        /// </summary>
        public decimal? TotalAmount
        {
            get { return this.totalAmount; }
            set
            {
                this.totalAmount = value;
                base.NotifyPropertyChanged("TotalAmount");
            }
        }

        /// <summary>
        /// Defaults to false. When true, the six payment columns stay read-only whatever basic
        /// setting 742 holds.
        /// </summary>
        public static readonly DependencyProperty IsClosedProperty =
            DependencyProperty.Register("IsClosed", typeof(Boolean), typeof(CreditorPaymentProposalPaymentLines),
            new PropertyMetadata(false));
        public bool IsClosed
        {
            get { return (bool)GetValue(IsClosedProperty); }
            set { SetValue(IsClosedProperty, value); }
        }

        /// <summary>
        /// Binds both grids before any load so later loads appear without rebinding. The domain
        /// client is cast to WebDomainClient to raise the send timeout to one hour and the receive
        /// timeout to five minutes; a different client type would throw InvalidCastException here.
        /// Both jump buttons start disabled until the data decides.
        /// </summary>
        public CreditorPaymentProposalPaymentLines()
        {
            InitializeComponent();
            dgPaymentLine.ItemsSource = ((CreditorSetupDomainContext)domainContext).PaymentLines;
            mainPage = MainPage.Instance;
            this.domainContext.PropertyChanged += this.OnDomainContextPropertyChanged;
            this.batchLoader = new BatchLoader(this.domainContext);

            ((WebDomainClient<CreditorSetupDomainContext.ICreditorSetupDomainServiceContract>)this.domainContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);
            ((WebDomainClient<CreditorSetupDomainContext.ICreditorSetupDomainServiceContract>)this.domainContext.DomainClient).ChannelFactory.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 5, 0);

            JumpGeneralLedgerButton.IsEnabled = false;
            JumpToCreditorButton.IsEnabled = false;
            // Only the initial source: LoadDataPaymentLineSubCustomDataGrid replaces it with
            // ArpPaySettleViews.
            PaymentLineSubCustomDataGrid.ItemsSource = ((CreditorSetupDomainContext)domainContext).ArpPaymentSettles;
        }

        /// <summary>
        /// Re-reads the company on every call, including the reload after booking.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            compID = MainPage.Instance.CurrentCompany.CompID;
            OnLoadDataPaymentLines();
        }

        /// <summary>
        /// Clears lines and headers first so entities of a previously shown proposal do not stay in
        /// the grid or match in the header lookup.
        /// </summary>
        public void OnLoadDataPaymentLines()
        {
            ((CreditorSetupDomainContext)domainContext).PaymentLines.Clear();
            ((CreditorSetupDomainContext)domainContext).ArpPayHdrLists.Clear();

            batchLoader.Add(((CreditorSetupDomainContext)domainContext).GetArpPayHdrListQuery(compID), OnGetArpPayHdrListCompleted, false);
            batchLoader.Add(((CreditorSetupDomainContext)domainContext).GetPaymentLinesQuery(arpPaymentId.Value, compID), OnGetPaymentLinesCompleted, false);
            // After the batch, the credit code and purpose lists are loaded only for the selected
            // row's PayModeTypeId and assigned to the two auto-complete columns. A null
            // PayModeTypeId on that row throws at .Value.
            batchLoader.Execute().Completed += (ss, ee) =>
            {
                if (dgPaymentLine.SelectedItem != null)
                {
                    var pmt = ((CreditorSetupDomainContext)domainContext).Load(((CreditorSetupDomainContext)domainContext).GetPayModeCrCodeQuery((dgPaymentLine.SelectedItem as PaymentLine).PayModeTypeId.Value));
                    pmt.Completed += (s, e) =>
                    {
                        ((WBAutoCompleteColumn)dgPaymentLine["WBAPayModeCrCode"]).ItemsSource = ((CreditorSetupDomainContext)domainContext).PayModeCrCodes;
                    };
                    var pmtp = ((CreditorSetupDomainContext)domainContext).Load(((CreditorSetupDomainContext)domainContext).GetPayModeCrPurposeQuery((dgPaymentLine.SelectedItem as PaymentLine).PayModeTypeId.Value));
                    pmtp.Completed += (s, e) =>
                    {
                        ((WBAutoCompleteColumn)dgPaymentLine["WBAPayModeCrPurpose"]).ItemsSource = ((CreditorSetupDomainContext)domainContext).PayModeCrPurposes;
                    };
                }
            };
        }

        /// <summary>
        /// Selects the first line when any arrived and sets up columns for it; an empty result only
        /// disables the ledger jump and leaves the other state as it was.
        /// </summary>
        private void OnGetPaymentLinesCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                var op = sender as LoadOperation<PaymentLine>;

                if (op.Entities.Count() > 0)
                {
                    dgPaymentLine.SelectedIndex = 0;
                    SetupColumns(dgPaymentLine.SelectedItem as PaymentLine);
                }
                else
                {
                    JumpGeneralLedgerButton.IsEnabled = false;
                }

                // Runs after the first-row default so a matching cheque number wins the selection.
                if (JumpToChequeNumber != null && JumpToChequeNumber != "")
                {
                    JumpToLine(JumpToChequeNumber);
                }
                // The columns are editable only when IsClosed is false and setting 742 is exactly
                // "1". With IsClosed false and the setting "1", isEditable is true and the six
                // columns open; with "0" or null they become read-only.
                var basicSetting = EnumMessageBasicSettingHelper.GetBasicSetting(742);
                var isEditable = !this.IsClosed && basicSetting == "1";

                dgPaymentLine["ColMethod"].IsReadOnly = !isEditable;
                dgPaymentLine["ColPaymentNo"].IsReadOnly = !isEditable;
                dgPaymentLine["ColBankRegistrationNo"].IsReadOnly = !isEditable;
                dgPaymentLine["ColBankAccNo"].IsReadOnly = !isEditable;
                dgPaymentLine["ColSwiftNo"].IsReadOnly = !isEditable;
                dgPaymentLine["ColIbanNo"].IsReadOnly = !isEditable;
                // Loads the settlements of whichever line is now selected: the first one or the
                // one found by cheque number.
                LoadDataPaymentLineSubCustomDataGrid();
            }
        }

        /// <summary>
        /// Picks the header whose ArpPayId equals ArpPaymentId. When none matches, journNo,
        /// bookDate, payModeId and TotalAmount keep their earlier values; on a first load they stay
        /// null.
        /// </summary>
        private void OnGetArpPayHdrListCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                var hdrs = (sender as LoadOperation<ArpPayHdrList>).Entities.ToList();
                var hdr = hdrs.Where(c => c.ArpPayId == ArpPaymentId).FirstOrDefault();
                if (hdr != null)
                {
                    journNo = hdr.JournNo;
                    bookDate = hdr.BookDate;
                    payModeId = hdr.PayModeId;
                    JumpGeneralLedgerButton.IsEnabled = true;
                    TotalAmount = hdr.TotalAmount;
                }
            }
        }

        /// <summary>
        /// Commits any pending sub grid edit before the data is replaced. With no line selected, id
        /// 0 is queried. The grid is rebound to ArpPaySettleViews once the refresh completes.
        /// </summary>
        private void LoadDataPaymentLineSubCustomDataGrid()
        {
            this.PaymentLineSubCustomDataGrid.CommitEdit();
            int? id = dgPaymentLine.SelectedItem == null ? 0 : ((PaymentLine)dgPaymentLine.SelectedItem).ArpPayPaymentId;
            domainContext.Refresh(domainContext.GetArpPaySettleViewQuery(id)).Completed += (s2, e2) =>
            {
                PaymentLineSubCustomDataGrid.ItemsSource = ((CreditorSetupDomainContext)domainContext).ArpPaySettleViews;
            };
        }

        /// <summary>
        /// Binds the returned settlements directly and selects the first one when at least one
        /// exists.
        /// </summary>
        private void OnGetPaymentSettlesCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                var op = sender as LoadOperation<ArpPaymentSettle>;
                PaymentLineSubCustomDataGrid.ItemsSource = op.Entities;
                if (op.Entities.Count() > 0)
                {
                    PaymentLineSubCustomDataGrid.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Remaking is allowed while journNo is null or 0; any other value shows warning 62428
        /// instead of the confirmation.
        /// </summary>
        private void OnClickRemakePaymentProposalButton(object sender, RoutedEventArgs e)
        {
            if (!journNo.HasValue || journNo.Value == 0)
            {
                var child = new WorkBookMessageInputBox("Workbook 62498", EnumMessageBasicSettingHelper.GetMessage(62498), MessageBoxButtons.YesNo, MessageBoxType.Warning);
                child.Closed += this.OnConfirmRemakePaymentProposalCompleted;
                child.Show();
                return;
            }
            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(62428), "Workbook 62428", MessageBoxButtons.OK, MessageBoxType.Warning, null);
        }

        /// <summary>
        /// On Yes, asks the server to recalculate the proposal for ArpPaymentId; a successful
        /// completion reloads the header and lines.
        /// </summary>
        private void OnConfirmRemakePaymentProposalCompleted(object sender, EventArgs e)
        {
            var child = sender as WorkBookMessageInputBox;
            if (child.MessageBoxResult == MessageBoxResult.Yes)
            {
                ((CreditorSetupDomainContext)domainContext).ArpCreditorPaymentCreateRecalculation(ArpPaymentId).Completed += OnArpCreditorPaymentCreateRecalculationCompleted;
            }
        }

        private void OnArpCreditorPaymentCreateRecalculationCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.OnLoadDataPaymentLines();
            }
        }

        /// <summary>
        /// Needs no book date and a journNo of exactly 0. For example, journNo 0 with bookDate null
        /// asks for confirmation, while journNo null or 5 shows warning 62428.
        /// </summary>
        private void OnClickDeleteSelectedRowButton(object sender, RoutedEventArgs e)
        {
            if (bookDate.HasValue || !journNo.HasValue || journNo.Value != 0)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(62428), "Workbook 62428", MessageBoxButtons.OK, MessageBoxType.Warning, null);
                return;
            }
            var child = new WorkBookMessageInputBox("Workbook 62497", EnumMessageBasicSettingHelper.GetMessage(62497), MessageBoxButtons.YesNo, MessageBoxType.Warning);
            child.Closed += this.OnConfirmDeleteSelectedRowCompleted;
            child.Show();
        }

        /// <summary>
        /// Shared by the delete-row button and OnDeleteClick. The selection is checked again after
        /// the dialog, and the proposal id, the line's creditor account and its payment id are
        /// sent.
        /// </summary>
        private void OnConfirmDeleteSelectedRowCompleted(object sender, EventArgs e)
        {
            var child = sender as WorkBookMessageInputBox;
            if (child.MessageBoxResult == MessageBoxResult.Yes)
            {
                if (dgPaymentLine.SelectedItem != null)
                {
                    var pmtLine = dgPaymentLine.SelectedItem as PaymentLine;
                    ((CreditorSetupDomainContext)domainContext).ArpCreditorPaymentDeletePaymentLine(ArpPaymentId, pmtLine.ArpAccId, pmtLine.ArpPayPaymentId).Completed += OnArpCreditorPaymentDeleteCompleted;
                }
                else
                {
                    WorkBookMessageInputBox.Show("Please select row.", "Workbook", MessageBoxButtons.OK, MessageBoxType.Warning, null);
                }
            }
        }

        private void OnArpCreditorPaymentDeleteCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.OnLoadDataPaymentLines();
            }
        }

        /// <summary>
        /// Unlike single-row deletion, bookDate is not checked; only journNo must be exactly 0.
        /// </summary>
        private void OnClickDeleteUnSelectedRowButton(object sender, RoutedEventArgs e)
        {
            if (!journNo.HasValue || journNo.Value != 0)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(62428), "Workbook 62428", MessageBoxButtons.OK, MessageBoxType.Warning, null);
                return;
            }
            var child = new WorkBookMessageInputBox("Workbook 62531", EnumMessageBasicSettingHelper.GetMessage(62531), MessageBoxButtons.YesNo, MessageBoxType.Warning);
            child.Closed += this.OnConfirmDeleteUnselectedRowCompleted;
            child.Show();
        }

        private void OnConfirmDeleteUnselectedRowCompleted(object sender, EventArgs e)
        {
            var child = sender as WorkBookMessageInputBox;
            if (child.MessageBoxResult == MessageBoxResult.Yes)
            {
                ((CreditorSetupDomainContext)domainContext).ArpCreditorPaymentDeletePaymentLineNotSelected(ArpPaymentId).Completed += OnArpCreditorPaymentDeletePaymentLineNotSelectedCompleted;
            }
        }

        private void OnArpCreditorPaymentDeletePaymentLineNotSelectedCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.OnLoadDataPaymentLines();
            }
        }

        private void OnClickApprovePaymentProposalButton(object sender, RoutedEventArgs e)
        {
            // A missing journNo (for example when no header matches ArpPaymentId) blocks approval.
            // A non-zero journal number means the proposal is already booked.
            if (!journNo.HasValue || journNo.Value != 0)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(62428), "Workbook 62428", MessageBoxButtons.OK, MessageBoxType.Warning, null);
                return;
            }

            // The confirmation appears only when the grid holds at least one PaymentLine; an empty
            // grid makes the click do nothing and shows no message.
            if (dgPaymentLine.ItemsSource.OfType<PaymentLine>().Count() > 0)
            {
                WorkBookMessageInputBox child = new WorkBookMessageInputBox("Workbook 62334", EnumMessageBasicSettingHelper.GetMessage(62334), MessageBoxButtons.YesNo, MessageBoxType.Warning);
                child.Closed += this.OnConfirmApprovePaymentProposalCompleted;
                child.Show();
            }
        }

        /// <summary>
        /// Books with ArpPaymentId, or 0 when it is null. OnArpCreditorPaymentBookItCompleted runs
        /// only when RIAHelper.CheckError reports no error, and the progress window follows the
        /// same operation.
        /// </summary>
        private void OnConfirmApprovePaymentProposalCompleted(object sender, EventArgs e)
        {
            var child = sender as WorkBookMessageInputBox;
            if (child.MessageBoxResult == MessageBoxResult.Yes)
            {
                var op = ((CreditorSetupDomainContext)domainContext).ArpCreditorPaymentBookIt(compID, ArpPaymentId.GetValueOrDefault());
                op.Completed += (ss, ee) =>
                {
                    if (!RIAHelper.CheckError(ss as OperationBase))
                    {
                        this.OnArpCreditorPaymentBookItCompleted(ss, ee);
                    }
                };

                var dialog = new OperationInProgressChildWindow(op);
                dialog.Show();
            }
        }

        /// <summary>
        /// Takes the journal number from the booking result. checkCreated chooses message 63813 or
        /// 63814, with ¤T1¤ replaced by that number; a journal number of 0 shows no message and
        /// generates no files. After the user closes the message, payment files are generated for
        /// the whole proposal with the header's payModeId. OnLoadData(true) runs at once and does
        /// not wait for the dialog.
        /// </summary>
        private void OnArpCreditorPaymentBookItCompleted(object sender, EventArgs e)
        {
            if (PaymentLineUpdated != null)
            {
                PaymentLineUpdated(this, null);
            }

            var invokeOperation = sender as InvokeOperation<ArpCreditorPaymentBookItResult>;
            var res = invokeOperation.Value;
            journNo = res.journNo;

            WorkBookMessageInputBox child = null;
            // For example, a result with journNo 1042 and checkCreated true shows message 63813
            // with ¤T1¤ replaced by 1042.
            if (journNo.Value != 0 && res.checkCreated)
            {
                child = new WorkBookMessageInputBox("Workbook 63813", EnumMessageBasicSettingHelper.GetMessage(63813).Replace("¤T1¤", journNo.ToString()), MessageBoxButtons.OK, MessageBoxType.Information);
            }
            else if (journNo.Value != 0 && !res.checkCreated)
            {
                child = new WorkBookMessageInputBox("Workbook 63814", EnumMessageBasicSettingHelper.GetMessage(63814).Replace("¤T1¤", journNo.ToString()), MessageBoxButtons.OK, MessageBoxType.Information);
            }
            if (child != null)
            {
                child.Closed += (s2, e2) =>
                {
                    ((CreditorSetupDomainContext)domainContext).Load(((CreditorSetupDomainContext)domainContext).GeneratePaymentFilesQuery(compID, ArpPaymentId.GetValueOrDefault(), journNo.GetValueOrDefault(), payModeId.GetValueOrDefault())).Completed += this.OnGeneratePaymentFilesCompleted;
                };
                child.Show();
            }

            OnLoadData(true);
        }

        /// <summary>
        /// Reverting is offered only when journNo holds a non-zero value; null or 0 shows warning
        /// 64965.
        /// </summary>
        private void OnClickRemoveApprovalPaymentProposalButton(object sender, RoutedEventArgs e)
        {
            if (journNo.HasValue && journNo.Value != 0)
            {
                var child = new WorkBookMessageInputBox("Workbook 62502", EnumMessageBasicSettingHelper.GetMessage(62502), MessageBoxButtons.YesNo, MessageBoxType.Warning);
                child.Closed += this.OnConfirmRemoveApprovalPaymentProposalCompleted;
                child.Show();
            }
            else
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64965), "Workbook 64965", MessageBoxButtons.OK, MessageBoxType.Warning, null);
            }
        }

        /// <summary>
        /// Starts the revert and shows a progress window with message 64458 while it runs.
        /// </summary>
        private void OnConfirmRemoveApprovalPaymentProposalCompleted(object sender, EventArgs e)
        {
            var child = sender as WorkBookMessageInputBox;
            if (child.MessageBoxResult == MessageBoxResult.Yes)
            {
                var op = ((CreditorSetupDomainContext)domainContext).ArpCreditorPaymentBookRevert(compID, ArpPaymentId);
                op.Completed += OnArpCreditorPaymentBookRevertCompleted;

                var dialog = new OperationInProgressChildWindow(op, EnumMessageBasicSettingHelper.GetMessage(64458));
                dialog.Show();
            }
        }

        /// <summary>
        /// On success, notifies the owner first and then reloads, which picks up the new journNo
        /// from the header.
        /// </summary>
        private void OnArpCreditorPaymentBookRevertCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                if (PaymentLineUpdated != null)
                {
                    PaymentLineUpdated(this, null);
                }

                OnLoadDataPaymentLines();
            }
        }

        /// <summary>
        /// Generates files for the selected line only, passing its ArpPayPaymentId and PayModeId
        /// with the current journNo, or 0 when null. An empty grid makes the click do nothing.
        /// </summary>
        private void OnClickCreatePaymentFileButton(object sender, RoutedEventArgs e)
        {
            if (dgPaymentLine.ItemsSource.OfType<PaymentLine>().Count() > 0)
            {
                if (dgPaymentLine.SelectedItem != null)
                {
                    var pmtLine = dgPaymentLine.SelectedItem as PaymentLine;
                    ((CreditorSetupDomainContext)domainContext).Load(((CreditorSetupDomainContext)domainContext).GeneratePaymentFilesQuery(compID, pmtLine.ArpPayPaymentId,
                        journNo.GetValueOrDefault(), pmtLine.PayModeId)).Completed += this.OnGeneratePaymentFilesCompleted;
                }
                else
                {
                    WorkBookMessageInputBox.Show("Please select a record.", "Workbook", MessageBoxButtons.OK, MessageBoxType.Warning, null);
                }
            }
        }

        /// <summary>
        /// Opens the download dialog only when at least one file comes back; an empty result shows
        /// nothing.
        /// </summary>
        private void OnGeneratePaymentFilesCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                var op = sender as LoadOperation<PaymentFile>;
                var ls = op.Entities.ToList();
                if (ls != null && ls.Count > 0)
                {
                    var dialog = new DownloadedPaymentFilesDialog();
                    dialog.PaymentFiles = ls;
                    dialog.LoadData();
                    dialog.Show();
                }
            }
        }

        /// <summary>
        /// Only an explicit false dialog result shows the error; a null or true result shows no
        /// message.
        /// </summary>
        private void OnCloseDownloadedPaymentFilesDialogCompleted(object sender, EventArgs e)
        {
            var dialog = sender as DownloadedPaymentFilesDialog;
            if (dialog.DialogResult.HasValue && !dialog.DialogResult.Value)
            {
                WorkBookMessageInputBox.Show("There is no file to create.", "Workbook", MessageBoxButtons.OK, MessageBoxType.Error, null);
            }
        }

        /// <summary>
        /// Builds the ledger address from journNo.Value. For example, journNo 1042 gives
        /// "FinanceAdministration/Ledger/List?journNo=1042&amp;creditor=1". The button is enabled
        /// only once journNo has a value.
        /// </summary>
        private void OnClickJumpGeneralLedgerButton(object sender, RoutedEventArgs e)
        {
            var uriString = "FinanceAdministration/Ledger/List?journNo=" + journNo.Value + "&creditor=1";
            MainPage.Instance.NavigateTo(uriString, null);
        }

        /// <summary>
        /// The button is enabled only when the selected line has a non-empty ArpAccNo, which goes
        /// into the address as creditorNo.
        /// </summary>
        private void OnClickJumpToCreditorButton(object sender, RoutedEventArgs e)
        {
            var pmtLine = dgPaymentLine.SelectedItem as PaymentLine;
            string uriString = "FinanceAdministration/Daily/AccountPayable/List?creditorNo=" + pmtLine.ArpAccNo;
            MainPage.Instance.NavigateTo(uriString, null);
        }

        /// <summary>
        /// Keeps IsBusy equal to "loading or submitting", so the cell edit handlers skip submitting
        /// while a request is running.
        /// </summary>
        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        /// <summary>
        /// Resets both jump buttons and enables each one again only for a selected row that
        /// qualifies. The sub grid is reloaded even when nothing is selected, which queries id 0.
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            JumpGeneralLedgerButton.IsEnabled = false;
            JumpToCreditorButton.IsEnabled = false;
            if (dgPaymentLine.SelectedItem != null)
            {
                var pmtLine = dgPaymentLine.SelectedItem as PaymentLine;
                if (!string.IsNullOrEmpty(pmtLine.ArpAccNo))
                {
                    JumpToCreditorButton.IsEnabled = true;
                }

                if (journNo.HasValue && journNo.Value != 0)
                {
                    JumpGeneralLedgerButton.IsEnabled = true;
                }

                // The settle amount column is editable only while OrgAmtCurrOpenForEdit is true, so
                // the flag's value is negated.
                PaymentLineSubCustomDataGrid["SettleAmtColumn"].IsReadOnly = !pmtLine.OrgAmtCurrOpenForEdit;

            }
            LoadDataPaymentLineSubCustomDataGrid();
        }

        /// <summary>
        /// Toggles two column ranges by the line's PayMethodId. Columns 9 to 14 are visible unless
        /// it is 13, and columns 16 to 18 are visible only when it is 13; columns 0 to 8 and 15 are
        /// left alone. For example, PayMethodId 13 collapses 9 to 14 and shows 16 to 18. The method
        /// does nothing unless the grid has exactly 19 columns, so adding or removing a column in
        /// XAML stops the toggling. It runs only for the line selected after loading.
        /// </summary>
        private void SetupColumns(PaymentLine paymentLine)
        {
            if (paymentLine == null)
            {
                return;
            }
            if (dgPaymentLine == null
                || dgPaymentLine.Columns == null
                || dgPaymentLine.Columns.Count != 19)
            {
                return;
            }

            int i = 0;
            i = 9;
            for (; i < 15; i++)
            {
                dgPaymentLine.Columns[i].Visibility = paymentLine.PayMethodId == 13 ? Visibility.Collapsed : Visibility.Visible;
            }
            i = 16;
            for (; i < 19; i++)
            {
                dgPaymentLine.Columns[i].Visibility = paymentLine.PayMethodId != 13 ? Visibility.Collapsed : Visibility.Visible;
            }
        }


        /// <summary>
        /// Applies the same bookDate and journNo rule as OnClickDeleteSelectedRowButton.
        /// </summary>
        private void OnDeleteClick(object sender, EventArgs e)
        {
            // Uses message 62459 rather than 62428; a null journNo also blocks. The confirmation
            // afterwards is shared with the delete-row button.
            if (bookDate.HasValue || !journNo.HasValue || journNo.Value != 0)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(62459), "Workbook 62459", MessageBoxButtons.OK, MessageBoxType.Warning, null);
                return;
            }
            var child = new WorkBookMessageInputBox("Workbook 62497", EnumMessageBasicSettingHelper.GetMessage(62497), MessageBoxButtons.YesNo, MessageBoxType.Warning);
            child.Closed += this.OnConfirmDeleteSelectedRowCompleted;
            child.Show();
        }

        /// <summary>
        /// Submits only when the context has changes and no request is running. The sub grid edit
        /// is committed first so the edited value is part of the submit.
        /// </summary>
        private void OnSubGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (this.domainContext.HasChanges && !base.IsBusy)
            {
                this.PaymentLineSubCustomDataGrid.CommitEdit();
                this.domainContext.SubmitChanges().Completed += CreditorPaymentProposalPaymentLines_Completed;
            }
        }

        /// <summary>
        /// Runs only when both grids have a selection. It reloads the lines with RefreshCurrent so
        /// server values overwrite the cached entities, then reloads the settlements.
        /// </summary>
        private void CreditorPaymentProposalPaymentLines_Completed(object sender, EventArgs e)
        {
            if (PaymentLineSubCustomDataGrid.SelectedItem != null && dgPaymentLine.SelectedItem != null)
            {
                var id = (dgPaymentLine.SelectedItem as PaymentLine).ArpPayPaymentId;
                var subId = (PaymentLineSubCustomDataGrid.SelectedItem as ArpPaySettleView).ArpPaySettleId;
                var queryH = ((CreditorSetupDomainContext)domainContext).GetPaymentLinesQuery(arpPaymentId.Value, compID);
                domainContext.Load(queryH, LoadBehavior.RefreshCurrent, true);
                LoadDataPaymentLineSubCustomDataGrid();
            }
        }

        /// <summary>
        /// Submits main grid edits without a completion handler, so the grid is not reloaded
        /// afterwards.
        /// </summary>
        private void OnCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (this.domainContext.HasChanges && !base.IsBusy)
            {
                this.dgPaymentLine.CommitEdit();
                this.domainContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Every item is cast to PaymentLine, and each match is selected in turn, so with duplicate
        /// cheque numbers the last match stays selected.
        /// </summary>
        private void JumpToLine(string chequeNumber)
        {
            foreach (PaymentLine pmtLine in dgPaymentLine.ItemsSource)
            {
                if (pmtLine.ChequeNo == chequeNumber)
                {
                    dgPaymentLine.SelectedItem = pmtLine;
                    dgPaymentLine.ScrollIntoView(pmtLine, false);
                }
            }
        }

        /// <summary>
        /// Opens the reason dialog with the voucher number appended to its title. Only a
        /// DialogResult of true parks the settlement row, sending the reason, the value 1 and the
        /// entered text, and then refreshes the lines and the settlements.
        /// </summary>
        private void btnParking_Click(object sender, RoutedEventArgs e)
        {
            var item = PaymentLineSubCustomDataGrid.SelectedItem as ArpPaySettleView;
            if (item != null)
            {
                var voucherInfoDlg = new TransPaymentDlg();
                voucherInfoDlg.Title += item.VouchNo;
                voucherInfoDlg.txtInfo.IsReadOnly = false;
                voucherInfoDlg.cbReason.IsEnabled = true;
                voucherInfoDlg.Closed += (s3, e3) =>
                {
                    if (voucherInfoDlg.DialogResult != true) return;
                    ((CreditorSetupDomainContext)domainContext).ArpCrPayParkPaymentDetail(item.ArpPayId, item.ArpPayPaymentId, item.ArpPaySettleId, voucherInfoDlg.Reason, 1, voucherInfoDlg.txtInfo.Text).Completed += (s2, e2) =>
                    {
                        domainContext.Refresh(((CreditorSetupDomainContext)domainContext).GetPaymentLinesQuery(arpPaymentId.Value, compID));
                        LoadDataPaymentLineSubCustomDataGrid();
                    };
                };
                voucherInfoDlg.Show();
            }
        }

        /// <summary>
        /// Copies the selected settlement rows into a list, sets IsBusy and deletes them in one
        /// call. After the lines refresh, the sub grid reloads. IsBusy is recomputed by
        /// OnDomainContextPropertyChanged whenever the context raises PropertyChanged.
        /// </summary>
        private void btnDeleteSelectedRow_Click(object sender, RoutedEventArgs e)
        {
            var test = PaymentLineSubCustomDataGrid.SelectedItems;
            if (test != null)
            {
                var paymentToDelete = new List<ArpPaySettleView>();
                foreach (var item in PaymentLineSubCustomDataGrid.SelectedItems)
                {
                    paymentToDelete.Add((ArpPaySettleView)item);
                }
                base.IsBusy = true;

                ((CreditorSetupDomainContext)domainContext).ArpCrPayDeletePaymentDetail(paymentToDelete).Completed += (s2, e2) =>
                {
                    domainContext.Refresh(((CreditorSetupDomainContext)domainContext).GetPaymentLinesQuery(arpPaymentId.Value, compID)).Completed += (s3, e3) =>
                    {
                        LoadDataPaymentLineSubCustomDataGrid();
                    };
                };
            }
        }

        /// <summary>
        /// Takes the row from the clicked button's DataContext. When the row has no CompId, the
        /// current company is used for the voucher download.
        /// </summary>
        private void openVoucher_Click(object sender, RoutedEventArgs e)
        {
            var arpPaySettleView = ((e.OriginalSource as Button).DataContext) as ArpPaySettleView;
            if (PaymentLineSubCustomDataGrid.SelectedItem != null && arpPaySettleView != null)
            {
                StorageProviderHelper.DownloadVoucher(arpPaySettleView.CompId ?? MainPage.Instance.CurrentCompany.CompID,
                    arpPaySettleView.VouchNo, arpPaySettleView.VoucherFileName);
            }
        }

        private void dgPaymentLine_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Blocks every edit in the lines grid once the proposal is booked, or while journNo
            // is still null.
            if (!journNo.HasValue || journNo.Value != 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// On a true dialog result, moves every loaded line whose PayDate is earlier than the
        /// chosen date up to that date, then submits. Only lines already in the context are
        /// changed. When ChoosenDate is null, the lifted comparison is false for every line, so
        /// nothing changes.
        /// </summary>
        private void UpdateAllLowerDatesBtn_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new UpdateAllLowerDatesDlg();
            dlg.Closed += (ssd, ed) =>
            {
                if (dlg.DialogResult ?? false)
                {
                    var pmtLine = domainContext.PaymentLines.Where(x => x.PayDate < dlg.ChoosenDate);
                    if (pmtLine == null) return;

                    foreach (var item in pmtLine)
                    {
                        item.PayDate = dlg.ChoosenDate.GetValueOrDefault();
                    }
                    domainContext.SubmitChanges();
                }
            };
            dlg.Show();

        }
    }
}
