/*
 * Supports debtor handling with two private helpers: one loads a hydrated financial partner by id
 * for the current request, and the other rejects a sales tax code unless it is active and uses the
 * company's sales tax method.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web;

using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.RestEngine;
using WorkBook.Settings.Logic.Core;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Constants.Core;
using WorkBook.Shared.DataAccess.Core;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.ServiceInterface.FinanceAdministration.Requests.Debtor;
using WorkBook.Shared.ServiceModel.ServiceInterface.FinanceAdministration.Responses.Debtor;
using WorkBook.Shared.ServiceModel.ServiceInterface.FinanceAdministration.MessageSet;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

public partial class DebtorService : WorkBookService
{
    private async Task<FinancialPartner> Get(int id)
    {
        return await LoadSingleHydratedAsync<FinancialPartner>(base.Request, x => x.Id == id, null);
    }

    private async Task ExceptionCheckSalesTaxID(int salesTaxCodeId, int companyId)
    {
        // Joins codes to companies on the sales tax method, so a code passes only for the matching
        // company. For example, an active code with method 2 passes for a company whose method is
        // 2.
        var CheckSalesTaxID = Db.From<SalesTaxCodeDTO>()
            .Join<Company>((stc, c) => stc.SalesTaxMethodId == c.SalesTaxMethodID)
            .Where<SalesTaxCodeDTO, Company>((stc,c) => stc.Id == salesTaxCodeId && c.Id == companyId && stc.Active == true);


        // Only whether a row exists matters here; the method returns without a value when one is
        // found.
        if(!await ServiceStackHacks.ExistsAsync(Db, CheckSalesTaxID))
        {
            throw MessageException(MessageEnum.FA_66238_PleaseSelectAValilTaxCode);
        }
    }
}
