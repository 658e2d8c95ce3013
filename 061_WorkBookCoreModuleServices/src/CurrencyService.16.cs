using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Responses.Core;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Responses.Resources;
using WorkBook.Shared.DataAccess.Validation;

using WorkBook.Shared.ServiceModel.Static.Currency;

namespace WorkBook.Core.Module.Services
{
  public partial class CurrencyService : WorkBookService
  {


    /// <summary>
    /// Rebuilds the currency rate lookups from the currency rates
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="WorkBookServerException"></exception>
    public async Task<bool> RebuildCurrencyRateLookups(CurrencyRateLookupTableRebuildRequest request)
    {
      // VALIDATION
      SqlParametersValidator.ValidateDateTime(request.FromDate, "FromDate");
      SqlParametersValidator.ValidateDateTime(request.ToDate, "ToDate");

      if (request.CurrencyTableId != null)
      {
        var existsCurrencyTable = await Db.ExistsAsync<CurrencyTable>(x => x.Id == request.CurrencyTableId.Value);
        if (!existsCurrencyTable)
        {
          throw new WorkBookMessageException(GetMessage(MessageEnum.SelectedCurrencyTableNotFound) + Environment.NewLine + request.CurrencyTableId.Value, MessageEnum.SelectedCurrencyTableNotFound);
        }
      }
      if (request.CurrencyId != null)
      {
        var existsCurrency = await Db.ExistsAsync<CurrencyDTO>(x => x.Id == request.CurrencyId.Value);
        if (!existsCurrency)
        {
          throw this.MessageException(MessageEnum.SelectedCurrencyNotFound);
        }
      }

      // preload lookups with default values
      var startingDate = new DateTime(1900, 1, 1);
      var endingDate = new DateTime(9999, 12, 31);
      DateTime? previousDate = null;
      DateTime? nextDate = null;

      // CALCULATE PREV AND NEXT DATES, IF APPLICABLE
      // if fromdate is specified, we need to work out nearest from and to dates to include
      if (request.FromDate != null)
      {
        // We should be able to get away with just a -1 day prior or +1 day after from date
        // but in reality, we still need to go between the dates and not just add a single day
        // limited by the current adjacent dates if applicable
        // This is because of the way +1 day is calculated, it is based upon the last day that the rate is in effect
        // not necessarily the last day of the rate in the selected time period

        if (request.CurrencyTableId == null || request.CurrencyId == null)
        {
          // this service request could be generalised further to allow you to specify a currency pair nad get all nearest dates and do a time period that way but not under the remit of this service
          // as we are doing this for all currencies in a currency table
          // you also probably do not want to use it for refreshing only part of the currency table unless there is a significant performance disadvantage of refreshing one currency table
          throw new WorkBookServerException("You must provide both CurrencyTableId and CurrencyId if you provide FromDate");
        }


        // SingleAsync returns one row of this date-ordered query, so the earliest lookup for this
        // table and currency still in effect on or after the day before FromDate sets the start of
        // the span.
        var previousLookup = await Db.SingleAsync(Db.From<CurrencyRateLookup>()
          .Where(x => x.ToDate >= request.FromDate.Value.Date.AddDays(-1))
          .Where(x => x.CurrencyTableId == request.CurrencyTableId.Value)
          .Where(x => x.FromCurrencyId == request.CurrencyId.Value || x.ToCurrencyId == request.CurrencyId.Value)
          .Where(x => x.FromCurrencyId != x.ToCurrencyId) // for some reason there are rows where these ids are the same value, presumably because both lookups exist in the table for symmetry
          .OrderBy(x => x.FromDate));
        previousDate = previousLookup?.FromDate;
        // A lookup that only starts after FromDate cannot widen the span backwards; with
        // previousDate null the span is left open at the start.
        if (request.FromDate < previousDate)
        {
          previousDate = null;
        }

        // next lookup date should be greater than max(from_date + 1day, to_date)
        var nextDateSearch = new
        {
          nextDateSearch = previousLookup?.ToDate ?? endingDate
        }.nextDateSearch;
        // When there is no earlier lookup, or it runs to 9999-12-31, the span is left open to the
        // end date.
        if (nextDateSearch == endingDate || previousDate == null)
        {
          nextDate = endingDate;
        }
        else
        {
          // The search starts the day after the previous lookup ends, or at ToDate if that is
          // later. For example, a lookup ending 2020-03-31 with ToDate 2020-05-10 searches from
          // 2020-05-10.
          nextDateSearch = request.ToDate == null
            ? nextDateSearch.AddDays(1)
            : new[] { nextDateSearch.AddDays(1), request.ToDate.Value.Date }.Max();

          var nextLookup = await Db.SingleAsync(Db.From<CurrencyRateLookup>()
            .Where(x => x.FromDate >= nextDateSearch)
            .Where(x => x.CurrencyTableId == request.CurrencyTableId.Value)
            .Where(x => x.FromCurrencyId == request.CurrencyId.Value || x.ToCurrencyId == request.CurrencyId.Value)
            .Where(x => x.FromCurrencyId != x.ToCurrencyId) // for some reason there are rows where these ids are the same value, presumably because both lookups exist in the table for symmetry
            .OrderBy(x => x.FromDate));
          // If no lookup starts on or after the search date, nextDate stays null.
          nextDate = nextLookup?.ToDate;
        }
      }

      // Without CurrencyTableId, every currency table and all of its rates are read.
      var ctQuery = Db.From<CurrencyTable>();
      var crQuery = Db.From<CurrencyRate>();
      if (request.CurrencyTableId != null)
      {
        ctQuery.Where(x => x.Id == request.CurrencyTableId.Value);
        crQuery.Where(x => x.CurrencyTableId == request.CurrencyTableId.Value);
      }
      ctQuery.Select(x => new
      {
        x.Id,
        x.BaseCurrencyId
      });
      // Rates are ordered by table, currency and start date, so each currency's rates arrive as
      // one run in date order.
      crQuery.OrderBy(x => x.CurrencyTableId).ThenBy(x => x.CurrencyId).ThenBy(x => x.StartDate);

      var currencyTables = await Db.SelectAsync(ctQuery);
      // Base currencies are keyed by table id. Every table whose rates are read is in this
      // dictionary, because both queries use the same table filter.
      var baseCurrencies = currencyTables.ToDictionary(x => x.Id, x => x.BaseCurrencyId);
      // Reporting currencies are read across all currencies, whatever table or currency was
      // requested.
      var reportingCurrencyIds = await Db.ColumnDistinctAsync<int>(Db.From<CurrencyDTO>().Where(x => x.ReportingCurrency).Select(x => x.Id));


      var dbCurrencyRates = await Db.SelectAsync(crQuery);

      // put all the retrieved information together into the correct data structure
      var result = CurrencyStaticMethods.GetCurrencyRateLookups(dbCurrencyRates, reportingCurrencyIds, baseCurrencies,
        previousDate, nextDate, request.CurrencyId);

      // All new lookups are inserted in one transaction, so if one insert fails, none of them is
      // saved.
      await CreateTransactionAsync(async () =>
      {
        await InsertAllAsync(result);
      });

      // The method returns true whenever it finishes. Failures are raised as exceptions, never
      // returned as false.
      return true;
    }


  }
}
