/*
 * Builds the pipeline part of a gross profit forecast. It loads open pipelines that match the
 * forecast's customer types and stages, and drops those already stored as pipeline rows. It then
 * converts each amount into the forecast currency and works out the share already expired before
 * the forecast start. That remainder is spread into monthly detail rows by the chosen forecast
 * method. Dimension values and responsible employees are attached to each row. Results go straight
 * into the caller's dictionaries for data, details, dimensions and responsibles, and the method
 * returns the pipelines and their forecast rows.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.Settings.Logic.Address;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
	// This service get all the infomation of the gross profit.
	public partial class ProfitForecastService : WorkBookService
	{
		/// <summary>
		/// Every dictionary argument is keyed by ProfitForecastDataKey. For pipelines the key holds
		/// the pipeline reference type and the pipeline id.
		/// </summary>
		private async Task<(Dictionary<int, PipelineVisualization>, Dictionary<ProfitForecastDataKey, ProfitForecastDataPipeline>)> ApplyPipelines(List<int> forecastCompanies, List<int> existingManuallyAddedPipelines, Dictionary<ProfitForecastDataKey, ProfitForecastData> profitForecastData, Dictionary<ProfitForecastDataKey, List<ProfitForecastDataDetail>> profitForecastDataDetails, Dictionary<ProfitForecastDataKey, List<ProfitForecastDataDimension>> profitForecastDataDimensions, Dictionary<ProfitForecastDataKey, List<ProfitForecastDataResponsibleEmployee>> profitForecastDataResponsiblesEmployees, Dictionary<ProfitForecastDataKey, List<ProfitForecastDataResponsibleEmployee>> existingManuallyAddedResponsibleEmployees, DateTime LastForecastDate, ProfitForecastDto profitForecast, DateTime forecastStartDate, List<ProfitForecastResponsibleRole> profitForecastPipelineResponsibleRoles, UpdateProfitGrossForecastRequest request, Dictionary<ProfitForecastDataKey, ProfitForecastData> ExistingProfitForecastData)
		{
			var dimensions = new Dictionary<int, PipelineVisualization>();
			var forecastPipelines = new Dictionary<ProfitForecastDataKey, ProfitForecastDataPipeline>();
			// Both returned dictionaries are empty here, and none of the caller's dictionaries are
			// touched.
			if (profitForecast.OnlyActual)
			{
				return (dimensions, forecastPipelines);
			}

			// Picks how ExpiredAmount and the monthly details are built. When true they come from
			// schedule data; when false the expired amount grows with elapsed months and the rest
			// is spread evenly.
			var onlyRemainingFromForecastBool = this.GetSystemVariable<bool>(SystemVariableEnum.ForecastPipelineOnlyRemainingFollowingYears);

			var customerTypes = this.getProfitForecastCustomerTypes(profitForecast);

			var pipelineStages = this.getProfitForecastPipelineStages(profitForecast);

			// If either filter list is empty, dimensions stays empty, so the loops below add
			// nothing.
			if (customerTypes.Any() && pipelineStages.Any())
			{
				var allPipelines = await this.RunInProcessAsync(async () =>
				{
					return await this.getProfitForecastPipelines(forecastCompanies, customerTypes, pipelineStages, profitForecast, forecastStartDate);
				});

				// ToDictionary throws if the pipeline query returns the same Id twice.
				dimensions = allPipelines.ToDictionary(x => x.Id, y => y);
			}

			// Disregard values that allready are manually added
			foreach (var pfdp in ExistingProfitForecastData.Where(x => x.Key.ReferenceType == (int)ProfitForecastDataReferenceType.PipeLine))
			{
				// Pipelines that already have a stored pipeline row are removed, so they are not
				// rebuilt or overwritten.
				if (dimensions.ContainsKey(pfdp.Key.ReferenceId))
				{
					dimensions.RemoveKey(pfdp.Key.ReferenceId);
				}
			}

			var profitForecastDataPipelineIds = dimensions.Select(x => x.Key).ToWBHashSet();

			// Indexing companiesLookup by a pipeline's CompanyId below throws if that company is
			// not among forecastCompanies.
			var companiesLookup = (await Db.SelectAsync(Db.From<Company>()
				.WBIn(x => x.Id, forecastCompanies)
				.Select(x => new
				{
					x.Id,
					x.CurrencyTableID,
					x.CurrencyID,
					x.ResponsibleEmployeeID,
					x.AccountingOperationsResponsibleId,
				})))
				.ToDictionary(x => x.Id, y => new
				{
					y.Id,
					y.CurrencyTableID,
					y.CurrencyID,
					y.ResponsibleEmployeeID,
					y.AccountingOperationsResponsibleId,
				});

			// Sends one rate request per distinct currency table, currency and start date. For
			// example, three pipelines in one company with the same currency and start date share
			// a single request.
			var currencyRateLookupRequests = dimensions.GroupBy(x =>
				new { CurrencyTableID = companiesLookup[x.Value.CompanyId].CurrencyTableID, CurrencyId = x.Value.CurrencyId, x.Value.StartDate })
				.Select(x => new CurrencyRateLookupRequest() { FromCurrency = x.Key.CurrencyId, ToCurrency = profitForecast.CurrencyId.Value, Date = x.Key.StartDate, CurrencyTableId = x.Key.CurrencyTableID });

			// The anonymous key here must have the same property names, order and types as the
			// keys built in the loops below, or the lookups would not match.
			var currencyRates = (await this.ResolveAsync<List<CurrencyRateLookupResult>>(currencyRateLookupRequests.ToArray(), HttpMethods.Get))
				.ToDictionary(
				x => new { x.CurrencyTableId, x.FromCurrency, x.ToCurrency, x.Date },
				y => y.Factor);

			foreach (var dic in dimensions)
			{
				var currencyRateKey = new { CurrencyTableId = companiesLookup[dic.Value.CompanyId].CurrencyTableID.Value, FromCurrency = dic.Value.CurrencyId, ToCurrency = profitForecast.CurrencyId.Value, Date = dic.Value.StartDate };
				// A single missing rate aborts the whole method, and the message names the
				// combination that failed.
				if (!currencyRates.ContainsKey(currencyRateKey))
				{
					throw new WorkBookServerException("No currency rate found for the combination: Date: " + currencyRateKey.Date.ToShortDateString() + ", from currency: " + currencyRateKey.FromCurrency + ", to currency:" + currencyRateKey.ToCurrency + ", CurrencyTableId:" + currencyRateKey.CurrencyTableId);
				}

				var currencyRate = currencyRates[currencyRateKey];
				var profitForecastDataKey = new ProfitForecastDataKey((int)ProfitForecastDataReferenceType.PipeLine, dic.Key, null, null);
				var profitForecastDataPipeline = new ProfitForecastDataPipeline();
				var pfd = new ProfitForecastData();
				// Both new objects are stored in the dictionaries first and filled in by reference
				// afterwards.
				forecastPipelines[profitForecastDataKey] = profitForecastDataPipeline;
				profitForecastData[profitForecastDataKey] = pfd;
				profitForecastDataPipelineIds.Add(profitForecastDataKey.ReferenceId);
				profitForecastDataPipeline.ProfitForeCastId = profitForecast.Id;
				profitForecastDataPipeline.PipelineId = dic.Key;
				profitForecastDataPipeline.CurrencyId = profitForecast.CurrencyId.Value;
				profitForecastDataPipeline.Title = dic.Value.Title;
				profitForecastDataPipeline.ResponsibleEmpId = dic.Value.ResponsibleId;
				profitForecastDataPipeline.RatingId = dic.Value.RatingId;
				profitForecastDataPipeline.ProgressStatusId = dic.Value.StatusId;
				profitForecastDataPipeline.Probability = dic.Value.Probability;
				profitForecastDataPipeline.StartDate = dic.Value.StartDate;
				profitForecastDataPipeline.StageId = dic.Value.PipelineStage;
				profitForecastDataPipeline.MonthAllocation = dic.Value.MonthAllocation;
				// Net uses Amount and Gross uses GrossRevenue. Probability is applied only when
				// the forecast enables it. For example, Amount 1000, Probability 0.5 and rate 2
				// give 1000 × 0.5 × 2 = 1000.
				switch ((ProfitForecastNetOrGross)profitForecast.NetOrGross)
				{
					case ProfitForecastNetOrGross.Net:
						profitForecastDataPipeline.Amount = (dic.Value.Amount * (profitForecast.UseProbabilityOnPipeline ? dic.Value.Probability : 1)) * currencyRate;
						break;
					case ProfitForecastNetOrGross.Gross:
						profitForecastDataPipeline.Amount = (dic.Value.GrossRevenue * (profitForecast.UseProbabilityOnPipeline ? dic.Value.Probability : 1)) * currencyRate;
						break;
					default:
						throw new WorkBookServerException("Invalid net or gross.");
				}

				pfd.ProfitForecastId = profitForecast.Id;
				pfd.ReferenceTypeId = profitForecastDataKey.ReferenceType;
				pfd.ReferenceId = profitForecastDataKey.ReferenceId;
				pfd.Description = dic.Value.Title;
				pfd.DescriptionNumber = profitForecastDataKey.ReferenceId.ToString();
				pfd.ReviewStatus = profitForecast.OnlyActual ? (int)ProfitForecastReviewStatus.Published : (int)ProfitForecastReviewStatus.DoNotPublish;
			}

			// Schedule data is keyed by pipeline id. In each tuple, Item2 is the date and Item3
			// the amount, as used below.
			var jaGroupId = await this.GetPipelineScheduleData(dimensions.Values.Select(x => x.Id).ToWBHashSet(), profitForecast.NetOrGross);
			foreach (var kvp in forecastPipelines)
			{
				if (dimensions.ContainsKey(kvp.Key.ReferenceId))
				{
					if (onlyRemainingFromForecastBool)
					{
						if (jaGroupId.ContainsKey(kvp.Key.ReferenceId))
						{
							var dic = dimensions[kvp.Key.ReferenceId];
							var currencyRate = currencyRates[new { CurrencyTableId = companiesLookup[dic.CompanyId].CurrencyTableID.Value, FromCurrency = dic.CurrencyId, ToCurrency = profitForecast.CurrencyId.Value, Date = dic.StartDate }];
							// The expired amount is the sum of the non-null schedule amounts
							// dated before the forecast start, after probability and rate are applied
							// the same way as for Amount. A pipeline with no schedule data keeps a
							// null ExpiredAmount.
							var remainingAmount = jaGroupId[kvp.Key.ReferenceId].Where(x => x.Item3.HasValue && x.Item2 < forecastStartDate).Sum(x => x.Item3);
							kvp.Value.ExpiredAmount = (remainingAmount * (profitForecast.UseProbabilityOnPipeline ? dimensions[kvp.Key.ReferenceId].Probability : 1)) * currencyRate;
						}
					}
					else
					{
						// Counts months from the first day of the start month to the earlier of
						// the forecast start and the end of the allocation. Negative counts become
						// 0.
						var firstInMonth = kvp.Value.StartDate.GetFirstDayOfMonth();
						var monthsDifference = firstInMonth.MonthDifference(new DateTime(Math.Min(forecastStartDate.Ticks, firstInMonth.AddMonths(kvp.Value.MonthAllocation).Ticks)));
						monthsDifference = monthsDifference > 0 ? monthsDifference : 0;
						// For example, Amount 1200, a month difference of 3 and MonthAllocation 6
						// give ExpiredAmount 600. A zero allocation leaves it null.
						kvp.Value.ExpiredAmount = kvp.Value.MonthAllocation != 0 ? (kvp.Value.Amount * monthsDifference) / kvp.Value.MonthAllocation : null;
					}
				}
			}

			// The Data list of each loaded value is changed in place by the next loop, and those
			// additions are read again when the dimension rows are built.
			var dimensionDetailDatas = await this.RunInProcessAsync(async () =>
			{
				return await Db.SelectAsync(Db.From<DimensionValue>().Where(x => x.DimensionRegistryID == 501));
			});

			var detailTexts = dimensionDetailDatas.ToDictionary(x => x.Id, y => y.Data);

			// The result is keyed by pipeline ResourceId. Item2 holds an address type that decides
			// between Item4 (company) and Item3 for dimension 31.
			var responsibleEmployees = await getPipelineClientResponsibles(dimensions.Values.Select(x => x.ResourceId).ToWBHashSet());

			foreach (var x in detailTexts.Where(d => dimensions.ContainsKey(d.Key)))
			{
				// Only dimension value ids that also exist as pipeline ids in dimensions are
				// extended. The values added here are the dimension numbers
				// later turned into ProfitForecastDataDimension rows.
				x.Value.Add(new DimensionValueData() { Number = 15, Value = dimensions[x.Key].ResourceId });
				x.Value.Add(new DimensionValueData() { Number = 20, Value = dimensions[x.Key].ResponsibleId });
				x.Value.Add(new DimensionValueData() { Number = 21, Value = dimensions[x.Key].ResponsibleId });

				if (responsibleEmployees.ContainsKey(dimensions[x.Key].ResourceId))
				{
					var pipelineResponsibleEmployeeData = responsibleEmployees[dimensions[x.Key].ResourceId];
					x.Value.Add(new DimensionValueData() { Number = 31, Value = pipelineResponsibleEmployeeData.Item2 == (int)AddressType.Company ? pipelineResponsibleEmployeeData.Item4 : pipelineResponsibleEmployeeData.Item3 });
				}
			}

			// Second pass. It runs after every pipeline has its Amount and ExpiredAmount, because
			// the details and the remaining-years figure depend on both.
			foreach (var kvp in forecastPipelines)
			{
				if (profitForecastData.ContainsKey(kvp.Key) && dimensions.ContainsKey(kvp.Key.ReferenceId))
				{
					// An existing details list for the key is extended, not replaced.
					if (!profitForecastDataDetails.TryGetValue(kvp.Key, out var pfdds))
					{
						pfdds = new List<ProfitForecastDataDetail>();
						profitForecastDataDetails[kvp.Key] = pfdds;
					}

					var pipeline = kvp.Value;
					var dic = dimensions[kvp.Key.ReferenceId];

					var forecastMethod = (ProfitForecastMethodPipeline)profitForecast.PiplineForecastMethod;
					switch (forecastMethod)
					{
						case ProfitForecastMethodPipeline.OnBillingPlan:
							if (onlyRemainingFromForecastBool)
							{
								var payments = GetForecastPayments(jaGroupId, kvp.Key.ReferenceId, forecastStartDate);
								// The unexpired amount is split evenly across the payments. For
								// example, Amount 900, ExpiredAmount 300 and 3 payments give 200
								// each. A null Amount or ExpiredAmount makes the average null, and
								// no payments gives 0.
								var average = payments.Any() ? (pipeline.Amount - pipeline.ExpiredAmount) / payments.Count() : 0;
								foreach (var pay in payments)
								{
									// The loop stops at the first payment whose month is after
									// LastForecastDate, so no later payment is added.
									if (new DateTime(pay.Item2.Year, pay.Item2.Month, 1) > LastForecastDate)
									{
										break;
									}

									pfdds.Add(new ProfitForecastDataDetail() { MonthDate = new DateTime(pay.Item2.Year, pay.Item2.Month, 1), Amount = average });
								}
							}
							else
							{
								// Without schedule-based mode, both forecast methods use the same
								// even distribution.
								pfdds.AddRange(GetEvenDistributionWithoutBillingPlan(pipeline, forecastStartDate, LastForecastDate));
							}

							break;
						case ProfitForecastMethodPipeline.OnExpectedPaymentDate:
							if (onlyRemainingFromForecastBool)
							{
								var currencyRate = currencyRates[new { CurrencyTableId = companiesLookup[dic.CompanyId].CurrencyTableID.Value, FromCurrency = dic.CurrencyId, ToCurrency = profitForecast.CurrencyId.Value, Date = dic.StartDate }];
								foreach (var pay in GetForecastPayments(jaGroupId, kvp.Key.ReferenceId, forecastStartDate))
								{
									if (new DateTime(pay.Item2.Year, pay.Item2.Month, 1) > LastForecastDate)
									{
										break;
									}

									// Each payment is converted separately, with the probability
									// and the rate at the pipeline's start date.
									pfdds.Add(
										new ProfitForecastDataDetail() { MonthDate = new DateTime(pay.Item2.Year, pay.Item2.Month, 1), Amount = (pay.Item3 * (profitForecast.UseProbabilityOnPipeline ? dimensions[kvp.Key.ReferenceId].Probability : 1)) * currencyRate });
								}
							}
							else
							{
								pfdds.AddRange(GetEvenDistributionWithoutBillingPlan(pipeline, forecastStartDate, LastForecastDate));
							}

							break;
						default:
							throw new WorkBookServerException("Unknown PiplineForecastMethod: " + profitForecast.PiplineForecastMethod);
					}

					// Manually edited rows keep their remaining-years value only when the request
					// asks to keep manual edits. KeepManualEditations.Value is read only when the
					// row is marked edited.
					if (!profitForecastData[kvp.Key].ManuelEdited || !request.KeepManualEditations.Value)
					{
						// Missing values count as 0. For example, Amount 1200, ExpiredAmount 300
						// and details summing to 600 leave 300 for following years.
						pipeline.PipelineRemainingFollowingYears = ((pipeline.Amount ?? 0) - (pipeline.ExpiredAmount ?? 0)) - (pfdds.Sum(x => x.Amount) ?? 0);
					}

					if (!profitForecastDataDimensions.TryGetValue(kvp.Key, out var pfdims))
					{
						pfdims = new List<ProfitForecastDataDimension>();
						profitForecastDataDimensions[kvp.Key] = pfdims;
					}

					if (detailTexts.ContainsKey(kvp.Key.ReferenceId))
					{
						// Only dimension entries with a value become dimension rows.
						foreach (var detaildata in detailTexts[kvp.Key.ReferenceId].Where(x => x.Value.HasValue))
						{
							pfdims.Add(new ProfitForecastDataDimension() { DimensionNumber = detaildata.Number, DimensionDetailId = detaildata.Value.Value });
						}
					}

					var row = new List<ProfitForecastDataResponsibleEmployee>();
					// Adds one responsible row per configured role. Any role outside the four
					// handled here throws.
					foreach (var proFcResp in profitForecastPipelineResponsibleRoles)
					{
						switch (proFcResp.RoleId)
						{
							case (int)PipelineResponsibleManagers.OfferEmployee:
								// ResponsibleEmpId.Value throws if the pipeline has no responsible
								// employee.
								row.Add(new ProfitForecastDataResponsibleEmployee() { EnumValue = (int)PipelineResponsibleManagers.OfferEmployee, EmployeeId = pipeline.ResponsibleEmpId.Value, ReviewAccess = proFcResp.ReviewAccess, PublishViewAccess = proFcResp.PublishViewAccess, UpdateDate = DateTime.UtcNow, UpdateEmployeeId = UserSession.UserId });
								break;
							case (int)PipelineResponsibleManagers.CapacityManager:
								// Uses the employee from the PipelinePlacerad dimension row, or
								// the pipeline responsible if there is none. SingleOrDefault
								// throws if two such rows exist.
								row.Add(new ProfitForecastDataResponsibleEmployee() { EnumValue = (int)PipelineResponsibleManagers.CapacityManager, EmployeeId = pfdims.Where(x => x.DimensionNumber == (int)DimensionNumberConstants.PipelinePlacerad).Select(x => (int?)x.DimensionDetailId).SingleOrDefault() ?? pipeline.ResponsibleEmpId.Value, ReviewAccess = proFcResp.ReviewAccess, PublishViewAccess = proFcResp.PublishViewAccess, UpdateDate = DateTime.UtcNow, UpdateEmployeeId = UserSession.UserId });
								break;
							case (int)PipelineResponsibleManagers.SalesManager:
								// Unlike the other roles, the sales manager has no fallback to the
								// pipeline responsible.
								row.Add(new ProfitForecastDataResponsibleEmployee() { EnumValue = (int)PipelineResponsibleManagers.SalesManager, EmployeeId = companiesLookup[dic.CompanyId].ResponsibleEmployeeID, ReviewAccess = proFcResp.ReviewAccess, PublishViewAccess = proFcResp.PublishViewAccess, UpdateDate = DateTime.UtcNow, UpdateEmployeeId = UserSession.UserId });
								break;
							case (int)PipelineResponsibleManagers.AccountingManager:
								row.Add(new ProfitForecastDataResponsibleEmployee() { EnumValue = (int)PipelineResponsibleManagers.AccountingManager, EmployeeId = companiesLookup[dic.CompanyId].AccountingOperationsResponsibleId ?? pipeline.ResponsibleEmpId.Value, ReviewAccess = proFcResp.ReviewAccess, PublishViewAccess = proFcResp.PublishViewAccess, UpdateDate = DateTime.UtcNow, UpdateEmployeeId = UserSession.UserId });
								break;
							default:
								throw new WorkBookServerException("Unknown RoleId: " + proFcResp.RoleId);
						}
					}

					// Merge new employees with existing manually added
					profitForecastDataResponsiblesEmployees[kvp.Key] = this.MergeExistingAndSetupResponsibleEmployees(kvp.Key, row, existingManuallyAddedResponsibleEmployees);
				}
			}

			return (dimensions, forecastPipelines);
		}
	}
}
