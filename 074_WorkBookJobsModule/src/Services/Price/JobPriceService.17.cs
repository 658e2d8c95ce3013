/*
 * Carries out price quote operations: status changes with approval checks, bulk line adjustments
 * for contingency, currency switches, recalculation, display settings and titles, template saving,
 * duplication and creation. Data is read through ResolveAsync on other services or through OrmLite
 * queries, and the writes go to stored procedures or to per-line patch requests. Most handlers
 * that change a quote then send PriceQuoteUpdateNotification on the channel. The public approve
 * and duplicate handlers build internal requests and run them in process, and the internal approve
 * handler refuses any call that does not arrive that way.
 */
using System.Data;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
// The template types under the names JobPriceService.2 gave them (as 089's JobPlanDbContext imports the enum).
using TemplateType = WorkBook.Shared.Constants.TemplateTypeEnum;

namespace WorkBook.Jobs.Module.Services.Price;

public partial class JobPriceService : WorkBookService
{
    /// <summary>
    /// Reads the company variable SysVar76 for the quote's job company and passes it, with the
    /// requested status, to _jobPriceLogic.GetStatusBasedOnExtendedAccess; the resulting status,
    /// not the caller's, is what the internal handler receives.
    /// </summary>
    [RequiredRole("Employee")]
    public async Task Post(JobPriceApproveRequest request)
    {
        var priceDto = await ResolveAsync<JobPrice>(new JobPriceRequest { Id = request.PriceId });
        var job = await Db.SingleByIdAsync<Job>(priceDto.JobId);
        var sysVar76 = GetCompanyVariable<int>(job.CompanyId, CompanyVariableEnum.SysVar76);

        // The in-process wrapper is needed because the internal handler below throws for any
        // request that is not in process.
        await RunInProcessAsync(async () =>
        {
            await Any(new JobPriceApproveInternalRequest
            {
                PriceId = request.PriceId,
                NewStat = await _jobPriceLogic.GetStatusBasedOnExtendedAccess(request.NewStat, sysVar76),
                Approve = request.Approve,
                RemoveLinks = request.RemoveLinks,
                SkipSysvar1058 = false
            });
        });
    }

