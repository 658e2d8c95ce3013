/*
 * Serves sales tax code requests: filtered code ids, one vendor invoice tax record, a batch of
 * codes by id, code rates and patches to code accounts. Reads go straight to the database through
 * OrmLite queries. Rates are returned only when the caller has finance access in at least one
 * company. A patch runs through an orchestrator unit only after edit access to the account's
 * company is confirmed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using FennoRel.FinanceAdministration.Logic.Orchestrator;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using FennoRel.FinanceAdministration.Logic.Administration;
using FennoRel.RestEngine;
using FennoRel.FinanceAdministration.Logic;
using ServiceStack.OrmLite;
using FennoRel.Shared.ServiceModel.Response;
using FennoRel.RestEngine.Patching;
using HttpResult = ServiceStack.HttpResult;
using FennoRel.FinanceAdministration.Logic.SubEntity;
using FennoRel.Shared.ServiceModel.SubEntity;

namespace FennoRel.FinanceAdministration.Module.Services
{
    public partial class SalesTaxService : FennoRelService
    {
        public async Task<List<int>> Get(SalesTaxCodesFilterRequest request)
        {
            var q = await getFilteredExpression(request);
            // Narrows the projection to the Id column so the typed select below yields a list of
            // ints rather than whole DTOs.
            q.Select(x => x.Id);
            return (await Db.WBSelectAsync<SalesTaxCodeDTO, int>(q)).ToList();
        }

        public async Task<CreditorInvoiceSalesTax> Get(VendorInvoiceSaleTaxRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request), "Request is null");
            return await Db.SingleByIdAsync<CreditorInvoiceSalesTax>(request.Id);
        }

        public async Task<List<SalesTaxCodeDTO>> Get(SalesTaxCodeRequest[] requests)
        {
            var q = Db.From<SalesTaxCodeDTO>();
            // Gathers the ids of every request in the batch into one IN clause, so the whole batch
            // costs a single query.
            q.WBIn(x => x.Id, requests.Select(x => x.Id));
            return await Db.WBSelectAsync(q);
        }

        public async Task<List<SalesTaxCodeRate>> Get(SalesTaxCodeRatesRequest request)
        {
            // Starts empty so a caller without finance access gets an empty list, not an error.
            var rates = new List<SalesTaxCodeRate>();

            //check if they have finance access from one or more companies
            if (await CheckForFinanceAccessInAnyCompanyAsync())
            {
                var q = Db.From<SalesTaxCodeRate>();
                // A null TaxCodeId leaves the query unfiltered, returning the rates of every tax
                // code.
                if (request.TaxCodeId != null)
                    q.Where(x => x.TaxCodeId == request.TaxCodeId);

                rates = await Db.SelectAsync(q);
            }

            return rates;
        }

        public async Task<SalesTaxCodeAccount> Patch(SalesTaxCodeAccountPatchRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            if (request.PatchData == null) throw new ArgumentNullException(nameof(request.PatchData));

            SalesTaxCodeAccount codeAccount = null;

            // Loads the stored record first so its company id can be checked before any change is
            // applied.
            var patchDo =
                await ActionPatch<SalesTaxCodeAccount, SalesTaxCodeAccountPatchRequest>.GetDatoObject(Db, request);
            if (await CheckForEditAccessToCompanyAsync(patchDo.GetOriginalDTO().SalesTaxCodeCompanyId))
            {
                codeAccount = await new OrchestratorUnit<SalesTaxCodeAccount>(Db, request.PatchData,
                    new ActionPatch<SalesTaxCodeAccount, SalesTaxCodeAccountPatchRequest>(Db, request),
                    OrchestratorUnit<SalesTaxCodeAccount>.Operation.Patch,
                    o => new SalesTaxCodeAccountManipulator(Db, o),
                    new VendorLogic(Db), new CommissionCodeLogic(Db)).ExecuteForAsync();
            }

            // Null when edit access to the company was refused.
            return codeAccount;
        }
    }
}
