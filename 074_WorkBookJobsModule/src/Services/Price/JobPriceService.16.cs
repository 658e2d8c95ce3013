/*
 * Handles a job's price quote: updating the quote, storing its display settings, converting its
 * lines between single-resource and multi-resource form, and summarising activity costs per quote
 * and per job. The quote patch first checks every requested change against the stored and patched
 * status, the customer and the VAT/tax method. Along the way it records what must happen after
 * validation. It then runs any VAT/tax reapply and the patch write in one transaction and sends
 * notifications built from the row read back afterwards. The multi-resource helpers either expand
 * per-resource rows into separate lines for reading, or move each line's own resource into a
 * resource row and recalculate the quote. The job cost summary groups quotes by job and calls the
 * activity cost query once per job, using the owning company's currency and currency table.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using PriceQuoteStatusEnum = WorkBook.Shared.Constants.PriceQuoteStatus;

namespace WorkBook.Jobs.Module.Services.Price
{
    [Authenticate]
    public partial class JobPriceService : WorkBookService
    {
        public async Task<JobPrice> Patch(JobPricePatchRequest request)
        {
            // These flags are only set during validation and acted on after all checks pass.
            // reapplyVATOrTaxBasedOnMethod triggers the reapply inside the transaction, and
            // reapplyVATOrTaxForcedRate becomes its ForcedRate. priceQuoteApproveMessage sends the
            // VAT/tax method notification, and updateStatus sends the approval-change
            // notification.
            var reapplyVATOrTaxBasedOnMethod = false;
            decimal? reapplyVATOrTaxForcedRate = null;
            var priceQuoteApproveMessage = false;
            var updateStatus = false;
            
            // Sessions whose UserAccountType is above 3 are refused before the patch body is even
            // parsed.
            if (UserSession.UserAccountType > 3) {
                throw new WorkBookMessageException("You do not have access to update this");
            }

            // The wrapper holds Original, the stored JobPrice, and Current, the JobPrice with the
            // patch applied. Every check below compares the two, and Execute later writes Current
            // back.
            var requestPatchObject = await this.PatchObject<JobPrice>(_userSessionProvider, request.Patch);
       
            requestPatchObject.CheckForDisallowedChanges(x => new
            {
                x.Status
            });
            
            // The job view supplies CustomerId, CompanyId and DebtorId for the customer check, the
            // company variable and the VAT rate lookup further down.
            var job = await ResolveAsync<JobViewVisualization>(new JobRequest { Id = requestPatchObject.Current.JobId });
            
            // Once the stored status is above the Revision3Handling system variable, the language,
            // report watermark and layout, and all display options are locked, and changing any of
            // them throws the checkpoint-3 message. Original.Status is used, so a patch that also
            // changes the status is judged by the stored one.
            if (requestPatchObject.Original.Status > GetSystemVariable<int>(SystemVariableEnum.Revision3Handling))
            {
                if (requestPatchObject.Changed<int?>(x => x.LCID) 
                    || requestPatchObject.Changed<int?>(x => x.ReportWatermarkId) 
                    || requestPatchObject.Changed<int?>(x => x.ReportLayoutId) 
                    || requestPatchObject.Changed<bool>(x => x.DisplayVAT)
                    || requestPatchObject.Changed<bool>(x => x.DisplayPaymentSchedule)
                    || requestPatchObject.Changed<bool>(x => x.DisplayGrandTotal)
                    || requestPatchObject.Changed<bool>(x => x.DisplayDecimal)
                    || requestPatchObject.Changed<bool>(x => x.DisplayActivityHoursPrice)
                    || requestPatchObject.Changed<bool>(x => x.DisplayActivityHours)
                    || requestPatchObject.Changed<bool>(x => x.DisplayActivityPrice)
                    || requestPatchObject.Changed<bool>(x => x.DisplayBuffer)
                    || requestPatchObject.Changed<int>(x => x.DisplayActivityData)
                    || requestPatchObject.Changed<bool>(x => x.DisplayPhasePrice)
                    || requestPatchObject.Changed<int>(x => x.DisplayPhase))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.PriceQuoteCheckpoint3ConditionIncomplete), MessageEnum.PriceQuoteCheckpoint3ConditionIncomplete);
                }
            }
            
            // AllowMultiResource may only be toggled while the patched status is InDelivery or
            // lower.
            if (requestPatchObject.Changed<bool>(x => x.AllowMultiResource))
            {
                if (requestPatchObject.Current.Status > (int)PriceQuoteStatusEnum.InDelivery)
                {
                    throw MessageException(MessageEnum.PriceQuoteStatusMustBeForMultiResource);
                }
                
                // Validate that the customer has AllowMultiResource enabled
                var customer = await Db.SingleByIdAsync<Customer>(job.CustomerId);
                
                // Only switching it on is checked against the customer; switching it off, or a
                // customer id with no customer row, passes.
                if ((requestPatchObject.Current.AllowMultiResource) && customer != null && !customer.AllowMultiResource)
                {
                    throw MessageException(MessageEnum.CustomerDoesnthaveAllowMultiResource);
                }
            }
            
            // A method change always causes a reapply and the method notification. A rate is
            // forced only when the new method is Manual, or AutoNoManual together with a rate
            // change in the same patch. For example, switching to Manual with VATRate 25 gives
            // ForcedRate 25, while switching to another automatic method leaves it null.
            if (requestPatchObject.Changed<int>(x => x.VATAndTaxMethod))
            {
                reapplyVATOrTaxBasedOnMethod = true;
                priceQuoteApproveMessage = true;

                if ((requestPatchObject.Current.VATAndTaxMethod == (int) VATAndTaxMethodEnum.Manual) ||
                    (requestPatchObject.Current.VATAndTaxMethod == (int) VATAndTaxMethodEnum.AutoNoManual &&
                     requestPatchObject.Changed<decimal?>(x => x.VATRate)))
                {
                    reapplyVATOrTaxForcedRate = requestPatchObject.Current.VATRate;
                }
            }
            
            if (requestPatchObject.Changed<int>(x => x.Status))
            {
                updateStatus = true;
            }

            // A VATRate change that comes without a method change is only accepted when the
            // current method is AutoNoManual.
            if (requestPatchObject.Changed<decimal?>(x => x.VATRate) && !reapplyVATOrTaxBasedOnMethod &&
                requestPatchObject.Current.VATAndTaxMethod != (int)VATAndTaxMethodEnum.AutoNoManual)
            {
                throw MessageException(MessageEnum.VatAndTaxesMethodHaveToBeAuto);
            }

            // Above InDelivery the debtor, responsible resource, price date, currency, pay term
            // and title are frozen; the exception passed in is the one the check raises.
            if (requestPatchObject.Current.Status > (int)PriceQuoteStatusEnum.InDelivery)
            {
                requestPatchObject.CheckForDisallowedChanges(x => new
                {
                    x.DeliveryDebtorId,
                    x.ResponsibleResourceId,
                    x.PriceDate,
                    x.CurrencyId,
                    x.PayTermId,
                    x.PriceTitle
                }, MessageException(MessageEnum.PriceQuoteStatusMustBeForMultiResource));
            }
            
            // ExistsAsync is true when any currency reference row exists for this quote, and in
            // that case a change to AllowLineCurrencies is rejected.
            if (requestPatchObject.Changed<bool>(x => x.AllowLineCurrencies))
            {
                var noPriceCurrencyReferenceForPrice = await Db.ExistsAsync<JobPriceCurrencyReference>(jpcr => jpcr.JobPriceId == requestPatchObject.Current.Id);
                if (noPriceCurrencyReferenceForPrice)
                {
                    throw MessageException(MessageEnum.JobPriceCantChangeAllowLineCurrency);
                }            
            }
            
            // A receiver change discards any forced rate chosen above. For example, a switch to
            // Manual at 25 plus a new receiver still reapplies, but with ForcedRate null.
            if (requestPatchObject.Changed<int?>(x => x.RecieverDebtorId))
            {
                reapplyVATOrTaxForcedRate = null;
                // This applies only when the company variable EnableARPVATRate is 1 and no reapply
                // is already pending. A Manual method is queued for reapply, while any other
                // method gets its rate looked up directly.
                if (GetCompanyVariable<int>(job.CompanyId, CompanyVariableEnum.EnableARPVATRate) == 1 && !reapplyVATOrTaxBasedOnMethod)
                {
                    // If they change the reciever, VAT rate should probably be reapplied, but not if it already will be reapplied
                    if (requestPatchObject.Current.VATAndTaxMethod == (int) VATAndTaxMethodEnum.Manual)
                    {
                        // Manual VAT should be even kept with this
                        reapplyVATOrTaxBasedOnMethod = true;
                    }
                    else
                    {
                        // The debtor passed is the receiver, falling back to the job's debtor when
                        // the receiver is null. The rate is set on Current, so Execute saves it
                        // with the rest of the patch.
                        requestPatchObject.Current.VATRate = await Db.ScalarAsync<decimal?>("SELECT dbo.ArpGetVatRate(@selID, @debId, @priceDate)", new
                        {
                            selID = job.CompanyId,
                            debId = requestPatchObject.Current.RecieverDebtorId ?? job.DebtorId,
                            priceDate = requestPatchObject.Current.PriceDate
                        }) ?? requestPatchObject.Current.VATRate;  // If it doesn't find one, keep the existing one
                    }
                }
                
                // Unless the same patch sets PayTermId itself, the pay term is replaced by what
                // dbo.GetJobInvoicePayTermId returns for the new receiver, including a null
                // result.
                if (!requestPatchObject.Changed<int?>(x => x.PayTermId))
                {
                    // Also redefine to what it could be between the selected customers (on the request)
                    var bill = requestPatchObject.Current;

                    bill.PayTermId = await Db.ScalarAsync<int?>("SELECT dbo.GetJobInvoicePayTermId(@jobid, NULL, @debId)", new
                        {
                            jobid = requestPatchObject.Current.JobId,
                            debId = requestPatchObject.Current.RecieverDebtorId
                        }
                    );
                }
            }

            // The VAT/tax reapply and the patch write share one transaction, so an exception in
            // either rolls back both; the reapply is issued first.
            await CreateTransactionAsync(async () =>
            {
                if (reapplyVATOrTaxBasedOnMethod)
                {
                    // The internal request gets the patched method id and the forced rate worked
                    // out above, which is null unless a rate was forced.
                    await RunInProcessAsync(async () => await ResolveAsync(new JobPriceQuoteChangeVATOrTaxMethodInternalRequest
                    {
                        Id = requestPatchObject.Current.Id,
                        MethodId = requestPatchObject.Current.VATAndTaxMethod,
                        ForcedRate = reapplyVATOrTaxForcedRate
                    }));
                }
                
                await requestPatchObject.Execute(true);
            });
            
            // The row is read back after the commit, so the notifications and the response reflect
            // the stored values rather than the patch wrapper.
            var result = await Db.SingleByIdAsync<JobPrice>(requestPatchObject.Original.Id);
            
            // Status change of "being approved" or "not being approved"
            if (updateStatus)
            {
                // Leaving Approved sends a status notification with Action "Cancel", and entering
                // Approved sends one with no action. Any other status change sends no status
                // notification.
                if (requestPatchObject.Original.Status == (int) PriceQuoteStatusEnum.Approved)
                {
                    SendToChannel(new PriceQuoteStatusChangeNotification
                    {
                        Id = requestPatchObject.Original.Id,
                        JobId = requestPatchObject.Original.JobId,
                        PriceQuoteStatus = requestPatchObject.Current.Status,
                        Action = "Cancel",
                        Type = NotificationType.Update
                    });
                }
                else if (requestPatchObject.Current.Status == (int) PriceQuoteStatusEnum.Approved)
                {
                    SendToChannel(new PriceQuoteStatusChangeNotification
                    {
                        Id = requestPatchObject.Original.Id,
                        JobId = requestPatchObject.Original.JobId,
                        PriceQuoteStatus = requestPatchObject.Current.Status,
                        // No action, as this would be the default 'approve'
                        Type = NotificationType.Update
                    });
                }
            }
            
            if (priceQuoteApproveMessage)
            {
                // The method notification uses the method from the row read back.
                SendToChannel(new PriceQuoteVATAndTaxMethodNotification
                {
                    Id = result.Id,
                    MethodId = result.VATAndTaxMethod,
                    Type = NotificationType.Update
                });
            }
            
            // Every successful patch ends with this general update notification, carrying the
            // stored status.
            SendToChannel(new PriceQuoteUpdateNotification
            {
                Id = result.Id,
                JobId = result.JobId,
                StatusId = result.Status,
                Type = NotificationType.Update
            });

            return result;
        }

        [RequiredRole("2")]
        public async Task<PriceQuoteDisplaySetting> Put(JobPriceDisplaySettingsRequest request)
        {
            // Only ReferenceType and ReferenceId are written on insert, so the row is read back by
            // that same pair to return it and notify with every stored column.
            await Db.InsertOnlyAsync(new PriceQuoteDisplaySetting()
            {
                ReferenceType = request.ReferenceType,
                ReferenceId = request.ReferenceId
            }, q => new
            {
                ReferenceType = q.ReferenceType,
                ReferenceId = q.ReferenceId
            });

            var priceQuoteDisplaySetting = await Db.SingleAsync<PriceQuoteDisplaySetting>(x => x.ReferenceId == request.ReferenceId && x.ReferenceType == request.ReferenceType);

            SendJobPriceSettingNotification(priceQuoteDisplaySetting, NotificationType.Create);
            return priceQuoteDisplaySetting;
        }

        [RequiredRole("2")]
        public async Task<PriceQuoteDisplaySetting> Patch(JobPriceDisplaySettingPatchRequest request)
        {
            // Execute returns the updated setting, which is both sent as an Edit notification and
            // returned.
            var priceQuoteDisplaySetting = await (await this.PatchObject(_userSessionProvider, request.Patch))
                .Execute(true);
            SendJobPriceSettingNotification(priceQuoteDisplaySetting, NotificationType.Edit);
            return priceQuoteDisplaySetting;
        }

        public async Task<List<JobPriceActivity>> Get(JobMPriceConvertedActivitiesInternalRequest request)
        {
            // Returns the quote's lines with multi-resource lines expanded to one line per
            // resource.
            return await getMPQLinesAsPQLines(request.Id);
        }

        public async Task Post(JobConvertPQToMPQInternalRequest request)
        {
            // Converts the quote so that each line's resource is held as a separate resource row.
            await convertPQtoMPQ(request.Id);
        }

        private async Task<List<JobPriceActivity>> getMPQLinesAsPQLines(int id)
        {
            if (id == 0 && !await Db.ExistsAsync<JobPrice>(jp => jp.Id == id))
            {
                throw new WorkBookServerException("Invalid price quote id");
            }
            // Both queries are limited to the quote's lines; the resource rows are then matched to
            // their line in memory by ActivityId.
            var lines = await Db.SelectAsync(Db.From<JobPriceActivity>().Where(jpa => jpa.PriceId == id));
            var multiRes = Db.From<JobPriceActivityResources>()
                .LeftJoin<JobPriceActivityResources, JobPriceActivity>((jpar, jpa) => jpar.ActivityId == jpa.Id)
                .Where<JobPriceActivity>(jpa => jpa.PriceId == id);
            var lineResources = await Db.SelectAsync(multiRes);

            var newLines = new List<JobPriceActivity>();
            foreach (var line in lines)
            {
                var _res = lineResources.Where(x => x.ActivityId == line.Id);
                var resCount = _res.Count();
                // A line with no resource rows is returned as stored. A line with exactly one
                // resource row takes that row's ResourceId.
                if (resCount <= 1)
                {
                    if (resCount == 1) { line.ResourceId = _res.First().ResourceId; }
                    newLines.Add(line);
                }
                else if (resCount > 1)
                {
                    var isFirst = true;
                    // A line with several resource rows becomes one new line per resource, each
                    // keeping the original line's Id and copying the shared descriptive fields.
                    var totHours = _res.Sum(x => x.Hours);
                    foreach (var res in _res)
                    {
                        var newLine = new JobPriceActivity
                        {
                            Id = line.Id,
                            PriceId = line.PriceId,
                            ResourceId = res.ResourceId,
                            Hours = res.Hours
                        };
                        // Contingency is split by each resource's share of the hours. For example,
                        // 6 and 2 hours with a contingency of 100 give 75 and 25. When the total
                        // is 0, every line gets 0.
                        newLine.ContingencyAmount = totHours == 0 ? 0 : res.Hours / totHours * (line.ContingencyAmount ?? 0);
                        // Hour amounts come from the resource row, not from the original line.
                        newLine.HoursCostCurrency = res.ResourceCostCurrency;
                        newLine.HoursSaleCurrency = res.ResourceSaleCurrency;
                        newLine.HoursCost = res.ResourceCost;
                        newLine.HoursSale = res.ResourceSale;
                        newLine.ExternalProfit = line.ExternalProfit;
                        newLine.ActivityId = line.ActivityId;
                        newLine.ActivityText = line.ActivityText;
                        newLine.PhaseNumber = line.PhaseNumber;
                        newLine.VAT = line.VAT;
                        newLine.Rate = line.Rate;
                        newLine.LineNumber = line.LineNumber;
                        newLine.SupplierId = line.SupplierId;
                        newLine.PageBreak = line.PageBreak;
                        newLine.StartDate = line.StartDate;
                        newLine.EndDate = line.EndDate;
                        newLine.ColorId = line.ColorId;
                        // Material, external, extra and discount amounts stay on the first
                        // generated line only and are null on the rest, so adding up the lines
                        // counts them once.
                        newLine.MaterialSaleCurrency = isFirst ? line.MaterialSaleCurrency : null;
                        newLine.MaterialCostCurrency = isFirst ? line.MaterialCostCurrency : null;
                        newLine.MaterialSale = isFirst ? line.MaterialSale : null;
                        newLine.MaterialCost = isFirst ? line.MaterialCost : null;
                        newLine.MaterialProfit = isFirst ? line.MaterialProfit : null;
                        newLine.ExternalCostCurrency = isFirst ? line.ExternalCostCurrency : null;
                        newLine.ExternalCost = isFirst ? line.ExternalCost : null;
                        newLine.ExternalUnitNumber = isFirst ? line.ExternalUnitNumber : null;
                        newLine.ExtraSaleCurrency = isFirst ? line.ExtraSaleCurrency : null;
                        newLine.ExtraSale = isFirst ? line.ExtraSale : null;
                        newLine.DiscountCurrency = isFirst ? line.DiscountCurrency : null;
                        newLine.Discount = isFirst ? line.Discount : null;
                        isFirst = false;
                        newLines.Add(newLine);
                    }
                }
            }
            return newLines;
        }

        private async Task convertPQtoMPQ(int id)
        {
            ReuseConnection();
            // A zero id is rejected before the edit-permission request and the multi-resource
            // eligibility check, and either of those can throw before anything is written.
            if (id == 0)
            {
                throw new WorkBookServerException("Invalid price quote id");
            }
            await ResolveAsync(new CanEditJobPriceRequest
            {
                Id = id
            }, "GET");

            var validatedId = id;
            if (!await multiResourceLineAllowedOnPQCheck(validatedId))
            {
                throw MessageException(MessageEnum.PQ_MULTI_LINE_INFO);
            }
            // The lines are read before the transaction clears them, so the loop still holds each
            // line's ResourceId, Hours and currency amounts to pass into the resource row.
            var lines = await Db.SelectAsync<JobPriceActivity>(Db.From<JobPriceActivity>().Where(jpa => jpa.PriceId == validatedId));

            await CreateTransactionAsync(async () =>
            {
                // The quote flag is set first, inside the same transaction as the line moves and
                // the recalculation.
                await Db.UpdateOnlyFieldsAsync(new JobPrice()
                {
                    AllowMultiResource = true
                },
                jp => jp.AllowMultiResource,
                jp => jp.Id == validatedId);

                foreach (var line in lines)
                {
                    // Lines without a resource are left untouched.
                    if (line.ResourceId != null)
                    {
                        await Db.UpdateOnlyFieldsAsync(new JobPriceActivity()
                        {
                            ResourceId = null,
                            Hours = null,
                            HoursCostCurrency = null,
                            HoursSaleCurrency = null,
                            HoursCost = null,
                            HoursSale = null
                        },
                        jpa => new
                        {
                            jpa.ResourceId,
                            jpa.Hours,
                            jpa.HoursCostCurrency,
                            jpa.HoursSaleCurrency,
                            jpa.HoursCost,
                            jpa.HoursSale
                        },
                        jpa => jpa.Id == line.Id);

                        // The new resource row receives the line's resource, hours and currency
                        // cost and sale amounts, taken from the snapshot read before clearing.
                        await ResolveAsync(new JobPriceActivityResourcePutInternalRequest()
                        {
                            ActivityLineId = line.Id,
                            ResourceId = line.ResourceId.Value,
                            Hours = line.Hours,
                            ResourceCostCurrency = line.HoursCostCurrency,
                            ResourceSaleCurrency = line.HoursSaleCurrency,
                        }, "PUT");
                    }
                }

                // The quote is recalculated once, after every line has been moved, still inside
                // the transaction.
                await Post(new JobPriceRecalculateRequest { Id = validatedId });
            });
        }

        // Moved from JobPriceService.15 (the copy that fits 008's PriceQuoteDetailActivityCostVisualization; the rates are
        // looked up into the request's currency and currency table).
  /// <summary>
  /// Every job behind the requested quotes passes an access check before any amounts are read. The
  /// cloned query selects only JobId, so the original query can still be given its own projection
  /// afterwards.
  /// </summary>
  public async Task<List<PriceQuoteDetailActivityCostVisualization>> Get(PriceQuoteDetailActivityCostVisualizationRequest request) {
    var q = Db.From<JobPriceActivity>();
    // Prefixing fields with the table name keeps same-named columns of the two joined tables
    // apart.
    q.PrefixFieldWithTableName = true;
    q.Join<JobPrice>((jpa, jp) => jpa.PriceId == jp.Id);
    q.WBIn(jpa => jpa.PriceId, request.PriceQuoteIds);
    var jobIds = await Db.WBSelectAsync<JobPriceActivity, int>(q.Clone().Select<JobPrice>(x => x.JobId));
    await ResolveAsync(jobIds.Select(x => new JobAccessCheckRequest { Id = x }).ToArray());
    // AmountPurchases is the external unit count, defaulting to 1, times the external cost in
    // currency, defaulting to 0. For example, 3 units at 12.5 gives 37.5, and no units with a cost
    // of 10 gives 10.
    q.Select<JobPriceActivity, JobPrice>((jpa, jp) => new {
      jpa.ActivityId,
      Amount = jpa.AmountNetCurrency,
      AmountPurchases = (jpa.ExternalUnitNumber ?? 1.0m) * (jpa.ExternalCostCurrency ?? 0.0m),
      jp.CurrencyId,
      jp.CurrencyDate,
    });
    var data = await Db.WBSelectAsync<JobPriceActivity, (int ActivityId, decimal Amount, decimal AmountPurchases, int CurrencyId, DateTime CurrencyDate)>(q);
    // One rate lookup is made per distinct pair of quote currency and currency date, each
    // converting into the requested currency through the requested currency table.
    var currencyRequests = data.Select(x => (x.CurrencyId, x.CurrencyDate)).Distinct().Select(x => new CurrencyRateLookupRequest { FromCurrency = x.CurrencyId, Date = x.CurrencyDate, ToCurrency = request.CurrencyId, CurrencyTableId = request.CurrencyTableId }).ToArray();
    var currencyRates = await ResolveAsync<List<CurrencyRateLookupResult>>(currencyRequests);

    // Rates are keyed by that same (currency, date) pair. A row whose pair has no returned rate
    // makes the indexer below throw.
    var currencyMap = currencyRates.ToDictionary(x => (x.FromCurrency, x.Date), x => x.Factor);
    // Amount (the lines' net amount) is summed without conversion, while AmountPurchases converts the purchase cost. For
    // example, rows of 37.5 at factor 2 and 10 at factor 1 give AmountPurchases 85.
    var result = data.GroupBy(x => x.ActivityId, (activityId, rows) => new PriceQuoteDetailActivityCostVisualization {
      ActivityId = activityId,
      Amount = rows.Sum(x => x.Amount),
      AmountPurchases = rows.Sum(x => x.AmountPurchases * currencyMap[(x.CurrencyId, x.CurrencyDate)]),
    }).ToList();
    return result;
  }


        // Moved from JobPriceService.5 (the company select given its type arguments, which the two-table lambda cannot infer).
        [RequiredRole("Employee")]
        public async Task<IEnumerable<PriceQuoteJobCostVisualization>> Get(PriceQuoteJobCostVisualizationRequest request)
        {
            // Loads the requested quotes and groups them by job, so one activity cost query is
            // made per job.
            var q = Db.From<JobPrice>()
                .WBIn(x => x.Id, request.PriceQuoteIds);
            var priceQuotes = await Db.WBSelectAsync(q);

            var jobPQLookup = priceQuotes.ToLookup(x => x.JobId);

            // For each job, reads the currency table and currency of the company that owns it; the
            // activity cost query converts into these.
            var jobCompanyQ = Db.From<Company>().Join<Job>((comp, j) => j.CompanyId == comp.Id)
                .WBIn((Job x) => x.Id, jobPQLookup.Select(x => x.Key))
                .Select<Company, Job>((comp, j) => new
                {
                    JobId = j.Id,
                    CurrencyTableId = comp.CurrencyTableID,
                    CurrencyId = comp.CurrencyID
                });

            // Keyed by JobId, so each job group below finds its company's currency settings.
            var jobCompanies = (await Db.WBSelectAsync<Company, (int JobId, int CurrencyTableId, int CurrencyId)>(jobCompanyQ)).ToDictionary(x => x.JobId);

            // Calls the activity cost query with all of the job's quote ids and keeps only the
            // converted purchase amount per activity.
            Func<IGrouping<int, JobPrice>, Task<PriceQuoteJobCostVisualization>> getVisualization = async x =>
            {
                var activityCosts = await Get(new PriceQuoteDetailActivityCostVisualizationRequest
                {
                    PriceQuoteIds = x.Select(y => y.Id).ToArray(),
                    CurrencyTableId = jobCompanies[x.Key].CurrencyTableId,
                    CurrencyId = jobCompanies[x.Key].CurrencyId
                });
                return new PriceQuoteJobCostVisualization
                {
                    JobId = x.Key,
                    ActivityAmountPurchases = activityCosts
                    .ToDictionary(y => y.ActivityId, y => y.AmountPurchases)
                };
            };

            var pqVisualizations = new List<PriceQuoteJobCostVisualization>();
            // Jobs are processed one at a time, each awaited before the next, so their queries
            // never run concurrently.
            foreach (var x in jobPQLookup)
            {
                pqVisualizations.Add(await getVisualization(x));
            }
            return pqVisualizations;
        }
    }
}