    /// <summary>
    /// Runs the checks for a status change or approval in a fixed order, throwing a message
    /// exception at the first one that fails, and returns early when the status does not actually
    /// change.
    /// </summary>
    public async Task Any(JobPriceApproveInternalRequest request)
    {
        if (!Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("This request is made for internal use only");
        }

        // A forced log type is accepted only if it appears in the JobPriceQuoteAndPriceLogType
        // enum list; a null value skips the check.
        if (request.ForcedJobLogType.HasValue
            && !EnumValueCheck(WBEnumsEnum.JobPriceQuoteAndPriceLogType, request.ForcedJobLogType.Value))
        {
            throw new WorkBookServerException("ForcedJobLogType references an invalid option");
        }

        ReuseConnection();
        var price = await ResolveAsync<JobPrice>(new JobPriceRequest
        {
            Id = request.PriceId
        });
        // The quote is resolved by id, and a missing quote stops here before any job data is
        // loaded.
        if (price is null)
        {
            throw this.MessageException(MessageEnum.Quote_0_doesNotExist);
        }

        // same status means only a JobClosureReason\RejectionReason is modified
        if (request.NewStat is not null && price.Status == request.NewStat.Value)
        {
            // A null NewStat never returns here, so a pure approve or unapprove still goes through
            // every check below.
            return;
        }

        // Quotes that have a link row in this table are restricted: the call passes only when
        // Approve is true and NewStat is null or at least 40. For example, NewStat 30 throws,
        // NewStat 50 with Approve false throws, and NewStat null with Approve true passes.
        var isMediaJob = await Db.ExistsAsync<CallaNoPriceQuoteLink>(x => x.PriceQuoteId == request.PriceId);
        if (isMediaJob && (request.NewStat is < 40 || !request.Approve))
        {
            throw this.MessageException(MessageEnum.PurchaseOrderVendorApprovedCannotBeModified);
        }

        // For a linked quote moving to status 90, the chain below finds any quote line link whose
        // buy order number matches a purchase order link, whose purchase order has a detail that
        // already has a creditor invoice detail row; one such row is enough to block the change.
        if (await Db.ExistsAsync<CallaNoPriceQuoteLink>(x => x.PriceQuoteId == request.PriceId) && request.NewStat == 90)
        {
            var mfpqllQuery = Db.From<CallaNoPriceQuoteLineLink>()
                .Join<CallaNoPurchaseOrderLink>((mfpqll, mfpol) => mfpol.CallaNoBuyOrderNumber == mfpqll.CallaNoBuyOrderNumber)
                .Where<CallaNoPriceQuoteLineLink>(mfpqll => mfpqll.PriceQuoteId == request.PriceId)
                .Join<CallaNoPurchaseOrderLink, PurchaseOrderDetail>((mfpol, pod) => mfpol.PurchaseOrderId == pod.PurchaseId)
                .Join<PurchaseOrderDetail, PurchaseOrderDetailCreditorInvoiceDetail>((pod, podvid) => podvid.PurchaseOrderDetailId == pod.Id);
            if (await Db.ExistsAsync(mfpqllQuery))
            {
                throw this.MessageException(MessageEnum.CallaNoJobCannotBeClosed);
            }
        }

        // A quote that already has revision rows is refused, with its id inserted into the
        // message.
        if (await Db.ExistsAsync<JobPriceRevision>(jpr => jpr.JobPriceId == price.Id))
        {
            throw this.MessageException(MessageEnum.HasRevisions_0_ChangesIngored, price.Id.ToString());
        }

        // Job and project are loaded once here and reused by the retainer checks in both branches
        // below.
        var job = await Db.SingleByIdAsync<Job>(price.JobId);
        var project = await Db.SingleByIdAsync<CustomerProject>(job.ProjectId);
        // A retainer delivery job whose StatusId is above 3 is blocked only when its project's
        // delivery job closure method is 1; other methods let the change continue.
        if (job.ProjectRetainerDeliveryJob && job.StatusId > 3)
        {
            if (project.ProjectRetainerDeliveryJobClosureMethod == 1)
            {
                throw this.MessageException(MessageEnum.ProjectRetainerDeliveryIsClosedPerIndividualJobsRestrictions_0, request.PriceId.ToString());
            }
        }

        // Activity validation runs only for an approval to a status other than 90; the master job
        // check in the else branch runs for every other case, including approval to 90.
        if (request.Approve && request.NewStat != 90) //validate only approve quotes
        {
            // At least one activity line must exist on the quote before the set comparisons make
            // sense.
            if (!await Db.ExistsAsync<JobPriceActivity>(jpa => jpa.PriceId == price.Id))
            {
                throw this.MessageException(MessageEnum.ActivityRequired);
            }

            //Get all quote activities
            var quoteActivities = (await ResolveAsync<List<ActivityVisualization>>(new ActivityVisualizationsRequest
            {
                CompanyId = job.CompanyId,
                Active = true,
                JobId = job.Id
            })).Select(x => x.Id).ToWBHashSet();

            //get all selected activities
            var selectedActivities = (await Db.SelectAsync(Db.From<JobPriceActivity>()
                .Where(jpa => jpa.PriceId == request.PriceId && jpa.ActivityId != null)
                ))
                .Select(x => x.ActivityId!.Value)
                .ToWBHashSet();

            //get activities that were selected but aren't on the quote
            var invalidActivities = new HashSet<int>(selectedActivities);
            // invalidActivities keeps the selected ids that are not among the job's active
            // activities. Example: selected {5, 7, 9} and active {5, 7} leave {9}, so the approval
            // fails with a count of 1.
            invalidActivities.ExceptWith(quoteActivities);

            //get all scoped activities remaining
            var remainingScopedActivities = new HashSet<int>();
            // Only mixed retainer projects fill the remaining scoped set; for any other project it
            // stays empty and the scope check below is skipped.
            if (project.ProjectRetainerIsMixedRetainer)
            {
                remainingScopedActivities = (await ResolveAsync<List<RetainerScopedActivitiesVisualization>>(new ProjectScopedActivities
                {
                    JobId = price.JobId
                })).Select(psa => psa.ActivityId).ToWBHashSet();

                // A delivery job with nothing left in scope is refused outright; otherwise the set
                // is cleared, so delivery jobs are never checked for unscoped lines.
                if (job.ProjectRetainerDeliveryJob)
                {
                    if (!remainingScopedActivities.Any())
                    {
                        throw this.MessageException(MessageEnum.NoScopedActivitiesRemainingForProject_WorkBookWouldCreateOverage_0, request.PriceId.ToString());
                    }

                    remainingScopedActivities.Clear();
                }
            }

            //get activities that are on quote but not among previously scoped activities
            var notScoped = new HashSet<int>();
            // The scope comparison runs only when some scoped activities remain. Example: selected
            // {5, 7} and remaining {5} give notScoped {7}.
            if (remainingScopedActivities.Any())
            {
                notScoped = new HashSet<int>(selectedActivities);
                notScoped.ExceptWith(remainingScopedActivities);
            }

            // Lines with no activity id also fail validation, even when both sets are empty.
            if (invalidActivities.Any() || notScoped.Any()
                || await Db.ExistsAsync<JobPriceActivity>(jpa => jpa.PriceId == request.PriceId && jpa.ActivityId == null)) //Invalid or unscoped activities on quote
            {
                // The ¤T1¤ placeholder in each message text is replaced, first with the quote id
                // and then with each count, and every part goes on its own line, so one exception
                // reports all failing categories together.
                var message = GetMessage(MessageEnum.ProjectActivitiesInvalid_0).Replace("¤T1¤", request.PriceId.ToString())
                              + Environment.NewLine;
                if (invalidActivities.Any())
                {
                    message += Environment.NewLine
                               + GetMessage(MessageEnum.NumberOfActivitiesNotOnRetainer_0)
                                   .Replace("¤T1¤", invalidActivities.Count().ToString());
                }

                if (notScoped.Any())
                {
                    message += Environment.NewLine
                               + GetMessage(MessageEnum.NumberOfActivitiesAreOntQuoteButNotScoped_0)
                                   .Replace("¤T1¤", notScoped.Count().ToString());
                }

                // The combined text is thrown under the ProjectActivitiesInvalid_0 key, whatever
                // parts were added.
                throw new WorkBookMessageException(message, MessageEnum.ProjectActivitiesInvalid_0);
            }
        }
        else if (job.ProjectRetainerMasterJob && project.ProjectRetainerIsMixedRetainer)
        {
            //check current closed quotes
            var quoteCheckQ = Db.From<JobPrice>()
               .LeftJoin<JobPrice, Job>((jp, j) => jp.JobId == j.Id)
               .Where<Job>(j => j.ProjectId == project.Id && j.ProjectRetainerDeliveryJob)
               .Where<JobPrice>(jp => jp.Status >= 20
                                      && jp.Status != 90);

            // Together with the quote query above, this looks across the project's retainer
            // delivery jobs for a quote or invoice whose status is 20 or more but not 90. Either
            // one blocks the change on the master job.
            var invoiceCheckQ = Db.From<Invoice>()
                .LeftJoin<Invoice, Job>((i, j) => i.JobId == j.Id)
                .Where<Job>(j => j.ProjectId == project.Id && j.ProjectRetainerDeliveryJob)
                .Where<Invoice>(i => i.Status >= 20
                                     && i.Status != 90);

            if (await Db.ExistsAsync(quoteCheckQ) || await Db.ExistsAsync(invoiceCheckQ))
            {
                throw this.MessageException(MessageEnum.MasterJobsMustNOTHAVEUnclosedPricesORInvoices, request.PriceId.ToString());
            }
        }

        await CreateTransactionAsync(async () =>
        {
        });
    }

