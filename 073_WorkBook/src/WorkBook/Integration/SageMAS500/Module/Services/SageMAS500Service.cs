/*
 * Receives Sage MAS 500 AR and AP invoices and stores them as integration records, one record per
 * incoming invoice Id. Each array overload looks up the stored record by Id and creates a new one
 * if none exists. For an existing record it first checks the linked company and the
 * Instance/Company/Division keys, then copies the request fields over, saves, and posts a status
 * request marking the invoice Pending. Failures are not thrown: they are written onto the request
 * objects, and the same array is returned to the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500;
using WorkBook.Shared.ServiceModel.Requests.Integration.SageMAS500;
using WorkBook.Shared.ServiceModel.DTO.Job;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using System.Data;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
// using WorkBook.Shared.DataAccess.Entities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using ServiceStack.Text;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using ServiceStack.Configuration;

namespace WorkBook.Integration.SageMAS500.Module.Services
{
    [Authenticate]
    public partial class SageMAS500Service : WorkBookService
    {
        [RequiredRole("2")]
        public async Task<MASARInvoice> Put(MASARInvoice request)
        {
            // Wraps the single invoice in an array; because the array overload returns its input
            // array, element 0 is this same request object, now carrying any Error/ErrorMessages
            // set during processing.
            return (await Put(new MASARInvoice[] { request }))[0];
        }

        [RequiredRole("2")]
        public async Task<MASARInvoice[]> Put(MASARInvoice[] requests)
        {
            // Registered before the loop so the lookups below join the company on CompId; the
            // checks on invoice.CompIdToCompany depend on this include.
            Db.AddTableInclude<INTSageMAS500ARInvoices, CompanyDB>((r, c) =>
                    r.CompId == c.Id, JoinType.Left);

            // A return inside this lambda only skips the current invoice; the others are still
            // processed.
            await ForEachAsync(requests, async (r) =>
            {
                // Matches on the stored InvoiceId, so a repeated Id updates the existing record
                // rather than adding a second one.
                var invoice = (await Db.SelectAsync<INTSageMAS500ARInvoices>(i => i.InvoiceId == r.Id)).FirstOrDefault();

                if (invoice == null)
                {
                    // New records skip the company and key checks below; those checks only guard
                    // updates.
                    invoice = new INTSageMAS500ARInvoices();
                }
                else
                {
                    var company = invoice.CompIdToCompany;

                    if (company == null)
                    {
                        arInvoiceError(r, "Company not found");
                        return;
                    }

                    if (!company.MASIntegrationEnabled.GetValueOrDefault())
                    {
                        arInvoiceError(r, "Company is not integrated with MAS");
                        return;
                    }

                    // The Instance, Company and Division keys of an existing record must not
                    // change on update; any difference rejects the whole item, and all three
                    // old/new pairs go into the message.
                    if (invoice.Instance != r.Instance || invoice.Company != r.Company || invoice.Division != r.Division)
                    {
                        arInvoiceError(r, $"Update failed - inconsistent keys:<br />Instance: Original - {invoice.Instance}, Update - {r.Instance}<br />" +
                            $"Company: Original - {invoice.Company}, Update - {r.Company}<br />Division: Original - {invoice.Division}, Update - {r.Division}");

                        return;
                    }
                }

                invoice.MASProjectId = r.MASProjectId;
                // JobId is filled from MASProjectId, not from a separate request field.
                invoice.JobId = r.MASProjectId;

                invoice.Company = r.Company;
                invoice.CoNo = r.CoNo;
                invoice.CompId = r.CompId;
                // Reset on every save, updates included, so it holds the time of the latest write
                // rather than the first.
                invoice.CreateTimeStamp = DateTime.UtcNow;
                invoice.Division = r.Division;
                // Clears any error stored by an earlier failed attempt, so a successful update
                // starts clean.
                invoice.Error = false;
                invoice.ErrorMessages = string.Empty;
                invoice.InvoDate = r.InvoDate;
                invoice.InvoDesc = r.InvoDesc;
                invoice.InvoiceId = r.Id;
                invoice.InvoNo = r.InvoNo;
                invoice.InvoVer = r.InvoVer;
                invoice.Instance = r.Instance;
                invoice.NetTotalVat = r.NetTotalVat;
                invoice.InvoEx = r.InvoEx;
                invoice.NetVat1 = r.NetVat1;
                invoice.NetVat2 = r.NetVat2;
                invoice.NetVat3 = r.NetVat3;

                await Db.SaveAsync(invoice);

                // Runs only after the save succeeds, so items rejected above are never marked
                // Pending.
                await ResolveAsync<MASARInvoice>(new MASARInvoiceUpdateStatusRequest()
                {
                    Id = r.Id,
                    Status = MASIntegrationStatus.Pending
                }, "POST", null);
            });

            // Returns the input array itself; rejected items keep Error = true and their messages,
            // while saved ones keep whatever error state they arrived with.
            return requests;
        }

        /// <summary>
        /// Appends to any existing messages instead of overwriting them. Starting from an empty
        /// string, "Company not found" stays "Company not found"; adding "X" after that gives
        /// "Company not found" + NewLine + "X", with no leading newline.
        /// </summary>
        private void arInvoiceError(MASARInvoice invoice, string message)
        {
            invoice.Error = true;
            invoice.ErrorMessages = (String.IsNullOrEmpty(invoice.ErrorMessages) ? string.Empty : invoice.ErrorMessages + Environment.NewLine) + message;
        }


        [RequiredRole("2")]
        public async Task<MASAPInvoice> Put(MASAPInvoice request)
        {
            // Same single-item wrapper as the AR overload; element 0 is the caller's own request
            // object.
            return (await Put(new MASAPInvoice[] { request }))[0];
        }

        [RequiredRole("2")]
        public async Task<MASAPInvoice[]> Put(MASAPInvoice[] requests)
        {
            // Same company include as for AR invoices, here joined on the AP record's CompId.
            Db.AddTableInclude<INTSageMAS500APInvoices, CompanyDB>((r, c) =>
                    r.CompId == c.Id, JoinType.Left);

            await ForEachAsync(requests, async (r) =>
            {
                var invoice = (await Db.SelectAsync<INTSageMAS500APInvoices>(i => i.InvoiceId == r.Id)).FirstOrDefault();

                if (invoice == null)
                {
                    invoice = new INTSageMAS500APInvoices();
                }
                else
                {
                    // This check and the two after it run only when a stored record already
                    // exists, exactly as on the AR path.
                    if (invoice.CompIdToCompany == null)
                    {
                        apInvoiceError(r, "Company not found");
                        return;
                    }

                    if (!invoice.CompIdToCompany.MASIntegrationEnabled.GetValueOrDefault())
                    {
                        apInvoiceError(r, "Company is not integrated with MAS");
                        return;
                    }

                    if (invoice.Instance != r.Instance || invoice.Company != r.Company || invoice.Division != r.Division)
                    {
                        apInvoiceError(r, $"Update failed - inconsistent keys:<br />Instance: Original - {invoice.Instance}, Update - {r.Instance}<br />" +
                            $"Company: Original - {invoice.Company}, Update - {r.Company}<br />Division: Original - {invoice.Division}, Update - {r.Division}");

                        return;
                    }
                }

                invoice.InvoiceId = r.Id;
                invoice.Instance = r.Instance;
                invoice.Company = r.Company;
                invoice.CoNo = r.CoNo;
                invoice.Division = r.Division;
                invoice.CompId = r.CompId;
                invoice.ApHeadId = r.ApHeadId;
                invoice.MASProjectId = r.MASProjectId;
                // As for AR invoices, JobId takes the MAS project id.
                invoice.JobId = r.MASProjectId;
                invoice.ApSuppId = r.ApSuppId;
                invoice.PONo = r.PONo;
                invoice.InvoNo = r.InvoNo;
                invoice.InvoVer = r.InvoVer;
                invoice.InvoDate = r.InvoDate;
                invoice.InvoDesc = r.InvoDesc;
                invoice.NetExvat = r.NetExvat;
                invoice.NetVat = r.NetVat;
                invoice.NetVat1 = r.NetVat1;
                invoice.VatCode1 = r.VatCode1;
                invoice.NetVat2 = r.NetVat2;
                invoice.VatCode2 = r.VatCode2;
                invoice.NetVat3 = r.NetVat3;
                invoice.VatCode3 = r.VatCode3;
                // The timestamp and error fields are reset on every save, so a record that failed
                // earlier is cleared once it saves.
                invoice.CreateTimeStamp = DateTime.UtcNow;
                invoice.Error = false;
                invoice.ErrorMessages = string.Empty;

                await Db.SaveAsync(invoice);

                // Queues the AP invoice as Pending only after its record is saved.
                await ResolveAsync<MASAPInvoice>(new MASAPInvoiceUpdateStatusRequest()
                {
                    Id = r.Id,
                    Status = MASIntegrationStatus.Pending
                }, "POST", null);
            });

            return requests;
        }

        /// <summary>
        /// Same message joining as arInvoiceError: messages accumulate separated by
        /// Environment.NewLine, with no newline when there were no earlier messages.
        /// </summary>
        private void apInvoiceError(MASAPInvoice invoice, string message)
        {
            invoice.Error = true;
            invoice.ErrorMessages = (String.IsNullOrEmpty(invoice.ErrorMessages) ? string.Empty : invoice.ErrorMessages + Environment.NewLine) + message;
        }

    }
}
