/*
 * Builds an OrmLite query over sales tax code accounts, limited to the companies where the caller
 * has finance access and optionally narrowed to tax codes. It also fills in a tax code's county
 * and state from its parent. The query method checks finance access first, either for one
 * requested company or to collect the accessible company ids. It then adds company and tax code
 * filters and returns the query without running it, so the caller runs it. The level check reads
 * the parent by id and copies its county and state only when the parent is not level 1 or 2.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services;

public partial class SalesTaxService : WorkBookService
{
    /// <summary>
    ///     Get taxcode accounts by params (by taxCodeId and/or companyId)
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<SqlExpression<SalesTaxCodeAccount>> GetSalesTaxCodeAccountQueryable(
        SalesTaxCodeAccountParams request)
    {
        var companyIds = new List<int>();
        var query = Db.From<SalesTaxCodeAccount>();

        if (request.CompanyId is not null)
        {
            // With a company given, access is checked for that one company and only its id becomes
            // the company filter.
            await CheckAccessToFinance(request.CompanyId);
            companyIds.Add(request.CompanyId.Value);
        }
        else
        {
            // Without a company, the ids returned by the access check, with finance required and
            // admin not required, become the company filter.
            companyIds.AddRange(await CheckAccessToFinance(checkForAdmin: false, checkForFinance: true));
        }

        query.WBIn(x => x.CompanyId, companyIds);

        // The single id and the id list are merged, so TaxCodeId 7 with TaxCodeIds [3, 5] filters
        // on 3, 5 and 7.
        if (request.TaxCodeId != null || request.TaxCodeIds != null)
        {
            // Add taxCodeId to taxCodeIds list
            var taxCodeList = new List<int>();
            if (!request.TaxCodeIds.IsNullOrEmpty())
                taxCodeList.AddRange(request.TaxCodeIds);

            if (request.TaxCodeId != null)
                taxCodeList.Add(request.TaxCodeId.Value);

            query.WBIn(x => x.TaxCodeId, taxCodeList);
        }

        return query;
    }

    /// <summary>
    ///     Check and set if tax code should be L1/L2
    /// </summary>
    /// <param name="taxCode"></param>
    /// <returns></returns>
    /// <exception cref="WorkBookServerException"></exception>
    public async Task CheckAndSetIfITaxTaxCodeShouldBeL1OrL2(SalesTaxCodeDTO taxCode, bool force = false)
    {
        if (taxCode is null) throw new WorkBookServerException("Taxcode is required.");

        // The parent is read only for child codes missing county or state, or when force asks to
        // overwrite both from the parent.
        if (taxCode.ParentTaxCodeId is not null
            && (taxCode.CountyId is null || taxCode.StateId is null || force))
        {
            var parentTaxCode = await Db.SingleByIdAsync<SalesTaxCodeDTO>(taxCode.ParentTaxCodeId);
            if (parentTaxCode is null) throw new WorkBookServerException("Parent taxcode was not found.");

            // Check if taxCodeLevel is between L3 and L5
            if (parentTaxCode.LevelNumber is 1 or 2)
                return;
            
            if (parentTaxCode.SalesTaxMethodId != taxCode.SalesTaxMethodId)
                throw new WorkBookServerException("Invalid SalesTaxMethod of parent.");

            taxCode.CountyId = parentTaxCode.CountyId;
            taxCode.StateId = parentTaxCode.StateId;
        }
    }
}