    /// <summary>
    /// Adds contingency hours to every line of the quote. Added hours are Hours times
    /// request.Value, and the line net is (Hours + added) × HoursSaleCurrency +
    /// MaterialSaleCurrency + ExternalProfit × ExternalCostCurrency × (ExternalUnitNumber or 1) +
    /// ExtraSaleCurrency + DiscountCurrency, rounded to 2 decimals. Example: Hours 10, Value 0.1,
    /// HoursSaleCurrency 100 and all other fields 0 give 1 added hour and a net of 1100.
    /// </summary>
    [RequiredRole("2")]
    public async Task Put(JobPriceAdjustLinesRequest request)
    {
        var price = await ResolveAsync<JobPrice>(new JobPriceRequest { Id = request.Id });
        if (price == null)
        {
            throw MessageException(MessageEnum.JobPriceNotFound);
        }

        var lines = await Db.SelectAsync(Db.From<JobPriceActivity>().Where(jpa => jpa.PriceId == request.Id));
        for (var i = 0; i < lines.Count(); i++)
        {
            // Every amount field is read with a null-forgiving .Value here, so a line with any of
            // these fields null throws before it is patched. The contingency variant below uses 0
            // instead.
            var hours = lines[i].Hours!.Value * request.Value;
            var amountNetCurrency = Math.Round((
                                                   (lines[i].Hours!.Value + hours) *
                                                   lines[i].HoursSaleCurrency!.Value) +
                                               lines[i].MaterialSaleCurrency!.Value +
                                               (lines[i].ExternalProfit!.Value * lines[i].ExternalCostCurrency!.Value *
                                                (lines[i].ExternalUnitNumber ?? 1)) + lines[i].ExtraSaleCurrency!.Value +
                                               lines[i].DiscountCurrency!.Value
                                               , 2);
            // The contingency stored on the line is the added hours, not an amount in currency.
            var amountContingency = hours;

            // Each line is patched by its own request, with the property names as keys and the
            // values as strings, so lines already patched stay changed if a later line throws.
            await ResolveAsync<JobPriceActivity>(
                new PriceActivityPatchRequest
                    { Patch = new Dictionary<string, string?>
                        {
                            { "Id", lines[i].Id.ToString() },
                            { "AmountNetCurrency", amountNetCurrency.ToString() },
                            { "ContingencyAmount", amountContingency.ToString() }
                        }
                    }
            );
        }


        // One notification follows all the patches and carries the status as it was read before
        // the loop.
        var ev = new PriceQuoteUpdateNotification
            { Id = price.Id, JobId = price.JobId, StatusId = price.Status, Type = NotificationType.JobAction };
        SendToChannel(ev);
    }

