/*
 * Handles an InsertOrUpdateInvoice request by preparing a patch from it with InvoicePatchService,
 * applying it, and then doing follow-up work that depends on which fields the request says
 * changed. The patch object exposes both the invoice's Original values and its Current, patched
 * values, and later steps compare the two to describe what changed. If the invoice has a debtor,
 * the debtor label is read back from a database function after the first Execute and then applied
 * with a second Execute. Further steps can copy the payment status to sub-invoices, reset supply
 * dates on the invoice lines, and post a localized, private, automated conversation comment about
 * changes to the final invoice method, its comment or the remaining billing amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.BusinessModel.Invoices;
using WorkBook.Jobs.Logic.InvoicesOverview;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.Logic.Financial;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility.Enum;
using WorkBook.Shared.DataAccess.Utility.Extensions;
using WorkBook.Shared.DataAccess.Utility.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Conversation.Mentions;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Jobs;
using WorkBook.Shared.ServiceModel.DTO.Core.SharedObjects;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.DataAccess.Utility.Extensions.ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using Common = WorkBook.RestEngine.Common;
using WorkBook.PersonalExpense.Logic;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Jobs.DataAccess.Invoice.Dapper;
using WorkBook.Shared.ServiceModel.DTO.Core.Tax;
using WorkBook.Shared.ServiceModel.CustomDTO.Job.Invoices;

namespace WorkBook.Jobs.Module.Services.Invoices
{
    [Authenticate]
    public partial class InvoiceService : WorkBookService
    {
        /// <summary>
        /// Runs the steps in a fixed order: apply the patch, refresh the debtor label, update the
        /// sub-invoices, update the line supply dates, then write the conversation comment, so
        /// later steps read the patched values from po.Current.
        /// </summary>
        public async Task Any(InsertOrUpdateInvoice request)
        {
            var updateLabel = false;
            var afterdarklog = new List<InvoiceFinalizedLog>();
            // Prepare builds the patch from the request; po.Original is read later as the value
            // before the change and po.Current as the value after it.
            var po = new InvoicePatchService(this).Prepare(request);
            // The label is refreshed only when the patched invoice has a debtor; with no DebtorId,
            // DebtorLabel is left as the patch set it.
            if (po.Current.DebtorId != null)
            {
                updateLabel = true;
            }

            foreach (var log in afterdarklog)
            {
                await Db.InsertAsync(log);
            }
            await po.Execute();

            if (updateLabel)
            {
                // The label query runs only after the first Execute, keyed by the invoice Id; the
                // result goes into Current and a second Execute is run so that DebtorLabel is
                // applied as well.
                po.Current.DebtorLabel = await Db.SqlScalarAsync<string>("SELECT dbo.JobInvoiceGetLabel(@InvoiceId)", new { InvoiceId = po.Current.Id });
                await po.Execute();
            }
            // The flag is nullable, so a null value and false both skip this step.
            if (request.ForceUpdatePaymentStatusOfSubInvoices == true) 
            {
                // Writes only the PaymentStatusForSystemsWithoutFinance column, with the main
                // invoice's current value, to every invoice whose MainInvoiceId is this invoice's
                // Id.
                await Db.UpdateOnlyFieldsAsync<Invoice>(
                    new Invoice() { PaymentStatusForSystemsWithoutFinance = po.Current.PaymentStatusForSystemsWithoutFinance },
                    i => i.PaymentStatusForSystemsWithoutFinance,
                    i => i.MainInvoiceId == po.Current.Id);
            }
            // Both conditions must hold: the request must list "TimeOfSupplyOnLines" among its
            // changes and must carry SalesTaxMethodId 3.
            if (request.Changes.Contains("TimeOfSupplyOnLines") && request.SalesTaxMethodId == 3)
            {
                //Opdatering af fakturalinjers betjeningsdato.
                var supplyDate = await _invoiceLogic.GetSupplyDate(po.Current);
                // One supply date, worked out from the patched invoice, is written to the
                // SupplyDate column of every line of this invoice; no other column on the lines is
                // changed.
                await Db.UpdateOnlyFieldsAsync(new InvoiceLine { SupplyDate = supplyDate }, line => new { line.SupplyDate }, line => line.InvoiceId == po.Current.Id);
                // Listeners on the channel learn that this invoice's lines changed, and the
                // invoice and job ids are sent with the notice.
                this.SendToChannel("InvoiceLinesUpdated", new { InvoiceId = po.Current.Id, JobId = po.Current.JobId, Method = "Update" });
            }


            //Creates conversation comment if the final invoice method has been changed
            if (this.GetSystemVariable<int>(SystemVariableEnum.SuppressOldMessageSystem_IsActivated) != 1)
            {
                // The comment is written only when at least one of these three field names is in
                // the request's change list, so messageParts below always holds one to three
                // entries.
                if (request.Changes.Contains("FinalInvoiceMethod") ||
                    request.Changes.Contains("FinalInvoiceMethodComment") ||
                    request.Changes.Contains("RemainingBillingAmount"))
                {
                    // SingleAsync fetches the logged-in user's resource record, and its name and
                    // initials are joined as "Name @Initials" to mark who made the change.
                    var loggedInUser = await Db.SingleAsync<Resource>(x => x.Id == UserSession.UserId);
                    var loggedInUserFullName = loggedInUser.Name + " @" + loggedInUser.Initials;

                    // Each message text below is fetched for this one system-wide LCID, so the
                    // whole comment comes out in a single language.
                    var LCID = this.GetSystemVariable<int>(SystemVariableEnum.DefaultLCID);
                    var finalInvoiceMethodMessage = GetMessage(MessageEnum.ConvCommentFinalInvoiceMethod_FinalInvoiceMethod, LCID);
                    var finalInvoiceMethodCommentMessage = GetMessage(MessageEnum.ConvCommentFinalInvoiceMethod_FinalInvoiceMethodComment, LCID);
                    var remainingBillingAmountMessage = GetMessage(MessageEnum.ConvCommentFinalInvoiceMethod_RemainingBillingAmount, LCID);
                    var finalInvoiceMethodChangedMessage = GetMessage(MessageEnum.ConvCommentFinalInvoiceMethod_AllChanged, LCID);

                    var commentMessage = "";
                    var messageParts = new List<string>();
                    if (request.Changes.Contains("FinalInvoiceMethod")) messageParts.Add(finalInvoiceMethodMessage);
                    if (request.Changes.Contains("FinalInvoiceMethodComment")) messageParts.Add(finalInvoiceMethodCommentMessage);
                    if (request.Changes.Contains("RemainingBillingAmount")) messageParts.Add(remainingBillingAmountMessage);

                    // Joins the parts into a readable list: commas go between the earlier items
                    // and " & " before the last. With parts A, B and C, the loop gives i=0 "A, "
                    // (0+2 < 3), i=1 "B & " (1+2 == 3) and i=2 "C", which makes "A, B & C". Two
                    // parts give "A & B" and a single part is used as it is.
                    for (int i = 0; i < messageParts.Count(); i++)
                    {
                        commentMessage += messageParts[i];
                        if (i + 2 < messageParts.Count())
                        {
                            commentMessage += ", ";
                        }
                        else if (i + 2 == messageParts.Count())
                        {
                            commentMessage += " & ";
                        }
                    }

                    // Fills the summary template: ¤T1¤ becomes the joined list of changed fields
                    // and ¤T2¤ the user's name, and a newline is added so that the detail lines
                    // start on a line of their own.
                    commentMessage = finalInvoiceMethodChangedMessage.Replace("¤T1¤", commentMessage).Replace("¤T2¤", loggedInUserFullName) + "\n";
                    // Only the first character of the filled template is upper-cased; the rest of
                    // the text is kept as it is.
                    commentMessage = commentMessage.Substring(0, 1).ToUpper() + commentMessage.Substring(1);

                    if (request.Changes.Contains("FinalInvoiceMethod")) //New value
                    {
                        // The old and new method values are looked up as localized
                        // InvoiceVariationMethod enum entries, each shown as "SortIndex -
                        // Description". A null value is never looked up and is shown as an empty
                        // string.
                        wbEnum originalFinalInvoiceMethod = null, newFinalInvoiceMethod = null;
                        if (po.Original.FinalInvoiceMethod != null)
                        {
                            originalFinalInvoiceMethod = await this.ResolveAsync<wbEnum>(new WBEnumSingleRequest() { Id = WBEnumsEnum.InvoiceVariationMethod, Value = (int)po.Original.FinalInvoiceMethod, LCID = LCID }, "GET");
                        }
                        if (po.Current.FinalInvoiceMethod != null)
                        {
                            newFinalInvoiceMethod = await this.ResolveAsync<wbEnum>(new WBEnumSingleRequest() { Id = WBEnumsEnum.InvoiceVariationMethod, Value = (int)po.Current.FinalInvoiceMethod, LCID = LCID }, "GET");
                        }
                        // Picks one of three messages: removed when the new value is null (it
                        // names the old entry), added when only the old value was null, and
                        // changed otherwise, where ¤T1¤ is the new entry and ¤T2¤ the old one.
                        if (po.Current.FinalInvoiceMethod == null)
                        {
                            commentMessage += "\n" + GetMessage(MessageEnum.ConvComment_FinalInvoiceMethodRemoved, LCID).Replace("¤T1¤", originalFinalInvoiceMethod == null ? "" : originalFinalInvoiceMethod.SortIndex + " - " + originalFinalInvoiceMethod.Description);
                        }
                        else if (po.Original.FinalInvoiceMethod == null)
                        {
                            commentMessage += "\n" + GetMessage(MessageEnum.ConvComment_FinalInvoiceMethodAdded, LCID).Replace("¤T1¤", newFinalInvoiceMethod == null ? "" : newFinalInvoiceMethod.SortIndex + " - " + newFinalInvoiceMethod.Description);
                        }
                        else
                        {
                            commentMessage += "\n" + GetMessage(MessageEnum.ConvComment_FinalInvoiceMethodChanged, LCID).Replace("¤T1¤", newFinalInvoiceMethod == null ? "" : newFinalInvoiceMethod.SortIndex + " - " + newFinalInvoiceMethod.Description)
                                                                                                                        .Replace("¤T2¤", originalFinalInvoiceMethod == null ? "" : originalFinalInvoiceMethod.SortIndex + " - " + originalFinalInvoiceMethod.Description);
                        }
                        originalFinalInvoiceMethod = null;
                        newFinalInvoiceMethod = null;
                    }

                    if (request.Changes.Contains("FinalInvoiceMethodComment")) //New value
                    {
                        // The "removed" and "added" tests use IsNullOrEmpty, so an empty comment
                        // counts as no comment. The changed message puts the new text in ¤T1¤ and
                        // the old text in ¤T2¤.
                        if (string.IsNullOrEmpty(po.Current.FinalInvoiceMethodComment))
                        {
                            commentMessage += "\n" + GetMessage(MessageEnum.ConvComment_FinalInvoiceMethodCommentRemoved, LCID).Replace("¤T1¤", po.Original.FinalInvoiceMethodComment);
                        }
                        else if (string.IsNullOrEmpty(po.Original.FinalInvoiceMethodComment))
                        {
                            commentMessage += "\n" + GetMessage(MessageEnum.ConvComment_FinalInvoiceMethodCommentAdded, LCID).Replace("¤T1¤", po.Current.FinalInvoiceMethodComment);
                        }
                        else
                        {
                            commentMessage += "\n" + GetMessage(MessageEnum.ConvComment_FinalInvoiceMethodCommentChanged, LCID).Replace("¤T1¤", po.Current.FinalInvoiceMethodComment).Replace("¤T2¤", po.Original.FinalInvoiceMethodComment);
                        }
                    }

                    if (request.Changes.Contains("RemainingBillingAmount")) //New value
                    {
                        // Null means no amount, and null is tested before rounding. Amounts are
                        // rounded to two decimals and formatted with ToString, so 12.3456 appears
                        // as "12.35". The `?? 0` cannot change a value here, since each branch
                        // only reads an amount it has already found to be non-null.
                        if (po.Current.RemainingBillingAmount == null)
                        {
                            commentMessage += "\n" + GetMessage(MessageEnum.ConvComment_RemainingBillingAmountRemoved, LCID).Replace("¤T1¤", Math.Round(po.Original.RemainingBillingAmount ?? 0, 2).ToString());
                        }
                        else if (po.Original.RemainingBillingAmount == null)
                        {
                            commentMessage += "\n" + GetMessage(MessageEnum.ConvComment_RemainingBillingAmountAdded, LCID).Replace("¤T1¤", Math.Round(po.Current.RemainingBillingAmount ?? 0, 2).ToString());
                        }
                        else
                        {
                            commentMessage += "\n" + GetMessage(MessageEnum.ConvComment_RemainingBillingAmountChanged, LCID).Replace("¤T1¤", Math.Round(po.Current.RemainingBillingAmount ?? 0, 2).ToString()).Replace("¤T2¤", Math.Round(po.Original.RemainingBillingAmount ?? 0, 2).ToString());
                        }
                    }

                    //Used to insert comments from resource
                    var conversation = await this.ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceId = po.Current.Id, ReferenceType = (int)ReferenceTypeEnum.JobModelTask }, "GET");
                    // The lookup is by reference id and type, with the invoice Id as the reference
                    // id. When it finds no conversation, one is created through a PUT request with
                    // a private, automated headline comment, so the change comment below has a
                    // conversation to go in.
                    if (conversation == null)
                    {
                        var conversationWithComment = await this.ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest
                        {
                            Comment = GetMessage(MessageEnum.ConvComment_HeadlineComment),
                            PrivateComment = true,
                            JobId = po.Current.JobId,
                            ReferenceId = po.Current.Id,
                            ReferenceType = (int)ReferenceTypeEnum.JobModelTask,
                            AutomatedComment = true
                        }, "PUT");
                        // Copies the fields of the new conversation into a ConversationDTO, so
                        // that the same conversation.Id is used below whether the conversation was
                        // found or just created.
                        conversation = new ConversationDTO
                        {
                            CreateDate = conversationWithComment.Conversation.CreateDate,
                            CreateResourceId = conversationWithComment.Conversation.CreateResourceId,
                            GroupId = conversationWithComment.Conversation.GroupId,
                            Id = conversationWithComment.Id,
                            ReferenceId = conversationWithComment.ReferenceId,
                            ReferenceType = (int)ReferenceTypeEnum.JobModelTask,
                            IsDraft = conversationWithComment.Conversation.IsDraft,
                            IsPrivate = conversationWithComment.Conversation.IsPrivate,
                            JobId = conversationWithComment.Conversation.JobId,
                            LastCommentId = conversationWithComment.Conversation.LastCommentId,
                            LastPublicCommentId = conversationWithComment.Conversation.LastPublicCommentId,
                            Locked = conversationWithComment.Conversation.Locked,
                            ParentResourceId = conversationWithComment.Conversation.ParentResourceId,
                            Pinned = conversationWithComment.Conversation.Pinned
                        };
                    }

                    if (conversation != null)
                    {
                        // The assembled text is posted as a private, auto-inserted comment with
                        // empty HTML, so it is stored as plain text with its newlines.
                        await this.ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest()
                        {
                            ConversationId = conversation.Id,
                            IsPrivate = true,
                            Text = commentMessage,
                            HTML = "",
                            AutoInserted = true
                        }, "PUT");
                    }
                    commentMessage = null;
                }
            }
        }

    }
}
