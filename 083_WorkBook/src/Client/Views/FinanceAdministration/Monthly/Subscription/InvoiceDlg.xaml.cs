/*
 * Shows a preview of the subscription invoices for a chosen date and offers two ways to generate
 * them. Plain generation closes the window once the server call succeeds. Generate-and-email runs
 * the generate query and a company text load together on the shared context, then takes the last
 * invoice returned, stores report 351's parameters for it, and opens a mail draft with the printed
 * report attached. After the draft opens, the invoice is reloaded so the user can confirm marking
 * it as printed. The shared context's loading and submitting state drives IsBusy, and OnLoadData
 * skips refreshes while busy.
 */
using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;
// using WorkBook.Server.Services.Project; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using System.Windows.Controls.Primitives;
using WorkBook.Server.Services.Topbar;
using JobInvoice = WorkBook.Server.Services.FinanceAdministrator.Subscription.JobInvoice;
using WorkBook.Client.Controls.Sidebars.Topbar;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.Server.Services.Report;
using System.Linq;
using System.Diagnostics;
using System.Windows.Browser;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription
{
    public partial class InvoiceDlg : WBChildWindow
    {
        /// <summary>
        /// Shared by the preview grid, the language lookup, the email flow and the print-date save,
        /// so its entity sets hold whatever the latest load or refresh put there.
        /// </summary>
        private SubscriptionDomainContext domainContext = new SubscriptionDomainContext();
        public readonly MailSidebarDomainContext MaildomainContext = new MailSidebarDomainContext();

        /// <summary>
        /// Starts empty and is replaced only by a non-empty address from GetEmailInvoice; the mail
        /// draft gets whatever value it holds when the draft is created.
        /// </summary>
        private string Email = "";
        private int SubsId;
        private int SubsCustId;
        int companyId;
        /// <summary>
        /// Set by ReportSideBar_ReportPrinted before the confirm box is shown, because
        /// MsgBoxPrint_Closed writes the print date onto this entity.
        /// </summary>
        JobInvoice JobInv;
        /// <summary>
        /// Id of the last invoice in the generated list; while it is null, generate-and-email
        /// closes the window with DialogResult false.
        /// </summary>
        private int? invid;

        private string langDesc;
        public string LangDesc
        {
            get { return langDesc; }
            set
            {
                langDesc = value;
                NotifyPropertyChanged("LangDesc");
            }
        }
        private DateTime selectedDate;
        public DateTime SelectedDate
        {
            get { return selectedDate; }
            set
            {
                selectedDate = value;
                NotifyPropertyChanged("SelectedDate");
            }
        }
        private DateTime selectedDateCalc;
        /// <summary>
        /// Changing this date also copies it into SelectedDate and refreshes the preview, so both
        /// dates move together; setting SelectedDate alone triggers no reload.
        /// </summary>
        public DateTime SelectedDateCalc
        {
            get { return selectedDateCalc; }
            set
            {
                selectedDateCalc = value;
                NotifyPropertyChanged("SelectedDateCalc");
                SelectedDate = value;
                OnLoadData(LoadDataOperationArgs.None);

            }
        }

        public InvoiceDlg(int subsId, int subsCustId, int companyId)
        {
            InitializeComponent();
            this.SubsId = subsId;
            this.SubsCustId = subsCustId;
            this.companyId = companyId;

            // Binding targets this window so the XAML can bind to LangDesc and the two date
            // properties.
            this.DataContext = this;

            this.previewGrid.ItemsSource = domainContext.SP_SubsListInvoices;
            this.SelectedDate = DateTime.UtcNow.Date;
            // Setting this after the grid is bound starts the first preview refresh and also
            // overwrites SelectedDate with the same value.
            this.SelectedDateCalc = DateTime.UtcNow.Date;

            // The language text comes from the first returned row; when none is returned, LangDesc
            // stays unset.
            domainContext.Load(domainContext.GetwbEnumLangQuery(SubsCustId)).Completed += (ss, ee) =>
                {
                    wbEnumLang2 item = domainContext.wbEnumLang2s.FirstOrDefault();
                    if (item != null)
                    {
                        LangDesc = item.LangDesc;
                    }
                };
            
            // From here on IsBusy follows the context, so OnLoadData ignores date changes made
            // while a load or submit is running.
            domainContext.PropertyChanged += (domainContext_PropertyChanged);
        }
        /// <summary>
        /// Runs after the email attachment window closes; it reloads the invoice to check its print
        /// status. The confirm box appears only when the print date is empty, an invoice number is
        /// set and the DisablePrintStatusDialog setting is not "1".
        /// </summary>
        void ReportSideBar_ReportPrinted()
        {
            domainContext.Load(domainContext.GetCreatedJobInvoicesQuery(invid)).Completed += (ss, ee) =>
                {
                    JobInv = domainContext.JobInvoices.Where(x => x.InvoiceId == (Convert.ToInt32(invid))).FirstOrDefault();
                    if (JobInv != null)
                    {
                        if (JobInv.PrintDate == null && !string.IsNullOrEmpty(JobInv.InvoiceNumber) &&        //if  user clicks cancel at print dlg inv nr is not handed out yet....
                            EnumMessageBasicSettingHelper.GetBasicSetting("DisablePrintStatusDialog") != "1")
                        {
                            WorkBookMessageInputBox MsgBoxPrint = new WorkBookMessageInputBox("Confirm", EnumMessageBasicSettingHelper.GetMessage(62550), MessageBoxButtons.OKCancel, MessageBoxType.Question);
                            MsgBoxPrint.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                            MsgBoxPrint.Closed += new System.EventHandler(MsgBoxPrint_Closed);
                            MsgBoxPrint.Show();
                        }
                    }

                };
        }
        void MsgBoxPrint_Closed(object sender, System.EventArgs e)
        {
            var result = sender as WorkBookMessageInputBox;
            if (result.MessageBoxResult == MessageBoxResult.OK)
            {
                // Stores today's date with an unspecified kind, then submits through the shared
                // context, which also sets IsBusy during the save.
                JobInv.PrintDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                domainContext.SubmitChanges();
            }
        }
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
        /// <summary>
        /// The argument is not read. The query's fourth flag is true here and false in both
        /// generate handlers, and Refresh puts the rows into the collection the preview grid shows.
        /// </summary>
        public void OnLoadData(LoadDataOperationArgs arg)
        {
            if (IsBusy)
                return;

            domainContext.Refresh(domainContext.ListInvoiceQuery(SubsId, SelectedDateCalc, SubsCustId, true, SelectedDate));
        }

        private void OnGenerate_Click(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;
            // A separate context shadows the field, so generating this way leaves the preview
            // grid's entities alone.
            SubscriptionDomainContext t = new SubscriptionDomainContext();
            SubscriptionDomainContext domainContext = t;

            domainContext.Load(domainContext.ListInvoiceQuery(SubsId, SelectedDateCalc, SubsCustId, false, SelectedDate)).Completed += (innerSender, innerArgs) =>
            {
                LoadOperation loadOp = (LoadOperation)innerSender;

                // When RIAHelper.CheckError returns true, the window is re-enabled and stays open
                // so the user can retry.
                if (RIAHelper.CheckError(innerSender as OperationBase, false))
                {
                    IsEnabled = true;
                    
                    return;
                }

                IsEnabled = true;
                this.DialogResult = true;
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OnGenerateAndEmail_Click(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;
            // The shared context is used so that the generated invoices and the company text land
            // in SP_SubsListInvoices and CompTexts, where loader_Completed reads them.
            BatchLoaderV2 loader = new BatchLoaderV2(domainContext);
            loader.Add(domainContext.ListInvoiceQuery(SubsId, SelectedDateCalc, SubsCustId, false, SelectedDate));
            // Loads company text 155 in the current account's interface language; its heading and
            // value become the mail text.
            loader.Add(domainContext.GetCompTextQuery(companyId, 155, MainPage.Instance.CurrentAccount.InterfaceLCID));
            loader.Completed += loader_Completed;
            loader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
        }
        private void loader_Completed(object sender, BatchLoaderV2CompletedEventArgs e)
        {
            // Single needs exactly one list load in the batch. Only that load's error is checked;
            // a failed company text load still continues with null texts.
            LoadOperation<SP_SubsListInvoice> listLoadOp =
                (e.Operations.Single(x => x is LoadOperation<SP_SubsListInvoice>) as LoadOperation<SP_SubsListInvoice>);

            if (listLoadOp.HasError)
            {
                IsEnabled = true;
                return;
            }
            //create reportpara, with the latet invoiceid
            if (domainContext.SP_SubsListInvoices != null && domainContext.SP_SubsListInvoices.Any())
            {
                // The last row is taken as the invoice to email, so three generated rows mean the
                // third row's invoiceId is used. The email address arrives asynchronously through
                // the handler below.
                invid = domainContext.SP_SubsListInvoices.Last().invoiceId;
                domainContext.GetEmailInvoice(invid).Completed += (ss, ee) =>
                {
                    InvokeOperation<string> op = (InvokeOperation<string>)ss;
                    if (!(string.IsNullOrEmpty(op.Value)))
                    {
                        Email = op.Value;
                    }
                };
            }

            string texthead = null;
            string textval = null;
            // SingleOrDefault expects at most one text row and throws if there are more.
            if (domainContext.CompTexts.Any())
            {
                texthead = domainContext.CompTexts.Select(x => x.TextHeading).SingleOrDefault();
                textval = domainContext.CompTexts.Select(x => x.TextVal).SingleOrDefault();
            }

            if (invid != null)
            {
                int reportId = 351;
                // Three chained callbacks run here. The first writes invid into the report 351
                // parameters. The second receives the saved parameter data id and opens the mail
                // sidebar. The third receives the new draft id and attaches the printed report.
                ReportHelper.SetReportParameters(reportId,
                    (reportParameter) =>            //Action 1 : Add report parameters
                    {
                        reportParameter.FormCtlValueId1 = invid;
                    },
                    (repParmDataId) =>              //Action 2 : Show email editor
                    {
                        if (repParmDataId != null)
                        {
                            MainPage.Instance.OnEmailButton_Click(null, null);
                            MailSidebar sideBar = (MailSidebar)SidebarFactory.GetSideBar(typeof(MailSidebar));
                            if (!sideBar.IsOpened)
                            {
                                // An error from Show is swallowed unless a debugger is attached,
                                // so the flow goes on to draft creation either way.
                                try { sideBar.Show(); }
                                catch { if (Debugger.IsAttached) { throw; } }
                            }


                            int? AdrId = null;
                            int? ObjId = null;
                            var subsModule = MainPage.Instance.Frame.Content as SubscriptionManagement;
                            // Only when the frame shows SubscriptionManagement is the draft linked
                            // to ObjId 4 and the current subscription customer's debtor id;
                            // otherwise both stay null.
                            if (subsModule != null)
                            {
                                ObjId = 4;
                                AdrId = subsModule.CurrentSubsCust.DebtorId;
                            }

                            sideBar.AddNewMailDraftWithDefaults(texthead, true, textval, true, false, Email, null, ObjId, AdrId, null, (draftId) =>    //Action 3 : Create actual mail draft
                            {
                                if (draftId.HasValue)
                                {
                                    int mailDraftId = draftId.Value;

                                    ReportDomainContext reportDomainContext = new ReportDomainContext();
                                    // The server prints the report with the saved parameters into
                                    // an attachment named "Invoice" on the draft, and a progress
                                    // window waits for it.
                                    var op = reportDomainContext.PrintReportToEmailAttachment(mailDraftId, repParmDataId.Value, "Invoice");
                                    OperationInProgressChildWindow f = new OperationInProgressChildWindow(op);
                                    f.Closed += (s1, e1) =>
                                    {
                                        //reload maildraft and add attachment,and open it for sending 
                                        sideBar.EditMailDraft(mailDraftId, true);
                                        this.DialogResult = true;
                                        ReportSideBar_ReportPrinted();
                                    };
                                    f.Show();
                                }//mail
                                else
                                {
                                    this.DialogResult = false;
                                }
                            });
                        }//repparamdata
                        else
                        {
                            this.DialogResult = false;
                        }
                    });
            }//report
            else
            {
                // Each failed step closes the window with DialogResult false: no invoice, no saved
                // parameters, or no draft id.
                this.DialogResult = false;
            }
        }
    }
}