    /// <summary>
    /// Uses the same formula as the handler above, but null amount fields count as 0, and a missing
    /// ExternalUnitNumber counts as 1. Example: a line with Hours null gets contingency 0 and keeps
    /// only its material, external, extra and discount parts in the net.
    /// </summary>
    [RequiredRole("2")]
    public async Task Put(JobPriceAdjustLinesContingencyRequest request)
    {
        var price = await ResolveAsync<JobPrice>(new JobPriceRequest { Id = request.Id });
        if (price == null)
        {
            throw MessageException(MessageEnum.JobPriceNotFound);
        }

        var lines = await Db.SelectAsync(Db.From<JobPriceActivity>().Where(jpa => jpa.PriceId == request.Id));
        for (var i = 0; i < lines.Count(); i++)
        {
            var amountContingency = (lines[i].Hours ?? 0) * request.Value;
            var amountNetCurrency = Math.Round((((lines[i].Hours ?? 0) + amountContingency) * (lines[i].HoursSaleCurrency ?? 0)) +
                                                (lines[i].MaterialSaleCurrency ?? 0) +
                                                ((lines[i].ExternalProfit ?? 0) *
                                                 (lines[i].ExternalCostCurrency ?? 0) * (lines[i].ExternalUnitNumber ?? 1)) +
                                                (lines[i].ExtraSaleCurrency ?? 0) + (lines[i].DiscountCurrency ?? 0)
                , 2);

            await ResolveAsync<JobPriceActivity>(
                new PriceActivityPatchRequest
                    { Patch = new Dictionary<string, string?>
                        {
                            { "Id", lines[i].Id.ToString() },
                            { "AmountNetCurrency", amountNetCurrency.ToString() },
                            { "ContingencyAmount", amountContingency.ToString() }
                        }
                    }
            );
        }

        var ev = new PriceQuoteUpdateNotification
            { Id = price.Id, JobId = price.JobId, StatusId = price.Status, Type = NotificationType.JobAction };
        SendToChannel(ev);
    }

