/*
 * Finds suggested email recipients for a mail draft or for a job, invoice or pipeline record, and
 * returns them as lists of MailVisualizationResource. The draft request loads the draft and picks
 * another Get overload by the draft's reference type. Invoice and pipeline requests first load
 * their record through ResolveAsync, then reuse the job list or the resource request. Every
 * request needs an authenticated caller in the Employee role.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;

namespace WorkBook.Mail.Module.Services.Visualization
{
    [Authenticate]
    [RequiredRole("Employee")]
    partial class MailResourceVisualizationService : WorkBookService
    {
        #region JobResource
        public async Task<List<MailVisualizationResource>> Get(DraftSuggestedRecipientEmailVisualizationRequest request)
        {
            // A draft id with no stored row gives null, while the invoice and pipeline overloads
            // give an empty list when their record is missing.
            var draft = await Db.SingleByIdAsync<MailDraft>(request.DraftId);
            if (draft == null)
            {
                return null;
            }

            // The reference type is cast to a nullable enum. A null type or a type with no case
            // here falls through to the final return null.
            switch ((MailDraftReferenceType?)draft.ReferenceType)
            {
                case MailDraftReferenceType.Job:
                    // A job, resource or pipeline draft with no ReferenceId breaks out of the
                    // switch and returns null.
                    if (draft.ReferenceId.HasValue)
                    {
                        return await Get(new JobSuggestedRecipientEmailVisualizationRequest() { Id = draft.ReferenceId.Value });
                    }

                    break;
                case MailDraftReferenceType.Resource:
                    if (draft.ReferenceId.HasValue)
                    {
                        return await Get(new ResourceSuggestedRecipientEmailVisualizationRequest() { Id = draft.ReferenceId.Value });
                    }

                    break;
                case MailDraftReferenceType.Pipeline:
                    if (draft.ReferenceId.HasValue)
                    {
                        return await Get(new PipelineSuggestedRecipientEmailVisualizationRequest() { Id = draft.ReferenceId.Value });
                    }

                    break;
                case MailDraftReferenceType.Invoice:
                    {
                        // For invoice drafts, ReferenceId is read as a debtor id and
                        // ReferenceSubId as an invoice id. The results of both lookups are merged
                        // into this list.
                        var FinalResources = new List<MailVisualizationResource>();
                        if (draft.ReferenceId.HasValue)
                        {
                            var debtor = await ResolveAsync<FinancialPartner>(new Shared.ServiceModel.Requests.FinanceAdministration.Debtor.DebtorRequest()
                                { Id = draft.ReferenceId.Value });
                            if (debtor != null)
                            {
                                // Email wins over InvoicingEmail. For example, an empty Email and
                                // an InvoicingEmail of "a@b" add one entry with "a@b". If both are
                                // empty, the debtor adds nothing.
                                var email = "";
                                if (!string.IsNullOrEmpty(debtor.Email))
                                {
                                    email = debtor.Email;
                                }
                                else if (!string.IsNullOrEmpty(debtor.InvoicingEmail))
                                {
                                    email = debtor.InvoicingEmail;
                                }

                                if (!string.IsNullOrEmpty(email))
                                {
                                    FinalResources.Add(new MailVisualizationResource()
                                    {
                                        Id = debtor.Id,
                                        Name = debtor.ContactName,
                                        Email = email,
                                    });
                                }
                            }
                        }

                        // The invoice's job recipients are appended after the debtor entry, so the
                        // debtor comes first.
                        if (draft.ReferenceSubId.HasValue)
                        {
                            var visualizationResource = await Get(new InvoiceSuggestedRecipientEmailVisualizationRequest()
                                { Id = draft.ReferenceSubId.Value });
                            if (visualizationResource != null && visualizationResource.Any())
                            {
                                FinalResources.AddRange(visualizationResource);
                            }
                        }

                        // If neither lookup found anyone, this breaks to the final return null
                        // instead of returning an empty list.
                        if (FinalResources.Any())
                        {
                            return FinalResources;
                        }

                        break;
                    }
                case MailDraftReferenceType.General:
                    // General drafts pass the draft's ResourceId as the id and ignore ReferenceId,
                    // with no HasValue check.
                    return await Get(new GeneralSuggestedRecipientEmailVisualizationRequest() { Id = draft.ResourceId });
            }

            return null;
        }

        public async Task<List<MailVisualizationResource>> Get(JobSuggestedRecipientEmailVisualizationRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            // The request's Id is passed straight through as the job id.
            return await GetJobResourceList(request.Id);
        }

        public async Task<List<MailVisualizationResource>> Get(InvoiceSuggestedRecipientEmailVisualizationRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            var invoice = await ResolveAsync<Invoice>(new Shared.ServiceModel.Requests.Job.Invoices.InvoiceRequest()
            {
                Id = request.Id
            });

            // An invoice that can't be resolved gives an empty list. Otherwise the invoice's JobId
            // picks the job's recipients.
            if (invoice == null)
            {
                return new List<MailVisualizationResource>();
            }

            return await GetJobResourceList(invoice.JobId);
        }

        public async Task<List<MailVisualizationResource>> Get(PipelineSuggestedRecipientEmailVisualizationRequest request)
        {
            // The pipeline's ResourceId is handed to the resource overload, so a pipeline's
            // suggestions are those of its resource.
            var pipe = await ResolveAsync<PipelineVisualization>(new PipelineRequest() { Id = request.Id });
            if (pipe == null)
            {
                return new List<MailVisualizationResource>();
            }

            return await Get(new ResourceSuggestedRecipientEmailVisualizationRequest() { Id = pipe.ResourceId });
        }
        #endregion
    }
}
