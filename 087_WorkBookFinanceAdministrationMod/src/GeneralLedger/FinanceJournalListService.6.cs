/*
 * Lists finance journal visualization rows for one company, narrowed by whichever optional request
 * fields are set and sorted by journal number from highest to lowest. A header id that has no
 * matching header for the company is cleared first. The company then defaults to the session's
 * company, and the finance access check runs before the filters are added. Year and month filters
 * compare parts of the generation date through named SQL parameters.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic;
// using WorkBook.FinanceAdministration.Logic.GeneralLedger; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.GeneralLedger; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GeneralLedger; (namespace held by no part)


namespace WorkBook.FinanceAdministration.Module.Services.GeneralLedger
{
    public partial class FinanceJournalListService : WorkBookService
    {
        /// <summary>
        /// Each filter below adds another Where, and OrmLite joins them with AND, so every filter
        /// that is set narrows the result further.
        /// </summary>
        public async Task<List<FinanceJournalVisualizationList>> Any(FinanceJournalVisualizationListRequests request)
        {
            if (request.HeaderId is { })
            {
                var financeJournalHeaderQry = base.Db.From<FinanceJournalHeader>().Where(x => x.Id == request.HeaderId && x.CompanyId == request.CompanyId);
                var financeJournalHeaderExists = await this.Db.ExistsAsync(financeJournalHeaderQry);
                if (!financeJournalHeaderExists)
                {
                    // Clearing an unknown header id drops the header filter below, so the query
                    // still returns rows instead of none.
                    request.HeaderId = null;
                }
            }

            var qry = base.Db.From<FinanceJournalVisualizationList>();

            if (!request.CompanyId.HasValue)
            {
                request.CompanyId = this.UserSession.CompanyId;
            }
            // The null-forgiving operator relies on the default set just above.
            var hasAccess = await CheckAccessToFinance(request.CompanyId!.Value, true);
            
            //Filter by primary CompanyId
            qry.Where(x => x.CompanyId == request.CompanyId);

            if (request.Booked is not null)
                qry.Where(x => x.Booked == request.Booked);

            if (request.Cancelled is not null)
                qry.Where((x) => x.Cancelled == request.Cancelled);

            if (request.Year is not null)
            {
                var yearParameter = new SqlParameter()
                {
                    ParameterName = "Year",
                    DbType = System.Data.DbType.Int32,
                    Value = request.Year.Value
                };
                // Only the model's column name goes into the raw SQL, and the value is passed
                // through @Year.
                qry.UnsafeWhere($"DATEPART(YEAR, {qry.Column<FinanceJournalVisualizationList>(x => x.GenenerationDate, true)}) = @Year");
                qry.Params.Add(yearParameter);
            }

            if (request.Month is not null)
            {
                var monthParameter = new SqlParameter()
                {
                    ParameterName = "Month",
                    DbType = System.Data.DbType.Int32,
                    Value = request.Month.Value
                };
                // Month alone ignores the year, so Month 3 keeps rows generated in March of any
                // year.
                qry.UnsafeWhere($"DATEPART(MONTH, {qry.Column<FinanceJournalVisualizationList>(x => x.GenenerationDate, true)}) = @Month");
                qry.Params.Add(monthParameter);
            }

            if (request.ResourceId is not null)
            {
                qry.Where(x => x.CreatedResource == request.ResourceId);
            }

            // A header id of 0 is treated the same as no header filter.
            if (request.HeaderId is not null && request.HeaderId != 0)
            { 
                qry.Where(x => x.HeaderId == request.HeaderId);
            }

            if (request.Favorite == true)
                qry.Where(x => x.Favorite == true);
            if (request.JournalStatus is not null)
            { 
                // This filter stacks with Booked and Cancelled, so conflicting values return no
                // rows. For example, Booked = true together with Efterbogfyring gives an empty
                // list. Any other status value adds no filter.
                if (request.JournalStatus == (int)FinanceManxJournalStatusEnum.Efterbogfyring)
                { 
                        qry.Where(x => x.Cancelled == false && x.Booked == false);
                }
                if (request.JournalStatus == (int)FinanceManxJournalStatusEnum.Bogført)
                {
                        qry.Where(x => x.Cancelled == false && x.Booked == true);
                }
            }

            qry.OrderByDescending(x => x.JournalNumber);
            var result = await Db.SelectAsync(qry);

            return result;
        }
    }
}