    [RequiredRole("Employee")]
    public async Task Post(JobPriceCurrencyRequest request)
    {
        var price = await ResolveAsync<JobPrice>(new JobPriceRequest { Id = request.PriceId });
        if (price == null)
        {
            throw MessageException(MessageEnum.JobPriceNotFound);
        }

        // A currency id that does not exist fails this check as well and also reports
        // CurrencyIsBlocked.
        if (!await Db.ExistsAsync<CurrencyDTO>(c => c.Id == request.CurrencyId && c.Blocked == false))
        {
            throw MessageException(MessageEnum.CurrencyIsBlocked);
        }

        // A missing ConvertLines flag, or a quote with no lines, is turned into false, so the
        // procedure never tries to convert lines that are not there.
        if (request.ConvertLines is null ||
            !await Db.ExistsAsync<JobPriceActivity>(jpa => jpa.PriceId == request.PriceId))
        {
            request.ConvertLines = false;
        }

        // ConvertLines is non-null at this point because of the step above, so .Value cannot
        // throw.
        using var sp = Db.SqlProc("JobPriceCurrencyConvert",
            new { priceid = request.PriceId, currencyid = request.CurrencyId, convertlines = request.ConvertLines.Value }
        );
        await sp.ExecuteNonQueryAsync();

        // The quote update notification goes out only when lines were converted, but the currency
        // change notification below is sent in every case.
        if (request.ConvertLines.GetValueOrDefault())
        {
            var ev = new PriceQuoteUpdateNotification
                { Id = request.PriceId, JobId = price.JobId, StatusId = price.Status, Type = NotificationType.JobAction };
            SendToChannel(ev);
        }

        var id = new PriceQuoteCurrencyChangeNotification
        {
            Id = request.PriceId,
            JobId = price.JobId,
            PriceQuoteCurrencyId = request.CurrencyId,
            Type = NotificationType.JobAction
        };
        SendToChannel(id);
    }

    [RequiredRole("Employee")]
    public async Task<JobPrice> Post(JobPriceRecalculateRequest request)
    {
        // The edit permission request is resolved before the procedure runs, so the recalculation
        // happens only after that call has returned.
        await ResolveAsync(new CanEditJobPriceRequest { Id = request.Id });

        // The procedure receives the quote ids as a table parameter built from a one-element list
        // rather than through the priceIdParam flag, which is passed as false.
        using var sp = Db.SqlProc("JobPriceRecalc",
            new { priceIdParam = false, logOfferNumbersParam = true }
        );
        sp.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter("IdCollection", new List<int> { request.Id }));
        await sp.ExecuteNonQueryAsync();

        // The quote is read again after the procedure, so the caller and the notification get the
        // recalculated row.
        var price = await Db.SingleByIdAsync<JobPrice>(request.Id);
        var ev = new PriceQuoteUpdateNotification
        {
            Id = price.Id, StatusId = price.Status, JobId = price.JobId, Type = NotificationType.JobAction
        };

