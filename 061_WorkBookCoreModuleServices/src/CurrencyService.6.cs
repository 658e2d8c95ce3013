/*
 * Stores currency exchange rates per rate table and imports batches of them. Every rate write is
 * followed by two posted requests: one marks jobs dirty for the affected currencies and tables
 * from the rate's start date, and one rebuilds the rate lookup table. Upserts key a rate by table,
 * currency and start date: they patch the existing row through PatchInternal, which reports
 * whether anything changed, or insert a new one through PutInternal. The import methods turn each
 * imported currency factor into several rate rows scaled by 100, and CalculateRate converts a
 * lookup factor for another table's culture code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.RestEngine;
using WorkBook.RestEngine.MessageQueueing.Messages;
using WorkBook.RestEngine.Patching;
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic.CommunicationTemplateEngine.Enums;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.BulkPut;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Resources.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PayModes;
using WorkBook.Shared.ServiceModel.DTO.VariablesModel;
using WorkBook.Shared.ServiceModel.Responses.Core;
using WorkBook.Shared.ServiceModel.Responses.VariablesModel;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Utility.Abstractions;
using WorkBook.Shared;
using WorkBook.Shared.ServiceModel.Responses;

namespace WorkBook.Core.Module.Services
{
	[Authenticate]
	public partial class CurrencyService : WorkBookService
	{
		/// <summary>
		/// Hands every currency to BulkPut with InsertCurrencyRateTableForDefaultLanguage as the
		/// per-row action, so each new currency gets an initial rate row, and names Created in the
		/// column array passed along.
		/// </summary>
		public async Task InsertCurrencies(List<CurrencyDTO> currencies)
		{
			await BulkPut(InsertCurrencyRateTableForDefaultLanguage, currencies, new [] { nameof(CurrencyDTO.Created)  }).ConfigureAwait(false);
		}

		/// <summary>
		/// Upserts one rate keyed by table, currency and start date, posting the dirty-job and
		/// rebuild requests only when something was really written.
		/// </summary>
		public async Task Put(CurrencyRatePutRequest rate)
		{
			// The SERIALIZABLE table hint keeps the matched key range locked for the enclosing
			// transaction, so a concurrent put of the same key cannot slip in between this select
			// and the insert below. SingleOrDefault throws if the key matches more than one row.
			var existingRate = (await Db.WBSelectAsync(Db.WBFrom<CurrencyRate>(SqlServerTableHint.Serializable)
				.Where(x => (x.CurrencyTableId == rate.CurrencyTableId && x.CurrencyId == rate.CurrencyId && x.StartDate == rate.StartDate)))
				.ConfigureAwait(false)
				).SingleOrDefault();

			if (existingRate != null)
			{
				existingRate.Rate = rate.Rate;
				// PatchInternal gets a patch built from the modified entity and returns the saved
				// entity plus whether any value changed.
				var (entity, isDirty) = await PatchInternal(new CurrencyRatesPatchRequest { Patch = CreatePatchDictionary(existingRate) }).ConfigureAwait(false);

				// Re-putting an unchanged rate posts nothing, so downstream jobs are not
				// recalculated for a no-op.
				if (isDirty)
				{
					await Post(new InsertJobIsDirtyCurrencyRequest
					{
						CurrencyIds = new List<int> { rate.CurrencyId },
						CurrencyTableIds = new List<int> { rate.CurrencyTableId },
						FromDate = rate.StartDate,
					}).ConfigureAwait(false);

					await Post(new CurrencyRateLookupTableRebuildRequest
					{
						CurrencyTableId = rate.CurrencyTableId,
						CurrencyId = rate.CurrencyId,
						FromDate = rate.StartDate,
					}).ConfigureAwait(false);
				}
			}
			else
			{
				// A new row always changes the effective rates, so both notifications follow
				// unconditionally.
				await PutInternal(rate).ConfigureAwait(false);
				await Post(new InsertJobIsDirtyCurrencyRequest
				{
					CurrencyIds = new List<int> { rate.CurrencyId },
					CurrencyTableIds = new List<int> { rate.CurrencyTableId },
					FromDate = rate.StartDate,
				}).ConfigureAwait(false);

				await Post(new CurrencyRateLookupTableRebuildRequest
				{
					CurrencyTableId = rate.CurrencyTableId,
					CurrencyId = rate.CurrencyId,
					FromDate = rate.StartDate,
				}).ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Deletes by Id only, but the notifications read CurrencyId, CurrencyTableId and StartDate
		/// from the passed entity, so callers must pass the full row, not just its key.
		/// </summary>
		public async Task DeleteCurrencyRate(CurrencyRate rate)
		{
			await Db.ParameterizeDeleteAsync(Db.From<CurrencyRate>().Where(x => x.Id == rate.Id), true).ConfigureAwait(false);

			await Post(new InsertJobIsDirtyCurrencyRequest
			{
				CurrencyIds = new List<int> { rate.CurrencyId },
				CurrencyTableIds = new List<int> { rate.CurrencyTableId },
				FromDate = rate.StartDate,
			}).ConfigureAwait(false);

			await Post(new CurrencyRateLookupTableRebuildRequest
			{
				CurrencyTableId = rate.CurrencyTableId,
				CurrencyId = rate.CurrencyId,
				FromDate = rate.StartDate,
			}).ConfigureAwait(false);
		}

		/// <summary>
		/// Plain insert with no existence check. The flags let batch callers skip the per-row
		/// notifications and post them once for the whole batch. The insert result is cast to int
		/// and returned as the new id.
		/// </summary>
		public async Task<int> PutCurrencyRate(CurrencyRatePutRequest request, bool insertJobIsDirty = true, bool skipRebuild = false)
		{
			var currencyRate = await Db.ParameterizeInsertAsync(new CurrencyRate {CurrencyId = request.CurrencyId, CurrencyTableId = request.CurrencyTableId, Rate = request.Rate, StartDate = request.StartDate}).ConfigureAwait(false);
			if (insertJobIsDirty)
			{
				await Post(new InsertJobIsDirtyCurrencyRequest
				{
					CurrencyIds = new List<int> { request.CurrencyId },
					CurrencyTableIds = new List<int> { request.CurrencyTableId },
					FromDate = request.StartDate,
				}).ConfigureAwait(false);
			}
			if (!skipRebuild)
			{
				await Post(new CurrencyRateLookupTableRebuildRequest
				{
					CurrencyTableId = request.CurrencyTableId,
					CurrencyId = request.CurrencyId,
					FromDate = request.StartDate,
				}).ConfigureAwait(false);
			}

			return (int)currencyRate;
		}

		/// <summary>
		/// Removes every rate of the given table in one statement. It posts neither a dirty-job nor
		/// a rebuild request, and it leaves the table row itself in place.
		/// </summary>
		public async Task Delete(CurrencyTableDeleteRequest request)
		{
			await Db.DeleteAsync(Db.From<CurrencyRate>().Where(x => x.CurrencyTableId == request.Id)).ConfigureAwait(false);
		}

		/// <summary>
		/// Steps must run in this order, because the comment and the participant both need the id
		/// of the conversation created first.
		/// </summary>
		public async Task MaintenanceRequest(CurrencyMaintenanceRequest request)
		{
			// The conversation is created as private and automated, with the user table as its
			// reference type.
			var notifyOnCompletionConversation = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest {AutomatedComment = true, PrivateComment = true, ReferenceType = (int) CommunicationTableEnum.User}).ConfigureAwait(false);
			// The comment's author comes from a system variable, and its text comes from the
			// request.
			await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest {AutoInserted = true, ConversationId = notifyOnCompletionConversation.Id, ResourceId = GetSystemVariable<int>(SystemVariableEnum.UseNotifyOnCompletionCommentResourceId), Text = request.NotifyOnCompletionComment, IsPrivate = true}).ConfigureAwait(false);
			// Adds the current session user to the conversation.
			await ResolveAsync<bool>(new ConversationAddResourceRequest { ConversationId = notifyOnCompletionConversation.Id, ResourceId = UserSession.UserId }).ConfigureAwait(false);
		}

		public async Task BulkInsertCurrencyRateAndCopyToAll(CurrencyRateExchangeImportRequest request)
		{
			// Reference currency by code; Single is used below to give it a flat rate of 100 in
			// matching-culture tables.
			var referenceCurrency = Db.Single<CurrencyDTO>(c => c.CurrencyCode == request.ReferenceCurrencyCode);
			// Reads the factor flag from the latest rate of one fixed currency id in a table
			// without a country code. CalculateRate prefers it over each rate's own flag.
			var exchangeIsFactor = Db.SingleFmt<CurrencyDTO>("select top 1 r.ExchangeIsFactorAwareStandard from CurrencyRate r join CurrencyRateTable rt on rt.Id = r.CurrencyTableId where r.CurrencyId = 64751 and (rt.CountryCode is null or rt.CountryCode = '') order by r.StartDate desc").ExchangeIsFactorAwareStandard;
			// The target table is matched by culture code and created when missing; the insert
			// returns the new identity, which is stored on the object for the lookups below.
			var currencyTable = Db.Select<CurrencyRateTable>(p => p.CurrencyCultureCode.Equals(request.CurrencyCultureCode)).SingleOrDefault();

			if (currencyTable == null)
			{
				currencyTable = new CurrencyRateTable() { CurrencyCultureCode = request.CurrencyCultureCode };
				currencyTable.Id = (int)Db.Insert(currencyTable, true);
			}

			// Loaded after the possible insert, so the new table is in the list but skipped by the
			// self-check inside the loop.
			var currencyTables = Db.Select<CurrencyRateTable>();

			var newRates = new List<CurrencyRate>();

			foreach (var rate in request.AvailableCurrencies)
			{
				// A currency that already has a rate at ValidFrom in the target table is skipped
				// entirely, including its copies to other tables.
				if (!Db.WBExists((CurrencyRate old) => old.CurrencyTableId == currencyTable.Id && old.StartDate == request.ValidFrom && old.CurrencyId == rate.Id))
				{
					// The target table stores the factor times 100; for example, a factor of 7.45
					// becomes 745, and a null factor becomes 0.
					var newRate = new CurrencyRate { CurrencyTableId = currencyTable.Id, Rate = (rate.ExchangeFactor ?? 0) * 100, StartDate = request.ValidFrom, CurrencyId = (int)rate.Id };
					newRates.Add((CurrencyRate)Db.WBInsert(newRate, ReadWriteMode.Published));

					foreach (var otherCurrencyTable in currencyTables)
					{
						if (otherCurrencyTable.Id != currencyTable.Id) //don't copy rate to itself (base rate)
						{
							// Each other table gets a rate converted by CalculateRate for that
							// table's culture and key currency, but only if no rate exists there
							// for the same key.
							var otherRate = new CurrencyRate { CurrencyTableId = otherCurrencyTable.Id, Rate = CalculateRate(rate, otherCurrencyTable, exchangeIsFactor), StartDate = request.ValidFrom, CurrencyId = (int)rate.Id };
							if (!Db.WBExists((CurrencyRate old) => old.CurrencyTableId == otherCurrencyTable.Id && old.StartDate == request.ValidFrom && old.CurrencyId == rate.Id))
							{
								newRates.Add((CurrencyRate)Db.WBInsert(otherRate, ReadWriteMode.Published));
							}
						}
					}
				}
			}

			// Every table whose culture code equals the request's, ignoring case, gets the
			// reference currency at 100, which is 1:1 on the ×100 scale.
			foreach(var otherCurrencyTable in currencyTables.Where(t => t.CurrencyCultureCode.EqualsIgnoreCase(request.CurrencyCultureCode)))
			{
				var otherRate = new CurrencyRate { CurrencyTableId = otherCurrencyTable.Id, Rate = 100, StartDate = request.ValidFrom, CurrencyId = referenceCurrency.Id };

				if (!Db.WBExists((CurrencyRate old) => old.CurrencyTableId == otherCurrencyTable.Id && old.StartDate == request.ValidFrom && old.CurrencyId == otherRate.CurrencyId))
				{
					newRates.Add((CurrencyRate)Db.WBInsert(otherRate, ReadWriteMode.Published));
				}
			}

			// The dirty-job request lists only the currencies and tables of rows inserted here,
			// from the date part of ValidFrom. The rebuild request carries no currency or table,
			// so it rebuilds all of them from that date.
			await Post(new InsertJobIsDirtyCurrencyRequest { CurrencyIds = newRates.Select(p => p.CurrencyId).Distinct().ToList(), CurrencyTableIds = newRates.Select(p => p.CurrencyTableId).Distinct().ToList(), FromDate = request.ValidFrom.Date }).ConfigureAwait(false);
			await Post(new CurrencyRateLookupTableRebuildRequest { FromDate = request.ValidFrom.Date }).ConfigureAwait(false);
		}

		/// <summary>
		/// Imports factors relative to a reference currency into the base table and, optionally,
		/// its child tables, upserting three rows per imported currency.
		/// </summary>
		public async Task BulkInsertCurrencyRateExchange(CurrencyRatesImportRequest request)
		{
			// The dictionary is keyed by currency code, as the lookups below use it, and holds the
			// id and culture code.
			var currencies = Db.WBDictionaryLoad<string,CurrencyDTO>(c => c.SelectFmt(p => new { p.Id, p.CurrencyCode, p.CurrencyCultureCode }));

			// Unknown codes are created through InsertCurrenciesRequest first, and then the
			// dictionary is reloaded, so the code lookups in the mappers cannot miss them.
			var additionalCurrencies = request.Rates.Select(p => p.CurrencyCode).Where(x => !currencies.ContainsKey(x)).ToList();
			if (additionalCurrencies.Count > 0)
			{
				await Post(new InsertCurrenciesRequest { CurrencyIsoCodes = additionalCurrencies }).ConfigureAwait(false);
				currencies = Db.WBDictionaryLoad<string, CurrencyDTO>(c => c.SelectFmt(p => new { p.Id, p.CurrencyCode, p.CurrencyCultureCode }));
			}

			var newRates = new List<CurrencyRate>();
			var updatedCurrencies = new HashSet<int>();

			// If the import does not list the reference currency, its factor is taken as 1. Two
			// entries with the reference code make SingleOrDefault throw.
			var baseCurrencyRate = request.Rates.SingleOrDefault(x => x.CurrencyCode == request.ReferenceCurrencyCode);
			if (baseCurrencyRate == null)
			{
				baseCurrencyRate = new CurrencyRateImport
				{
					CurrencyCode = request.ReferenceCurrencyCode,
					Factor = 1
				};
			}

			foreach (var rate in request.Rates)
			{
				// Each mapper builds the request for one table. For a factor of 2 with base factor
				// 4: the direct rate is 100/2=50, the reference-currency row is 100*2=200, and the
				// cross rate is 100*(4/2)=200. A null Factor throws on .Value.
				Func<int, CurrencyRatePutRequest> mapCurrentRequest = currencyTableId => new CurrencyRatePutRequest { CurrencyTableId = currencyTableId, CurrencyId = currencies[rate.CurrencyCode].Id, Rate = 100 / rate.Factor.Value, StartDate = request.ValidFrom };
				Func<int, CurrencyRatePutRequest> mapExchangedRequest = currencyTableId => new CurrencyRatePutRequest { CurrencyTableId = currencyTableId, CurrencyId = currencies[request.ReferenceCurrencyCode].Id, Rate = 100 * rate.Factor.Value, StartDate = request.ValidFrom };
				Func<int, CurrencyRatePutRequest> mapCurrentToOtherRequest = currencyTableId => new CurrencyRatePutRequest { CurrencyTableId = currencyTableId, CurrencyId = currencies[rate.CurrencyCode].Id, Rate = 100 * (baseCurrencyRate.Factor.Value / rate.Factor.Value), StartDate = request.ValidFrom };

				// The direct and cross mappers target the same currency, table and date, so the
				// cross-rate write, coming later in this list, is the value left stored. The
				// reference-currency row is rewritten for every imported rate, so the last rate
				// processed sets it.
				var relations = new List<(Func<int, CurrencyRatePutRequest>, int)>
					{
						(mapCurrentRequest, request.BaseCurrencyRateTableId),
						(mapExchangedRequest, request.BaseCurrencyRateTableId),
						(mapCurrentToOtherRequest, request.BaseCurrencyRateTableId),
					};

				// With AutoPropagate, every child table of the base table gets the same three
				// rows, each with its own table id.
				if (request.AutoPropagate)
				{
					relations.AddRange(request.BaseCurrencyRateTable.ChildTables
						.SelectMany(x => new[]
						{
							(mapCurrentRequest, x.Id),
							(mapExchangedRequest, x.Id),
							(mapCurrentToOtherRequest, x.Id),
						}));
				}

				foreach (var (map, tableId) in relations)
				{
					var tableRequest = map(tableId);
					// Each relation runs its own serializable select, so writes made earlier in
					// this loop are seen by later relations.
					var query = Db.WBFrom<CurrencyRate>(SqlServerTableHint.Serializable);
					query.Where(x => (x.CurrencyTableId == tableRequest.CurrencyTableId && x.CurrencyId == tableRequest.CurrencyId && x.StartDate == tableRequest.StartDate));
					var existingRate = (await Db.WBSelectAsync(query).ConfigureAwait(false)).SingleOrDefault();
					if (existingRate != null)
					{
						existingRate.Rate = tableRequest.Rate;
						var (entity, isDirty) = await PatchInternal(new CurrencyRatesPatchRequest { Patch = CreatePatchDictionary(existingRate) }).ConfigureAwait(false);

						// Patched rows are collected whether or not they changed, so the dirty-job
						// request also covers unchanged rates.
						newRates.Add(entity);
						if (isDirty)
						{
							updatedCurrencies.Add(tableRequest.CurrencyId);
						}
					}
					else
					{
						newRates.Add(await PutInternal(tableRequest).ConfigureAwait(false));
						updatedCurrencies.Add(tableRequest.CurrencyId);
					}
				}
			}

			if (newRates.Count != 0)
			{
				await Post(new InsertJobIsDirtyCurrencyRequest { CurrencyIds = newRates.Select(p => p.CurrencyId).Distinct().ToList(), CurrencyTableIds = newRates.Select(p => p.CurrencyTableId).Distinct().ToList(), FromDate = request.ValidFrom.Date }).ConfigureAwait(false);
			}
			
			// The rebuild is posted even when nothing was written, for all currencies and tables
			// from the ValidFrom date.
			await Post(new CurrencyRateLookupTableRebuildRequest { FromDate = request.ValidFrom.Date, CurrencyId = null, CurrencyTableId = null }).ConfigureAwait(false);
		}

		/// <summary>
		/// Like the factor import, but sub-tables can carry their own explicit rates. Where a
		/// sub-table has none, it gets shadow copies of the base table values.
		/// </summary>
		public async Task BulkInsertCurrencyRateExchange(CurrencyRatesExplicitImportRequest request)
		{
			var currencies = Db.WBDictionaryLoad<string, CurrencyDTO>(c => c.SelectFmt(p => new { p.Id, p.CurrencyCode, p.CurrencyCultureCode }));

			var additionalCurrencies = request.Rates.Select(p => p.CurrencyCode).Where(x => !currencies.ContainsKey(x)).ToList();
			if (additionalCurrencies.Count > 0)
			{
				await Post(new InsertCurrenciesRequest { CurrencyIsoCodes = additionalCurrencies }).ConfigureAwait(false);
				currencies = Db.WBDictionaryLoad<string, CurrencyDTO>(c => c.SelectFmt(p => new { p.Id, p.CurrencyCode, p.CurrencyCultureCode }));
			}

			// Starts from an always-false filter so each Or adds one disjunct. With no rates, only
			// the reference-currency condition remains. Only base-table rows are prefetched.
			var queryRelevantRates = Db.WBFrom<CurrencyRate>(SqlServerTableHint.Serializable)
				.Where(_ => false);

			foreach (var currency in request.Rates)
			{
				queryRelevantRates.Or(x =>
					x.CurrencyTableId == request.BaseCurrencyRateTableId
					&& x.CurrencyId == currencies[currency.CurrencyCode].Id
					&& x.StartDate == request.ValidFrom);
			}

			queryRelevantRates.Or(x =>
				x.CurrencyTableId == request.BaseCurrencyRateTableId
				&& x.CurrencyId == currencies[request.ReferenceCurrencyCode].Id
				&& x.StartDate == request.ValidFrom);

			// Existing rows are fetched once under SERIALIZABLE and then matched in memory instead
			// of being queried per relation.
			var existingRates = await Db.WBSelectAsync(queryRelevantRates).ConfigureAwait(false);

			var baseCurrencyRate = request.Rates.SingleOrDefault(x => x.CurrencyCode == request.ReferenceCurrencyCode);
			if (baseCurrencyRate == null)
			{
				baseCurrencyRate = new CurrencyRateImport
				{
					CurrencyCode = request.ReferenceCurrencyCode,
					Factor = 1
				};
			}

			var newRates = new List<CurrencyRate>(request.Rates.Length);
			var updatedCurrencies = new HashSet<int>();

			foreach (var rate in request.Rates)
			{
				Func<int, CurrencyRatePutRequest> mapDirectRequest = currencyTableId => new CurrencyRatePutRequest
				{
					CurrencyTableId = currencyTableId,
					CurrencyId = currencies[rate.CurrencyCode].Id,
					Rate = 100 / rate.Factor.Value,
					StartDate = request.ValidFrom
				};
				Func<int, CurrencyRatePutRequest> mapInvertedReferenceRequest = currencyTableId => new CurrencyRatePutRequest
				{
					CurrencyTableId = currencyTableId,
					CurrencyId = currencies[request.ReferenceCurrencyCode].Id,
					Rate = 100 * rate.Factor.Value,
					StartDate = request.ValidFrom
				};
				Func<int, CurrencyRatePutRequest> mapInvertedBaseRequest = currencyTableId => new CurrencyRatePutRequest
				{
					CurrencyTableId = currencyTableId,
					CurrencyId = currencies[rate.CurrencyCode].Id,
					Rate = 100 * ((baseCurrencyRate.Factor ?? 1) / rate.Factor.Value),
					StartDate = request.ValidFrom
				};
				var relations = new List<(Func<int, CurrencyRatePutRequest>, int)>
					{
						(mapDirectRequest, request.BaseCurrencyRateTableId),
						(mapInvertedReferenceRequest, request.BaseCurrencyRateTableId),
						(mapInvertedBaseRequest, request.BaseCurrencyRateTableId),
					};

				foreach(var subTable in request.SubTables)
				{
					// Both queries are deferred, so Any below enumerates the sub-table's rates
					// again.
					var explicitRates = subTable.Rates.Where(each => each.CurrencyCode == rate.CurrencyCode);
					var explicitBaseRates = subTable.Rates.Where(each => each.CurrencyCode == request.ReferenceCurrencyCode);
					foreach (var explicitRate in explicitRates)
					{
						// An explicit sub-table rate replaces the base direct rate for that table;
						// for example, an explicit factor of 5 gives 100/5=20.
						Func<int, CurrencyRatePutRequest> mapDirectExplicitRequest = currencyTableId => new CurrencyRatePutRequest
						{
							CurrencyTableId = currencyTableId,
							CurrencyId = currencies[explicitRate.CurrencyCode].Id,
							Rate = 100 / explicitRate.Factor.Value,
							StartDate = request.ValidFrom,
						};
						relations.Add((mapDirectExplicitRequest, subTable.CurrencyRateTableId));
					}

					if (!explicitRates.Any())
					{
						Func<int, CurrencyRatePutRequest> mapDirectShadowRequest = currencyTableId => new CurrencyRatePutRequest
						{
							CurrencyTableId = currencyTableId,
							CurrencyId = currencies[rate.CurrencyCode].Id,
							Rate = mapDirectRequest(0).Rate,
							StartDate = request.ValidFrom,
						};
						relations.Add((mapDirectShadowRequest, subTable.CurrencyRateTableId));
					}

					foreach (var explicitBaseRate in explicitBaseRates)
					{
						Func<int, CurrencyRatePutRequest> mapExplicitBaseRequest = currencyTableId => new CurrencyRatePutRequest
						{
							CurrencyTableId = currencyTableId,
							CurrencyId = currencies[rate.CurrencyCode].Id,
							Rate = 100 * (explicitBaseRate.Factor.GetValueOrDefault(1) / rate.Factor.Value),
							StartDate = request.ValidFrom,
						};
						relations.Add((mapExplicitBaseRequest, subTable.CurrencyRateTableId));
					}
					
					if (!explicitBaseRates.Any())
					{
						Func<int, CurrencyRatePutRequest> mapInvertedBaseShadowRequest = currencyTableId => new CurrencyRatePutRequest
						{
							CurrencyTableId = currencyTableId,
							CurrencyId = currencies[rate.CurrencyCode].Id,
							Rate = mapInvertedBaseRequest(0).Rate,
							StartDate = request.ValidFrom,
						};
						relations.Add((mapInvertedBaseShadowRequest, subTable.CurrencyRateTableId));
					}
				}

				foreach (var (map, tableId) in relations)
				{
					var tableRequest = map(tableId);
					// SingleOrDefault throws if the in-memory list holds two rows with the same
					// key.
					var existingRate = existingRates.SingleOrDefault(x =>
						x.CurrencyTableId == tableRequest.CurrencyTableId
						&& x.CurrencyId == tableRequest.CurrencyId
						&& x.StartDate == tableRequest.StartDate);
					if (existingRate != null)
					{
						existingRate.Rate = tableRequest.Rate;
						var (entity, isDirty) = await PatchInternal(new CurrencyRatesPatchRequest { Patch = CreatePatchDictionary(existingRate) }).ConfigureAwait(false);

						// Only patches that changed something reach the dirty-job request, unlike
						// the factor import.
						if (isDirty)
						{
							newRates.Add(entity);
						}
					}
					else
					{
						var currency = await PutInternal(tableRequest).ConfigureAwait(false);
						newRates.Add(currency);
						// Rows inserted during this call are added to the prefetched list, so a
						// later relation with the same key patches them instead of inserting a
						// duplicate.
						existingRates.Add(currency);
					}

					updatedCurrencies.Add(tableRequest.CurrencyId);
				}
			}

			if (newRates.Count != 0)
			{
				await Post(new InsertJobIsDirtyCurrencyRequest { CurrencyIds = newRates.Select(p => p.CurrencyId).Distinct().ToList(), CurrencyTableIds = newRates.Select(p => p.CurrencyTableId).Distinct().ToList(), FromDate = request.ValidFrom.Date }).ConfigureAwait(false);
			}

			// This rebuild runs from DateTime.MinValue for all currencies and tables, covering the
			// whole history rather than only from ValidFrom.
			await Post(new CurrencyRateLookupTableRebuildRequest { FromDate = DateTime.MinValue, CurrencyId = null, CurrencyTableId = null }).ConfigureAwait(false);
		}

		/// <summary>
		/// Per-row action for InsertCurrencies: it gives the new currency a rate of 0 in the table
		/// named by a system variable, with StartDate left at its default.
		/// </summary>
		private Task InsertCurrencyRateTableForDefaultLanguage(IDbCommand command, CurrencyDTO entity)
		{
			var currencyTableId = GetSystemVariable<int>(SystemVariableEnum.CurrencyTableIdDefaultLanguage);
			return PutInternal(new CurrencyRatePutRequest { CurrencyTableId = currencyTableId, CurrencyId = entity.Id, Rate = 0 });
		}

		/// <summary>
		/// Converts a lookup factor into the rate to store in another table. It returns raw factors
		/// or ×100 values depending on the branch, and it rounds to 8 decimals with Math.Round's
		/// default midpoint-to-even rule.
		/// </summary>
		private decimal CalculateRate(CurrencyRateLookup rate, CurrencyRateTable otherCurrencyTable, decimal exchangeIsFactor)
		{
			decimal rateFactor;
			// if the target currency is the same as the current values, copy rates 1:1
			if(otherCurrencyTable.CurrencyCultureCode.ToUpper() == rate.CurrencyCultureCode.ToUpper())
			{
				// The factor is copied unscaled; a null factor gives 0.
				rateFactor = rate.ExchangeFactor ?? 0;
			}
			else
			{
				// The standard is the global flag when that flag is nonzero, else the rate's own
				// flag when nonzero, else 1.
				var exchangeFactorAwareStandard = exchangeIsFactor != 0 ? exchangeIsFactor : rate.ExchangeIsFactorAwareStandard != 0 ? rate.ExchangeIsFactorAwareStandard : 1;

				// A table with a key currency stores rates relative to that currency's factor, so
				// each call runs extra single-row lookups.
				if (otherCurrencyTable.KeyCurrencyId != 0)
				{
					var keyRateCulture = Db.Single<CurrencyRateLookup>(p => p.CurrencyId == otherCurrencyTable.KeyCurrencyId && p.CurrencyCultureCode.Equals(otherCurrencyTable.CurrencyCultureCode));
					if (rate.ExchangeIsFactorAwareStandard == exchangeFactorAwareStandard)
					{
						// With matching standards, the rate is expressed in key-currency units
						// times 100; for example, a factor of 7.45 with a key factor of 7.45 gives
						// 100. A null factor on either side gives 0.
						rateFactor = Math.Round(((rate.ExchangeFactor * 100 / keyRateCulture.ExchangeFactor) ?? 0), 8);
					}
					else
					{
						// The key currency's factor under the ISO-name culture code serves as a
						// common bridge between standards.
						var keyRateStandard = Db.Single<CurrencyRateLookup>(p => p.CurrencyId == otherCurrencyTable.KeyCurrencyId && p.CurrencyCultureCode.Equals(Constant.CurrencyExchangeRateIsIsoName));
						if (Constant.CurrencyExchangeRateIsIsoName.EqualsIgnoreCase(otherCurrencyTable.CurrencyCultureCode))
						{
							rateFactor = Math.Round(((rate.ExchangeFactor * 100) ?? 0), 8);
						}
						else if (Math.Round(exchangeFactorAwareStandard, 2) == 1)
						{
							// Algebraically this is ExchangeFactor*100 whenever the key standard
							// factor is nonzero.
							rateFactor = Math.Round(((rate.ExchangeFactor / keyRateStandard.ExchangeFactor) * (100 * keyRateStandard.ExchangeFactor)) ?? 0, 8);
						}
						else
						{
							// Converts through the ISO-name key factor, then divides by the
							// culture key factor; for example, 2 over 4 times 100*4 over 8 gives
							// 0.5*50=25.
							rateFactor = Math.Round(((rate.ExchangeFactor / keyRateStandard.ExchangeFactor) * (100 * keyRateStandard.ExchangeFactor / keyRateCulture.ExchangeFactor)) ?? 0, 8);
						}
					}
				}
				else
				{
					if (rate.ExchangeIsFactorAwareStandard == exchangeFactorAwareStandard)
					{
						// Without a key currency and with matching standards, the raw factor is
						// kept, rounded.
						rateFactor = Math.Round(rate.ExchangeFactor ?? 0, 8);
					}
					else
					{
						if (Constant.CurrencyExchangeRateIsIsoName.EqualsIgnoreCase(otherCurrencyTable.CurrencyCultureCode) || Math.Round(exchangeFactorAwareStandard, 2) == 1)
						{
							rateFactor = Math.Round(rate.ExchangeFactor ?? 0, 8);
						}
						else
						{
							// ?? binds looser than /, so this reads as (100 / ExchangeFactor) ??
							// 0: a factor of 4 gives 25, and a null factor gives 0.
							rateFactor = Math.Round(100 / rate.ExchangeFactor ?? 0, 8);
						}
					}
				}
			}
			return rateFactor;
		}
	}
}
