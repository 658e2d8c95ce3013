/*
 * Keeps the current user's mail drafts in a list bound to a RIA Services domain context and lets
 * the user create, edit, send and delete them from the sidebar. New drafts take defaults from
 * whichever page is shown in the main frame (GetDefaultsForMail) and are submitted to the server.
 * The draft's rich text body is then built with a DevExpress RichEditDocumentServer and stored as
 * a separate RichTextDocument through a second domain context. Editing opens one
 * MailControlDialogBox per draft, and closing it saves pending changes and may send the draft. The
 * isSending flag, together with the context's loading and submitting state, drives IsBusy, and a
 * successful send or delete removes drafts locally. All server work is asynchronous, so callers
 * get results through callbacks rather than return values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using ImageTools.IO.Png;
// using ImageTools.Utils; (namespace held by no part)
// using SharedResources; (namespace held by no part)
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Views;
using WorkBook.Server.Services;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.Server.Services.StorageProvider;
using WorkBook.Server.Services.Topbar;
using WorkBook.Server.Shared;
using MessageBoxType = WorkBook.Client.Controls.MessageBoxType;
using WorkBook.Client.Views.Home.SimpleTaskView;
using WorkBook.Client.Views.PipelineManagement.ActivityFollowUp;
// using WorkBook.Client.Views.PipelineManagement.PipelineEdit; (namespace held by no part)
using WorkBook.Client.Views.PipelineManagement;
using WorkBook.Client.Views.Selvovo;
using WorkBook.Client.Views.PipelineManagement.ProspectAccounts;
using WorkBook.Client.Views.FinanceAdministration.Daily;
using WorkBook.UI.Controls;
using WorkBook.UI.Controls.Sidebars;

// MailControlDialogBox is the client's dialog (WorkBook.Client.Controls); the file named it under WorkBook.Server.Services.Topbar, which holds no such type
namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public partial class MailSidebar : WorkBook.UI.Controls.Sidebars.BaseSidebar
    {

        #region Private classes

        /// <summary>
        /// Holds the values GetDefaultsForMail gathers from the current page; a property left null
        /// means no default, and AddNewMailDraftWithDefaults then falls back to its own argument or
        /// leaves the draft field null.
        /// </summary>
        private class MailDefaults
        {
            /// <summary>
            /// RefId, RefType and RefSubId are copied into the draft to link it to an object;
            /// ArchiveMail is set only when an id and a type are both known.
            /// </summary>
            public int? RefId { get; set; }
            public int? RefType { get; set; }
            public int? RefSubId { get; set; }
            public string EmailTo { get; set; }
            public string EmailCC { get; set; }
            public string Subject { get; set; }
            public string Body { get; set; }
        }

        #endregion Private classes

        #region Private fields

        /// <summary>
        /// Set just before a send call starts and cleared in the send completion handlers; while it
        /// is true, SendMailDraft and SendAllMailDrafts return without sending and IsBusy stays
        /// true.
        /// </summary>
        private bool isSending;

        #endregion Private fields

        #region Public fields

        /// <summary>
        /// Owns the MailDrafts entity set that the list box shows; the adds, deletes and sends in
        /// this class go through it, and its PropertyChanged events recompute IsBusy.
        /// </summary>
        public readonly MailSidebarDomainContext domainContext = new MailSidebarDomainContext();

        #endregion Public fields

        #region Private fields

        /// <summary>
        /// Separate context used to check the rich text editor setup and to load and save the
        /// RichTextDocument bodies of drafts; its submits are independent of domainContext's.
        /// </summary>
        private StorageProviderDomainContext storageDomainContext = new StorageProviderDomainContext();

        /// <summary>
        /// Drafts whose edit dialog is currently open; EditMailDraft checks it so a draft gets at
        /// most one dialog, and each dialog's Closed handler takes its draft out again.
        /// </summary>
        private List<MailDraft> openDrafts = new List<MailDraft>();

        #endregion Private fields

        #region Constructors

        public MailSidebar()
        {
            InitializeComponent();

            Header = SideBarHeader;

            // Subscribing here means IsBusy follows every load and submit the context starts from
            // now on.
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            // The list box shows the entity set itself, so adding to or removing from MailDrafts
            // updates the list with no further code.
            mailDraftListBox.ItemsSource = domainContext.MailDrafts;

            // The mail server settings are checked each time the sidebar opens.
            this.OnOpen += MailSidebar_OnOpen;

            // Runs once at construction; if the call reports an error the sidebar is disabled, and
            // from then on AddNewMailDraft throws for every new draft.
            var tmpInvokeOperation = storageDomainContext.RichTextEditorConfigured(true);
            tmpInvokeOperation.Completed += (ss, ee) =>
            {
                var tmpRichTextEditorConfiguredInvokeOperation = (InvokeOperation<bool>)ss;
                if (tmpRichTextEditorConfiguredInvokeOperation.HasError)
                {
                    IsEnabled = false;
                    return;
                }

                // Even when the call succeeds, a nonzero integer basic setting
                // "StorageProviderTemp" is required; if it is missing, not a number or zero, the
                // sidebar is disabled and an exception carrying a message is thrown from inside
                // this Completed handler.
                int iTemporaryStorageProviderRefType = 0;
                if (!int.TryParse(EnumMessageBasicSettingHelper.GetBasicSetting("StorageProviderTemp"), out iTemporaryStorageProviderRefType) || iTemporaryStorageProviderRefType == 0)
                {
                    IsEnabled = false;
                    throw new WorkBookMessageException("The temporary storage provider is not configured, please see system variable: 747");
                }
            };
        }

        #endregion Constructors

        #region Public methods

        /// <summary>
        /// Brings up a dialog for editing.
        /// </summary>
        /// <param name="draftId"></param>
        /// <param name="reload">Set true to force loading of the object.</param>
        public void EditMailDraft(int draftId, bool reload = false)
        {
            // If the draft is already in the loaded set and no reload is asked for, the dialog
            // opens at once; otherwise the set is reloaded first. Example: EditMailDraft(42) with
            // draft 42 loaded opens it directly, while EditMailDraft(42, true) clears the set,
            // reloads, then looks up 42.
            if (domainContext.MailDrafts.Any(x => x.DraftId == draftId) && !reload)
            {
                EditMailDraft(domainContext.MailDrafts.FirstOrDefault(x => x.DraftId == draftId));
            }
            else
            {
                // Clearing first empties the list until the load returns; if the load fails
                // nothing opens, and if draft 42 is not among the results FirstOrDefault gives
                // null and the overload below returns without a dialog.
                domainContext.MailDrafts.Clear();
                var tmpMailDraftLoadOperation = domainContext.Load(domainContext.GetMailDraftQuery());
                tmpMailDraftLoadOperation.Completed += (ss, ee) =>
                {
                    var tmpOperationBase = (OperationBase)ss;
                    if (!tmpOperationBase.HasError)
                        EditMailDraft(domainContext.MailDrafts.FirstOrDefault(x => x.DraftId == draftId));
                };
            }
        }

        /// <summary>
        /// Only a draft already stored on the server gets a dialog; null, or DraftId 0 for a draft
        /// not yet submitted, returns at once.
        /// </summary>
        public void EditMailDraft(MailDraft draft)
        {
            if (draft == null || draft.DraftId == 0)
            {
                return;
            }

            // Only the first call for a given draft shows a dialog; further calls while that
            // dialog is open do nothing.
            lock (openDrafts)
            {
                if (!openDrafts.Contains(draft))
                {
                    var editDialog = new MailControlDialogBox(draft, 0);
                    // The first Closed handler frees the draft for a later dialog; the second
                    // saves changes and may send.
                    editDialog.Closed += (ss, ee) => { openDrafts.Remove(draft); };
                    editDialog.Closed += editDialog_Closed;
                    // The dialog binds straight to the entity, so its edits show up in
                    // domainContext.HasChanges when it closes.
                    editDialog.DataContext = draft;
                    editDialog.Show();
                    openDrafts.Add(draft);
                }
            }
        }

        /// <summary>
        /// Pending changes are submitted before sending, so the server sends the saved version;
        /// with nothing pending the draft is sent straight away. HasChanges covers every pending
        /// change in the context, not only this draft's. A send happens only when DialogResult is
        /// true; false, or null when closed without a choice, just saves.
        /// </summary>
        private void editDialog_Closed(object sender, EventArgs e)
        {
            if (domainContext.HasChanges)
            {
                var tmpSubmitAction = domainContext.SubmitChanges(null, (sender as MailControlDialogBox).DialogResult);
                tmpSubmitAction.Completed += (ss, ee) =>
                {
                    var tmpSubmitAction2 = (SubmitOperation)ss;
                    if (!tmpSubmitAction2.HasError)
                    {
                        // If the submit fails nothing is sent, and the changes stay pending in the
                        // context.
                        if ((sender as MailControlDialogBox).DialogResult.GetValueOrDefault() &&
                          (sender as MailControlDialogBox).DialogResult.HasValue)
                            SendMailDraft((sender as MailControlDialogBox).CurrentDraft);
                    }
                };
            }
            else
            {
                if ((sender as MailControlDialogBox).DialogResult.GetValueOrDefault() && (sender as MailControlDialogBox).DialogResult.HasValue)
                    SendMailDraft((sender as MailControlDialogBox).CurrentDraft);
            }
        }

        /// <summary>
        /// Adds a new mail draft to the list.
        /// </summary>
        /// <param name="draft">The draft to add.</param>
        /// <param name="callback">The callback is invoked when the mail is added. If the mail couldn't be added it calls back with no value.</param>
        public void AddNewMailDraft(MailDraft draft, Action<int?> callback = null, bool openForEdit = false, bool reload = false)
        {
            // Disabled means the configuration check in the constructor failed; the exception is
            // thrown before anything is added.
            if (!IsEnabled)
            {
                throw new WorkBookMessageException();
            }

            // A missing user and sender are filled from the logged-in account and employee, so
            // callers may pass a bare draft.
            if (draft.UserId == 0)
            {
                draft.UserId = MainPage.Instance.CurrentAccount.UserID;
            }

            if (string.IsNullOrEmpty(draft.EmailFrom))
            {
                draft.EmailFrom = MainPage.Instance.CurrentEmployee.Email;
            }

            // Added to the bound set before the submit, so the draft appears in the list at once;
            // on failure RejectChanges removes it again, discarding any other pending changes in
            // the context too, and the callback gets null.
            domainContext.MailDrafts.Add(draft);
            var tmpSubmitOperation = domainContext.SubmitChanges();
            tmpSubmitOperation.Completed += (ss, ee) =>
            {
                var tmpSubmitOperation2 = (SubmitOperation)ss;
                if (tmpSubmitOperation2.HasError)
                {
                    domainContext.RejectChanges();
                    if (callback != null)
                    {
                        callback.Invoke(null);
                    }
                }
                else
                {
                    // After a successful submit the server-assigned DraftId is set; with
                    // openForEdit, EditMailDraft finds the draft already in the set unless reload
                    // is true. The callback then gets that id.
                    if (openForEdit)
                    {
                        EditMailDraft(draft.DraftId, reload);
                    }
                    if (callback != null)
                    {
                        callback.Invoke(draft.DraftId);
                    }
                }
            };
        }

        /// <summary>
        /// Retrieve a set of defaults for the mail dialog.
        /// </summary>
        /// <param name="callback">The method to call on completion. Always called also returns an empty MailDefault if no default could be found.</param>
        private void GetDefaultsForMail(Action<MailDefaults> callback)
        {
            // Chooses defaults by the type of page in the main frame, testing the types in order
            // and using the first that matches. A branch either hands its defaults to the
            // callback, directly or from a Completed handler after one or two server calls, and
            // returns, or it ends up at the empty MailDefaults at the bottom.
            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            if (MainPage.Instance.Frame.Content is JobBook)
            {
                var defaults = new MailDefaults();
                var jobBook = (JobBook)MainPage.Instance.Frame.Content;
                // Job defaults need a loaded job and a tab index above zero on the page; otherwise
                // control reaches the empty defaults at the end. The subject is id and name, e.g.
                // job 1200 named "Website" gives "1200 - Website", and the recipient is the job's
                // contact.
                if (jobBook.CurrentJob != null && System.Windows.Input.KeyboardNavigation.GetTabIndex(jobBook) > 0)
                {
                    defaults.Subject = string.Format("{0} - {1}", jobBook.CurrentJob.JobID, jobBook.CurrentJob.JobNavn);
                    defaults.RefId = jobBook.CurrentJob.JobID;
                    defaults.RefType = 1;
                    if (jobBook.CurrentJob.RessContact != null)
                    {
                        defaults.EmailTo = jobBook.CurrentJob.RessContact.Email;
                    }

                    // On the invoice tab the reference moves from the job to the invoice header's
                    // debtor, with the invoice id as sub reference, when the header has a debtor.
                    // CC comes from a company setting, and the invoice's own recipient replaces
                    // the job contact's address only when the server returns a non-empty one.
                    if (jobBook.tbiInvoice.IsSelected && jobBook.JobInvoice != null && jobBook.JobInvoice.JobInv != null)
                    {
                        if (((Views.Invoice.InvoiceHeader)jobBook.JobInvoice.HeaderTab.Content).Invoice.DebtorId != null)
                        {
                            defaults.RefType = 4;
                            defaults.RefId = ((Views.Invoice.InvoiceHeader)jobBook.JobInvoice.HeaderTab.Content).Invoice.DebtorId;
                            defaults.RefSubId = jobBook.JobInvoice.JobInv.InvoiceId;
                        }
                        // The two calls are chained, so the callback runs only once both have
                        // answered.
                        var tmpGetEmailCCFromCompanySetting7 = domainContext.GetEmailCCFromCompanySetting7();
                        tmpGetEmailCCFromCompanySetting7.Completed += (ss, ee) =>
                        {
                            var tmpEmailCC = (InvokeOperation<string>)ss;

                            defaults.EmailCC = tmpEmailCC.Value;

                            if (jobBook.JobInvoice != null && jobBook.JobInvoice.JobInv != null)
                            {
                                var tmpGetInvoiceEmailRecipient = domainContext.GetInvoiceEmailRecipient(jobBook.JobInvoice.JobInv.InvoiceId);
                                tmpGetInvoiceEmailRecipient.Completed += (sss, eee) =>
                                {
                                    var tmpGetInvoiceEmailRecipient2 = (InvokeOperation<string>)sss;
                                    if (!string.IsNullOrEmpty(tmpGetInvoiceEmailRecipient2.Value))
                                    {
                                        defaults.EmailTo = tmpGetInvoiceEmailRecipient2.Value;
                                    }
                                    callback.Invoke(defaults);
                                };
                            }
                            else
                            {
                                callback.Invoke(defaults);
                            }
                        };
                        // The callback runs later from the handler above, so returning here keeps
                        // the code below from invoking it a second time.
                        return;
                    }

                    // On the purchase order tab the recipient becomes the vendor contact's email
                    // from the server, replacing the job contact even when the server returns
                    // null.
                    if (jobBook.tbiPurchaseOrder.IsSelected && jobBook.PurchaseOrder != null && jobBook.PurchaseOrder.CurrentJobReq != null)
                    {
                        var tmpInvokeOperation = domainContext.GetPurchaseOrderEmail(jobBook.PurchaseOrder.CurrentJobReq.VendContactId);
                        tmpInvokeOperation.Completed += (sss, eee) =>
                        {
                            var work = (InvokeOperation<string>)sss;
                            defaults.EmailTo = work.Value;
                            callback.Invoke(defaults);
                        };
                        return;
                    }

                    // A job with neither tab special case keeps the job subject, reference and
                    // contact.
                    callback.Invoke(defaults);
                    return;
                }
            }
            else if (MainPage.Instance.Frame.Content is Selvovo)
            {
                // The selected resource gives recipient, subject and reference; with no resource
                // selected the empty defaults at the end are used.
                var currentRessourcecontactEmail = (Selvovo)MainPage.Instance.Frame.Content;
                if (currentRessourcecontactEmail.CurrentResource != null)
                {
                    callback.Invoke(new MailDefaults
                    {
                        EmailTo = currentRessourcecontactEmail.CurrentResource.Email,
                        Subject = currentRessourcecontactEmail.CurrentResource.Name,
                        RefId = currentRessourcecontactEmail.CurrentResource.RessourceID,
                        RefType = 2
                    });
                    return;
                }
            }
            else if (MainPage.Instance.Frame.Content is ActitvityFollowUpList)
            {
                // The selected activity row gives subject and resource reference but no recipient.
                var followUplist = (ActitvityFollowUpList)MainPage.Instance.Frame.Content;
                if (followUplist.ActivityFollowUpListGrid.SelectedItem != null)
                {
                    var followupitem = (ResourceActivityList)followUplist.ActivityFollowUpListGrid.SelectedItem;
                    callback.Invoke(new MailDefaults { Subject = followupitem.ResourceActivityTypeDescr, RefId = followupitem.ResourceId, RefType = 2 });
                    return;
                }
            }
            else if (MainPage.Instance.Frame.Content is Views.PipelineManagement.PipelineOverview)
            {
                // The page is the Views type and the grid rows are the Server.Services type of the
                // same name; the selected row gives subject and pipeline reference.
                var pipelinelist = (Views.PipelineManagement.PipelineOverview)MainPage.Instance.Frame.Content;
                if (pipelinelist.PipelineGrid.SelectedItem != null)
                {
                    var pipelineditm = (WorkBook.Server.Services.PipelineManagement.PipelineOverview)pipelinelist.PipelineGrid.SelectedItem;
                    callback.Invoke(new MailDefaults { Subject = pipelineditm.Title, RefId = pipelineditm.PipelineId, RefType = 3 });
                    return;
                }
            }
            else if (MainPage.Instance.Frame.Content is ProspectAccounts)
            {
                // The selected prospect gives recipient and reference, but no subject.
                var pipelinecontactlist = (ProspectAccounts)MainPage.Instance.Frame.Content;
                if (pipelinecontactlist.RessourcesGrid.SelectedItem != null)
                {
                    var pipelineconitm = (Ressource)pipelinecontactlist.RessourcesGrid.SelectedItem;
                    callback.Invoke(new MailDefaults { EmailTo = pipelineconitm.Email, RefId = pipelineconitm.RessourceID, RefType = 2 });
                    return;
                }
            }
            else if (MainPage.Instance.Frame.Content is AccountPayable)
            {
                // This branch returns even when no account matches; the email is looked up among
                // the accounts already loaded in the list control's context, and SingleOrDefault
                // expects at most one with that id.
                var arp = (AccountPayable)MainPage.Instance.Frame.Content;
                var defaults = new MailDefaults();
                defaults.RefId = arp.CurrentArpAccId;
                defaults.RefType = 4;

                var activeContact = arp.AccountPayableListControl.domainContext.ArpAccounts.SingleOrDefault(x => x.ArpAccId == arp.CurrentArpAccId);
                if (activeContact != null)
                {
                    defaults.EmailTo = activeContact.Email;
                }

                callback.Invoke(defaults);
                return;
            }
            else if (MainPage.Instance.Frame.Content is AccountsReceivable)
            {
                // Same lookup as for payables, using the receivable list control's loaded
                // accounts.
                var arp = (AccountsReceivable)MainPage.Instance.Frame.Content;
                var defaults = new MailDefaults();
                defaults.RefId = arp.CurrentArpAccId;
                defaults.RefType = 4;
                var activeContact = arp.AccountReceivableListControl.domainContext.ArpAccounts.SingleOrDefault(x => x.ArpAccId == arp.CurrentArpAccId);
                if (activeContact != null)
                {
                    defaults.EmailTo = activeContact.Email;
                }

                callback.Invoke(defaults);
                return;
            }
            else if (MainPage.Instance.Frame.Content is InvoiceManagement)
            {
                var defaults = new MailDefaults();
                var invoiceManagement = (InvoiceManagement)MainPage.Instance.Frame.Content;

                // Only the Approved tab's selected item gives an account reference and an invoice;
                // other tabs still get the company CC and nothing else.
                var approvedContainer = invoiceManagement.InvoiceManagementTab.SelectedContent as Approved;
                int? arpAccId = null;
                int? invoiceId = null;
                if (approvedContainer != null)
                {
                    var selected = approvedContainer.MainGrid.SelectedItem as Server.Services.FinanceAdministrator.InvoiceManagementItem;
                    if (selected != null)
                    {
                        arpAccId = selected.ArpAccId;
                        invoiceId = selected.InvId;
                    }
                }
                if (arpAccId != null)
                {
                    defaults.RefId = arpAccId.Value;
                    defaults.RefType = 4;
                }
                // This branch ends in the callback after one or, when an invoice is known, two
                // server calls.
                domainContext.GetEmailCCFromCompanySetting7().Completed += (ss, ee) =>
                {
                    var tmpEmailCC = (InvokeOperation<string>)ss;

                    defaults.EmailCC = tmpEmailCC.Value;
                    if (invoiceId != null)
                    {
                        domainContext.GetInvoiceEmailRecipient(invoiceId.Value).Completed += (sss, eee) =>
                        {
                            var invmailInvokeOperation = (InvokeOperation<string>)sss;
                            if (!string.IsNullOrEmpty(invmailInvokeOperation.Value))
                            {
                                defaults.EmailTo = invmailInvokeOperation.Value;
                            }

                            callback.Invoke(defaults);
                        };
                    }
                    else
                    {
                        callback.Invoke(defaults);
                    }
                };
                return;
            }
            else if (MainPage.Instance.Frame.Content is CreditorInvoiceEntry)
            {
                var defaults = new MailDefaults();
                var currentCreditorInvoiceEntryGrid = (CreditorInvoiceEntry)MainPage.Instance.Frame.Content;
                // A selected vendor invoice with an account gives only the account reference;
                // otherwise the empty defaults at the end apply.
                var selectedVendInv = currentCreditorInvoiceEntryGrid.creditorInvoiceEntryGrid.SelectedItem as Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.VendInv;
                if (selectedVendInv != null && selectedVendInv.ArpAccount != null && selectedVendInv.ArpAccount.ArpAccId != null)
                {
                    callback.Invoke(new MailDefaults
                    {
                        RefId = selectedVendInv.ArpAccount.ArpAccId.Value,
                        RefType = 4
                    });
                    return;
                }
            }
            else if (MainPage.Instance.Frame.Content is SimpleTaskListView)
            {
                // The selected task in the week view grid leads to its job's contact person.
                var taskList2Lv = (SimpleTaskListView)MainPage.Instance.Frame.Content;

                //Tasklist
                if (taskList2Lv != null)
                {
                    var tmpTask2 = taskList2Lv.TaskList2TabItem;

                    if (tmpTask2 != null)
                    {
                        var tmptbl = tmpTask2.grdMainTaskListWeekView;

                        if (tmptbl != null)
                        {
                            //Getting the selected task
                            var selrow = tmptbl.SelectedItem as Server.Services.Home.SimpleTaskView.TaskViewUser;

                            if (selrow != null)
                            {
                                // The server returns a string array read by position: name,
                                // contact email, a numeric id and CC email, so four elements are
                                // expected. The subject joins aboutTxt, task id, task text and job
                                // text, e.g. "Re:", 17, "Proofread", "Catalogue" gives "Re: 17 -
                                // Proofread, Catalogue"; the body is helloTxt, a space and the
                                // name.
                                var maildata = domainContext.getJobContactPerson(selrow.JobID);
                                maildata.Completed += (ss, ee) =>
                                {
                                    var tmpreturndata = (InvokeOperation<string[]>)ss;

                                    string[] tmpmaildata = tmpreturndata.Value;

                                    var strname = tmpmaildata[0];
                                    var strcontactmail = tmpmaildata[1];
                                    var strsendid = tmpmaildata[2];
                                    var strccmail = tmpmaildata[3]; 
                                    int number;
                                    if (strsendid.Length > 0)
                                    {
                                        number = Convert.ToInt32(strsendid);
                                    }
                                    var strAutoBCC = EnumMessageBasicSettingHelper.GetBasicSetting(811);

                                    callback.Invoke(new MailDefaults
                                    {
                                        EmailTo = strcontactmail,
                                        EmailCC = strccmail,
                                        Subject = aboutTxt.Text + " " + selrow.TaskId + " - " + selrow.TaskText + ", " + selrow.JobText,
                                        Body = helloTxt.Text + " " + strname,
                                        RefId = selrow.JobID,
                                        RefType = 1
                                    });
                                };
                                return;
                            }
                        }
                    }
                }
            }

            // Pages with no match, or matched pages with nothing selected, get an empty set of
            // defaults.
            callback.Invoke(new MailDefaults());
        }

        /// <summary>
        /// Quickly add a new maildraft with some defaults. You also have the option of opening the mail directly for sending.
        /// </summary>
        /// <param name="subject">The subject of the email. If the subject is also defined in the "defaults" of the mail the 'prefereDefaults' setting will decide who wins.</param>
        /// <param name="body">The body of the email, if bodyByte is specified this value will be ignored.</param>
        /// <param name="bodyByte">The rich text body of the mail, if given it takes presedance over 'body'. If not given the value of body is used as the body text.</param>
        /// <param name="openForEdit">Optional argument: set to true to open the created draft for editing/sending directly.</param>
        /// <param name="prefereDefaultSubject">Set to true if you want to prior the default subject over the one provided by the subject argument.</param>
        /// <param name="appendSignature">Optional argument: set to false if you don't want the signature automatically appended to the draft.</param>
        /// <param name="emailTo">Set a requested mail address to send to. If not provided the default address is used.</param>
        /// <param name="refType">As with generic drafts this refType specifies where to go when clicking in the Refresh table.</param>
        /// <param name="refId">As with generic drafts this refId specifices what object to relate the mail to. The type of the object is from the refType.</param>
        /// <param name="completed">Action performed on completion of the addition of the mail draft.</param>
        public void AddNewMailDraftWithDefaults(string subject = null, bool prefereDefaultSubject = true, string body = null,
            bool appendSignature = true, bool openForEdit = false, string emailTo = null, byte[] bodyByte = null,
            int? refType = null, int? refId = null, string ccMail = null, Action<int?> completed = null)
        {
            // Flow: defaults, then the draft record, then AddNewMailDraft, then the rich text
            // template load, then the body document saved under the new draft id, then an optional
            // edit dialog and the completed callback.
            GetDefaultsForMail(defaults =>
                {
                    // With prefereDefaultSubject true a non-null default subject wins, e.g.
                    // default "1200 - Website" against subject "Invoice" gives "1200 - Website";
                    // with false the argument wins and the default fills in only for null. Other
                    // fields take explicit arguments over defaults, each one separately.
                    // ArchiveMail is true when the defaults or the arguments supply both id and
                    // type, since && binds tighter than ||.
                    var draft = new MailDraft()
                    {
                        Subject = !prefereDefaultSubject ? subject ?? defaults.Subject : defaults.Subject ?? subject,
                        EmailTo = emailTo ?? defaults.EmailTo,
                        EmailFrom = MainPage.Instance.CurrentEmployee.Email,
                        UserId = MainPage.Instance.CurrentAccount.UserID,
                        RefId = refId ?? defaults.RefId,
                        RefType = refType ?? defaults.RefType,
                        RefSubId = defaults.RefSubId,
                        ArchiveMail = defaults.RefId != null && defaults.RefType != null || refId != null && refType != null,
                        EmailBCC = SettingHelper.GetAppSetting<bool>("EmailAutoBCC") ? MainPage.Instance.CurrentEmployee.Email : null,
                        EmailCC = ccMail ?? defaults.EmailCC,
                    };
                    // openForEdit is false here, so the dialog is opened only further down, after
                    // the body document has been saved.
                    AddNewMailDraft(draft, mailDraftId =>
                        {
                            // Return immediately if no id is given.
                            if (mailDraftId == null)
                            {
                                if (completed != null)
                                {
                                    completed.Invoke(null);
                                }
                                return;
                            }

                            // Load rich text editor configuration.
                            var configLoadOperation = storageDomainContext.Load(storageDomainContext.GetRichTextDocumentsQuery(9, MainPage.Instance.CurrentAccount.UserID), false);
                            // A load error shows a warning and is marked handled, so the draft
                            // still gets a body built from the text and the signature.
                            configLoadOperation.Completed += (ss, ee) =>
                                {
                                    var loadOperation = (LoadOperation<RichTextDocument>)ss;

                                    // Ignore the errors of no configurations and no rich text editor system variable.
                                    if (loadOperation.HasError)
                                    {
                                        WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(MessageRow.SidebarMail_Add_Configuration_Missing_RTE_Config) + Environment.NewLine + Environment.NewLine + loadOperation.Error.Message, "WorkBook", MessageBoxButtons.OK, MessageBoxType.Warning);
                                        loadOperation.MarkErrorAsHandled();
                                    }

                                    // Body order: Arial 10 as default font, then bodyByte as
                                    // OpenXml content when given or else the plain body, then two
                                    // line breaks, then the template or the employee's auto
                                    // signature.
                                    using (var richTextServer = new RichEditDocumentServer())
                                    {
                                        richTextServer.CreateNewDocument();
                                        richTextServer.Document.DefaultCharacterProperties.FontSize = 10;
                                        richTextServer.Document.DefaultCharacterProperties.FontName = "Arial";
                                        if (body != null && bodyByte == null)
                                            richTextServer.Document.AppendText(body);
                                        if (bodyByte != null)
                                        {
                                            using (var tmpStream = new MemoryStream(bodyByte))
                                            {
                                                richTextServer.Document.AppendDocumentContent(tmpStream, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                                            }
                                        }
                                        richTextServer.Document.AppendText(Environment.NewLine);
                                        richTextServer.Document.AppendText(Environment.NewLine);
                                        var tmpRichtTextDocuments = loadOperation.Entities;
                                        // Only exactly one loaded document with data counts as a
                                        // template; zero or several lead to the signature instead.
                                        if (tmpRichtTextDocuments != null && tmpRichtTextDocuments.Count() == 1 && tmpRichtTextDocuments.First().RichTextData != null)
                                        {
                                            using (var tmpStream = new MemoryStream(tmpRichtTextDocuments.First().RichTextData))
                                            {
                                                richTextServer.Document.AppendDocumentContent(tmpStream, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                                            }
                                        }
                                        else
                                        {
                                            //Signature is appended only if no template has been loaded.
                                            if (!string.IsNullOrEmpty(MainPage.Instance.CurrentEmployee.Autosign))
                                            {
                                                richTextServer.Document.AppendText(MainPage.Instance.CurrentEmployee.Autosign);
                                            }
                                        }

                                        // The document is saved as OpenXml bytes together with its
                                        // plain text, and the RichTextDocument is keyed to the new
                                        // draft id, which links the body to the draft.
                                        using (var tmpStream = new System.IO.MemoryStream())
                                        {
                                            richTextServer.SaveDocument(tmpStream, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                                            tmpStream.Seek(0, SeekOrigin.Begin);

                                            storageDomainContext.RichTextDocuments.Add(new RichTextDocument()
                                            {
                                                RefType = 8,
                                                RefId = mailDraftId.Value,
                                                PlainTextData = richTextServer.Text,
                                                RichTextData = tmpStream.ToArray()
                                            });
                                        }
                                    }

                                    // The edit dialog and the completed callback run once this
                                    // submit completes, whether or not it succeeded.
                                    storageDomainContext.SubmitChanges().Completed += (sss, eee) =>
                                        {
                                            if (openForEdit)
                                            {
                                                EditMailDraft(mailDraftId.Value);
                                            }
                                            if (completed != null)
                                                completed.Invoke(mailDraftId);
                                        };
                                };
                        }, openForEdit:false, reload:false);
                });
        }

        /// <summary>
        /// Adds a new mail draft with a template loaded into the text.
        /// </summary>
        /// <param name="draft">The base data for the draft.</param>
        public void AddNewMailDraftWithTemplate(MailDraft draft, int templateId)
        {
            // The template is loaded by id for the current company; an anonymous object with
            // templateId and draft travels as the load's user state, and
            // LoadTemplateForNewDraft_Completed reads both back through dynamic.
            if (draft == null)
                draft = new MailDraft();
            var fetchTemplate = domainContext.Load(domainContext.GetMailTemplatesQuery(MainPage.Instance.CurrentCompany.CompID).Where(x => x.TemplateId == templateId), null, new { templateId, draft });
            fetchTemplate.Completed += LoadTemplateForNewDraft_Completed;
        }

        /// <summary>
        /// Sends an existing mail draft once.
        /// </summary>
        /// <param name="draft">The mail draft to send.</param>
        public void SendMailDraft(MailDraft draft)
        {
            // A draft with no receiver is refused with a message; one with no subject needs the
            // user's OK first; otherwise it is sent with a progress window. Each send passes the
            // draft as the operation's user state so SendDraftDone_Completed can remove it.
            if (isSending)
                return;

            // If no email to.
            if (string.IsNullOrEmpty(draft.EmailTo))
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(MessageRow.SidebarMail_Cant_Send_No_Receiver));
                return;
            }

            // If no subject.
            if (string.IsNullOrEmpty(draft.Subject))
            {
                var noSubjectDialog = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(MessageRow.SidebarMail_Do_You_Wish_To_Continue_No_Subject), MessageBoxButtons.OKCancel, MessageBoxType.Question);
                noSubjectDialog.Closed += (ss, ee) =>
                {
                    if (noSubjectDialog.DialogResult.GetValueOrDefault() && noSubjectDialog.DialogResult.HasValue)
                    {
                        isSending = true;
                        // Changing isSending raises no event, so the handler is called directly to
                        // recompute IsBusy.
                        domainContext_PropertyChanged(this, null);
                        var tmpSendMailOperation = domainContext.SendMail(draft.DraftId, null, draft);
                        tmpSendMailOperation.Completed += SendDraftDone_Completed;
                    }
                };
                noSubjectDialog.Show();
                return;
            }

            isSending = true;
            domainContext_PropertyChanged(this, null);

            // The draft given last comes back as the operation's UserState in
            // SendDraftDone_Completed.
            var operation = domainContext.SendMail(draft.DraftId, null, draft);
            operation.Completed += SendDraftDone_Completed;


            // Progress dialog for the send operation.
            new OperationInProgressChildWindow(operation, EnumMessageBasicSettingHelper.GetMessage(MessageRow.SidebarMail_Sending), null).Show();
        }

        /// <summary>
        /// Send all mail drafts in one go.
        /// </summary>
        public void SendAllMailDrafts()
        {
            // The server sends every draft in one call; SendAllMailDrafts_Completed then removes
            // all local drafts on success.
            if (isSending)
                return;

            isSending = true;
            domainContext_PropertyChanged(this, null);

            var operation = domainContext.SendAllMails();
            operation.Completed += SendAllMailDrafts_Completed;
        }

        /// <summary>
        /// Deletes a mail draft from the list.
        /// </summary>
        /// <param name="draft">The mail draft to delete.</param>
        public void DeleteMailDraft(MailDraft draft)
        {
            // On a failed submit RejectChanges puts the draft back; once the list is empty the
            // sidebar hides.
            domainContext.MailDrafts.Remove(draft);
            domainContext.SubmitChangesWhenReady(operation =>
                {
                    if (operation.HasError)
                    {
                        domainContext.RejectChanges();
                    }

                    if (domainContext.MailDrafts.Count == 0)
                    {
                        Hide();
                    }
                });
        }

        /// <summary>
        /// Deletes all mail drafts from the list.
        /// </summary>
        public void DeleteAllMailDrafts()
        {
            // The set is copied first, since removing entities while enumerating the set itself
            // would change it during iteration.
            foreach (var mailDraft in domainContext.MailDrafts.ToArray())
            {
                domainContext.MailDrafts.Remove(mailDraft);
            }
            domainContext.SubmitChangesWhenReady(operation =>
                {
                    if (operation.HasError)
                    {
                        domainContext.RejectChanges();
                    }

                    if (domainContext.MailDrafts.Count == 0)
                    {
                        Hide();
                    }
                });
        }

        /// <summary>
        /// Manually reload the data.
        /// </summary>
        public override void ReLoadData()
        {
            // Clears and reloads the set; nothing here waits for the result, and the list fills
            // when the load completes.
            domainContext.MailDrafts.Clear();
            domainContext.Load(domainContext.GetMailDraftQuery());
        }

        #endregion Public methods

        #region Domain context handlers

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy while the context loads or submits or a send is running;
            // mailDraftListBox_ItemClicked uses this to ignore clicks.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting || isSending;
        }

        #endregion Domain context handlers

        #region Event handlers

        private void LoadTemplateForNewDraft_Completed(object sender, EventArgs e)
        {
            // When the load reports no error, Single expects the requested template among the
            // loaded entities; its subject and body overwrite the draft's, and AddNewMailDraft
            // with openForEdit true opens the dialog once the draft is saved.
            var operation = sender as LoadOperation<MailTemplate>;
            if (!operation.CheckError())
            {
                var template = operation.Entities.Single(x => x.TemplateId == ((dynamic)operation.UserState).templateId);
                var tmpDraft = (MailDraft)((dynamic)operation.UserState).draft;
                tmpDraft.Subject = template.Subject;
                tmpDraft.Body = template.Body;
                AddNewMailDraft(tmpDraft, null, true);
            }
        }

        private void SendAllMailDrafts_Completed(object sender, EventArgs e)
        {
            // After a successful send-all every loaded draft is removed and the deletion
            // submitted; isSending is reset whether the send succeeded or not.
            var operation = sender as InvokeOperation;
            if (!operation.CheckError())
            {
                foreach (var draft in domainContext.MailDrafts.ToArray())
                {
                    domainContext.MailDrafts.Remove(draft);
                }
                domainContext.SubmitChangesWhenReady(submitOperation =>
                    {
                        if (submitOperation.HasError)
                            domainContext.RejectChanges();
                        if (domainContext.MailDrafts.Count == 0)
                            Hide();
                    });
            }
            isSending = false;
            domainContext_PropertyChanged(this, null);
        }

        /// <summary>
        /// isSending is cleared first, so IsBusy drops even when the send failed.
        /// </summary>
        private void SendDraftDone_Completed(object sender, EventArgs e)
        {
            isSending = false;
            domainContext_PropertyChanged(this, null);
            var operation = sender as InvokeOperation;
            // Server message keys 64487 and 64488 end the send without removing the draft from the
            // list, so the draft stays for a later attempt; any other error also keeps the draft,
            // and only a successful send removes it locally.
            if (operation.HasError && new int[] { 64487, 64488 }.Contains(operation.Error.ParseServerMessage().Key))
            {
                // Quiet completion of operation. 
            }
            else if (!operation.HasError)
            {
                // The draft comes from the operation's user state; the Contains check skips
                // removal when it is no longer in the set, and the submit then stores any pending
                // deletion.
                var draft = operation.UserState as MailDraft;
                if (domainContext.MailDrafts.Contains(draft))
                {
                    domainContext.MailDrafts.Remove(draft);
                }
                domainContext.SubmitChangesWhenReady(submitOperation =>
                {
                    if (submitOperation.HasError)
                        domainContext.RejectChanges();
                    if (domainContext.MailDrafts.Count == 0)
                        Hide();
                });
            }
        }

        /// <summary>
        /// Handles the sequenced batch started by SendAllMails_Click once every send in it has
        /// finished.
        /// </summary>
        private void batchSendMail_Completed(BatchLoaderV2CompletedEventArgs e)
        {
            foreach (var operation in e.Operations)
            {
                // Each operation's user state is the draft it sent, so every successful operation
                // in the batch drops its draft from the list.
                if (operation.UserState is MailDraft && !operation.HasError)
                    domainContext.MailDrafts.Remove(operation.UserState as MailDraft);
            }
            isSending = false;
            // Drafts whose send failed stay in the list; the submit deletes only those removed
            // above.
            domainContext.SubmitChangesWhenReady(operation =>
                {
                    if (operation.HasError)
                        domainContext.RejectChanges();
                });
        }

        private void IsMailServerSettingsValid_Completed(object sender, EventArgs e)
        {
            // When the check succeeds but the server says the settings are invalid, the user is
            // warned; opening and sending are not blocked here.
            var operation = sender as InvokeOperation<bool>;
            if (!operation.CheckError())
            {
                if (!operation.Value)
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(MessageRow.SidebarMail_Mail_Settings_Not_Valid));
                }
            }
        }

        #endregion Event handlers

        #region User interface handlers

        private void mailDraftListBox_ItemClicked(object sender, ListBoxItem item)
        {
            // Clicks are ignored while busy, so a draft is not opened during a load, submit or
            // send.
            if (!IsBusy && item.DataContext is MailDraft)
            {
                EditMailDraft(item.DataContext as MailDraft);
            }
        }

        private void MailSidebar_OnOpen(object sender, EventArgs e)
        {
            // Each opening starts a fresh settings check.
            domainContext.IsMailServerSettingsValid().Completed += IsMailServerSettingsValid_Completed;
        }

        private void CreateNewButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // A new draft gets defaults from the current page and opens for editing once its body
            // is saved.
            AddNewMailDraftWithDefaults(openForEdit: true);
        }

        private void DeleteButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The button sits in a list item, so its DataContext is that row's draft.
            DeleteMailDraft((sender as Button).DataContext as MailDraft);
        }

        private void SendButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // As with delete, the row's draft comes from the button's DataContext.
            SendMailDraft((sender as Button).DataContext as MailDraft);
        }

        private void DeleteAllButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Deletes only the drafts selected in the list, after a confirmation whose message
            // shows their count; a failed submit puts them back.
            var confirmDeleteDialog = new WorkBookMessageInputBox("WorkBook", String.Format(EnumMessageBasicSettingHelper.GetMessage(MessageRow.SidebarMail_Do_You_Wish_To_Delete_mails), (mailDraftListBox.SelectedItems.Count)), MessageBoxButtons.OKCancel, MessageBoxType.Question);
            confirmDeleteDialog.Closed += (ss, ee) =>
            {
                if (confirmDeleteDialog.DialogResult.GetValueOrDefault() && confirmDeleteDialog.DialogResult.HasValue)
                {
                    // The selection is copied first, because removing drafts changes the list's
                    // selected items.
                    foreach (var draft in mailDraftListBox.SelectedItems.Cast<MailDraft>().ToArray())
                    {
                        domainContext.MailDrafts.Remove(draft);
                    }
                    domainContext.SubmitChangesWhenReady(operation =>
                        {
                            if (operation.HasError)
                                domainContext.RejectChanges();
                        });
                }
            };
            confirmDeleteDialog.Show();
        }

        private void SendAllMails_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // With nothing selected no dialog is shown and nothing is sent.
            if (mailDraftListBox.SelectedItems.Count == 0)
                return;

            var confirmDeleteDialog = new WorkBookMessageInputBox("WorkBook", String.Format(EnumMessageBasicSettingHelper.GetMessage(MessageRow.SidebarMail_Do_You_Wish_To_Send_Mails), (mailDraftListBox.SelectedItems.Count)), MessageBoxButtons.OKCancel, MessageBoxType.Question);
            confirmDeleteDialog.Closed += (ss, ee) =>
            {
                if (confirmDeleteDialog.DialogResult.GetValueOrDefault() && confirmDeleteDialog.DialogResult.HasValue)
                {
                    isSending = true;
                    domainContext_PropertyChanged(this, null);
                    var batchLoader = new BatchLoaderV2(domainContext);
                    foreach (var item in mailDraftListBox.SelectedItems)
                    {
                        if (item is MailDraft)
                            batchLoader.Add(() => domainContext.SendMail((item as MailDraft).DraftId, null, item));
                    }
                    // Sequenced mode runs the sends one after another and calls
                    // batchSendMail_Completed once with all the operations.
                    batchLoader.Load(BatchLoaderV2.BatchLoaderMode.Sequenced, batchSendMail_Completed);
                }
            };
            confirmDeleteDialog.Show();
        }

        #endregion User interface handlers
    }
}