        SendToChannel(ev);
        return price;
    }

    /// <summary>
    /// Looks up the single display setting for a reference type and id pair; the return type allows
    /// null when no row matches.
    /// </summary>
    public async Task<PriceQuoteDisplaySetting?> Get(JobPriceDisplaySettingsRequest request)
    {
        return await Db.SingleAsync<PriceQuoteDisplaySetting>(x => x.ReferenceType == request.ReferenceType &&
                                                                   x.ReferenceId == request.ReferenceId);
    }

    public async Task<PriceQuoteDisplaySetting> Get(JobPriceDisplaySettingRequest request) =>
        await Db.SingleByIdAsync<PriceQuoteDisplaySetting>(request.Id);

    // Moved, unchanged, from the left-out JobPriceService.2: the quote title and the job templates.
        public async Task<string> Get(JobPriceTitleRequest request)
        {
            // A zero job id is rejected before the access check and the database call.
            if (request.JobId == 0)
            {
                throw new Shared.ServiceModel.Exceptions.WorkBookServerException("Invalid job id.");
            }
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            // The title is computed in the database by a scalar SQL function called with the job
            // id.
            string title = await Db.SqlScalarAsync<string>("SELECT dbo.JobPriceGetPriceTitleFromJobId(@JobId)", new { JobId = request.JobId });
            return title;
        }

        /// <summary>
        /// Templates specifically for job and all pricequotes underneath the job.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<JobListTemplate>> Get(JobPriceTemplatesForJobRequest request)
        {
            // Starts from the shared job query that JobSqlExpressionRequest resolves to. The inner
            // joins keep only templates whose ReferenceId is a quote id of this job, so a job with
            // no quotes or no quote templates returns an empty list.
            var q = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

            q.Join<Job, JobPrice>((job, jobPrice) => job.Id == jobPrice.JobId); //Join the pricequotes
            q.Join<JobPrice, Template>((jobPrice, template) => jobPrice.Id == template.ReferenceId); //Templates for job pricequotes only
            q.Where(x => x.Id == request.JobId); //jobId given in request               
            q.Where<Template>(x => x.Type == (int)TemplateType.PriceQuote).
                OrderBy<Template>(x => x.Name);

            return await Db.SelectAsync<JobListTemplate>(q);
        }

        [RequiredRole("Employee")] //Employees only
        public async Task<bool> Put(JobDescriptionNewTemplatesRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            // The access check uses request.JobId, while the template's reference is request.Id.
            return await jobCreateNewTemplate((int)TemplateType.JobDescription, request.Id, request.TemplateName);
        }

        [RequiredRole("Employee")] //Employees only
        public async Task<bool> Put(JobPriceNewTemplatesRequest request)
        {
            // The quote is loaded first only to find which job to run the access check against.
            var price = await Db.SingleByIdAsync<JobPrice>(request.Id);
            await ResolveAsync(new JobAccessCheckRequest { Id = price.JobId });
            return await jobCreateNewTemplate((int)TemplateType.PriceQuote, price.Id, request.TemplateName);
        }

        [RequiredRole("Employee")] //Employees only
        public async Task<bool> Put(JobPlanNewTemplatesRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            return await jobCreateNewTemplate((int)TemplateType.Plan, request.Id, request.TemplateName);
        }

        /// <summary>
        /// Saves a template only when the logged-in employee has AllowSaveNewJobTemplates set;
        /// otherwise it throws. Because of this it returns true on success and never returns false.
        /// </summary>
        private async Task<bool> jobCreateNewTemplate(int templateType, int refId, string templateName)
        {
            if (await Db.ExistsAsync<Employee>(e => e.Id == UserSession.UserId && e.AllowSaveNewJobTemplates == true))
            {
                using (var sp = Db.SqlProc("JobTemplateListUpdate",
                    new
                    {
                        LoggedInUserId = UserSession.UserId,
                        TemplateType = templateType,
                        RefId = refId,
                        NewTemplateName = templateName
                    }))
                {
                    await sp.ExecuteNonQueryAsync();
                }
            }
            else
            {
                throw MessageException(MessageEnum.AccessDeniedJobNewTemplates);
            }
            return true;
        }

    /// <summary>
    /// Internal duplicate of a price quote (JobPriceQuoteService's revision sends it in process): the
    /// JobPriceCopy call of the left-out JobPriceService.2. Without a target job the copy goes onto the
    /// source quote's own job, as a revision must stay on its job (.2's other version creates a job from
    /// a template there, through a job create form this program does not hold).
    /// </summary>
    public async Task<JobPrice> Put(JobPriceDuplicateInternalRequest request)
    {
        // When no target job is given, the source quote's own JobId is read and written back into
        // the request. Example: copying quote 12 from job 400 with NewJobId null sends NewJobId
        // 400 to the procedure.
        var jpQ = Db.From<JobPrice>();
        jpQ.Where(jp => jp.Id == request.Id).Select(jp => jp.JobId);
        request.NewJobId ??= await Db.ScalarAsync<int>(jpQ);

        using (var sp = Db.SqlProc("JobPriceCopy",
                new
                {
                    request.Id,
                    NewJobId = request.NewJobId.GetValueOrDefault(),
                    UpdatePrice = request.UpdatePrice,
                    UpdatePriceHours = request.UpdatePriceHours,
                    UpdatePriceMaterials = request.UpdatePriceMaterials,
                    UpdatePriceProfitMargin = request.UpdatePriceProfitMargin,
                    UpdatePricePurchases = request.UpdatePricePurchases,
                    UpdatePriceOnlyNullOrZero = request.UpdatePriceOnlyNullOrZero,
                    PriceDate = request.PriceDate,
                    CopyMark = request.CopyMark,
                    Title = request.Title,
                    CancelOriginal = request.CancelOriginal,
                    Headline = request.Headline,
                    LoggedInUserId = UserSession.UserId,
                    ExcludeOutOfScopeActivities = request.ExcludeOutOfScopeActivities
                }))
        {
            // The output parameter is added after the procedure command is built and read only
            // after it runs; its value is the id of the new quote, which is then loaded and
            // returned.
            var newPriceIdOut = sp.AddParam("ToPriceId", dbType: DbType.Int32, direction: ParameterDirection.Output);

            await sp.ExecuteNonQueryAsync();
            return await Db.SingleByIdAsync<JobPrice>(Convert.ToInt32(newPriceIdOut.Value));
        }
    }


    // Moved unchanged from JobPriceService.2: the public copy goes through the internal duplicate above (without a
    // NewJobId the copy stays on the source quote's job).
    [RequiredRole("2")] //Employees only
    public async Task<JobPrice> Put(JobPriceDuplicateRequest request)
    {
        // Copies each option from the public request into the internal one with
        // IsPriceQuoteRevision set to false, and runs the internal duplicate in process.
        return await RunInProcessAsync(async () =>
        {
            JobPriceDuplicateInternalRequest input = new JobPriceDuplicateInternalRequest
            {
                Id = request.Id,
                NewJobId = request.NewJobId,
                UpdatePrice = request.UpdatePrice,
                UpdatePriceHours = request.UpdatePriceHours,
                UpdatePriceMaterials = request.UpdatePriceMaterials,
                UpdatePriceProfitMargin = request.UpdatePriceProfitMargin,
                UpdatePricePurchases = request.UpdatePricePurchases,
                UpdatePriceOnlyNullOrZero = request.UpdatePriceOnlyNullOrZero,
                PriceDate = request.PriceDate,
                CopyMark = request.CopyMark,
                Title = request.Title,
                CancelOriginal = request.CancelOriginal,
                Headline = request.Headline,
                ExcludeOutOfScopeActivities = request.ExcludeOutOfScopeActivities,
                IsPriceQuoteRevision = false
            };

            return await Put(input);
        });
    }

    [RequiredRole("Employee")] //Employees only
    public async Task<JobPrice> Put(JobPriceAddRequest request)
    {
        // Users whose ResourceTypeId is above 3 are refused before any database lookup.
        if(this.UserSession.ResourceTypeId > 3) //Not a resource -> Not employee or customer
        {
            throw MessageException(MessageEnum.AccessDeniedCannotCreatePriceQuote);
        }
        await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

        // When no language is given, the language is looked up in two stages. It first comes from
        // a customer company permission for the project's customer within the job's company. If
        // there is none, it falls back to the project customer's own LanguageId, and if neither
        // exists it throws.
        if (!request.LCID.HasValue) //Set language if wasn't provided in the request
        {
            SqlExpression<Job> customerCompanyLanguageQ = Db.From<Job>(); //Get customer company's language if they have customer permissions (not guest)
            customerCompanyLanguageQ.Join<CustomerProject>((job, custproj) => custproj.Id == job.ProjectId);
            customerCompanyLanguageQ.Join<CustomerCompanyPermission>((job, custcomp) => custcomp.CompanyId == job.CompanyId);
            customerCompanyLanguageQ.Where<Job, CustomerProject, CustomerCompanyPermission>((job, custproj, custcomp) => job.Id == request.JobId && custproj.ResourceId == custcomp.CustomerId && custcomp.LCID.HasValue);
            customerCompanyLanguageQ.Select<CustomerCompanyPermission>(c => c.LCID);

            SqlExpression<Customer> customerLanguageQ = Db.From<Customer>(); //Get customer's language if they don't have customer permissions (guest)
            customerLanguageQ.Join<CustomerProject>((cust, custproj) => cust.Id == custproj.ResourceId);
            customerLanguageQ.Join<CustomerProject, Job>((custproj, job) => custproj.Id == job.ProjectId);
            customerLanguageQ.Where<Job, Customer>((job, cust) => job.Id == request.JobId && cust.LanguageId.HasValue);
            customerLanguageQ.Select(c => c.LanguageId);

            // The existence check runs on a clone, so the original expression with its LCID select
            // is still intact for the scalar read that follows.
            if (await Db.ExistsAsync<Job>(customerCompanyLanguageQ.Clone())) //Customer permission exists, get language
            {
                request.LCID = await Db.ScalarAsync<int?>(customerCompanyLanguageQ);
            }
            else if (await Db.ExistsAsync<Customer>(customerLanguageQ.Clone())) //Guest project exists, get language
            {
                 request.LCID = await Db.ScalarAsync<int?>(customerLanguageQ);
            }
            else //No existing permission found, should not happen if from UI.
            {
                throw MessageException(MessageEnum.AccessDeniedCannotCreatePriceQuoteNoCustomerFound);
            }
        }

        // A language given by the caller or found above must exist as an activated language.
        if (request.LCID.HasValue)
        {
            var lQ2 = Db.From<ActivatedLanguage>();
            lQ2.Where(al => al.Id == request.LCID);
            if (!await Db.ExistsAsync(lQ2))
            {
                throw MessageException(MessageEnum.LanguageNotFound, request.LCID.Value.ToString());
            }
        }

        // The job's company is read so that the company's default VAT and tax method can be used
        // when the request gives none.
        int companyId = await Db.ScalarAsync<int>(Db.From<Job>().Where(j => j.Id == request.JobId).Select(j => j.CompanyId));

        //Create pricequote.
        using (var sp = Db.SqlProc("JobPriceCreateNew",
            new
            {
                LoggedInUserId = UserSession.UserId,
                request.JobId,
                request.PriceDate,
                request.CurrencyId,
                request.Title,
                request.HeadLine,
                request.LCID,
                AllowLineCurrencies = request.AllowLineCurrencies ?? false,
                SkipTemplateOnCreation = request.SkipTemplateOnCreation ?? false,
                VATAndTaxMethod = request.VATAndTaxMethod.GetValueOrDefault(GetCompanyVariable<int>(companyId, CompanyVariableEnum.DefaultVATAndTaxMethodId))
            }))
        {
            // The procedure returns the new quote's id through this output parameter, and the
            // created row is then read by that id.
            var priceIdOut = sp.AddParam("PriceId", dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Output);
            await sp.ExecuteNonQueryAsync();

            //Fetch pricequote
            var createdPriceQuote = await Db.SingleByIdAsync<JobPrice>(Convert.ToInt32(priceIdOut.Value));

            #region Prices on activity purchase currencies
            // When line currencies are allowed, each line that already has purchase currency rows
            // is refreshed once. The hash set removes duplicate ids, so a line with two currency
            // rows is refreshed a single time, and all refreshes are sent as one array in process.
            if (createdPriceQuote.AllowLineCurrencies)
            {
                //If allow line currencies, need to refresh activities with currencies    
                var q = Db.From<JobPriceActivityPurchaseCurrency>();
                q.Join<JobPriceActivityPurchaseCurrency, JobPriceActivity>((jpapc, jpa) => jpapc.JobPriceActivityId == jpa.Id);
                q.Where<JobPriceActivity>(jpa => jpa.PriceId == createdPriceQuote.Id);
                q.Select(jpapc => jpapc.JobPriceActivityId);
                var lineIds = await Db.WBSelectAsync<JobPriceActivityPurchaseCurrency, int>(q);
                var refreshLineIds = lineIds.ToWBHashSet();
                if (refreshLineIds.Any())
                {
                    await RunInProcessAsync(async () =>
                    {
                        await ResolveAsync(refreshLineIds.Select(id => new JobPriceActivityRefreshPurchaseCurrencyInternalRequest { Id = id }).ToArray());
                    });
                }
            }
            #endregion

            //Send notification that the vat and tax method has been updated
            var vatAndTaxMethodNotification = new PriceQuoteVATAndTaxMethodNotification
            {
                Id = createdPriceQuote.Id,
                MethodId = createdPriceQuote.VATAndTaxMethod,
                Type = NotificationType.DataRowUpdate
            };

            // The VAT method notification uses the value stored on the created quote, which may be
            // the company default chosen above rather than anything sent in the request.
            SendToChannel(vatAndTaxMethodNotification);

            //Send notification that the pricequote has been created
            PriceQuoteUpdateNotification priceQuoteUpdateNotification = new PriceQuoteUpdateNotification
            {
                Id = createdPriceQuote.Id,
                JobId = request.JobId,
                StatusId = createdPriceQuote.Status,
                Type = NotificationType.DataRowUpdate
            };

            // Unlike the other handlers here, the creation notification is typed DataRowUpdate and
            // takes its JobId from the request.
            SendToChannel(priceQuoteUpdateNotification);

            return createdPriceQuote;
        }
    }
}
