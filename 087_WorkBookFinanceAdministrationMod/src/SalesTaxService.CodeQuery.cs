/*
 * Builds an OrmLite query over sales tax codes from a filter request without running it, adding
 * one condition for each filter the request supplies. The company, state and state-tax filters
 * first run their own lookups and write the results back into the request, so the call changes the
 * request object. Ids from the caller, the state lookup and the tax-code tree are merged into one
 * list and applied last as a filter on Id.
 */
using Microsoft.Data.SqlClient;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;

namespace WorkBook.FinanceAdministration.Module.Services;

public partial class SalesTaxService : WorkBookService
{
    private async Task<SqlExpression<SalesTaxCodeDTO>> QuerySalesTaxCodes(SalesTaxCodesFilterParams request)
    {
        var query = Db.From<SalesTaxCodeDTO>();

        if (request.Active.HasValue)
        {
            query.Where(x => x.Active == request.Active.Value);
        }
        // A company id replaces any TaxMethod the caller sent with that company's sales tax
        // method, which the tax method check below then uses. An unknown company throws instead of
        // producing an empty query.
        if (request.CompanyId.HasValue)
        {
            var company = await Db.SingleByIdAsync<Company>(request.CompanyId.Value);
            if (company == null)
                throw new WorkBookMessageException($"Company {request.CompanyId.Value} not found");
            request.TaxMethod = company.SalesTaxMethodID;
        }
        if (request.TaxMethod.HasValue)
        {
            query.Where(x => x.SalesTaxMethodId == request.TaxMethod);
        }
        if (request.CountyId.HasValue)
        {
            query.Where(x => x.CountyId == request.CountyId);
        }
        if (request.LevelNumber.HasValue)
        {
            query.Where(x => x.LevelNumber == request.LevelNumber);
        }
        if (request.ParentTaxCodeId.HasValue)
        {
            query.Where(x => x.ParentTaxCodeId == request.ParentTaxCodeId);
        }

        if (request.HasRates.HasValue)
        {
            query.Where(x => x.HasRates == request.HasRates);
        }

        // The ids of every code in the state are appended to any ids already requested, so they
        // widen the Id list rather than narrow it. Duplicates are kept.
        if (request.StateId.HasValue)
        {
            var subQueryParentTaxCodeIds = Db.From<SalesTaxCodeDTO>().Where(x => x.StateId == request.StateId).Select(x => x.Id);
            if (request.TaxCodeIds != null)
            {
                request.TaxCodeIds.AddRange(await Db.SelectAsync<int>(subQueryParentTaxCodeIds));
            }
            else
            {
                request.TaxCodeIds = await Db.SelectAsync<int>(subQueryParentTaxCodeIds);
            }
        }

        if (request.StateTaxId.HasValue)
        {
            // The recursive CTE starts at the code whose Id equals @StateTaxId, then repeatedly
            // adds codes whose ParentTaxCodeId is an Id already found. For example, code 5 with
            // child 8 and grandchild 12 yields 5, 8 and 12.
            var sql = $@";with snot as (
                    select {query.Column<SalesTaxCodeDTO>(x => x.Id)} from {query.Table<SalesTaxCodeDTO>()} where {query.Column<SalesTaxCodeDTO>(x => x.Id, true)} = @StateTaxId
                    union all
                    select s.{query.Column<SalesTaxCodeDTO>(x => x.Id)} from {query.Table<SalesTaxCodeDTO>()} s inner join snot on s.{query.Column<SalesTaxCodeDTO>(x => x.ParentTaxCodeId)} = snot.{query.Column<SalesTaxCodeDTO>(x => x.Id)})
                    select {query.Column<SalesTaxCodeDTO>(x => x.Id)} from snot";
            var taxIds = await Db.SqlListAsync<int>(sql, cmd =>
            {
                cmd.Parameters.Add(new SqlParameter("StateTaxId", request.StateTaxId));
            });
            if (request.TaxCodeIds != null)
            {
                request.TaxCodeIds.AddRange(taxIds);
            }
            else
            {
                request.TaxCodeIds = taxIds;
            }
        }

        // This runs after both lookups so that the ids they gathered reach the query. With no list
        // from the caller or the lookups, Id is not filtered.
        if (request.TaxCodeIds != null)
            query.WBIn(x => x.Id, request.TaxCodeIds);

        return query;
    }
}
