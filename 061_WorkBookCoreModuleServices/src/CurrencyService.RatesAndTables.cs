/*
 * Serves currency revaluation actions, batched rate lookups by date, creation of currency tables
 * and deletion of rates and tables. Both revaluation endpoints load the revaluation, check finance
 * access for its company, run a stored procedure and then reload it. A rate lookup first
 * normalises each request's date, then sends all requests as one multi-value parameter joined
 * against rate ranges, and matches the returned rows back to each request in memory. Writes that
 * change rates run inside a transaction and are announced on a channel afterwards.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;

namespace WorkBook.Core.Module.Services
{
	public partial class CurrencyService : WorkBookService
	{
		[RequiredRole(new[] { "2" })]
		public async Task<CurrencyRevaluation> Post(CurrencyRevaluationsCancelRequest request)
		{
			// Loads the revaluation first, so a missing id fails with a message and its CompanyId
			// can drive the access check.
			var revaluation = await Get(new CurrencyRevaluationRequest { Id = request.RevaluationId });
			if (revaluation == null)
			{
				throw MessageException(MessageEnum.RevaluationIsNotFound);
			}

			// Runs before the procedure, so a user without access changes nothing.
			await CheckAccessToFinance(revaluation.CompanyId, true);

			using (var proc = Db.SqlProc("CurrencyRevaluationCancelOrRevert", new { UserId = UserSession.UserId, RevaluationId = request.RevaluationId }))
			{
				await proc.ExecuteNonQueryAsync();
			}
			// Reloads after the procedure so the caller gets the state the procedure wrote rather
			// than the copy loaded before the call.
			return await Get(new CurrencyRevaluationRequest { Id = request.RevaluationId });
		}

		[RequiredRole(new[] { "2" })]
		public async Task<CurrencyRevaluation> Post(CurrencyRevaluationCalculateRequest request)
		{
			var data = await Get(new CurrencyRevaluationRequest { Id = request.RevaluationId });
			if (data == null)
			{
				throw MessageException(MessageEnum.RevaluationIsNotFound);
			}

			await CheckAccessToFinance(data.CompanyId, true);

			// Calculate also checks the open revaluations before running; cancel does not.
			await checkOpenCurrencyRevaluations(data);

			using (var proc = Db.SqlProc("CurrencyRevaluationCalculate", new { UserId = UserSession.UserId, RevaluationId = request.RevaluationId }))
			{
				await proc.ExecuteNonQueryAsync();
			}
			return await Get(new CurrencyRevaluationRequest { Id = request.RevaluationId });
		}

		/// <summary>
		/// Searches for a currency rate given the given date and returns it.
		/// If it cannot find a exact piece of data it returns the first known value backwards.
		/// This method handles business logic across multiple DTO's so it uses the service.
		/// </summary>
		public async Task<CurrencyRateLookupResult> Get(CurrencyRateLookupRequest request)
		{
			var results = await Get(new[] { request });
			// The result is null when no rate range covers the date.
			return results.Count == 0 ? null : results[0];
		}

		public async Task<List<CurrencyRateLookupResult>> Get(CurrencyRateLookupRequest[] request)
		{
			var results = new List<CurrencyRateLookupResult>();
			// Changes the caller's request objects: a missing date becomes today and every date is
			// cut to midnight, so a request at 14:35 matches ranges as 00:00 of that day.
			for (var i = 0; i < request.Length; i++)
			{
				if (!request[i].Date.HasValue)
				{
					request[i].Date = DateTime.Today;
				}
				request[i].Date = request[i].Date.Value.Date; // Ensure time = 0
			}

			// An empty array skips both queries and returns an empty list.
			if (request.Length != 0)
			{
				var multiValues = new List<WBMultiValues>();
				foreach (var requestItem in request)
				{
					multiValues.Add(new WBMultiValues
					{
						Id1 = requestItem.CurrencyTableId,
						Id2 = requestItem.FromCurrency,
						Id3 = requestItem.ToCurrency,
						Date4 = requestItem.Date
					});
				}

				var query1 = Db.From<CurrencyRateLookup>();
				// The placeholders are swapped for the real column names; a row joins when its
				// table and both currencies match and the request date lies in its range, with
				// both ends inclusive.
				query1.CustomJoin(
					"INNER JOIN #CurrencyRates R ON " +
					"{CRL.CurrencyTableId} = R.Id1 AND " +
					"{CRL.FromCurrency} = R.Id2 AND " +
					"{CRL.ToCurrency} = R.Id3 AND " +
					"R.Date4 BETWEEN {CRL.FromDate} AND {CRL.ToDate}"
					.Replace("{CRL.CurrencyTableId}", query1.Column<CurrencyRateLookup>(x => x.CurrencyTableId, true))
					.Replace("{CRL.FromCurrency}", query1.Column<CurrencyRateLookup>(x => x.FromCurrencyId, true))
					.Replace("{CRL.ToCurrency}", query1.Column<CurrencyRateLookup>(x => x.ToCurrencyId, true))
					.Replace("{CRL.FromDate}", query1.Column<CurrencyRateLookup>(x => x.FromDate, true))
					.Replace("{CRL.ToDate}", query1.Column<CurrencyRateLookup>(x => x.ToDate, true)));


				// Supplies the #CurrencyRates rows, one per request, so a whole batch costs a
				// single lookup query.
				query1.Params.Add(WBIds.CreateMultiUniqueValuesSqlParameter("CurrencyRates", multiValues));

				var currencyRateLookups = await Db.WBSelectAsync(query1);

				var query2 = Db.From<CurrencyDTO>();
				// Fetches only the Id and IsoCode of the target currencies, for labelling the
				// results.
				query2.WBIn(x => x.Id, request.Map(x => x.ToCurrency));
				query2.Select(x => new { x.Id, x.IsoCode });
				var currencies = (await Db.WBSelectAsync(query2)).ToDictionary(x => x.Id, x => x);

				foreach (var item in request)
				{
					// Joined rows carry no reference to the request that matched them, so the join
					// condition is repeated here in memory to pick each request's rows.
					var rates = currencyRateLookups.Where((x) => x.FromCurrencyId == item.FromCurrency && x.ToCurrencyId == item.ToCurrency &&
						x.CurrencyTableId == item.CurrencyTableId && x.FromDate <= item.Date.GetValueOrDefault() && x.ToDate >= item.Date.GetValueOrDefault());
					// Several matching rows are accepted only if they agree on Factor, Rate and
					// ReportingCurrency; rows with rates 7.45 and 7.46 for the same date throw.
					if (rates.GroupBy(x => new { x.Factor, x.Rate, x.ReportingCurrency }).Count() > 1)
					{
						throw new WorkBookServerException("Duplicate combinations with different rates detected");
					}

					var result = rates.FirstOrDefault(); // Should be single, but we take first for backward compatibility reasons.
					if (result != null)
					{
						// A request with no matching rate is left out, so the list can be shorter
						// than the request array and its positions need not line up with it.
						var newResult = new CurrencyRateLookupResult
						{
							CurrencyTableId = result.CurrencyTableId,
							FromCurrency = result.FromCurrencyId,
							ToCurrency = result.ToCurrencyId,
							Rate = result.Rate ?? 0,
							Factor = result.Factor,
							Date = item.Date.Value
						};
						// IsoCode stays unset when the target currency was not returned.
						if (currencies.ContainsKey(result.ToCurrencyId))
						{
							newResult.IsoCode = currencies[result.ToCurrencyId].IsoCode;
						}
						results.Add(newResult);
					}
				}
			}
			return results;
		}

		[RequiredRole(new[] { "2" })]
		public async Task<CurrencyRate> Patch(CurrencyRatesPatchRequest request)
		{
			// PatchInternal returns a tuple; only its first item reaches the caller.
			var putResult = await PatchInternal(request);
			var returnObject = putResult.Item1;

			return returnObject;
		}

		[RequiredRole(new[] { "2" })]
		public async Task<int> Put(CurrencyTablePutRequest request)
		{
			if (request.Name.IsNullOrEmpty())
			{
				throw MessageException(MessageEnum.NameMustBeStated);
			}

			// Table names must be unique across all currency tables.
			if (await Db.ExistsAsync<CurrencyTable>(x => x.Name == request.Name))
			{
				throw MessageException(MessageEnum.NameAlreadyTaken);
			}

			var currency = await Get(new CurrencyRequest { Id = request.BaseCurrencyId });
			if (currency == null)
			{
				throw MessageException(MessageEnum.CurrencyIdNotFound);
			}

			// A currency may be the base of at most one table.
			if (await Db.ExistsAsync<CurrencyTable>(x => x.BaseCurrencyId == request.BaseCurrencyId))
			{
				throw MessageException(MessageEnum.CurrencyAlreadyDefinedAsBaseCurrency, currency.Name);
			}

			// Inserting the table and seeding its rate share one transaction, so a failed seed
			// leaves no table behind.
			var id = await CreateTransactionAsync(async () =>
				{
					var id = (int)await Db.InsertAsync<CurrencyTable>(new CurrencyTable
					{
						Name = request.Name,
						BaseCurrencyId = request.BaseCurrencyId
					}, selectIdentity: true);

					// Seeds the base currency at rate 100 from the 1900-01-01 start date, which
					// the rate Delete refuses to remove.
					await PutInternal(new CurrencyRatePutRequest()
					{
						CurrencyTableId = id,
						CurrencyId = request.BaseCurrencyId,
						Rate = 100,
						StartDate = new DateTime(1900, 1, 1)
					}, false, true, true);
					return id;

				});
			// The notification is sent only after the transaction has returned.
			SendToChannel("CurrencyTableUpdated", new { Id = id, Status = "Insert" });
			return id;
		}

		[RequiredRole(new[] { "2" })]
		public async Task<bool> Delete(CurrencyRatesDeleteRequest request)
		{
			var rate = await Db.SingleByIdAsync<CurrencyRate>(request.Id);
			if (rate == null)
			{
				// A rate that no longer exists counts as deleted, so repeating the call succeeds.
				return true;
			}

			// No rate of a table's base currency can be deleted.
			if (await ServiceStackHacks.ExistsAsync<CurrencyTable>(Db,
					Db.From<CurrencyTable>().Where(x => x.Id == rate.CurrencyTableId && x.BaseCurrencyId == rate.CurrencyId)))
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.CannotDeleteBaseCurrency));
			}

			// A rate starting 1900-01-01 cannot be deleted, nor can a currency's only rate in a
			// table (a count below 2).
			if (rate.StartDate == new DateTime(1900, 1, 1) || await Db.CountAsync<CurrencyRate>(x => x.CurrencyTableId == rate.CurrencyTableId && x.CurrencyId == rate.CurrencyId) < 2)
			{
				throw MessageException(MessageEnum.CanOnlyDeleteIfMoreThanTwo);
			}

			await CreateTransactionAsync(async () =>
				{
					// The delete, marking jobs dirty from the rate's start date and rebuilding the
					// lookup table from that date all run in one transaction, so lookups stay
					// consistent with the stored rates.
					await Db.ParameterizeDeleteAsync(Db.From<CurrencyRate>().Where(x => x.Id == rate.Id));

					await Post(new InsertJobIsDirtyCurrencyRequest
					{
						CurrencyIds = new List<int> { rate.CurrencyId },
						CurrencyTableIds = new List<int> { rate.CurrencyTableId },
						FromDate = rate.StartDate
					});

					await Any(new CurrencyRateLookupTableRebuildRequest { CurrencyTableId = rate.CurrencyTableId, CurrencyId = rate.CurrencyId, FromDate = rate.StartDate });
				});

			SendToChannel("CurrencyRateUpdated", new { Id = request.Id, Status = "Delete" });
			return true;
		}

		[RequiredRole(new[] { "2" })]
		public async Task<bool> Delete(CurrencyTableDeleteRequest request)
		{
			var query = Db.From<Company>();
			query.Where(x => x.CurrencyTableID == request.Id);
			var companies = await Db.SelectAsync(query);
			// Any company that references the table blocks its deletion.
			if (companies.Count() > 0)
			{
				throw MessageException(MessageEnum.CannotDeleteCurrencyTbleDueToReferences);
			}
			// An id that does not exist still returns true and sends the delete notification.
			await Db.DeleteByIdAsync<CurrencyTable>(request.Id);
			SendToChannel("CurrencyTableUpdated", new { Id = request.Id, Status = "Delete" });
			return true;
		}
	}
}
