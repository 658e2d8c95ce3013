/*
 * Builds the database queries behind sales tax code lookups. One method checks that a county
 * belongs to the country that uses a given sales tax method. The other assembles a filter over tax
 * codes from optional request parameters. The filter method also reads the database to resolve a
 * company's tax method, the codes of a state and the descendants of a state tax code. It writes
 * TaxMethod and TaxCodeIds back onto the request it receives, so callers see those fields changed
 * after the call.
 */
using System.Data;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Core;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.DataAccess.QueryResults;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.SortCode;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;
using WorkBook.FinanceAdministration.Logic.Executors;
using WorkBook.Shared.ServiceModel.DTO.CompanySettings;
using WorkBook.Shared.DataAccess.Extensions;
using Microsoft.Data.SqlClient;
namespace WorkBook.FinanceAdministration.Module.Services
{
    public partial class SalesTaxService : WorkBookService
    {
        // Check Country Id with county id 
        async Task CheckCountyId(int SalesTaxMethodId, int CountyId)
        {
            // Only one country id is read here; if several countries share the method, the first
            // row returned decides which country the county is checked against.
            var selectCountry = OrmLiteReadExpressionsApi.From<CountryDTO>(Db).Where(x => x.SalestaxMethod == SalesTaxMethodId).Select(x => x.Id); ;
            var CountryId = await Db.ScalarAsync<int>(selectCountry);

            // The county must match both its id and that country, so a valid county of another
            // country still fails the check.
            if (!await Db.ExistsAsync(OrmLiteReadExpressionsApi.From<CountyDTO>(Db).Where(x => x.Id == CountyId && x.CountryId == CountryId)))
            {
                throw new WorkBookServerException("CountyId does not exist for Country with this SalesTaxMethod");
            }
        }

        /// <summary>
        /// Each parameter that has a value adds one Where clause to the expression, and the clauses
        /// are combined with AND.
        /// </summary>
        async Task<SqlExpression<SalesTaxCodeDTO>> getFilteredExpression(SalesTaxCodesFilterParams request)
        {
            var condition = OrmLiteReadExpressionsApi.From<SalesTaxCodeDTO>(Db);

            if (request.Active.HasValue)
            {
                condition.Where(x => x.Active == request.Active.Value);
            }

            if (request.CompanyId.HasValue)
            {
                // A company's own tax method replaces any TaxMethod already on the request. For
                // example, CompanyId 5 with SalesTaxMethodID 2 and TaxMethod 1 filters on method
                // 2.
                var company = await Db.SingleByIdAsync<Company>(request.CompanyId.Value);
                if (company is null)
                {
                    throw new WorkBookMessageException("Company " + request.CompanyId.Value + " not found");
                }

                request.TaxMethod = company.SalesTaxMethodID;
            }

            if (request.TaxMethod.HasValue)
            {
                condition.Where(x => x.SalesTaxMethodId == request.TaxMethod);
            }

            if (request.CountyId.HasValue)
            {
                condition.Where(x => x.CountyId == request.CountyId);
            }

            if (request.LevelNumber.HasValue)
            {
                condition.Where(x => x.LevelNumber == request.LevelNumber);
            }

            if (request.ParentTaxCodeId.HasValue)
            {
                condition.Where(x => x.ParentTaxCodeId == request.ParentTaxCodeId);
            }

            if (request.HasRates.HasValue)
            {
                condition.Where(x => x.HasRates == request.HasRates);
            }

            // params for state taxes related tax codes
            if (request.StateId.HasValue)
            {
                // Codes belonging to the state are appended to any ids the caller already
                // supplied, so the id list widens rather than narrows.
                var taxCodeQuery = OrmLiteReadExpressionsApi.From<SalesTaxCodeDTO>(Db)
                    .Where(x => x.StateId == request.StateId)
                    .Select(x => x.Id);

                if (request.TaxCodeIds is not null)
                {
                    request.TaxCodeIds.AddRange(await Db.SelectAsync<int>(taxCodeQuery));
                }
                else
                {
                    request.TaxCodeIds = await Db.SelectAsync<int>(taxCodeQuery);
                }
            }

            // Get tax codes which are related to state tax by tax code
            if (request.StateTaxId.HasValue)
            {
                // This recursive query starts from the code whose id is StateTaxId and keeps
                // adding codes whose ParentTaxCodeId is already in the set. For example, if 10 has
                // children 11 and 12 and 11 has child 13, the result is 10, 11, 12 and 13.
                string sql = $$"""
                    ;with snot as (
                        select {{condition.Column<SalesTaxCodeDTO>(x => x.Id, false)}} from {{condition.Table<SalesTaxCodeDTO>()}} where {{condition.Column<SalesTaxCodeDTO>(x => x.Id, true)}} = @StateTaxId
                        union all
                        select s.{{condition.Column<SalesTaxCodeDTO>(x => x.Id, false)}} from {{condition.Table<SalesTaxCodeDTO>()}} s inner join snot on s.{{condition.Column<SalesTaxCodeDTO>(x => x.ParentTaxCodeId, false)}} = snot.{{condition.Column<SalesTaxCodeDTO>(x => x.Id, false)}})
                    select {{condition.Column<SalesTaxCodeDTO>(x => x.Id, false)}} from snot
                    """;
                // StateTaxId is passed as a typed SQL parameter rather than being written into the
                // query text.
                var stateTaxRelatedTaxCodes = await Db.SqlListAsync<int>(
                    sql, 
                    (IDbCommand dbCmd) => dbCmd.Parameters.Add(CreateSqlParameter("StateTaxId", SqlDbType.Int, request.StateTaxId, ParameterDirection.Input, 0, 0, 0)));

                if (request.TaxCodeIds is not null)
                {
                    request.TaxCodeIds.AddRange(stateTaxRelatedTaxCodes);
                }
                else
                {
                    request.TaxCodeIds = stateTaxRelatedTaxCodes;
                }
            }

            // Ids from the caller, the state lookup and the state tax tree all end up in this
            // single IN filter. The same id may appear more than once in the list.
            if (request.TaxCodeIds is not null)
            {
                condition.WBIn(x => x.Id, request.TaxCodeIds);
            }

            // The expression is returned without being run, so the caller decides how to execute
            // or page it.
            return condition;
        }

    }
}
