/*
 * Converts amounts between currencies with the rates of one currency table, and reads a single
 * currency revaluation by id. The conversion first picks the table, from an explicit id or else
 * through a company or a job's company. It then confirms both currencies through one resolve call
 * and fixes the conversion date. Finally it reads the rate in force for each non-base currency and
 * scales the amount by the ratio of the two rates. The table's base currency counts as 100
 * throughout.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Core.Logic.Managers.Entity.Currency;
using WorkBook.Core.Logic.Managers.Entity.Holiday;
using WorkBook.Core.Logic.Managers.Entity.Permission;
using WorkBook.Core.Logic.Managers.Entity.Policy;
using WorkBook.Core.Logic.Managers.System.Communications.Document.PDF.Timesheet;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Security;
using WorkBook.Shared.ServiceModel.DTO.Accounts;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Enum;
using WorkBook.Shared.ServiceModel.DTO.Employee;
using WorkBook.Shared.ServiceModel.DTO.Holiday;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Policy;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Utility.Common.Globalisation;

namespace WorkBook.Core.Module.Services;

[Authenticate]
public partial class CurrencyService : WorkBookService
{
      
    public async Task<decimal> Post(CurrencyConvertRequest request)
    {
    
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        // Identical currencies short-circuit, so no table or date is needed and no lookup is made.
        if (request.FromCurrencyId == request.ToCurrencyId) 
            return request.Amount;
        
        var query = Db.From<CurrencyTable>();

        // Order of precedence: table id, then company id, then job id; supplying none of them
        // throws.
        if (request.CurrencyTableId != null)
            query.Where(x => x.Id == request.CurrencyTableId);
        else
        {
            // The Company join means a table only matches if some company points at it through
            // CurrencyTableID.
            query.Join<Company>((x, y) => x.Id == y.CurrencyTableID);

            if (request.CompanyId != null)
                query.Where<Company>(x => x.Id == request.CompanyId);
            else if (request.JobId != null)
                query.Join<Company, WorkBook.Shared.ServiceModel.DTO.Job.Job>((x, y) => x.Id == y.CompanyId)
                    .Where<WorkBook.Shared.ServiceModel.DTO.Job.Job>(x => x.Id == request.JobId);
            else
                throw new ArgumentOutOfRangeException("Either CurrencyTableId, CompanyId or JobId MUST be supplied!");
        }

        // A null table means the given id, company or job did not lead to any currency table.
        var ratetable = await Db.SingleAsync(query);

        if (ratetable == null)
            throw new ArgumentOutOfRangeException("Invalid CurrencyTableId, CompanyId or JobId");
                
        var results = await ResolveAsync<List<CurrencyDTO>>(new[]
        {
            new CurrencyRequest
            {
                Id = request.FromCurrencyId
            },
            new CurrencyRequest
            {
                Id = request.ToCurrencyId
            }
        });
            
        // Each of the two ids must appear among the resolved currencies, otherwise the request is
        // rejected as an invalid currency.
        if (results == null || 
            !results.Select(x => x.Id).Contains(request.FromCurrencyId) ||
            !results.Select(x => x.Id).Contains(request.ToCurrencyId))
            throw new ArgumentOutOfRangeException("Invalid from or to currency");
           
        // The request object itself is updated, so later code sees a date with no time part when
        // none was supplied.
        request.PerDate ??= DateTime.Now.Date;
            
        // Very early dates are clamped to the SqlDateTime minimum, which keeps the value storable
        // as a SQL datetime.
        if (request.PerDate < SqlDateTime.MinValue.Value)
            request.PerDate = SqlDateTime.MinValue.Value;
            
        decimal toRate = 100;
            
        if (ratetable.BaseCurrencyId != request.ToCurrencyId)
        {
            // The newest rate whose StartDate is not after the conversion date is taken, so a
            // later rate change does not affect earlier dates.
            var rate = await Db.SingleAsync(Db.From<CurrencyRate>().Where(x =>
                x.CurrencyTableId == ratetable.Id
                && x.CurrencyId == request.ToCurrencyId
                && x.StartDate <= request.PerDate.Value.Date)
                .OrderByDescending(x => x.StartDate));
                
            // No such row means the currency has no rate effective yet in this table, which is
            // reported with the dedicated message code.
            if (rate == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.erNoCurrencyRateFound), MessageEnum.erNoCurrencyRateFound);

            toRate = rate.Rate;

            // The early return avoids a division by zero in the final formula.
            if (toRate == 0)
                return 0M;
        }
            
        decimal fromRate = 100;
            
        if (ratetable.BaseCurrencyId != request.FromCurrencyId)
        {
            //Get the fromrate
            var rate = await Db.SingleAsync(Db.From<CurrencyRate>().Where(x =>
                x.CurrencyTableId == ratetable.Id
                && x.CurrencyId == request.FromCurrencyId
                && x.StartDate <= request.PerDate.Value.Date)
                .OrderByDescending(x => x.StartDate));
                
            if (rate == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.erNoCurrencyRateFound), MessageEnum.erNoCurrencyRateFound);
            
            fromRate = rate.Rate;

            // A zero from-rate would make the product zero anyway; returning here just skips the
            // arithmetic.
            if (fromRate == 0)
                return 0M;
        }

        // Example: converting 80 with from-rate 150 to to-rate 120 yields 80 × 1.25 = 100.
        return request.Amount * (fromRate / toRate);
    }

    public async Task<CurrencyRevaluation> Get(CurrencyRevaluationRequest request)
    {
        // Loads the revaluation by primary key; a missing id gives whatever SingleByIdAsync
        // returns when no row matches.
        return await Db.SingleByIdAsync<CurrencyRevaluation>(request.Id);
    }
}
