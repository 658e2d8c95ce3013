/*
 * Shows the current company's invoice rows in a grid and lets the user act on the rows whose
 * IsSelected flag is set: printing, emailing to debtors, changing watermarks, setting or resetting
 * print and electronic-transfer flags, assigning invoice numbers, editing the invoice date and
 * building electronic invoice files. OnLoadData loads rows through an
 * InvoiceManagementDomainContext using Scope and the filter properties, then narrows them on the
 * client by booking date. A second ReportDomainContext runs the print and attachment operations.
 * Many actions pass through one or two confirmation boxes whose Closed handlers call a domain
 * operation and reload the grid on success. IsBusy is derived from both contexts' loading and
 * submitting flags, and several handlers return early while it is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Imaging;

using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.Server.Services.Report;
using RepWatermark = WorkBook.Server.Services.FinanceAdministrator.RepWatermark;
// using WorkBook.UI.Controls.PromptBox; (namespace held by no part)
using WorkBook.UI.Controls.Sidebars;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Jobbook;
using WorkBook.Client.Controls.Sidebars.Topbar;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Views.Expenditures;
using System.Windows.Controls.Primitives;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    [LoadData("JobBook/Invoice")]
    public partial class Approved : BaseUserControlView
    {
        private const int invoiceReportId = 388;

        /// <summary>
        /// Raised from MainGrid_SelectionChanged with the InvId of the newly selected row; it is
        /// not raised when the selection becomes empty.
        /// </summary>
        public delegate void SelectedInvoiceHandler(object sender, int invoiceId);
        public event SelectedInvoiceHandler SelectedInvoiceChanged;

        /// <summary>
        /// Set once in the constructor from the current company; while it is 0, OnLoadData
        /// refreshes watermarks but skips the invoice query.
        /// </summary>
        private int compId = 0;
        /// <summary>
        /// Holds the invoice rows, watermarks, email rows and company texts and runs most server
        /// operations here; its PropertyChanged events feed IsBusy.
        /// </summary>
        private InvoiceManagementDomainContext dc = new InvoiceManagementDomainContext();
        /// <summary>
        /// Runs the multi-print and email-attachment report operations; its loading and submitting
        /// flags are also part of IsBusy.
        /// </summary>
        private ReportDomainContext dcReport = new ReportDomainContext();

        /// <summary>
        /// Cached main page, used for navigation in btnGotoJobInvoice_Click.
        /// </summary>
        MainPage mainPage = MainPage.Instance;
        int numberSelected = 0;
        /// <summary>
        /// First read of basic setting 1016; both AddInvoiceNumber handlers read it again before
        /// comparing it, so the value at click time is the one used.
        /// </summary>
        string sysvar1016 = EnumMessageBasicSettingHelper.GetBasicSetting(1016);

        /// <summary>
        /// Passed unchanged to the server queries and operations. On the initial load its value
        /// also decides which action buttons are visible, and the value 4 hides the amount columns.
        /// </summary>
        public int Scope { get; set; }
        /// <summary>
        /// In ExistsSelectedJobInvoice an id filter of 0 means no restriction; null is not treated
        /// the same way.
        /// </summary>
        public int? DepartmentId { get; set; }
        public int? Customerid { get; set; }
        public DateTime? InvoiceDateBegin { get; set; }
        public DateTime? InvoiceDateEnd { get; set; }
        /// <summary>
        /// The booking dates are not sent to the server. They are applied to the loaded rows in the
        /// OnLoadData completion handler and in ExistsSelectedJobInvoice, and a null bound is open.
        /// </summary>
        public DateTime? BookingDateBegin { get; set; }
        public DateTime? BookingDateEnd { get; set; }
        public int? RespResId { get; set; }
        #region Datagrid headercheckbox

        /// <summary>
        /// Reads always return the message text; the setter discards any value assigned to it.
        /// </summary>
        public string HeaderToolTip
        {
            get { return EnumMessageBasicSettingHelper.GetMessage(64718); }
            set { }
        }

        #endregion

        public Approved()
        {
            // Added to allow outside function to set parameters prior to loadData
            NewLoadDataMethod = true;

            InitializeComponent();

            // compId is assigned only here, so the view keeps the company that was current when it
            // was constructed.
            this.compId = MainPage.Instance.CurrentCompany.CompID;
            dc.PropertyChanged += DomainContext_PropertyChanged;
            // Both contexts share one handler so that IsBusy reflects activity in either of them.
            // The bindings configured next get one-hour send and receive timeouts, and the report
            // binding also gets a one-hour open timeout.
            dcReport.PropertyChanged += DomainContext_PropertyChanged;
            ((WebDomainClient<InvoiceManagementDomainContext.IInvoiceManagementDomainServiceContract>)dc.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);
			((WebDomainClient<InvoiceManagementDomainContext.IInvoiceManagementDomainServiceContract>)dc.DomainClient).ChannelFactory.Endpoint.Binding.ReceiveTimeout = new TimeSpan(1, 0, 0);
            ((WebDomainClient<ReportDomainContext.IReportDomainServiceContract>)dcReport.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);
            ((WebDomainClient<ReportDomainContext.IReportDomainServiceContract>)dcReport.DomainClient).ChannelFactory.Endpoint.Binding.OpenTimeout = new TimeSpan(1, 0, 0);
            ((WebDomainClient<ReportDomainContext.IReportDomainServiceContract>)dcReport.DomainClient).ChannelFactory.Endpoint.Binding.ReceiveTimeout = new TimeSpan(1, 0, 0);

            // This first source wraps the entity set. OnLoadData later replaces it with a LINQ
            // Where over the same set, which is deferred and so is re-evaluated every time the
            // grid or a handler enumerates it.
            MainGrid.ItemsSource = new PagedCollectionView(dc.InvoiceManagementItems);

            // Defaults: an id of 0 switches that criterion off in ExistsSelectedJobInvoice, and
            // null dates leave the bounds open.
            DepartmentId = 0;
            Customerid = 0;
            InvoiceDateBegin = null;
            InvoiceDateEnd = null;
            BookingDateBegin = null;
            BookingDateEnd = null;
            RespResId = 0;
        }

        /// <summary>
        /// Lets outside code set all seven filters and then start a new load in one call; each
        /// argument overwrites its property, including with null.
        /// </summary>
        public void SetFilterOption(
            int? departmentId,
            int? respResId,
            int? customerid,
            DateTime? invoiceDateBegin,
            DateTime? invoiceDateEnd,
            DateTime? bookingDateBegin,
            DateTime? bookingDateEnd)
        {
            DepartmentId = departmentId;
            RespResId = respResId;
            Customerid = customerid;
            InvoiceDateBegin = invoiceDateBegin;
            InvoiceDateEnd = invoiceDateEnd;
            BookingDateBegin = bookingDateBegin;
            BookingDateEnd = bookingDateEnd;

            // A new-load request skips the initial visibility setup and the ApprovedControl early
            // return, so it reaches the query as long as the view is active.
            this.OnLoadData(LoadDataOperationArgs.NewLoadDataOperation);

            // The query started above replaces ItemsSource in its Completed handler. This check
            // therefore runs against whatever ItemsSource holds at the moment OnLoadData returns.
            if (MainGrid.ItemsSource.Cast<InvoiceManagementItem>().Count() > 0)
            {
                this.MainGrid.SelectedIndex = 0;
            }
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Button and column visibility is set only on the initial load, so a later change to
            // Scope does not update it. Scope 1 shows three buttons, 2 shows PrintOK, 3 shows both
            // reset buttons and 6 shows the electronic-transfer and file buttons.
            if (e == LoadDataOperationArgs.InitialLoadDataOperation)
            {
                this.EditInvoiceDateButton.Visibility = (Scope == 1) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                this.AddInvoiceNumberButton.Visibility = (Scope == 1) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                this.ShowConsumptionFiguresButton.Visibility = (Scope == 1) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                this.PrintOKButton.Visibility = (Scope == 2) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                this.ResetPrintButton.Visibility = (Scope == 3) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                this.ResetElectronicallyTransferredButton.Visibility = (Scope == 3) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                this.SetElectronicallyTransferredButton.Visibility = (Scope == 6) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                this.CreateElectronicFileButton.Visibility = (Scope == 6) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                // With Scope 4 all seven amount, VAT and tax-rate columns are hidden.
                if (Scope == 4)
                {
                    ((WBDecimalColumn)MainGrid["colAmtNet"]).Visibility = System.Windows.Visibility.Collapsed;
                    ((WBDecimalColumn)MainGrid["colAmtVat"]).Visibility = System.Windows.Visibility.Collapsed;
                    ((WBDecimalColumn)MainGrid["colAmtTot"]).Visibility = System.Windows.Visibility.Collapsed;
                    ((WBDecimalColumn)MainGrid["colAmtVatCurr"]).Visibility = System.Windows.Visibility.Collapsed;
                    ((WBDecimalColumn)MainGrid["colAmtTotCurr"]).Visibility = System.Windows.Visibility.Collapsed;
                    ((WBPercentageColumn)MainGrid["colVatPerc"]).Visibility = System.Windows.Visibility.Collapsed;
                    ((WBPercentageColumn)MainGrid["colTaxRate"]).Visibility = System.Windows.Visibility.Collapsed;
                }
                // A control named ApprovedControl stops here on its initial load, so that pass
                // loads no data for it.
                if (this.Name == "ApprovedControl") return;
            }
            // An inactive view only flags itself dirty and queries nothing.
            if (!IsActive)
            {
                IsDirty = true;
                return;
            }

            // Watermarks are refreshed on every active load, even when compId is 0;
            // ChangeWatermarkButton_Click builds its choice list from dc.RepWatermarks.
            dc.Refresh(dc.GetReportWatermarksQuery());

            if (this.compId != 0)
            {
                // IsBusy is set before the call so that guarded handlers see it straight away;
                // DomainContext_PropertyChanged recomputes it as the contexts' flags change.
                IsBusy = true;
                // Any pending grid edit is discarded before the entity set is refreshed under it.
                MainGrid.CancelEdit();
                // The server receives the company, Scope, department, customer, invoice-date
                // bounds and responsible resource; the booking dates are applied afterwards.
                LoadOperation<InvoiceManagementItem> loadOp = dc.Refresh(dc.GetInvoiceManagementsQuery(this.compId, Scope, DepartmentId, Customerid, InvoiceDateBegin, InvoiceDateEnd, RespResId));
                loadOp.Completed += (sss, eee) =>
                    {
                        // The booking-date filter is applied on the client. For example, with
                        // BookingDateBegin = D and BookingDateEnd = null, only rows with PostDate
                        // >= D are kept. The result replaces the PagedCollectionView as the grid
                        // source.
                        MainGrid.ItemsSource = dc.InvoiceManagementItems
                            .Where(x => (x.PostDate >= BookingDateBegin || BookingDateBegin == null) && (x.PostDate <= BookingDateEnd || BookingDateEnd == null));
                    };
            }
        }

        /// <summary>
        /// Requires a selected row that also passes the current filters. A Yes answer leads to
        /// MsgBox62382_Closed, which calls SetInvoicesPrintOK(Scope, false).
        /// </summary>
        private void ResetPrintButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.MainGrid.ItemsSource != null && ExistsSelectedJobInvoice())
            {
                string msg = EnumMessageBasicSettingHelper.GetMessage(62382);
                var dialogBox = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.YesNo, MessageBoxType.Question);
                dialogBox.Closed += new EventHandler(MsgBox62382_Closed);
                dialogBox.Show();
            }
            else
            {
                string msg = EnumMessageBasicSettingHelper.GetMessage(62381);
                var dialogBox = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.OK, MessageBoxType.Information);
                dialogBox.Show();
            }
        }

        private void ChangeWatermarkButton_Click(object sender, RoutedEventArgs e)
        {
            // The count below enumerates ItemsSource, which is the booking-date-filtered view once
            // a load has completed.
            if (!this.IsBusy)
            {
                int inv = MainGrid.ItemsSource.Cast<InvoiceManagementItem>().Count(x => x.IsSelected);
                if (inv > 0)
                {
                    // Key 0 is the first choice, and the watermarks follow in ascending RecId
                    // order. Dictionary.Add throws on a duplicate key, so no watermark may have
                    // RecId 0.
                    Dictionary<int, string> wk = new Dictionary<int, string>();
                    wk.Add(0, EnumMessageBasicSettingHelper.GetMessage(63606));

                    List<RepWatermark> watermarks = dc.RepWatermarks.OrderBy(x => x.RecId).ToList();
                    foreach (var watermark in watermarks)
                    {
                        wk.Add(watermark.RecId, watermark.WatermarkName);
                    }

                    string msg = EnumMessageBasicSettingHelper.GetMessage(64477);
                    WorkBookMessageInputBox dialogEditBox = new WorkBookMessageInputBox(msg, wk, DisplayMode.ComboBox);
                    dialogEditBox.Show();
                    dialogEditBox.Closed += (s3, e3) =>
                    {
                        if (dialogEditBox.MessageBoxResult == MessageBoxResult.OK)
                        {
                            // The ¤T1¤ token is replaced with the selected count, so 3 selected
                            // rows put "3" in the confirmation text.
                            msg = EnumMessageBasicSettingHelper.GetMessage(64478).Replace("¤T1¤", inv.ToString());
                            WorkBookMessageInputBox dialogConfirmBox = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.OKCancel, MessageBoxType.Question);
                            dialogConfirmBox.Show();
                            dialogConfirmBox.Closed += (s2, e2) =>
                            {
                                if (dialogConfirmBox.MessageBoxResult == MessageBoxResult.OK)
                                {
                                    // The call sends the user id, Scope and the chosen key, which
                                    // is 0 for the first entry. The grid reloads on Completed,
                                    // which fires whether or not the operation failed.
                                    dc.ChangeWatermark(MainPage.Instance.CurrentAccount.UserID, Scope, dialogEditBox.ResultKey).Completed += (ss, ee) =>
                                    {
                                        OnLoadData(LoadDataOperationArgs.NewLoadDataOperation);
                                    };
                                }
                            };
                        }
                    };
                }
                else
                {
                    var dialogEditBoxSelect = new WorkBookMessageInputBox("WorkBook",
                        EnumMessageBasicSettingHelper.GetMessage(64127),
                        MessageBoxButtons.OK,
                        MessageBoxType.Information);
                    dialogEditBoxSelect.Show();
                }
            }
        }

        private void ExcelButton_Click(object sender, RoutedEventArgs e)
        {
            MainGrid.SaveToCSV();
        }

        private void printButton_Click(object sender, RoutedEventArgs e)
        {
            // The print flow does nothing while either context is loading or submitting.
            if (IsBusy)
            {
                return;
            }

            // At most 100 rows can be printed in one run; with 101 or more selected, a message is
            // shown and nothing is printed.
            if (MainGrid.ItemsSource.Cast<InvoiceManagementItem>().Count(x => x.IsSelected) > 100)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64375), Strings.IDS_WORKBOOK, MessageBoxButtons.OK, MessageBoxType.Information, null);
                return;
            }

            if (MainGrid.ItemsSource.Cast<InvoiceManagementItem>().Count(x => x.IsSelected) > 0)
            {
                // Only the InvIds of selected rows in the booking-filtered view are sent to
                // MultiPrintInvoice.
                InvokeOperation operation = this.dcReport.MultiPrintInvoice(MainGrid.ItemsSource.Cast<InvoiceManagementItem>().Where(x => x.IsSelected).Select(x => x.InvId).ToList());
                operation.Completed += delegate
                {
                    int id;
                    // The download happens only if the call succeeded and the StorageProviderTemp
                    // setting parses as an int; otherwise the completion does nothing and no
                    // message appears.
                    if (!operation.HasError && int.TryParse(EnumMessageBasicSettingHelper.GetBasicSetting("StorageProviderTemp"), out id))
                    {
                        StorageProviderHelper.DownloadFile(id, operation.Value.ToString());
                        // After the file is downloaded, the user may be offered the print-OK
                        // confirmation.
                        this.AskSetPrintStatusOkIfAnyInvoices();
                    }
                };
                // The progress window receives the operation itself, so it can follow that
                // operation's progress.
                OperationInProgressChildWindow progressDlg = new OperationInProgressChildWindow(operation, null, EnumMessageBasicSettingHelper.GetMessage(64372));
                progressDlg.Show();
            }
            else
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64376), Strings.IDS_WORKBOOK, MessageBoxButtons.OK, MessageBoxType.Information, null);
            }
        }

        private void EmailInvoices_Click(object sender, RoutedEventArgs e)
        {
            // This reads the entity set directly rather than the grid view, so selected rows
            // hidden by the booking-date filter count here too.
            IEnumerable<InvoiceManagementItem> invoices = dc.InvoiceManagementItems.Where(x => x.IsSelected);
            if (invoices.Any())
            {
                //show progress window
                OperationInProgressChildWindow progressWindow = new OperationInProgressChildWindow(null, EnumMessageBasicSettingHelper.GetMessage(64438));
                // No operation is passed to this window, so it stays open until completedAction
                // closes it.
                progressWindow.Show();

                //show sidebar
                MainPage.Instance.OnEmailButton_Click(null, null);
                // The sidebar instance comes from SidebarFactory after the main page's email
                // button handler has run; it is opened only if it is not already open.
                MailSidebar sideBar = (MailSidebar)SidebarFactory.GetSideBar(typeof(MailSidebar));
                if (!sideBar.IsOpened)
                {
                    try
                    {
                        sideBar.Show();
                    }
                    catch
                    {
                        // An exception from Show is swallowed unless a debugger is attached, in
                        // which case it is rethrown.
                        if (Debugger.IsAttached) throw;
                    }
                }

                //Function after send all mail
                Action completedAction = delegate()
                {
                    // Runs exactly once, after the last attachment of the last debtor or straight
                    // away when there are no debtors: it refreshes the sidebar, closes the
                    // progress window and may offer the print-OK confirmation.
                    sideBar.ReLoadData();
                    progressWindow.Close();
                    AskSetPrintStatusOkIfAnyInvoices();
                };

                //Prepare data for mails
                dc.InvoiceItemsForEmails.Clear();
                // The collections are cleared before loading so that the groups are built only
                // from rows of this run.
                dc.CompTexts.Clear();
                dc.InvoiceItemsForEmails.Clear();
                // Parallel mode runs the two queries together; the callback runs after the batch
                // has completed.
                BatchLoaderV2 loader = new BatchLoaderV2(dc);
                loader.Add(dc.GetCompTextQuery());
                loader.Add(dc.GetInvoiceItemsForEmailQuery(Scope));
                loader.Load(BatchLoaderV2.BatchLoaderMode.Parallel, batchLoaderCompletedEventArgs =>
                {
                    // One group is formed per distinct ArpAccId and Email pair, and rows without
                    // an ArpAccId are dropped. The query is deferred, so Count and ElementAt
                    // re-run it over dc.InvoiceItemsForEmails each time they are called.
                    var grouping = dc.InvoiceItemsForEmails
                        .Where(x => x.ArpAccId != null)
                        .GroupBy(x => new { x.ArpAccId, x.Email })
                        .Where(x => x.Any());

                    // debtorsTotal and debtorsReady decide when the last debtor is done;
                    // mailsToSend and mailsComleted do the same for one debtor's invoices.
                    int debtorsTotal = grouping.Count();
                    int debtorsReady = 0;

                    //prepare send debtor mails
                    Action<int> debtorAction = null;
                    // Processes one debtor group per call. The next call is made only from the
                    // completion of the previous debtor's last attachment, so debtors, and the
                    // invoices within each debtor, are handled strictly one after another.
                    debtorAction = (debtorIndex) =>
                    {
                        var itemsForDebtor = grouping.ElementAt(debtorIndex);
                        progressWindow.Text = string.Format(EnumMessageBasicSettingHelper.GetMessage(64461), itemsForDebtor.First().ArpAccName);

                        // Single throws unless exactly one company text matches the CompId and
                        // LCID of the group's first row.
                        var compTexts = dc.CompTexts.Single(x => x.CompId == itemsForDebtor.First().CompId && x.LCID == itemsForDebtor.First().LCID);
                        // If the company text has no heading, the subject falls back to message
                        // 64460 formatted with the company name.
                        var emailSubject = compTexts.TextHeading ?? string.Format(EnumMessageBasicSettingHelper.GetMessage(64460), MainPage.Instance.GetComp(itemsForDebtor.First().CompId).CompName);
                        string emailTo = itemsForDebtor.Key.Email;
                        if (emailTo != null) emailTo = emailTo.Trim();
                        string emailBody = compTexts.TextVal;

                        // Creates a draft addressed to the trimmed email address, or to an empty
                        // string when it is null, and passes the new draft id to the callback.
                        sideBar.AddNewMailDraftWithDefaults(
                            emailSubject,
                            false,
                            emailBody,
                            true,
                            false,
                            emailTo ?? "",
                            null,
                            4,
                            itemsForDebtor.Key.ArpAccId,
                            null,
                            mailDraftId =>
                            {
                                // Without a draft id there is nothing to attach to, so the chain
                                // stops with an exception naming the debtor and address.
                                if (!mailDraftId.HasValue) throw new Exception(string.Format("mailDraftId is null, ArpAccId: {0}, EmailTo: {1}", itemsForDebtor.Key.ArpAccId, emailTo));
                                int mailsToSend = itemsForDebtor.Count();
                                int mailsComleted = 0;
                                int draftId = mailDraftId.Value;

                                Action<int> printAction = null;
                                // Deferred projection; ElementAt(invoiceIndex) selects the invoice
                                // for each step.
                                var debtorInvoices = itemsForDebtor.Select(x => new { x.InvId, x.InvNum });
                                printAction = (invoiceIndex) =>
                                {
                                    var invoice = debtorInvoices.ElementAt(invoiceIndex);
                                    // Report parameters for report 351 are stored with
                                    // FormCtlValueId1 set to the invoice id, and the callback
                                    // receives the id of the stored parameter data.
                                    ReportHelper.SetReportParameters(351, reportParameter => reportParameter.FormCtlValueId1 = invoice.InvId, repParmDataId =>
                                    {
                                        if (!repParmDataId.HasValue) throw new Exception(string.Format("repParmDataId is null, InvoiceId: {0}", invoice.InvId));

                                        // The attachment is named after InvNum, or, when InvNum is
                                        // null, after message 64462 formatted with InvId.
                                        var operation = this.dcReport.PrintReportToEmailAttachment(draftId, repParmDataId.Value, invoice.InvNum ?? string.Format(EnumMessageBasicSettingHelper.GetMessage(64462), invoice.InvId));
                                        operation.Completed += (ss, ee) =>
                                        {
                                            // On success the returned value becomes draftId, so
                                            // the next attachment is added to the draft id the
                                            // server returned. On error the old id is kept and the
                                            // counters still advance.
                                            if (!operation.HasError) draftId = operation.Value;
                                            // Example with two debtors holding 3 and 1 invoices:
                                            // the first debtor runs printAction 0, 1 and 2; at the
                                            // third completion mailsComleted reaches 3,
                                            // debtorsReady becomes 1 of 2 and debtorAction(1)
                                            // starts. Its single invoice brings debtorsReady to 2,
                                            // and completedAction runs.
                                            if (Interlocked.Increment(ref mailsComleted) == mailsToSend) //sending of emails to the current debtor has ended
                                            {
                                                if (Interlocked.Increment(ref debtorsReady) == debtorsTotal) //sending of debtor emails has ended
                                                {
                                                    completedAction();
                                                }
                                                else
                                                {
                                                    debtorAction(debtorIndex + 1);
                                                }
                                            }
                                            else //some emails for the current debtor remain to be sent
                                            {
                                                printAction(invoiceIndex + 1);
                                            }
                                        };
                                    });
                                };
                                // The first invoice of the current debtor is started here, and
                                // each completion then starts the next one.
                                printAction(0);
                            });
                    };

                    // With no groups, for example when every item lacks an ArpAccId, there is
                    // nothing to send and completedAction runs at once.
                    if (debtorsTotal == 0) completedAction();
                    else debtorAction(0);
                });
            }
        }


        /// <summary>
        /// Each finished row edit submits every pending change in dc. If the submit fails,
        /// RejectChanges reverts all pending changes in the context, not only those of this row.
        /// </summary>
        private void MainGrid_RowEditEnded(object sender, DataGridRowEditEndedEventArgs e)
        {
            if (!IsBusy)
            {
                var op = dc.SubmitChanges();
                op.Completed += (s2, e2) =>
                {
                    if (((SubmitOperation)s2).HasError)
                    {
                        dc.RejectChanges();
                    }
                };
            }
        }

        /// <summary>
        /// This handler checks only that ItemsSource is set, not that any row is selected, and asks
        /// for a single confirmation before calling ResetPropertyChosenInvoices(Scope, true).
        /// </summary>
        private void SetElectronicallyTransferredButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.MainGrid.ItemsSource != null)
            {
                string msg = EnumMessageBasicSettingHelper.GetMessage(64357);
                var dialogBox = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.YesNo, MessageBoxType.Question);
                dialogBox.Closed += new EventHandler(SetElectronicallyTransferredMsgBox_Closed);
                dialogBox.Show();
            }
        }

        /// <summary>
        /// Requires a selected row that passes the filters and two Yes answers before
        /// ResetPropertyChosenInvoices(Scope, false) is called.
        /// </summary>
        private void ResetElectronicallyTransferredButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.MainGrid.ItemsSource != null && ExistsSelectedJobInvoice())
            {
                string msg = EnumMessageBasicSettingHelper.GetMessage(62897);
                var dialogBox = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.YesNo, MessageBoxType.Question);
                dialogBox.Closed += new EventHandler(ResetElectronicallyTransferredMsgBox_Closed);
                dialogBox.Show();
            }
            else
            {
                string msg = EnumMessageBasicSettingHelper.GetMessage(62381);
                var dialogBox = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.OK, MessageBoxType.Information);
                dialogBox.Show();
            }
        }

        /// <summary>
        /// The first Yes opens the second confirmation; No or any other result ends the flow.
        /// </summary>
        private void ResetElectronicallyTransferredMsgBox_Closed(object sender, EventArgs e)
        {
            var dialogBox = sender as WorkBookMessageInputBox;
            if (dialogBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                string msg = EnumMessageBasicSettingHelper.GetMessage(61613);
                var dialogAreYouSureBox = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.YesNo, MessageBoxType.Question);
                dialogAreYouSureBox.Closed += new EventHandler(SecondResetElectronicallyTransferredMsgBox_Closed);
                dialogAreYouSureBox.Show();
            }
        }

        private void SecondResetElectronicallyTransferredMsgBox_Closed(object sender, EventArgs e)
        {
            var dialogBox = sender as WorkBookMessageInputBox;
            if (dialogBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                // The operation receives only Scope and the flag value; no invoice ids are passed
                // from here.
                dc.ResetPropertyChosenInvoices(this.Scope, false).Completed += OnResetPropertyChosenInvoicesCompleted;
            }
        }

        private void SetElectronicallyTransferredMsgBox_Closed(object sender, EventArgs e)
        {
            var dialogBox = sender as WorkBookMessageInputBox;
            if (dialogBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                dc.ResetPropertyChosenInvoices(this.Scope, true).Completed += OnResetPropertyChosenInvoicesCompleted;
            }
        }

        /// <summary>
        /// The completion message and the reload happen only when RIAHelper.CheckError returns
        /// false for the finished operation.
        /// </summary>
        private void OnResetPropertyChosenInvoicesCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.ShowCompleteMessageAndReloadData();
            }
        }

        /// <summary>
        /// Shared completion step for the print-OK and electronic-transfer flag operations.
        /// LoadData is called right after Show, without waiting for the box to close.
        /// </summary>
        private void ShowCompleteMessageAndReloadData()
        {
            string msg = EnumMessageBasicSettingHelper.GetMessage(62348);
            var dialogBox = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.OK, MessageBoxType.Information);
            dialogBox.Show();
            this.LoadData();
        }

        /// <summary>
        /// Also called from AskSetPrintStatusOkIfAnyInvoices with null event args, which are never
        /// read. Two Yes answers lead to SetInvoicesPrintOK(Scope, true).
        /// </summary>
        private void PrintOKButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.MainGrid.ItemsSource != null && ExistsSelectedJobInvoice())
            {
                string msg = EnumMessageBasicSettingHelper.GetMessage(62550);
                var dialogBox = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.YesNo, MessageBoxType.Question);
                dialogBox.Closed += new EventHandler(MsgBoxPrintOKButton_Closed);
                dialogBox.Show();
            }
        }

        /// <summary>
        /// Called with null arguments by ShowConsumptionFiguresButton_Click; neither argument is
        /// read. The sub tabs are refreshed only while the tab control is visible.
        /// </summary>
        private void MainGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.MainGrid.SelectedItem != null && this.SubPageTabControl.Visibility == System.Windows.Visibility.Visible)
            {
                InvoiceManagementItem invoice = this.MainGrid.SelectedItem as InvoiceManagementItem;
                this.totalTab.JobId = invoice.JobID;
                this.totalTab.LoadData();
                // Rows with InvType 4 show the expenditure tab, select it at index 1 and load it
                // for the invoice; all other types hide that tab and select index 0.
                if (invoice.InvType == 4)
                {
                    this.invoiceExpenditurTab.Visibility = System.Windows.Visibility.Visible;
                    this.SubPageTabControl.SelectedIndex = 1;
                    this.invoiceExpenditurControl.InvoiceId = invoice.InvId;
                    this.invoiceExpenditurControl.LoadData();
                }
                else
                {
                    this.invoiceExpenditurTab.Visibility = System.Windows.Visibility.Collapsed;
                    this.SubPageTabControl.SelectedIndex = 0;
                }
            }

            // The event fires for every non-null selection, whether or not the sub tabs are
            // visible.
            if (this.MainGrid.SelectedItem != null &&
                    SelectedInvoiceChanged != null)
            {
                SelectedInvoiceChanged(this, (MainGrid.SelectedItem as InvoiceManagementItem).InvId);
            }
        }

        private void ShowConsumptionFiguresButton_Click(object sender, RoutedEventArgs e)
        {
            // The tab control and the splitter are toggled separately and stay in step as long as
            // both start with the same visibility.
            this.SubPageTabControl.Visibility = (this.SubPageTabControl.Visibility == System.Windows.Visibility.Collapsed) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            this.totalTabSplitter.Visibility = (this.totalTabSplitter.Visibility == System.Windows.Visibility.Collapsed) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

            if (this.SubPageTabControl.Visibility == System.Windows.Visibility.Visible)
            {
                // Opening gives the sub grid a fixed 300-pixel row and loads the tabs for the
                // current row; closing collapses the row to 0.
                this.rowDefSubGrid.Height = new GridLength(300.0);
                MainGrid_SelectionChanged(null, null);
            }
            else
            {
                this.rowDefSubGrid.Height = new GridLength(0.0);
            }
        }

        private void MsgBoxPrintOKButton_Closed(object sender, EventArgs e)
        {
            var dialogBox = sender as WorkBookMessageInputBox;
            if (dialogBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                string msg = EnumMessageBasicSettingHelper.GetMessage(62551);
                var dialogAreYouSureBox = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.YesNo, MessageBoxType.Question);
                dialogAreYouSureBox.Closed += new EventHandler(MsgBox62551_Closed);
                dialogAreYouSureBox.Show();
            }
        }


        /// <summary>
        /// Acts on the highlighted grid row (SelectedItem), not on the IsSelected flags.
        /// </summary>
        private void EditInvoiceDateButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.MainGrid.SelectedItem != null)
            {
                string msg = EnumMessageBasicSettingHelper.GetMessage(63526);
                var dialogBox = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.OKCancel, MessageBoxType.Question);
                dialogBox.Closed += new EventHandler(MsgBoxEditInvoiceDate_Closed);
                dialogBox.Show();
            }
        }


        private void MsgBoxEditInvoiceDate_Closed(object sender, EventArgs e)
        {
            var dialogBox = sender as WorkBookMessageInputBox;
            if (dialogBox.MessageBoxResult == MessageBoxResult.OK)
            {
                InvoiceManagementItem invoice = this.MainGrid.SelectedItem as InvoiceManagementItem;
                string msg = "Set new invoice date";
                // The cast throws when InvDate is null, so the current row must have an invoice
                // date.
                DateTime date = (DateTime)invoice.InvDate;
                WorkBookDateTimeInput dialogEditDateInvoice = new WorkBookDateTimeInput(msg, date, "WorkBook");
                dialogEditDateInvoice.Closed += new EventHandler(WorkBookDateTimeInput_Closed);
                dialogEditDateInvoice.Show();
            }
        }

        private void WorkBookDateTimeInput_Closed(object sender, EventArgs e)
        {
            WorkBookDateTimeInput dialogEditDateInvoice = sender as WorkBookDateTimeInput;
            if (dialogEditDateInvoice.DialogResult == true)
            {
                var invoice = this.MainGrid.SelectedItem as InvoiceManagementItem;
                // The cast throws when no date has been picked; the operation sends Scope and the
                // new date, while the row read above is not passed.
                DateTime invDate = (DateTime)dialogEditDateInvoice.EditDatePicker.SelectedDate;
                this.dc.JobInvManChangeInvDate(this.Scope, invDate).Completed += new EventHandler(OnJobInvManChangeInvDateCompleted);
            }
        }

        private void OnJobInvManChangeInvDateCompleted(object sender, EventArgs e)
        {
            // The grid reloads only when CheckError reports no error.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.LoadData();
            }
        }

        private void AddInvoiceNumberButton_Click(object sender, RoutedEventArgs e)
        {
            // The setting is read again so that the check below uses its current value.
            this.sysvar1016 = EnumMessageBasicSettingHelper.GetBasicSetting(1016);

            int NumberSelected = dc.InvoiceManagementItems.Where(x => x.IsSelected).Count();
            // With setting 1016 equal to "1", only one selected row is allowed; two or more show
            // message 65049 and stop the flow.
            if ((this.sysvar1016 == "1" && NumberSelected > 1))
            {
                string msg = EnumMessageBasicSettingHelper.GetMessage(65049);
                var dialogBox = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.OK, MessageBoxType.Information);
                dialogBox.Show();
            }
            else if (this.MainGrid.ItemsSource != null && ExistsSelectedJobInvoice())
            {
                string txt = EnumMessageBasicSettingHelper.GetMessage(62380);

                int selectedRow = GetRowSelected();
                // Both spellings of the token are replaced with the count, so either form in the
                // message text shows the number.
                txt = txt.Replace("¤t1¤", selectedRow.ToString()).Replace("¤T1¤", selectedRow.ToString());

                var dialogBox = new WorkBookMessageInputBox("WorkBook", txt, MessageBoxButtons.YesNo, MessageBoxType.Warning);
                dialogBox.Closed += new EventHandler(MsgBoxAddInvoiceNumber_Closed);          
                dialogBox.Show();
            }
        
        }

        /// <summary>
        /// Counts IsSelected rows in ItemsSource, which is the booking-filtered view, so the result
        /// can be lower than the entity-set count at the start of AddInvoiceNumberButton_Click.
        /// </summary>
        private int GetRowSelected()
        {
            int rows = 0;
            foreach (InvoiceManagementItem itm in this.MainGrid.ItemsSource)
            {
                if (itm.IsSelected) { rows++; }   
            }
            return rows;
        }

        private void MsgBoxAddInvoiceNumber_Closed(object sender, EventArgs e)
        {
            this.sysvar1016 = EnumMessageBasicSettingHelper.GetBasicSetting(1016);

            // While busy, the answer is ignored, which also stops a second server run from
            // starting during the first.
            if (this.IsBusy) return;

            var dialogBox = sender as WorkBookMessageInputBox;
            if (dialogBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                // Setting "0" lets the server process all selected rows in one call; any other
                // value opens the manual dialog for one row.
                if (this.sysvar1016 == "0")
                {
                    // IsBusy stays true until OnApprovedAddInvoiceNumberCompleted clears it.
                    this.IsBusy = true;

                    this.dc.ApprovedAddInvoiceNumber().Completed += new EventHandler(OnApprovedAddInvoiceNumberCompleted);
                }
                else
                {
                    // Only the first selected row goes to the dialog; when the setting is "1", the
                    // click handler has already limited the selection to one row.
                    InvoiceManagementItem jobInvoice = this.dc.InvoiceManagementItems.FirstOrDefault(x => x.IsSelected);
                    if (jobInvoice == null) return;

                    ManualInvoiceNumberDialog dlg = new ManualInvoiceNumberDialog();
                    dlg.InvoiceId = jobInvoice.InvId;
                    dlg.Closed += (s2, e2) =>
                    {
                        // Builds the same shape that ManualCloseJobs expects: key 1, and a value
                        // that is empty when the job was closed or holds the JobID when it was
                        // not, which triggers the offer to close it.
                        if (dlg.DialogResult == true && dlg.FinalizeApprovalOperation.Value != null)
                        {
                            Dictionary<int, string> value = new Dictionary<int,string>()
                                            {
                                                {1, (dlg.FinalizeApprovalOperation.Value.JobCloseSuccess ? string.Empty : jobInvoice.JobID.ToString())}
                                            };
                            ManualCloseJobs(value);
                        }
                    };
                    dlg.Show();
                }

            }
        }

        /// <summary>
        /// Second Yes of the print-OK flow; the completion is handled by
        /// OnSetInvoicesPrintOKCompleted.
        /// </summary>
        private void MsgBox62551_Closed(object sender, EventArgs e)
        {
            var dialogBox = sender as WorkBookMessageInputBox;
            if (dialogBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                dc.SetInvoicesPrintOK(Scope, true).Completed += new EventHandler(OnSetInvoicesPrintOKCompleted);
            }
        }

        /// <summary>
        /// Yes clears the print-OK flag for the rows the server selects by Scope.
        /// </summary>
        private void MsgBox62382_Closed(object sender, EventArgs e)
        {
            var dialogBox = sender as WorkBookMessageInputBox;
            if (dialogBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                dc.SetInvoicesPrintOK(Scope, false).Completed += new EventHandler(OnSetInvoicesPrintOKCompleted);
            }
        }

        private void SubPageTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            (sender as TabControl).LoadDataSelectedTab(false, false);
        }

        private void JumpToJob_Click2(object sender, EventArgs e)
        {
            // The button's DataContext is its grid row; if it is not an InvoiceManagementItem,
            // nothing happens.
            Button button = sender as Button;
            InvoiceManagementItem invoice = button.DataContext as InvoiceManagementItem;
            if (invoice != null)
            {
                MainPage.Instance.NavigateTo("JobBook?jobId=" + invoice.JobID, null);
            }
        }

        private void OnApprovedAddInvoiceNumberCompleted(object sender, EventArgs e)
        {
            // IsBusy is cleared before the error check, so it is also cleared when the call fails.
            this.IsBusy = false;
            if (!(sender as OperationBase).HasError)
            {
                ManualCloseJobs((sender as InvokeOperation<Dictionary<int, string>>).Value);
            }
        }

        /// <summary>
        /// Reports the result of invoice numbering using only the first pair of the dictionary: its
        /// key goes into message 61732 and its value is a comma-separated list of job ids whose
        /// status did not change. When the list is non-empty, a Yes answer closes those jobs one by
        /// one. For example, {3: "101,x,102"} formats the message with 3, skips "x" and closes job
        /// 101 and then job 102.
        /// </summary>
        private void ManualCloseJobs(Dictionary<int, string> value)
        {
            string value2 = "";
            int key = 0;
            string jobStatusNotChanged = "";

            // A null or empty dictionary leaves key at 0 and the job list empty, so only the plain
            // message is shown.
            if (value != null && value.Count() > 0)
            {
                KeyValuePair<int, string> keyValue = value.First<KeyValuePair<int, string>>();
                key = keyValue.Key;
                jobStatusNotChanged = value.First<KeyValuePair<int, string>>().Value;
            }
            value2 = EnumMessageBasicSettingHelper.GetMessage(61732, key.ToString());

            MessageBoxButtons btns = MessageBoxButtons.OK;
            EventHandler eH = null;

            // The box gets Yes/No buttons and a Closed handler only when there are jobs to offer
            // for closing.
            if (!string.IsNullOrEmpty(jobStatusNotChanged))
            {
                value2 += Environment.NewLine + EnumMessageBasicSettingHelper.GetMessage(64601);
                value2 += Environment.NewLine + jobStatusNotChanged;
                value2 += Environment.NewLine + EnumMessageBasicSettingHelper.GetMessage(64942);
                btns = MessageBoxButtons.YesNo;
                eH = (ss, es) =>
                {
                    if (((WorkBookMessageInputBox)ss).MessageBoxResult == MessageBoxResult.Yes)
                    {
                        Dictionary<int, object> results = new Dictionary<int, object>();
                        List<int> jobsToClose = new List<int>();
                        // Entries that do not parse as int are skipped silently.
                        jobStatusNotChanged.Split(',').ForEach(x =>
                        {
                            int tmp;
                            if (int.TryParse(x, out tmp))
                                jobsToClose.Add(tmp);
                        });

                        // i counts finished calls and also indexes the next job, so each
                        // ChangeJobStatus call starts from the callback of the previous one.
                        int i = 0;
                        Action<int> closeJob = null;
                        closeJob = jobId =>
                        {
                            JobHelper.ChangeJobStatus(jobId, 4, rtn =>
                            {
                                // Dictionary.Add throws if the same job id appears twice in the
                                // list.
                                results.Add(jobId, rtn);
                                // After the last callback, a summary line per job is built: a bool
                                // result maps to message 63599 or 63598, ReadyForInvoice to the
                                // description of value 20 of ENUM444Enum, and anything else to
                                // message 64015.
                                if (++i == jobsToClose.Count)
                                {
                                    var msg = EnumMessageBasicSettingHelper.GetMessage(63031);
                                    foreach (var result in results)
                                    {
                                        string resultMsg = "";
                                        if (result.Value is bool)
                                        {
                                            resultMsg = (bool)result.Value == true ? EnumMessageBasicSettingHelper.GetMessage(63599) : EnumMessageBasicSettingHelper.GetMessage(63598);
                                        }
                                        else if (result.Value is JobHelper.JobStatusEnum && (JobHelper.JobStatusEnum)result.Value == JobHelper.JobStatusEnum.ReadyForInvoice)
                                        {
                                            resultMsg = EnumMessageBasicSettingHelper.GetEnumDescByVal((int)ENUM.ENUM444Enum, 20).EnumDescr1;
                                        }
                                        else
                                        {
                                            resultMsg = EnumMessageBasicSettingHelper.GetMessage(64015);
                                        }
                                        msg += Environment.NewLine + result.Key + ": " + resultMsg;
                                    }
                                    var dialogInfo = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.OK, MessageBoxType.Information);
                                    dialogInfo.Show();
                                }
                                else
                                {
                                    closeJob(jobsToClose[i]);
                                }
                            });
                        };
                        // jobsToClose[0] requires at least one id to have parsed from the list.
                        closeJob(jobsToClose[i]);
                    }
                };
            }

            var dialogBox = new WorkBookMessageInputBox("WorkBook", value2, btns, MessageBoxType.Information);
            if (eH != null)
            {
                dialogBox.Closed += eH;
            }
            dialogBox.Show();
            // The reload starts right after Show and does not wait for the box or the job closing
            // to finish.
            this.LoadData();
        }

        private void OnSetInvoicesPrintOKCompleted(object sender, EventArgs e)
        {
            // The same success path serves both setting and clearing the print-OK flag.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                ShowCompleteMessageAndReloadData();
            }
        }

        /// <summary>
        /// Counts IsSelected rows over the whole entity set, ignoring the booking-date filter.
        /// </summary>
        private int GetSelectedRow()
        {
            int numberSelectedRow = 0;
            foreach (InvoiceManagementItem item in dc.InvoiceManagementItems)
            {
                if (item.IsSelected) { numberSelectedRow++; }
            }
            return numberSelectedRow;
        }

        /// <summary>
        /// Finds a selected row that also passes every stored filter. An id criterion is switched
        /// off only by 0 and a date bound only by null; a null id filter is compared with == like
        /// any other value.
        /// </summary>
        private bool ExistsSelectedJobInvoice()
        {
            var items = dc.InvoiceManagementItems
                .FirstOrDefault(x => (this.DepartmentId == 0 || x.JobDepId == this.DepartmentId) &&
                       (this.RespResId == 0 || x.RespResId == this.RespResId) &&
                       (this.Customerid == 0 || x.CustId == this.Customerid) &&
                       (this.InvoiceDateBegin == null || x.InvDate >= this.InvoiceDateBegin) &&
                       (this.InvoiceDateEnd == null || x.InvDate <= this.InvoiceDateEnd) &&
                       (this.BookingDateBegin == null || x.PostDate >= this.BookingDateBegin) &&
                       (this.BookingDateEnd == null || x.PostDate <= this.BookingDateEnd) &&
                       x.IsSelected);
            if ((items != null))
            {
                return true;
            }
            else
                return false;
        }

        private void AskSetPrintStatusOkIfAnyInvoices()
        {
            if (ExistsSelectedJobInvoice())
            {
                // SelectedItems are the highlighted grid rows, while IsSelected is the row flag.
                // The prompt appears only for a highlighted, flagged row that has an invoice
                // number but no print date, and only when DisablePrintStatusDialog is not "1".
                if (this.MainGrid.SelectedItems.Cast<InvoiceManagementItem>().Any(x => x.IsSelected && !string.IsNullOrEmpty(x.InvNum) && !x.PrintDate.HasValue) &&
                    EnumMessageBasicSettingHelper.GetBasicSetting("DisablePrintStatusDialog") != "1")
                {
                    this.PrintOKButton_Click(this, null);
                }
            }
        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy while either context is loading or submitting; this also clears the IsBusy
            // value set manually in OnLoadData once the load ends.
            IsBusy = dc.IsLoading || dc.IsSubmitting || dcReport.IsSubmitting || dcReport.IsLoading;
        }

        private void InvoiceDebtorManagementSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key press in the search box clears the grid's current row.
            MainGrid.SelectedItem = null;
        }

        private void CreateElectronicFileButton_Click(object sender, RoutedEventArgs e)
        {
            // Ids are taken from the entity set, so the booking-date filter does not apply.
            var selectedInvoices = this.dc.InvoiceManagementItems.Where(x => x.IsSelected).Select(x => x.InvId).ToList();
            if (selectedInvoices.Count > 0)
            {
                var createInvoicesOperation = this.dc.CreateElectronicInvoices(selectedInvoices);
                createInvoicesOperation.Completed += (ss, ee) =>
                {
                    if (!createInvoicesOperation.HasError)
                    {
                        // The dialog receives the operation's result and the shared context.
                        var dialog = new ElectronicInvoicingDialog(createInvoicesOperation.Value, this.dc);
                        dialog.Closed += (sss, eee) =>
                        {
                            if (dialog.DialogResult == true)
                            {
                                IsBusy = true;
                                // The literal 6 equals the Scope value that makes this button
                                // visible, so the flag is set with that scope value even if Scope
                                // has since changed.
                                this.dc.ResetPropertyChosenInvoices(6, true).Completed += (ssss, eeee) =>
                                {
                                    IsBusy = false;
                                    // I could "patch" the cached InvoiceManagement.Status,
                                    // but reloading ensures that the foreground has
                                    // the same state as the work was done in the background
                                    this.OnLoadData(LoadDataOperationArgs.NewLoadDataOperation);
                                };
                            }
                        };
                        dialog.Show();
                    }
                };


                // The progress window follows the create operation; if the operation fails, no
                // dialog opens.
                OperationInProgressChildWindow progressDlg = new OperationInProgressChildWindow(createInvoicesOperation, "Preparing your electronic invoices, please wait");
                progressDlg.Show();
            }
            else
            {
                new WorkBookMessageInputBox("WorkBook", "Please select one or more invoices", MessageBoxButtons.OK, MessageBoxType.Information).ShowCustomMessageBox();
            }
        }

        private void btnGotoJobInvoice_Click(object sender, EventArgs e)
        {
            // The path carries both the job id and the invoice id so that the job's invoice page
            // opens on this invoice.
            if (MainGrid.SelectedItem == null) { return; }
            InvoiceManagementItem item = MainGrid.SelectedItem as InvoiceManagementItem;
            if (item != null)
            {
                string path = string.Format("JobBook/Invoice?jobId={0}&refID={1}", item.JobID, item.InvId);                
                mainPage.NavigateTo(path, null);
            }
        }

        private void HeaderCheckbox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Image headerCheckbox = sender as Image;
            if (headerCheckbox == null) { return; }
            bool isChecked = false;

            // Tag is a string state: "false" switches to checked and any other value to unchecked.
            // A null Tag throws here.
            if (headerCheckbox.Tag.ToString() == "false") { isChecked = true; } else { isChecked = false; }

            string strResource = string.Empty;

            if (isChecked)
            {
                headerCheckbox.Tag = "true";
                strResource = "WorkBook.SharedResources;component/Resources/checkbox_checked_16.png";
            }
            else
            {
                headerCheckbox.Tag = "false";
                strResource = "WorkBook.SharedResources;component/Resources/checkbox_unchecked_16.png";
            }
            // The image and Tag change before the checks below, so they flip even when no row ends
            // up being updated.
            var bitmapImage = new BitmapImage();
            var streamResourceInfo = Application.GetResourceStream(new Uri(strResource, UriKind.RelativeOrAbsolute));
            bitmapImage.SetSource(streamResourceInfo.Stream);
            headerCheckbox.Source = bitmapImage;

            if (MainGrid == null || MainGrid.ItemsSource == null) return;
            List<InvoiceManagementItem> allWbDatagridItems = MainGrid.ItemsSource.Cast<InvoiceManagementItem>().ToList();
            if (allWbDatagridItems == null) return;
            var selectedInvoice = MainGrid.SelectedItem as InvoiceManagementItem;

            // With no current row, the user is asked whether to apply the new state to every row
            // in the view; a No answer leaves every row unchanged.
            if (selectedInvoice == null)
            {
                var msgBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64411), MessageBoxButtons.YesNo, MessageBoxType.Question);
                msgBox.OnMessageBoxClosed += (s2) =>
                {
                    if (s2 == MessageBoxResult.Yes)
                    {
                        doSelection(allWbDatagridItems, isChecked);
                    }
                };
                msgBox.Show();
                return;
            }

            List<InvoiceManagementItem> selectedInvoices = MainGrid.SelectedItems.Cast<InvoiceManagementItem>().ToList();
            List<InvoiceManagementItem> foundInvoices = new List<InvoiceManagementItem>();
            // Several highlighted rows are all updated; otherwise only the current row is.
            if (selectedInvoices.Count() > 1)
            {
                foundInvoices = selectedInvoices;
                doSelection(foundInvoices, isChecked);
                return;
            }
            foundInvoices.Add(selectedInvoice);
            doSelection(foundInvoices, isChecked);
        }

        /// <summary>
        /// Public entry that sets IsSelected on the given rows and submits the changes. Null
        /// entries are skipped, and nothing happens while busy. The grid edit is committed before
        /// the submit so that the changed flags are included.
        /// </summary>
        public void doSelection(List<InvoiceManagementItem> items, bool isChecked)
        {
            if (IsBusy)
            {
                return;
            }
            foreach (InvoiceManagementItem item in items)
            {
                if (item != null) item.IsSelected = isChecked;
            }
            if (dc.HasChanges)
            {
                MainGrid.CommitEdit();
                if (!IsBusy) RIAHelper.SubmitChangesAndHandleErrors(dc);
            }
        }

        private void SelectNoneButton_Click(object sender, RoutedEventArgs e)
        {
            // dc.IsBusy() is checked here instead of the IsBusy property, so only this context's
            // state decides.
            if (dc.IsBusy()) { return; }
            // Iterates the grid view, so rows hidden by the booking-date filter keep their current
            // flag.
            foreach (InvoiceManagementItem item in this.MainGrid.ItemsSource)
            {
                item.IsSelected = false;
            }
            if (dc.HasChanges)
            {
                // The submit is started without any completion or error handling in this method.
                dc.SubmitChanges();
            }
        }

        private void SelectAllButton_Click(object sender, RoutedEventArgs e)
        {
            if (dc.IsBusy()) { return; }
            // Like SelectNoneButton_Click, this changes only the rows visible in the grid view and
            // submits only when a flag actually changed.
            foreach (InvoiceManagementItem item in this.MainGrid.ItemsSource)
            {
                item.IsSelected = true;
            }
            if (dc.HasChanges)
            {
                dc.SubmitChanges();
            }
        }
    }
}
