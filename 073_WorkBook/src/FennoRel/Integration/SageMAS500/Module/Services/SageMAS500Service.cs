/*
 * Serves the Sage MAS500 integration endpoints: job lookup by codes, reading and updating a
 * purchase order, listing AP creditor invoices, and importing AP invoices as creditor invoices.
 * Every endpoint first checks the integration full-access permission, and throws inside its own
 * try block when the check fails, so the denial goes through HandleException like any other error.
 * The Post import builds its lookups up front: currency mappings, job-to-company and price list,
 * and PO status. It then validates each invoice and writes it inside its own transaction, creating
 * creditor invoices and updating job totals before committing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using FennoRel.Integration.SageMAS500.Module.Repositories;
using FennoRel.Integration.SageMAS500.Module.Services.Helpers;
using FennoRel.RestEngine;
using FennoRel.Shared.DataAccess.Extensions;
using FennoRel.Shared.ServiceModel;
using FennoRel.Shared.ServiceModel.DTO.Core;
using FennoRel.Shared.ServiceModel.DTO.Core.Activities;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using FennoRel.Shared.ServiceModel.DTO.FollowUp;
using FennoRel.Shared.ServiceModel.DTO.Integration.SageMAS500;
using FennoRel.Shared.ServiceModel.Requests.Integration.SageMAS500;
using FennoRel.Shared.ServiceModel.Responses.Integration.SageMAS500;
using FennoRel.Shared.ServiceModel.Responses.Subscription.Users;
using FennoRel.Shared.Constants;

namespace FennoRel.Integration.SageMAS500.Module.Services
{
    #region Authentication
    // ServiceStack rejects unauthenticated callers before any of these methods run; the permission
    // checks below add a per-endpoint authorization rule on top.
    [Authenticate]
    #endregion
    public class SageMAS500Service : FennoRelService
    {
        #region Public Methods
        /// <summary>
        /// Returns the jobs found for the requested MAS job codes; a permission failure or lookup
        /// error is passed to HandleException with the generic API error message.
        /// </summary>
        public async Task<MASJobsResponse> Get(MASJobsRequest request)
        {
            try
            {
                if (!HasPermissions(request, CommonPermissionConstants.IntegrationSageMas500PermissionFullAccess.ToSingleSet()))
                {
                    throw new UnauthorizedAccessException("You do not have permission for this resource");
                }

                JobLookup repo = new JobLookup(DataCtx);
                var jobs = await repo.MASGetJobsByCodesAsync(request.MASJobCodes);

                return new MASJobsResponse {
                    Jobs = jobs
                };
            }
            catch (Exception ex)
            {
                HandleException(Constants.API_ERROR_RESPONSE_MESSAGE, ex);
            }

            // Reached only when HandleException returns instead of throwing, so callers then
            // receive a null response.
            return null;
        }
        #endregion

        #region PO Get/Put
        /// <summary>
        /// Reads one purchase order by Id and CompanyId; a request missing either value makes
        /// .Value throw, and that error goes to the catch block.
        /// </summary>
        public async Task<MASPOResponse> Get(MASPORequest request)
        {
            const string Description = "Get Sage MAS500 PO";

            try
            {
                if (!HasPermissions(request, CommonPermissionConstants.IntegrationSageMas500PermissionFullAccess.ToSingleSet()))
                {
                    throw new UnauthorizedAccessException("You do not have permission for this resource");
                }

                JobLookup repo = new JobLookup(DataCtx);

                return new MASPOResponse { PurchaseOrder = await repo.MASGetPOAsync(request.Id.Value, request.CompanyId.Value) };
            }
            catch (Exception ex)
            {
                HandleException(Fail + Description, ex);
            }

            return null;
        }

        public async Task<object> Put(MASPORequest request)
        {
            const string Description = "Get Sage MAS500 PO";

            try
            {
                if (!HasPermissions(request, CommonPermissionConstants.IntegrationSageMas500PermissionFullAccess.ToSingleSet()))
                {
                    throw new UnauthorizedAccessException("You do not have permission for this resource");
                }

                // Loads every row of the approval DTO and filters in memory, taking the first row
                // whose Id matches.
                var po = (await DataCtx.SelectAsync<GetPurchaseOrdersForApprovalDTO>()).FirstOrDefault(x => {
                    // Note: this is Id on FollowUpApprovalOrderLookup (NOT FollowUpApprovalOrder)
                    return x.Id == request.Id.Value;
                }
                );

                // An unmatched Id is silently ignored, and the caller still gets NoContent.
                if (po != null)
                {
                    // The AP invoice id and number are overwritten together only when an id is
                    // supplied, while MASPONumber is always overwritten, even with null.
                    if (request.MASAPInvoiceId.HasValue)
                    {
                        po.MASAPInvoiceId = request.MASAPInvoiceId.Value;
                        po.MASAPInvoiceNumber = request.MASAPInvoiceNumber;
                    }

                    po.MASPONumber = request.MASPONumber;

                    // OrmLite Save inserts or updates the row by its primary key.
                    await DataCtx.SaveAsync(po);
                }

                return NoContent();

            }
            catch (Exception ex)
            {
                HandleException(Fail + Description, ex);
            }

            return null;
        }
        #endregion

        #region AP Invoices
        public async Task<MASAPInvoicesResponse> Get(MASAPInvoicesRequest request)
        {
            try
            {
                if (!HasPermissions(request, CommonPermissionConstants.IntegrationSageMas500PermissionFullAccess.ToSingleSet()))
                {
                    throw new UnauthorizedAccessException("You do not have permission for this resource");
                }

                MASAPInvoiceLookup repo = new MASAPInvoiceLookup(DataCtx);
                // Passes 1 to the lookup when the user's Splitgst default is set, otherwise 0.
                int force = JobsAndDefaults.Users.Splitgst ? 1 : 0;

                // These CreditorTransIds have already been sent using this API. 
                // Must exclude them otherwise we pay contractors twice!
                var excludeCreditorTransIds = DataCtx.Select<ECLAPInvoiceLookup>(x => x.CompanyId == 1 && x.CreditorTransId > 0).Select(x => x.CreditorTransId.ToString()).ToList();

                // The exclusion list built above covers only company 1 rows with a positive
                // CreditorTransId, passed as strings.
                var ctx = new CreditorInvoiceLookup(DataCtx);
                var inv = await ctx.MASGetCreditorInvoiceAsync(request.CompanyId, request.Id, JobsAndDefaults.VAT_Constructors, force, excludeCreditorTransIds);

                // Only the CreditorInvoices collection of the lookup result is returned.
                return new MASAPInvoicesResponse { CreditorInvoices = inv.CreditorInvoices};
            }
            catch (Exception ex)
            {
                HandleException(Constants.API_ERROR_RESPONSE_MESSAGE, ex);
            }

            return null;
        }

        public async Task<object> Post(MASAPInvoicesRequest request)
        {
            const string Description = "Post Sage MAS500 AP Invoices";

            try
            {
                if (!HasPermissions(request, CommonPermissionConstants.IntegrationSageMas500PermissionFullAccess.ToSingleSet()))
                {
                    throw new UnauthorizedAccessException("You do not have permission for this resource");
                }

                var invoices = request.Invoices;

                // The current user's name is later set on the data context before any invoice is
                // written.
                string importCreditorNumber = JobsAndDefaults.Users.UserName;

                var currencyRepo = new CurrencyMapping(DataCtx);
                // The mapping is keyed by company id text followed by the currency code, so
                // company 3 with "USD" is looked up as "3USD".
                var currencies = await currencyRepo.GetCurrencyMapping(invoices.Select(x => x.Currency));

                // CompanyId + default PriceListId
                var compIds = invoices.SelectMany(x => x.Lines).Select(x => new { JobId = x.JobId, PricelistId = (int?)1 });
                // Only open jobs are fetched, with just CompanyId and Id selected; status 2 is
                // treated as closed.
                var jobs = await DataCtx.SelectAsync<JobLookup>(x => x.Status != 2, x => new { x.CompanyId, x.Id }); //exclude closed jobs

                // Each line's JobId is joined to the open jobs; an unmatched JobId gets a null
                // CompanyId. Grouping by JobId and keeping the first entry removes duplicates, so
                // ToDictionary does not throw when several lines share a job. PricelistId is
                // always 1.
                var compIdsDict = compIds.GroupJoin(jobs, x => x.JobId, y => y.Id, (x, y) => new  { JobId = x.JobId, CompanyId = y.FirstOrDefault()?.CompanyId, PricelistId = x.PricelistId })
                                           .GroupBy(x => x.JobId).Select(x => x.First()).ToDictionary(x => x.JobId, x => new {x.CompanyId, x.PricelistId});

                // Get PO Status etc
                var jobRepo = new JobLookup(DataCtx);
                // Collects (JobId, PurchaseOrderId) pairs only for lines that carry a purchase
                // order.
                var masJobIdsPOs = invoices.SelectMany(x => x.Lines.Where(y => y.PurchaseOrderId.HasValue).Select(z => new WBMultiIds { Id1 = z.JobId, Id2 = z.PurchaseOrderId })).ToList();
                // Keyed by job and PO; duplicate pairs in the returned rows would make
                // ToDictionary throw.
                var poDict = (await jobRepo.MASGetJobPOStatusAsync(masJobIdsPOs))
                                .ToDictionary(x => new { JobId = (int)x.JobId, PurchaseOrderId = (int)x.PurchaseOrderId },
                                              y => new { CompanyId = (int)y.CompanyId, Status = (int)y.Status, ActivityId = (int?)y.ActivityId });

                // Get Activities
                var activityRepo = new ActivityLookup(DataCtx);
                // Reassigned for each invoice, because activities depend on that invoice's voucher
                // number.
                Dictionary<string, List<Activity>> activityDict;

                // Convert to Int for Joining to Job Lookup

                var jobIdsDict = compIdsDict.ToDictionary(x => x.Key, x => new { CompanyId = int.Parse(x.Value.CompanyId.ToString()), PricelistId = x.Value.PricelistId });


                // Invoices without lines are skipped.
                foreach (var inv in invoices.Where(x => x.Lines != null))
                {
                    // Verify companyId and creditorId
                    if (inv.Lines.Any(x => !x.CreditorId.HasValue || !x.CompanyId.HasValue))
                    {
                        // One line missing either id aborts the request, but invoices already
                        // committed in earlier iterations stay written.
                        throw new Exception("Error - CompanyId and CreditorId are required for all lines");
                    }

                    // Activities come back keyed as company id, a hyphen, then the voucher number,
                    // the form used to look them up below.
                    activityDict = await activityRepo.MASGetActivitiesAsync(inv.Lines.Select(y => new WBMultiValues { Id1 = y.CompanyId, Text2 = inv.VoucherNumber }), false);

                    // Lines are grouped by their own CompanyId and CreditorId, while the invoice
                    // header below takes the invoice-level ids.
                    var linesgrouped = inv.Lines.GroupBy(x => new { CompanyId = x.CompanyId, CreditorId = x.CreditorId });

                    // Validate Data
                    foreach (var line in linesgrouped)
                    {
                        // Currency
                        if (currencies.ContainsKey(line.Key.CompanyId.ToString() + inv.Currency) == false)
                        {
                            // Validation runs for every group before the transaction opens, so a
                            // bad currency or job writes nothing for this invoice.
                            throw new Exception("Error - unable to find match for the following Currency: " + inv.Currency);
                        }

                        // CompanyId + default PriceListId
                        if (line.Any(x => jobIdsDict.ContainsKey(x.JobId) == false))
                        {
                            // Every job on the group must be present in the job dictionary.
                            throw new Exception("Error - unable to find valid CompanyId for all jobs");
                        }
                    }

                    // Each invoice has its own ReadCommitted transaction; if anything throws
                    // before Commit, disposing it without a commit rolls back this invoice's
                    // writes.
                    using (var trans = DataCtx.OpenTransaction(IsolationLevel.ReadCommitted))
                    {
                        // Create Creditor Invoice
                        var creditorInvoice = new CreditorInvoice
                        {
                            InvoiceNumber = inv.InvoiceNumber,
                            CreditorId = inv.CreditorId,
                            CompanyId = inv.CompanyId,
                            TaxDate = inv.TaxDate,
                            InvoiceDate = inv.InvoiceDate,
                            CreditorInvoiceDetails = new List<CreditorInvoiceDetail>(),
                            Hold = false
                        };

                        // Applied before any write so the created rows carry the importing user's
                        // name.
                        DataCtx.SetCurrentUserName(importCreditorNumber);

                        foreach (var line in linesgrouped)
                        {
                            var currency = currencies[line.Key.CompanyId.ToString() + inv.Currency];

                            // Exchange Rate
                            decimal rate = ((decimal)Math.Floor(currency.ExchangeRate.GetValueOrDefault() * 10000000)) / 10000000;

                            // The mapped rate is truncated to 7 decimals, e.g. 1.234567891 becomes
                            // floor(12345678.91) / 10^7 = 1.2345678, and a missing rate gives 0. A
                            // nonzero invoice rate overrides both this line rate and the header
                            // rate; otherwise the header uses the GBP sell rate from the lookup.
                            CurrencyRateLookupResult exchangeRates;
                            if (inv.ExchangeRate.HasValue == true && inv.ExchangeRate.Value != 0)
                            {
                                rate = inv.ExchangeRate.Value;
                                exchangeRates = new CurrencyRateLookupResult { SellRate = rate };
                            }
                            else
                            {
                                exchangeRates = await DataCtx.CurrencyRateLookupAsync(DataCtx, currency.CurrencyCode, "GBP");
                            }

                            creditorInvoice.ExchangeRate = (decimal)exchangeRates.SellRate;

                            // MAS PONumber
                            var poTable = poDict.Where(x => x.Value.CompanyId == line.Key.CompanyId).ToList();
                            // PO ids for this company are joined with no separator, so POs 12 and
                            // 34 give "1234". poDict spans all invoices in the request, and each
                            // group overwrites the previous value.
                            if (poTable.Count > 0)
                            {
                                creditorInvoice.AkaAltPurchaseOrders = string.Concat(poTable.Select(x => x.Key.PurchaseOrderId));
                            }

                            // Create Invoice Lines
                            foreach (var item in line)
                            {
                                item.ExchangeRate = rate;

                                // Builds the key in company-voucher form, e.g. "3-V100".
                                var activity = activityDict.ContainsKey(item.CompanyId.ToString() + "-" + inv.VoucherNumber) ? activityDict[item.CompanyId.ToString() + "-" + inv.VoucherNumber] : null;

                                if (activity != null)
                                {
                                    // The line's nominal code survives only if it equals an
                                    // activity code under that key; otherwise it becomes null.
                                    item.NominalCode = activity?.FirstOrDefault(x => x.Code == item.NominalCode)?.Code;
                                }
                                else
                                {
                                    item.NominalCode = null;
                                }

                                // JournalId is fixed at 4, slashes in the description become
                                // hyphens for the site ("A/B" gives "A-B"), and the MAS PO number
                                // is kept only for lines with a PurchaseOrderId.
                                creditorInvoice.CreditorInvoiceDetails.Add(
                                    new CreditorInvoiceDetail
                                    {
                                        CompanyId = item.CompanyId,
                                        CreditorReference = item.Reference,
                                        NetAmount = item.Amount,
                                        TaxAmount = item.TaxAmount,
                                        RequisitionId = item.JobId,
                                        NominalCodeId = item.NominalCode,
                                        JournalId = 4,
                                        ReceivedFromDate = inv.TaxDate,
                                        ReceivedFromBy = inv.CreatedBy,
                                        AkaAltComment = item.Description,
                                        AkaAltCustomer = item.Customer,
                                        AkaAltSite = item.Description.Replace('/','-'),
                                        AkaAltJobApproval = null,
                                        AkaAltMASPONumber = item.PurchaseOrderId.HasValue ? item.AkaAltMASPONumber : null,
                                        AkaAltContractor = item.AkaAltContractor
                                    });
                            }

                            // Recomputes gross as net plus tax for every detail accumulated so
                            // far, including those from earlier groups.
                            foreach (var cid in creditorInvoice.CreditorInvoiceDetails)
                            {
                                cid.GrossAmount = cid.NetAmount + cid.TaxAmount;
                            }

                            // The same CreditorInvoice object, with its growing detail list, is
                            // passed once per group. The price list comes from the first detail's
                            // job, which is always 1 here.
                            await DataCtx.CreateCreditorInvoiceAsync(creditorInvoice, jobIdsDict[creditorInvoice.CreditorInvoiceDetails[0].RequisitionId.Value].PricelistId, false);
                        }

                        // Job Totals
                        foreach (var jobId in creditorInvoice.CreditorInvoiceDetails.Where(x => x.RequisitionId.HasValue).Select(x => x.RequisitionId.Value))
                        {
                            // Runs once per detail that has a job, so a job appearing on several
                            // lines is recalculated several times.
                            await DataCtx.UpdateJobTotals(jobId);
                        }

                        // Commits only after every group and every job-total update for this
                        // invoice has succeeded.
                        trans.Commit();
                    }
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                // Logs the full request JSON and the error message as an email log row with order
                // id 0. This happens after the failing invoice's transaction has been disposed, so
                // the log row is not rolled back with it.
                await DataCtx.SaveAsync(new FollowUpApprovalOrderEmailLog()
                {
                    EmailData = string.Concat("ERROR: ", request.ToJson()),
                    Subject = string.Concat("FennoRel MAS500 Integration all API ERROR running ", ex.Message),
                    UserName = Currentuser.User.UserName,
                    FollowUpApprovalOrderId = 0
                });

                HandleException(Fail + Description, ex);
            }

            // Also returned after a failure whenever HandleException returns instead of throwing.
            return NoContent();
        }
        #endregion
    }
}
