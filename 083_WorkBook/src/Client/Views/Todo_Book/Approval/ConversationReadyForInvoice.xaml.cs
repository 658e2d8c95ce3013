/*
 * Lists subscriptions that are ready for invoicing and lets the user act on the selected row from
 * a context menu. The user can simulate an invoice in a dialog, generate invoices, or generate one
 * invoice and email it, and the list is reloaded after each of these. Generate-and-email runs as a
 * chain of callbacks: it loads the customer email, then the invoice list, then stores report
 * parameters, opens the mail sidebar, creates a draft, attaches the printed invoice and opens the
 * draft. The control is disabled while requests run, and each completion or early exit in the
 * chain turns it back on.
 */
namespace WorkBook.Client.Views.Todo_Book.Approval
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using Infrastructure.View;
    using WorkBook.UI.Infrastructure.View;
    using Server.Services.ConversationCenter;
    using Server.Services.FinanceAdministrator.Subscription;
    using Helper;
    using Server.Services.Report;

    public partial class ConversationReadyForInvoice : BaseUserControlView
    {
        /// <summary>
        /// Last invoice id from a generate-and-email run; each run clears it before loading.
        /// </summary>
        private int? invid;
        /// <summary>
        /// Backs the grid; every action below refreshes this context's query so the list shows the
        /// current state.
        /// </summary>
        ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();
        /// <summary>
        /// Used only by generate-and-email; its entity sets are cleared at the start of each run,
        /// so the completion handler reads only that run's results.
        /// </summary>
        SubscriptionDomainContext SubsdomainContext = new SubscriptionDomainContext();
        /// <summary>
        /// Recipient for the email draft, filled from SubsCust2s after the customer email query
        /// loads; each run clears it before loading.
        /// </summary>
        String Email = "";


        public ConversationReadyForInvoice()
        {
            NewLoadDataMethod = true;
            this.InitializeComponent();
            // The grid is bound to the entity set itself, so Refresh updates the rows in place
            // without rebinding.
            MainGrid.ItemsSource = domainContext.SubsscriptionReadyForInvoices;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // The refresh result is shown through the bound entity set, so the completion handler
            // has nothing to do.
            this.domainContext.Refresh<SubsscriptionReadyForInvoice>(this.domainContext.GetSubsscriptionReadyForInvoiceQuery()).Completed 
                += (s2, e2) =>  
                {
                };
        }

        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            // The menu opens only when a row is selected, so the menu handlers below can read
            // SelectedItem.
            if (MainGrid.SelectedItem != null)
            {
                Button button = (Button)sender;
                ContextMenuService.GetContextMenu(button).IsOpen = true;
            }
        }

        private void SimulateInvoice_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is built from the selected row's subscription id, customer id and company
            // id, and the list is reloaded when the dialog closes.
            FinanceAdministration.Monthly.Subscription.InvoiceDlg InDg = new FinanceAdministration.Monthly.Subscription
                .InvoiceDlg((MainGrid.SelectedItem as SubsscriptionReadyForInvoice).SubsId, (MainGrid.SelectedItem as SubsscriptionReadyForInvoice).SubsCustId, (MainGrid.SelectedItem as SubsscriptionReadyForInvoice).compid);
            InDg.Show();
            InDg.Closed += (s3, e3) => 
            {
                this.domainContext.Refresh<SubsscriptionReadyForInvoice>(this.domainContext.GetSubsscriptionReadyForInvoiceQuery()); 
            };
        }

        private void Generateinvoice_Click(object sender, RoutedEventArgs e)
        {
            // Selected rows without an invoice date are skipped; each dated row starts its own
            // invoice-list request.
            foreach (SubsscriptionReadyForInvoice item in MainGrid.SelectedItems)
            {
                
                if (item.Invoicedate != null)
                {
                    this.IsEnabled = false;
                    // A new context for each row keeps concurrent loads from sharing entity sets.
                    var tempDomainContext = new SubscriptionDomainContext();
                    tempDomainContext.Load(tempDomainContext.ListInvoiceQuery(item.SubsId, (DateTime)item.Invoicedate, item.SubsCustId,false, null)).Completed +=
                  (s2, e2) =>
                   {
                       var op = s2 as LoadOperation;
                       // On a failed load the control is re-enabled and the list is not refreshed.
                       if (RIAHelper.CheckError(s2 as OperationBase))
                       {
                           this.IsEnabled = true;
                           return;
                       }

                       this.IsEnabled = true;
                       this.domainContext.Refresh<SubsscriptionReadyForInvoice>(this.domainContext.GetSubsscriptionReadyForInvoiceQuery());
                   };
                }
            }
        }

        private void Generateinvoiceandemail_Click(object sender, RoutedEventArgs e)
        {
            // Without an invoice date nothing starts and the control stays enabled.
            if ((MainGrid.SelectedItem as SubsscriptionReadyForInvoice).Invoicedate != null)
            {
                this.IsEnabled = false;
                invid = null;
                Email = "";
                SubsdomainContext.SP_SubsListInvoices.Clear();
                SubsdomainContext.SubsCust2s.Clear();

                // The query is built now from the selected row but runs only after the email load
                // completes.
                var listInvoiceQuery = SubsdomainContext.ListInvoiceQuery((MainGrid.SelectedItem as SubsscriptionReadyForInvoice).SubsId, 
                    (DateTime)(MainGrid.SelectedItem as SubsscriptionReadyForInvoice).Invoicedate, 
                    (MainGrid.SelectedItem as SubsscriptionReadyForInvoice).SubsCustId,false,null);
                // The email load and the invoice load share SubsdomainContext; the invoice load
                // starts once the email load completes, so the handler reads SubsCust2s after it.
                SubsdomainContext.Load(SubsdomainContext.GetEmailQuery((MainGrid.SelectedItem as SubsscriptionReadyForInvoice).SubsCustId)).Completed += (s1, e1) =>
                {
                    SubsdomainContext.Load(listInvoiceQuery).Completed += ListInvoiceQuery_Completed;
                };
            }
        }

        private void ListInvoiceQuery_Completed(object sender, EventArgs e)
        {
            // From here every outcome ends by re-enabling the control, either directly or at the
            // end of a later callback.
            var op = sender as LoadOperation;
            if (RIAHelper.CheckError(sender as OperationBase))
            {
                this.IsEnabled = true;
                return;
            }

            // When several invoice rows come back, the last one's id is used.
            if (SubsdomainContext.SP_SubsListInvoices != null && SubsdomainContext.SP_SubsListInvoices.Any())
            {
                invid = SubsdomainContext.SP_SubsListInvoices.Last().invoiceId;
            }
            if (SubsdomainContext.SubsCust2s != null && SubsdomainContext.SubsCust2s.Any())
            {
                // The first customer row supplies the draft's recipient; if none loaded, Email
                // stays empty.
                Email = SubsdomainContext.SubsCust2s.First().Email;
            }

            // With no invoice id there is nothing to print, so the run ends here.
            if (invid != null)
            {
                // The invoice id goes into the first form-control slot of the report parameters
                // for this report id.
                int reportId = 364;
                Action<RepParmData> repParameters = reportParameter =>
                {
                    reportParameter.FormCtlValueId1 = invid;

                };

                // Receives the id of the stored parameter set; a null id ends the run without a
                // draft.
                Action<int?> callback = repParmDataId =>
                {
                    if (repParmDataId != null)
                    {
                        // Opens the email area on the main page first, then gets the mail sidebar
                        // instance from the factory.
                        MainPage.Instance.OnEmailButton_Click(null, null);
                        var sideBar = (Client.Controls.Sidebars.Topbar.MailSidebar)WorkBook.UI.Controls.Sidebars.SidebarFactory.GetSideBar(typeof(Client.Controls.Sidebars.Topbar.MailSidebar));
                        if (!sideBar.IsOpened)
                        {
                            // A failure to show the sidebar is swallowed, unless a debugger is
                            // attached, in which case it is rethrown.
                            try
                            {
                                sideBar.Show();
                            }
                            catch
                            {
                                if (System.Diagnostics.Debugger.IsAttached)
                                {
                                    throw;
                                }
                            }
                        }

                        // Creates a draft addressed to Email; the callback gets the new draft id,
                        // or null if no draft was made.
                        sideBar.AddNewMailDraftWithDefaults(
                            null, // contactId
                            true, // takenContactWasOwn
                            null, // draftSubjectTemplateCode
                            true, // takenTemplatesWereOwn
                            false, // useHtmlTemplate,
                            Email, // addEmail,
                            null, // addBcc,
                            null, // addCatgId,
                            null, // addAssignId,
                            null,
                            new Action<int?>(draftId =>
                            {
                                if (draftId == null)
                                {
                                    this.IsEnabled = true;
                                    return;
                                }
                                int mailDraftId = draftId.Value;
                                // Runs the attachment request through the control's dispatcher.
                                this.Dispatcher.Invoke(() =>
                                {

                                    var attachDomainContext = new ReportDomainContext();
                                    // Prints the stored report into the draft as an attachment
                                    // named Invoice; on success the draft opens for editing and
                                    // the list reloads.
                                    attachDomainContext.PrintReportToEmailAttachment(mailDraftId, (int)repParmDataId, "Invoice").Completed +=
                                        (ss, ee) =>
                                        {
                                            OperationBase op2 = ss as OperationBase;
                                            if (!op2.HasError)
                                            {
                                                sideBar.EditMailDraft(mailDraftId, true);
                                                this.domainContext.Refresh<SubsscriptionReadyForInvoice>(this.domainContext.GetSubsscriptionReadyForInvoiceQuery()); 
                                            }
                                            this.IsEnabled = true;
                                        };

                                });

                            }));
                    }
                    else
                    {
                        this.IsEnabled = true;
                    }
                };

                ReportHelper.SetReportParameters(reportId, repParameters, callback);
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        private void Jumptoagreement_Click(object sender, RoutedEventArgs e)
        {
            if (MainGrid.SelectedItem != null)
            {
                // The row's SubscriptionNumber is passed as the SubsId query value of the
                // subscription manager page.
                MainPage.Instance.NavigateTo("FinanceAdministration/Monthly/SubscriptionMgr?SubsId=" + (MainGrid.SelectedItem as SubsscriptionReadyForInvoice).SubscriptionNumber);
            }
        }
    }
}
