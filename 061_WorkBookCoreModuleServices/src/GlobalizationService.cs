/*
 * Serves country, county, state, language and country-label lookups through the inherited Db
 * connection, plus writes for activated languages and country labels. Single-item Get overloads
 * read one row by id or code, and array overloads turn a batch of requests into one IN query
 * through WBIn and WBSelectAsync. Activating a language inserts its ActivatedLanguage row and then
 * seeds untranslated copies of several translatable tables under that language id. Country-label
 * operations first resolve a country code through Get(CountryRequestByCode) and then work on
 * CountryLabel rows by the resolved country id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.PayModes;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Core;

namespace WorkBook.Core.Module.Services
{
  /// <summary>
  /// Through ServiceStack's Authenticate attribute, every endpoint in this class requires an
  /// authenticated session.
  /// </summary>
  [Authenticate]
  internal class GlobalizationService : WorkBookService
  {
    public async Task<List<CountryDTO>> Get(CountriesRequest request)
    {
      // Sorting by CountryName is done in SQL, so the list arrives already ordered.
      var orderedCountries = await Db.SelectAsync(Db.From<CountryDTO>().OrderBy(x => x.CountryName));
      return orderedCountries;
    }

    public async Task<CountryDTO> Get(CountryRequest request)
    {
      // OrmLite's SingleAsync returns the first matching row, or null when the id matches nothing.
      return await Db.SingleAsync<CountryDTO>(x => x.Id == request.Id);
    }

    public async Task<List<CountryDTO>> Get(CountryRequest[] requests)
    {
      // A null batch throws, and an empty batch returns an empty list without running any query.
      if (requests == null)
        throw new ArgumentNullException("Requests is null", "request");
      else if (requests.Length <= 0)
        return new List<CountryDTO>();
      else
        return await Db.WBSelectAsync(Db.From<CountryDTO>().WBIn(x => x.Id, requests.Select(x => x.Id)));
    }

    public async Task<CountryDTO> Get(CodeCountryRequest request)
    {
      // The single request is wrapped in a one-element batch so it shares the code-matching query;
      // FirstOrDefault yields null when the code matches no country.
      var countries = await Get(new CodeCountryRequest[] { request });
      return countries.FirstOrDefault();
    }

    public async Task<List<CountryDTO>> Get(CodeCountryRequest[] requests)
    {
      if (requests == null)
        throw new ArgumentNullException();
      else if (requests.Length <= 0)
        return new List<CountryDTO>();

      // Results come back in database order, not in the order of the requests.
      return await Db.WBSelectAsync(Db.From<CountryDTO>().WBIn(x => x.CountryCode, requests.Select(x => x.CountryCode)));
    }

    public async Task<CountryDTO> Get(CountryRequestByCode request)
    {
      // This exact-code lookup is also what every country-label method uses to resolve a country
      // code to a country id.
      return await Db.SingleAsync<CountryDTO>(x => x.CountryCode == request.CountryCode);
    }

    public async Task<List<CountyDTO>> Get(CountiesRequest request)
    {
      var query = Db.From<CountyDTO>();

      // Both filters are ANDed when both are set, and with neither set every county is returned.
      if (request.CountryId.HasValue)
        query.Where(x => x.CountryId == request.CountryId.Value);

      if (request.CountryStateId.HasValue)
        query.Where(x => x.CountryStateId == request.CountryStateId.Value);

      // Sorting by CountyName happens in memory after the rows are fetched, not in SQL.
      return (await Db.SelectAsync(query)).OrderBy(x => x.CountyName).ToList();
    }

    public async Task<List<CountyDTO>> Get(CountiesRequest[] requests)
    {
      // Requests are split by which ids they carry. For example, {CountryId 1, CountryStateId 5},
      // {CountryStateId 7} and {} give one pair query and one state query, and the empty request
      // adds nothing.
      var both = requests.Where(x => x.CountryId.HasValue && x.CountryStateId.HasValue).ToArray();
      var justState = requests.Where(x => x.CountryStateId.HasValue && !x.CountryId.HasValue).ToArray();
      var justCountry = requests.Where(x => !x.CountryStateId.HasValue && x.CountryId.HasValue).ToArray();

      var results = new List<CountyDTO>();
      if (both.Any())
      {
        var bothQuery = Db.From<CountyDTO>();
        // Each request's CountryId and CountryStateId are passed as Id1 and Id2 of a WBMultiIds,
        // so rows are matched on the pair together.
        bothQuery.WBMultiIn(x => x.CountryId, x => x.CountryStateId, both.Select(x => new WBMultiIds() { Id1 = x.CountryId.Value, Id2 = x.CountryStateId.Value }));
        results.AddRange(await Db.SelectAsync(bothQuery));
      }

      if (justState.Any())
      {
        var stateQuery = Db.From<CountyDTO>();
        stateQuery.WBIn(x => x.CountryStateId, justState.Select(x => x.CountryStateId.Value));
        results.AddRange(await Db.SelectAsync(stateQuery));
      }

      if (justCountry.Any())
      {
        var countryQuery = Db.From<CountyDTO>();
        countryQuery.WBIn(x => x.CountryId, justCountry.Select(x => x.CountryId.Value));
        results.AddRange(await Db.SelectAsync(countryQuery));
      }

      // All counties are loaded only when no request carried either id, which includes an empty
      // array.
      if (!both.Any() && !justState.Any() && !justCountry.Any())
        results.AddRange(await Db.SelectAsync(Db.From<CountyDTO>()));

      // One county can be hit by more than one group, for example through its state id and through
      // its country id. Duplicates by Id are dropped, keeping the first occurrence, and the result
      // is left unsorted.
      return results.DistinctBy(x => x.Id).ToList();
    }

    public async Task<CountyDTO> Get(CountyRequest request)
    {
      return await Db.SingleAsync<CountyDTO>(x => x.Id == request.Id);
    }

    public async Task<List<CountyDTO>> Get(CountyRequest[] requests)
    {
      // Unlike the country batch, there is no null or empty check here, and the plain SelectAsync
      // is used instead of WBSelectAsync.
      return await Db.SelectAsync(Db.From<CountyDTO>().WBIn(x => x.Id, requests.Select(x => x.Id)));
    }

    public async Task<StateDTO> Get(StateRequest request)
    {
      return await Db.SingleAsync<StateDTO>(x => x.Id == request.Id);
    }

    public async Task<StateDTO> Get(StateByCodeRequest request)
    {
      return await Db.SingleAsync<StateDTO>(x => x.StateCode == request.StateCode);
    }

    public async Task<List<StateDTO>> Get(StatesRequest request)
    {
      var query = Db.From<StateDTO>();

      // Ordering by StateName is applied only when filtering by country, so the unfiltered list
      // comes back in database order.
      if (request.CountryId.HasValue)
      {
        query.Where(x => x.CountryId == request.CountryId.Value);
        query.OrderBy(x => x.StateName);
      }

      return await Db.SelectAsync(query);
    }

    public async Task<List<StateDTO>> Get(StateRequest[] requests)
    {
      var query = Db.From<StateDTO>();
      query.WBIn(x => x.Id, requests.Select(x => x.Id));
      var results = await Db.WBSelectAsync(query);
      return results;
    }

    public async Task<List<int>> Get(CountryStatesRequest request)
    {
      var query = Db.From<StateDTO>();
      query.WBIn(x => x.CountryId, request.CountryIds);
      // Only the Id column is projected, so the result is the ids of the states belonging to any
      // of the given countries.
      query.Select(x => x.Id);

      var results = await Db.WBSelectAsync<StateDTO, int>(query);
      return results.ToList();
    }

    public Task<List<LanguageDTO>> Get(LanguagesRequest request)
    {
      var query = Db.From<LanguageDTO>();

      // Joins to ActivatedLanguage share the Id column name, so prefixing fields with their table
      // name keeps each Id reference bound to one table.
      query.PrefixFieldWithTableName = true;
      // Language id 1103 is excluded from every result of this method.
      query.Where(x => x.Id != 1103);
      if (request.TranslationSupported)
      {
        query.Where(x => x.IsTranslated == true);
      }
      if (request.ActivatedLanguages)
      {
        // The inner join keeps only languages that have an ActivatedLanguage row with the same Id.
        query.Join<ActivatedLanguage>((x, y) => x.Id == y.Id);
      }
      if (request.CustomTranslations)
      {
        query.LeftJoin<ActivatedLanguage>((x, y) => x.Id == y.Id);
        // With the left join, y.Id is non-null only when a matching activated row exists, so the
        // result keeps languages that are translated or activated.
        query.Where<LanguageDTO, ActivatedLanguage>((x, y) => x.IsTranslated == true || y.Id != null);
      }
      query.OrderBy(x => x.Name);
      // The task is returned without awaiting, so the query runs when the caller awaits it.
      return Db.SelectAsync(query);
    }


    public async Task<LanguageDTO> Get(LanguageRequest request)
    {
      return await Db.SingleAsync<LanguageDTO>(x => x.Id == request.Id);
    }

    public async Task<List<LanguageDTO>> Get(LanguageRequest[] requests)
    {
      var query = Db.From<LanguageDTO>();
      query.WBIn(x => x.Id, requests.Select(r => r.Id));

      var results = await Db.WBSelectAsync(query);
      return results;
    }


    public async Task<List<LanguageDTO>> Get(ActiavtedLanguageRequest request)
    {
      
      var query = Db.From<LanguageDTO>();
      // The inner join limits the result to languages with an ActivatedLanguage row of the same
      // Id, and 1103 is excluded as in the languages list.
      query.Join<ActivatedLanguage>((langs, activated) => langs.Id == activated.Id);
      query.Where(x => x.Id != 1103);
      var results = await Db.SelectAsync(query);

      return results;
    }

    [RequiredRole("2")]
    public async Task<ActivatedLanguage> Put(ActivatedLanguage request)
    {
      // The ActivatedLanguage row is inserted first, and its Id becomes the language id (LCID,
      // LanguageId, LanguageInterfaceId or LanguageCodeId) on every seeded row below.
      await Db.ParameterizeInsertAsync(request);

      #region Insert the translations for all the fields that have been enabled to be localized 

      // Each block below copies the current text of every source row into a new row tagged with
      // request.Id and IsTranslated false, so the new language starts with copies of the existing
      // text marked as untranslated.
      var paymentTermTranslationInsertList = new List<PaymentTermTranslation>();
      foreach (var pt in await Db.SelectAsync(Db.From<PaymentTerms>()))
      {
        paymentTermTranslationInsertList.Add(new PaymentTermTranslation()
        {
          Description = pt.Description,
          Name = pt.Name,
          IsTranslated = false,
          PaymentTermId = pt.Id,
          LCID = request.Id
        });
      }
      await Db.BulkInsertAsync(paymentTermTranslationInsertList);

      var companyTextInsertList = new List<CompanyText>();
      // Here the source is the translation table itself, so each existing row, whatever its
      // language, yields one new row. For example, three company texts in each of two languages
      // give six new rows.
      foreach (var ct in await Db.SelectAsync(Db.From<CompanyText>()))
      {
        companyTextInsertList.Add(new CompanyText()
        {
          BankDetails = ct.BankDetails,
          Description = ct.Description,
          FiscalDetails = ct.FiscalDetails,
          Footer = ct.Footer,
          Header = ct.Header,
          Longname = ct.Longname,
          Name = ct.Name,
          TradeRegistryData = ct.TradeRegistryData,
          IsTranslated = false,
          CompanyId = ct.CompanyId,
          LanguageId = request.Id,
        });
      }
      await Db.BulkInsertAsync(companyTextInsertList);

      var activityLanguageInsertList = new List<ActivityLanguage>();
      foreach (var au in await Db.SelectAsync(Db.From<ActivityLanguage>()))
      {
        activityLanguageInsertList.Add(new ActivityLanguage()
        {
          ActivityType = au.ActivityType,
          Description = au.Description,
          ActivityId = au.ActivityId,
          LanguageId = request.Id,
          IsTranslated = false,
        });
      }
      await Db.BulkInsertAsync(activityLanguageInsertList);

      var activityPhaseLanguageInsertList = new List<ActivityPhaseLanguage>();
      foreach (var ap in await Db.SelectAsync(Db.From<ActivityPhaseLanguage>()))
      {
        activityPhaseLanguageInsertList.Add(new ActivityPhaseLanguage()
        {
          Description = ap.Description,
          Name = ap.Name,
          PhaseId = ap.PhaseId,
          LanguageInterfaceId = request.Id,
          IsTranslated = false,
        });
      }
      await Db.BulkInsertAsync(activityPhaseLanguageInsertList);

      var payModeLanguageInsertList = new List<PayModeLanguage>();
      // The source is the PayMode table, so one language row is added per pay mode.
      foreach (var pml in await Db.SelectAsync(Db.From<PayMode>()))
      {
        payModeLanguageInsertList.Add(new PayModeLanguage()
        {
          Comment = pml.Comment,
          Name = pml.Name,
          IsTranslated = false,
          PayModeId = pml.Id,
          LCID = request.Id
        });
      }
      await Db.BulkInsertAsync(payModeLanguageInsertList);


      var financeAccountLanguageInsertList = new List<FinanceAccountLanguage>();
      foreach (var fal in await Db.SelectAsync(Db.From<FinanceAccount>()))
      {
        // AccountDescription goes into AccountDescriptionTranslation, and AccountType into
        // AccountingType.
        financeAccountLanguageInsertList.Add(new FinanceAccountLanguage()
        {
          AccountDescriptionTranslation = fal.AccountDescription,
          Name = fal.Name,
          AccountingType = fal.AccountType,
          AccountId = fal.Id,
          LCID = request.Id,
          IsTranslated = false,
        });
      }
      await Db.BulkInsertAsync(financeAccountLanguageInsertList);

      var setupInvoiceTitleInsertList = new List<SetupInvoiceTitle>();
      foreach (var sit in await Db.SelectAsync(Db.From<SetupInvoiceTitle>()))
      {
        setupInvoiceTitleInsertList.Add(new SetupInvoiceTitle()
        {
          Footer = sit.Footer,
          Header = sit.Header,
          InvoiceDate = sit.InvoiceDate,
          IsTranslated = false,
          LanguageCodeId = request.Id,
          Name = sit.Name
        });
      }
      await Db.BulkInsertAsync(setupInvoiceTitleInsertList);

      var expenseEntryTypeLanguageInsertList = new List<ExpenseEntryTypeLanguage>();
      foreach (var ml in await Db.SelectAsync(Db.From<ExpenseEntryType>()))
      {
        expenseEntryTypeLanguageInsertList.Add(new ExpenseEntryTypeLanguage()
        {
          Description = ml.Description,
          Title = ml.Title,
          IsTranslated = false,
          LCID = request.Id,
          ExpenseEntryTypeId = ml.Id
        });
      }
      await Db.BulkInsertAsync(expenseEntryTypeLanguageInsertList);

      #endregion

      // The request is returned unchanged, as it was received.
      return request;
    }


    [RequiredRole("2")]
    public async Task<bool> Delete(ActiavtedLanguageDeleteRequest request)
    {
      if (request == null)
        throw new ArgumentNullException("Request");

      // Only the ActivatedLanguage row is deleted by id; the translation rows seeded by Put are
      // not touched here. True is returned even when no row had that id.
      await Db.DeleteByIdAsync<ActivatedLanguage>(request.Id);

      return true;
    }


    /// <summary>
    /// Get all applicable labels
    /// </summary>
    /// <param name="request"></param>
    /// <returns>List of label compositions</returns>
    public async Task<List<CountryLabel>> Get(CountryLabelsRequest request)
    {
      return await Db.SelectAsync(Db.From<CountryLabel>());
    }

    public async Task<CountryLabel> Get(CountryLabelRequest request)
    {
      // An unknown country code yields a null country, which is reported as an
      // ArgumentNullException naming the request.
      var country = await Get(new CountryRequestByCode() { CountryCode = request.CountryCode });

      if (country == null)
        throw new ArgumentNullException(nameof(request));

      // The result is null when the country has no label row.
      return await Db.SingleAsync<CountryLabel>(x => x.CountryId == country.Id);
    }

    [RequiredRole("2")]
    public async Task<bool> Delete(CountryLabelRequest request)
    {
      var country = await Get(new CountryRequestByCode() { CountryCode = request.CountryCode });

      // False is returned only for an unknown country code; otherwise the result is true, even if
      // the country had no label to delete.
      if (country == null)
        return false;

      await Db.DeleteAsync<CountryLabel>(x => x.CountryId == country.Id);

      return true;
    }

    /// <summary>
    /// Update or Insert CountryLabels
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [RequiredRole("2")]
    public async Task<bool> Put(CountryLabelRequest request)
    {
      // An empty or null label or country code is rejected with false before any database access.
      if (string.IsNullOrEmpty(request.LabelComposition) || string.IsNullOrEmpty(request.CountryCode))
        return false;

      var country = await Get(new CountryRequestByCode() { CountryCode = request.CountryCode });
      if (country == null)
        return false;

      // The label is upserted: an existing row for the country is updated, otherwise a new one is
      // inserted. This keeps the method from adding a second row for a country that already has
      // one.
      var countryLabel = await Db.SingleAsync<CountryLabel>(x => x.CountryId == country.Id);

      if (countryLabel != null)
      {
        countryLabel.LabelComposition = request.LabelComposition ?? "";
        await Db.UpdateAsync(countryLabel);
      }
      else
      {
        var newCountryLabel = new CountryLabel() { LabelComposition = request.LabelComposition, CountryId = country.Id };
        await Db.InsertAsync(newCountryLabel);
      }

      return true;
    }
  }
}
