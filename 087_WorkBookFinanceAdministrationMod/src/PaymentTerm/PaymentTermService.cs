/*
 * Serves payment terms to authenticated callers: it lists them sorted by description, fetches one
 * by id, patches one, adds and replaces terms through stored procedures, and deletes one only when
 * no other record uses it. Reads, the reference checks and the delete go through OrmLite on the
 * shared Db connection. Adding and replacing pass the current user's id to database procedures.
 * Deletion first checks a system setting, then checks six entity types for references, and refuses
 * with one combined message if any are found.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentTerm;
using System.Linq;
using WorkBook.RestEngine.Patching;
using static WorkBook.Shared.DataAccess.Extensions.AsyncExtensions;
using System.Data;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.FinanceAdministration.Module.Services.PaymentTerm
{
    [Authenticate]
    internal class PaymentTermService : WorkBookService
    {
        public async Task<List<PaymentTerms>> Get(PaymentTermsRequest request)
        {
            // All rows are loaded and then sorted in memory by Description, so the order does not
            // depend on the database.
            return (await Db.SelectAsync<PaymentTerms>())
                .OrderBy(x => x.Description)
                .ToList();
        }

        public async Task<PaymentTerms> Get(PaymentTermRequest request)
        {
            // OrmLite's SingleByIdAsync gives null when no row has this id, so a missing term is
            // not an error here.
            return await Db.SingleByIdAsync<PaymentTerms>(request.Id);
        }

        public async Task<PaymentTerms> Patch(PaymentTermPatchRequest request)
        {
            // The first await builds the patch operation from the session and request; the second
            // runs it and yields the resulting term.
            return await (await this
                .PatchObject<PaymentTerms>(_userSessionProvider, request.Patch))
                .Execute(true);
        }

        public async Task<bool> Put(PaymentTermPutRequest request)
        {
            // The request's Code is sent as the procedure's description parameter.
            using (var sp = Db.SqlProc("PayTermAdd",
                new
                {
                    pModUser = UserSession.UserId,
                    pDescription = request.Code
                }))
            {
                await sp.ExecuteNonQueryAsync();
                // The result is true whenever the procedure finishes; database errors surface as
                // exceptions instead.
                return true;
            }
        }

        public async Task<bool> Delete(PaymentTermDeleteRequest request)
        {
            // This runs before the existence check, so when deletion is disabled even an unknown
            // id throws.
            if (!GetSystemVariable<bool>(WorkBook.Shared.Constants.SystemVariableEnum.AllowDataDeletion))
            {
                throw MessageException(MessageEnum.CanNotDeleteData);
            }

            // An id with no matching term skips all checks and still returns true.
            if(await this.Db.ExistsAsync<PaymentTerms>(pt => pt.Id == request.Id))
            {
                // Every blocking reference is gathered rather than stopping at the first. For
                // example, a term used by a customer and an invoice yields both messages, joined
                // with ", ".
                var failCases = new List<string>();

                // A company blocks deletion through either its normal or its credit-invoice
                // payment term column.
                if (await Db.ExistsAsync<WorkBook.Shared.ServiceModel.DTO.Core.Company>(c => c.PayTermId == request.Id || c.InvoiceTypeCreditPayTermId == request.Id))
                {
                    failCases.Add(GetMessage(MessageEnum.CompanyCasePayTerm));
                }

                if (await Db.ExistsAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Customer>(c => c.PaymentTermId == request.Id))
                {
                    failCases.Add(GetMessage(MessageEnum.CustomerCasePayTerm));
                }

                if (await Db.ExistsAsync<FinancialPartner>(fp => fp.CreditorPaymentTermId == request.Id || fp.DebtorPaymentTermId == request.Id))
                {
                    failCases.Add(GetMessage(MessageEnum.FPCasePayTerm));
                }

                if (await Db.ExistsAsync<JobPrice>(jp => jp.PayTermId == request.Id))
                {
                    failCases.Add(GetMessage(MessageEnum.JobPriceCasePayTerm));
                }

                if (await Db.ExistsAsync<PurchaseOrder>(jp => jp.PaymentTermId == request.Id))
                {
                    failCases.Add(GetMessage(MessageEnum.PurchaseOrderCasePayTerm));
                }

                if (await Db.ExistsAsync<Invoice>(inv => inv.PayTermId == request.Id))
                {
                    failCases.Add(GetMessage(MessageEnum.InvoiceCasePayTerm));
                }

                if (failCases.Any())
                {
                    throw MessageException(MessageEnum.CanNotDeleteDataRelatedTo, new string[] {string.Join(", ", failCases)});
                }

                await this.Db.DeleteAsync<PaymentTerms>(pt => pt.Id == request.Id);

            }

            return true;
        }

        /// <summary>
        /// Calls the procedure with both ids and returns true once it finishes.
        /// </summary>
        public async Task<bool> Post(PaymentTermReplaceRequest request)
        {
            using (var sp = Db.SqlProc("PayTermReplace",
                new
                {
                    pModUser = UserSession.UserId,
                    pPayTermIdOld = request.OldId,
                    pPayTermIdNew = request.NewId
                }))
            {
                await sp.ExecuteNonQueryAsync();
                return true;
            }
        }
    }
}
