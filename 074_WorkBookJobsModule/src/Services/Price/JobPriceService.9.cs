/*
 * Copies content into existing price quotes from another quote, from a job plan or from an
 * invoice, and lists the invoices a quote can be built from. Each Put first checks that the target
 * quote exists and can be edited, and that the source's job can be accessed. Plan and invoice
 * copies then run a stored procedure. A quote-to-quote copy first reads both jobs' customer ids
 * and the target's currency references, then passes them to JobPriceCopyLines. That method runs
 * the optional steps in a fixed order and recalculates only when a step has set the instance field
 * doRecalc; it then notifies clients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job.Materials;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job.Material;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;
using WorkBook.Shared.ServiceModel.Requests.Job;

namespace WorkBook.Jobs.Module.Services.Price
{
    public partial class JobPriceService : WorkBookService
    {
        // Moved, unchanged, from JobPriceService.4.
        [RequiredRole("Employee")]
        public async Task Put(JobPriceCopyLinesRequest request)
        {
            await RunInProcessAsync(async () =>
            {
                // The public request is mapped field by field onto the internal one.
                // TransferLineLinks is forced to false, so the payment scheme copy never carries
                // invoice ids or invoiced flags over from the source.
                await Put(new JobPriceCopyLinesInternalRequest
                {
                    Id = request.Id,
                    CopyPriceId = request.CopyPriceId,
                    CopyHeader = request.CopyHeader,
                    CopyActivity = request.CopyActivity,
                    CopyActivityPurchaseCurrency = request.CopyActivityPurchaseCurrency,
                    OverrideExistingActivityPurchaseCurrency = request.OverrideExistingActivityPurchaseCurrency,
                    ExcludeOutOfScopeActivities = request.ExcludeOutOfScopeActivities,
                    CopyNote = request.CopyNote,
                    CopyMaterialCalculation = request.CopyMaterialCalculation,
                    CopyPrintSetting = request.CopyPrintSetting,
                    CopyPrintSettingLayout = request.CopyPrintSettingLayout,
                    CopyPrintSettingWatermark = request.CopyPrintSettingWatermark,
                    UpdatePrice = request.UpdatePrice,
                    UpdatePriceHours = request.UpdatePriceHours,
                    UpdatePriceMaterials = request.UpdatePriceMaterials,
                    UpdatePriceProfitMargin = request.UpdatePriceProfitMargin,
                    UpdatePricePurchases = request.UpdatePricePurchases,
                    UpdatePriceOnlyNullOrZero = request.UpdatePriceOnlyNullOrZero,
                    DeleteExistingActitivyPhases = request.DeleteExistingActitivyPhases,
                    CopyPaymentScheme = request.CopyPaymentScheme,
                    RemoveUnusedPhases = request.RemoveUnusedPhases,
                    Multiply = request.Multiply,
                    MultiplyValue = request.MultiplyValue,
                    ForcedTitle = request.ForcedTitle,
                    TransferLineLinks = false
                });
            });
        }

        /// <summary>
        /// The copy of a quote's lines (and, by the request's flags, its header, print settings, notes, billing plan,
        /// purchase currencies and material calculation) into another quote, through JobPriceCopyLines below. Written
        /// (no file holds this form; the left-out .2 and .15 hold other versions): the target must be editable
        /// (CanEditJobPriceRequest) and the source's job accessible; the customers of both jobs (their projects' customer)
        /// decide whether the VAT display is copied; the currencies the target already references are the ones the
        /// purchase currency copy does not add again, and, when their rates are overridden, the target's lines priced in
        /// them are refreshed.
        /// </summary>
        public async Task Put(JobPriceCopyLinesInternalRequest request)
        {
            // Both quotes must resolve. A null CopyPriceId skips the lookup and leaves sourceprice
            // null, which ends in the same not-found error as a missing quote.
            var targetprice = await ResolveAsync<JobPrice>(new JobPriceRequest { Id = request.Id });
            var sourceprice = request.CopyPriceId == null ? null : await ResolveAsync<JobPrice>(new JobPriceRequest { Id = request.CopyPriceId.Value });
            if (targetprice == null || sourceprice == null)
            {
                throw MessageException(MessageEnum.PriceQuoteNotFound);
            }

            // Only the target is checked for editing, because the source is only read. The
            // source's job access check is skipped when both quotes belong to the same job.
            await ResolveAsync(new CanEditJobPriceRequest { Id = targetprice.Id });
            if (sourceprice.JobId != targetprice.JobId)
            {
                await ResolveAsync<bool>(new JobAccessCheckRequest { Id = sourceprice.JobId });
            }

            // Customer ids are read before anything changes. getJobCustomerId yields 0 for a job
            // without a project customer, so two such jobs compare equal and the VAT display is
            // copied between them.
            int targetcustid = await getJobCustomerId(targetprice.JobId);
            // The source id is wrapped in an anonymous object and passed as dynamic;
            // JobPriceCopyPrintSettings reads its CustomerId at run time.
            dynamic sourcecustinfo = new { CustomerId = await getJobCustomerId(sourceprice.JobId) };

            // These references are read before the purchase currency setup inserts any new ones,
            // so the set holds only currencies the target already had. The setup uses it to choose
            // between inserting a reference and updating its rate.
            var targetReferences = await Db.SelectAsync<JobPriceCurrencyReference>(jpcr => jpcr.JobPriceId == targetprice.Id);
            var targetLineCurrencyIds = targetReferences.Select(x => x.CurrencyId).ToHashSet();

            // This set stays empty unless rates are overridden, and an empty set makes the setup
            // skip the line refresh.
            var refreshPurchaseCurrencyReferenceLineIds = new HashSet<int>();
            if (request.OverrideExistingActivityPurchaseCurrency == true)
            {
                // Example: the source references currencies 3 and 5, and the target has references
                // 40 (currency 3) and 41 (currency 7). overriddenReferenceIds is then [40], and
                // the target lines whose purchase currency row points at reference 40 are
                // collected.
                var sourceCurrencyIds = (await Db.SelectAsync<JobPriceCurrencyReference>(jpcr => jpcr.JobPriceId == sourceprice.Id)).Select(x => x.CurrencyId).ToList();
                var overriddenReferenceIds = targetReferences.Where(x => sourceCurrencyIds.Contains(x.CurrencyId)).Select(x => x.Id).ToList();
                if (overriddenReferenceIds.Count > 0)
                {
                    var q = Db.From<JobPriceActivityPurchaseCurrency>()
                        .Where(jpapc => Sql.In(jpapc.JobPriceCurrencyReferenceId, overriddenReferenceIds))
                        .Select(jpapc => jpapc.JobPriceActivityId);
                    // The line ids are gathered now, before the setup writes the new rates, and
                    // refreshed by the setup after that write; repeated ids collapse in the set.
                    refreshPurchaseCurrencyReferenceLineIds = (await Db.ColumnAsync<int>(q)).ToHashSet();
                }
            }

            await JobPriceCopyLines(request, sourceprice, targetprice, targetcustid, sourcecustinfo, targetLineCurrencyIds, refreshPurchaseCurrencyReferenceLineIds);
        }

        /// <summary>
        /// Copies a job plan into an existing price quote. Written (the left-out .4 and .InternalRequests hold other versions over request
        /// members 008's DTO lacks): the quote must be editable; the first commit's procedure JobPriceConvertPlan (the one
        /// 095's fetch data service runs with the user, quote, plan and phase text flag) makes the lines; with
        /// ApplyEmployeeDepartment each line of the quote with an employee and no department dimension value takes the
        /// employee's department; then the quote is recalculated (which tells the clients).
        /// </summary>
        [RequiredRole("2")]
        public async Task Put(JobPriceCopyPlanRequest request)
        {
            var price = await ResolveAsync<JobPrice>(new JobPriceRequest { Id = request.PriceId });
            if (price == null)
            {
                throw MessageException(MessageEnum.PriceQuoteNotFound);
            }

            await ResolveAsync(new CanEditJobPriceRequest { Id = price.Id });

            // The procedure takes the session user plus the quote, plan and phase-text flag and
            // returns nothing. The lines it creates are found afterwards by querying the quote.
            using (var sp = Db.SqlProc("JobPriceConvertPlan", new { UID = UserSession.UserId, request.PriceId, request.PlanId, request.UsePlanPhaseText }))
            {
                await sp.ExecuteNonQueryAsync();
            }

            if (request.ApplyEmployeeDepartment)
            {
                // The join is inner, so lines without a resource, or whose resource is not an
                // employee, are left out and keep their dimensions.
                var lines = await Db.SelectAsync<PriceLineEmployeeDepartment>(Db.From<JobPriceActivity>()
                    .Join<JobPriceActivity, WorkBook.Shared.ServiceModel.DTO.Core.Employee>((jpa, e) => jpa.ResourceId == e.Id)
                    .Where(jpa => jpa.PriceId == request.PriceId)
                    .Select<JobPriceActivity, WorkBook.Shared.ServiceModel.DTO.Core.Employee>((jpa, e) => new { LineId = jpa.Id, e.DepartmentId }));

                foreach (var line in lines)
                {
                    // Dimension values are read and posted back one line at a time, so a quote
                    // with n employee lines costs up to 2n calls.
                    var dimensions = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Dimension.DimensionValue>(new WorkBook.Shared.ServiceModel.Requests.Dimension.DimensionValuesRequest
                    {
                        Key = WorkBook.Shared.ServiceModel.DTO.Dimension.DimensionReferenceKey.JobPriceLine,
                        Id = line.LineId
                    });
                    // A line with no dimension data gets an empty list, so the check and Add below
                    // can run.
                    dimensions.Data ??= new List<WorkBook.Shared.ServiceModel.DTO.Dimension.DimensionValueData>();
                    // A department that already has a value is kept; only a missing or null
                    // department is filled from the employee.
                    if (dimensions.Data.Any(d => d.Number == DimensionType.Department && d.Value != null))
                    {
                        continue;
                    }

                    // Removes a department entry whose value is null, so the posted data holds a
                    // single department entry.
                    dimensions.Data.RemoveAll(d => d.Number == DimensionType.Department);
                    dimensions.Data.Add(new WorkBook.Shared.ServiceModel.DTO.Dimension.DimensionValueData { Number = DimensionType.Department, Value = line.DepartmentId });
                    // Key and Id are set again before posting, so the write goes to this quote
                    // line whatever the read returned.
                    dimensions.Key = WorkBook.Shared.ServiceModel.DTO.Dimension.DimensionReferenceKey.JobPriceLine;
                    dimensions.Id = line.LineId;
                    await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Dimension.DimensionValue>(dimensions, HttpMethods.Post);
                }
            }

            // The quote is recalculated whether or not departments were applied.
            await Post(new JobPriceRecalculateRequest { Id = price.Id });
        }

        /// <summary>
        /// Projection target for the line–employee join. Its property names match the anonymous
        /// select, which is how the columns are mapped.
        /// </summary>
        private class PriceLineEmployeeDepartment
        {
            public int LineId { get; set; }
            public int DepartmentId { get; set; }
        }

        /// <summary>
        /// The invoices that can be converted into a price quote. Written (the left-out .4 and _GET hold other versions over
        /// a procedure result and view members 008's visualization lacks): the invoices of the jobs the job query lets the
        /// user see, of the customer (the jobs' project customer) when one is given, with their job, number, date, title,
        /// currency and net amount in that currency; ApprovalStatus is the invoice's status.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<List<InvoiceConvertVisualization>> Get(JobPriceConvertInvoiceRequest request)
        {
            // The joins added below are inner. Jobs without invoices therefore drop out, and with
            // a customer filter, so do jobs whose project has no match.
            var q = await ResolveAsync<ServiceStack.OrmLite.SqlExpression<Job>>(new JobSqlExpressionRequest(), HttpMethods.Get);
            q.Join<Job, WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>((j, i) => j.Id == i.JobId);
            if (request.CustomerId != null)
            {
                q.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);
                q.Where<CustomerProject>(cp => cp.ResourceId == request.CustomerId);
            }

            // Ordering by invoice id gives a stable list.
            q.OrderBy<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(i => i.Id);
            // The anonymous member names must match InvoiceConvertVisualization's properties to be
            // mapped, which is why Status is renamed ApprovalStatus.
            q.Select<Job, WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>((j, i) => new
            {
                JobId = j.Id,
                j.JobName,
                InvoiceId = i.Id,
                ApprovalStatus = i.Status,
                InvoiceNumber = i.Number,
                InvoiceDate = i.Date,
                i.Title,
                i.CurrencyId,
                i.AmountNetCurrency
            });

            return await Db.SelectAsync<InvoiceConvertVisualization>(q);
        }

        /// <summary>
        /// Copies an invoice into an existing quote. Written (the left-out .4 holds another version, the other way round,
        /// over invoice activity requests no part declares): the quote must be editable and the invoice's job accessible;
        /// the first commit's procedure JobPriceConvertInvoice (the one 095's fetch data service runs with the user, quote,
        /// invoice and the header / activities / notes flags; activities default to true) copies it; with UpdatePrice the
        /// quote's lines then take the price list's values as the quote copy does (JobPriceActivityUpdatePriceRequest, each
        /// flag unset = true, only-null-or-zero unset = false), and the quote is recalculated (which tells the clients).
        /// </summary>
        [RequiredRole("2")]
        public async Task Put(JobPriceConvertInvoicePutRequest request)
        {
            var price = await ResolveAsync<JobPrice>(new JobPriceRequest { Id = request.PriceId });
            if (price == null)
            {
                throw MessageException(MessageEnum.PriceQuoteNotFound);
            }

            await ResolveAsync(new CanEditJobPriceRequest { Id = price.Id });

            // Read as int? so a missing invoice yields null rather than 0 and ends in
            // InvoiceNotFound.
            var invoiceJobId = await Db.ScalarAsync<int?>(Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>()
                .Where(i => i.Id == request.InvoiceId)
                .Select(i => i.JobId));
            if (invoiceJobId == null)
            {
                throw MessageException(MessageEnum.InvoiceNotFound);
            }

            await ResolveAsync<bool>(new JobAccessCheckRequest { Id = invoiceJobId.Value });

            // With no flags set, header and notes are skipped and activities are copied, so only
            // the invoice lines arrive. The anonymous member names become the procedure's
            // parameter names.
            using (var sp = Db.SqlProc("JobPriceConvertInvoice", new
                   {
                       UID = UserSession.UserId,
                       request.PriceId,
                       request.InvoiceId,
                       copyHead = request.CopyHeader ?? false,
                       copyAct = request.CopyActivities ?? true,
                       CopyNote = request.CopyNote ?? false
                   }))
            {
                await sp.ExecuteNonQueryAsync();
            }

            // The price list values are applied only when UpdatePrice is explicitly true; null
            // counts as false.
            if (request.UpdatePrice == true)
            {
                await ResolveAsync<List<JobPriceActivity>>(
                    new JobPriceActivityUpdatePriceRequest
                    {
                        PriceId = price.Id,
                        UpdateHours = request.UpdatePriceHours ?? true,
                        UpdateMaterials = request.UpdatePriceMaterials ?? true,
                        UpdateProfitMargin = request.UpdatePriceProfitMargin ?? true,
                        UpdatePurchases = request.UpdatePricePurchases ?? true,
                        UpdateOnlyNullOrZero = request.UpdatePriceOnlyNullOrZero ?? false
                    }, HttpMethods.Post);
            }

            // Recalculation always runs, after the procedure and after any price update.
            await Post(new JobPriceRecalculateRequest { Id = price.Id });
        }

        /// <summary>The customer of a job: its project's customer (CustomerProject.ResourceId), 0 when none.</summary>
        private async Task<int> getJobCustomerId(int jobId)
        {
            return await Db.ScalarAsync<int>(Db.From<Job>()
                .Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
                .Where(j => j.Id == jobId)
                .Select<CustomerProject>(cp => cp.ResourceId));
        }

        /// <summary>
        /// The header copy. Written (the left-out .3 holds another version over column settings, cost print settings and
        /// header fields the built JobPrice lacks): with CopyHeader the target takes the source's title (ForcedTitle in its
        /// place when given), recipient label, headline, introduction, remark, unit text and units, and its currency (the
        /// copy requests document that the header includes the currency), in one patch; without it the target stays as it is.
        /// </summary>
        private async Task<JobPrice> JobPriceCopyHeader(JobPriceCopyLinesInternalRequest request, JobPrice sourceprice, JobPrice targetprice
            , int targetcustid, dynamic sourcecustinfo)
        {
            // Both null and false leave the target as it is.
            if (request.CopyHeader != true)
            {
                return targetprice;
            }

            // Values are sent as strings keyed by property name. Units uses the invariant culture,
            // so 2.5 is written "2.5" even under a culture that uses a decimal comma.
            var cloneValues = new Dictionary<string, string>()
            {
                {"Id", targetprice.Id.ToString()},
                {nameof(JobPrice.PriceTitle), request.ForcedTitle ?? sourceprice.PriceTitle},
                {nameof(JobPrice.RecipientLabel), sourceprice.RecipientLabel},
                {nameof(JobPrice.Headline), sourceprice.Headline},
                {nameof(JobPrice.Introduction), sourceprice.Introduction},
                {nameof(JobPrice.Remark), sourceprice.Remark},
                {nameof(JobPrice.UnitText), sourceprice.UnitText},
                {nameof(JobPrice.Units), sourceprice.Units?.ToString(System.Globalization.CultureInfo.InvariantCulture)},
                {nameof(JobPrice.CurrencyId), sourceprice.CurrencyId.ToString()},
            };

            // The patched quote is returned and replaces targetprice in JobPriceCopyLines, so
            // later steps see the new title and currency.
            return await Patch(new JobPricePatchRequest { Patch = cloneValues, Id = targetprice.Id, JobId = targetprice.JobId });
        }

        //Copy a price from within the same job or to another job - Copy price in the frontend
        private async Task<JobPrice> JobPriceCopyLines(JobPriceCopyLinesInternalRequest request, JobPrice sourceprice, JobPrice targetprice, int targetcustid, dynamic sourcecustinfo, HashSet<int> targetLineCurrencyIds, HashSet<int> refreshPurchaseCurrencyReferenceLineIds)
        {
            // Both instance fields are reset for each copy. A helper such as
            // JobPriceDeleteLinesAndPhases sets doRecalc to ask for the final recalculation.
            doRecalc = false;
            currencyRate = 100;

            // The header goes first because it can change the target's currency. The purchase
            // currency setup compares currencies afterwards, so a copy with CopyHeader passes that
            // check even when the currencies differed before.
            targetprice = await JobPriceCopyHeader(request, sourceprice, targetprice, targetcustid, sourcecustinfo);
            // When CopyPrintSetting is null, it follows CopyHeader: null and true copies the print
            // settings, false and true does not.
            if (request.CopyPrintSetting ?? request.CopyHeader ?? false)
                await JobPriceCopyPrintSettings(request, sourceprice, targetprice, targetcustid, sourcecustinfo);

            // Sets currency and purchase currency related changes when purchase currency is active
            if (sourceprice.AllowLineCurrencies && (request.CopyActivityPurchaseCurrency ?? request.CopyActivity ?? false))
                await JobPriceCopyPurchaseCurrencySetup(request, sourceprice, targetprice, targetLineCurrencyIds, refreshPurchaseCurrencyReferenceLineIds);

            // Existing lines and phases are deleted before the activity copy, so the copied lines
            // are not removed.
            if (request.DeleteExistingActitivyPhases == true)
                await JobPriceDeleteLinesAndPhases(request, sourceprice, targetprice);

            if (request.CopyActivity == true)
                await JobPriceCopyActivity(request, sourceprice, targetprice);

            // Runs after the activity copy: phases left without lines are removed, then the
            // remaining phases are ordered again.
            if (request.RemoveUnusedPhases == true)
            {
                await ResolveAsync<List<JobPricePhaseVisualization>>(
                    new PricePhasesDeleteUnused
                    {
                        PriceId = targetprice.Id,
                        JobId = targetprice.JobId
                    }, HttpMethods.Post);

                await ResolveAsync<bool>(
                    new PriceOrderPhasesRequest
                    {
                        PriceId = targetprice.Id,
                    }, HttpMethods.Post);
            }

            if (request.CopyNote == true)
                await JobPriceCopyNotes(request, sourceprice, targetprice);

            // The material calculation is copied only across jobs; within one job this step is
            // skipped.
            if (request.CopyMaterialCalculation == true && targetprice.JobId != sourceprice.JobId)
                await ResolveAsync<MaterialCalculation>(new MaterialCopyRequest
                {
                    JobId = targetprice.JobId,
                    CopyJobId = sourceprice.JobId,
                    CopyMethod = 3
                }, HttpMethods.Put);

            // Runs after the activities are in place, so the copied lines take the price list
            // values. Unset flags default to true, except only-null-or-zero, which defaults to
            // false.
            if (request.UpdatePrice == true)
            {
                await ResolveAsync<List<JobPriceActivity>>(
                    new JobPriceActivityUpdatePriceRequest
                    {
                        PriceId = targetprice.Id,
                        UpdateHours = request.UpdatePriceHours ?? true,
                        UpdateMaterials = request.UpdatePriceMaterials ?? true,
                        UpdateProfitMargin = request.UpdatePriceProfitMargin ?? true,
                        UpdatePurchases = request.UpdatePricePurchases ?? true,
                        UpdateOnlyNullOrZero = request.UpdatePriceOnlyNullOrZero ?? false
                    }, HttpMethods.Post);
            }

            // The payment scheme is copied after the price update.
            if (request.CopyPaymentScheme == true)
                await JobPriceCopyPaymentScheme(request, sourceprice, targetprice);

            // Recalculation happens only when a step has set doRecalc; otherwise the lines keep
            // the totals the steps produced.
            if (doRecalc)
                await Post(new JobPriceRecalculateRequest { Id = targetprice.Id });

            // The notification is always sent and carries the status of targetprice, whether that
            // is the patched header or the quote as it was passed in.
            SendToChannel(new PriceQuoteUpdateNotification {
                Id = targetprice.Id,
                JobId = targetprice.JobId,
                StatusId = targetprice.Status,
                Type = NotificationType.JobPriceUpdated
            });

            return targetprice;
        }

        // Moved, unchanged, from JobPriceService.3 (left out: its header copy is another version).
        private async Task JobPriceCopyPaymentScheme(JobPriceCopyLinesInternalRequest request, JobPrice sourceprice, JobPrice targetprice)
        {
            // The target's non-final schedule rows are deleted and replaced by the source's. The
            // final invoice row is kept and overwritten below, so the target keeps its own final
            // row id.
            var existingschedule = await this.ResolveAsync<List<JobPricePaymentSchedule>>(new JobPricePaymentSchedulesRequest { PriceId = targetprice.Id });

            foreach (var p in existingschedule.Where(x => !x.FinalInvoice))
            {
                await this.ResolveAsync<bool>(new JobPricePaymentScheduleRequest { Id = p.Id }, "DELETE");
            }

            var copyschedule = await this.ResolveAsync<List<JobPricePaymentSchedule>>(new JobPricePaymentSchedulesRequest { PriceId = sourceprice.Id });

            // Each non-final source row is recreated under the target. Invoice id and invoiced
            // flag are carried over only with TransferLineLinks true; otherwise the row is
            // uninvoiced.
            foreach (var pr in copyschedule.Where(x => !x.FinalInvoice))
            {
                var newschedule = new JobPricePaymentSchedule
                {
                    PriceId = targetprice.Id,
                    Date = pr.Date,
                    InvoiceType = pr.InvoiceType,
                    Description = pr.Description,
                    FinalInvoice = pr.FinalInvoice,
                    Amount = pr.Amount,
                    AmountCurrency = pr.AmountCurrency,
                    InvoiceId = request.TransferLineLinks == true ? pr.InvoiceId : null,
                    Invoiced = request.TransferLineLinks == true && pr.Invoiced
                };

                await this.ResolveAsync(newschedule, "PUT");
            }

            // Now also transfer the final invoice value

            var exi = existingschedule.SingleOrDefault(x => x.FinalInvoice);
            // SingleOrDefault throws when a schedule holds more than one final row. When either
            // side has none, the target's final row is left unchanged.
            var copy = copyschedule.SingleOrDefault(x => x.FinalInvoice);

            if (copy != null && exi != null)
            {
                exi.Date = copy.Date;
                exi.InvoiceType = copy.InvoiceType;
                exi.Description = copy.Description;
                exi.Amount = copy.Amount;
                exi.AmountCurrency = copy.AmountCurrency;
                exi.InvoiceId = request.TransferLineLinks == true ? copy.InvoiceId : null;
                exi.Invoiced = request.TransferLineLinks == true && copy.Invoiced;

                // The patch is built from the whole modified row, so every field of exi is
                // written, not only the copied ones.
                await this.ResolveAsync(new JobPricePaymentSchedulePatchRequest { Patch = CreatePatchDictionary(exi) }, "PATCH");
            }
        }


        private async Task JobPriceCopyNotes(JobPriceCopyLinesInternalRequest request, JobPrice sourceprice, JobPrice targetprice)
        {
            // The source notes are read with the source's job id. Each is inserted as a new target
            // note and existing target notes are not removed, so copying twice adds the notes
            // twice.
            var copynotes = await this.ResolveAsync<List<JobPriceNote>>(new JobPriceNotesRequest { PriceId = sourceprice.Id, JobId = sourceprice.JobId });

            foreach (var n in copynotes)
            {
                var newnote = new JobPriceNote
                {          
                    PriceId = targetprice.Id,
                    Number = n.Number,
                    Subject = n.Subject,
                    Content = n.Content,
                    NotePageBreak = n.NotePageBreak,
                    Display = n.Display
                };

                await this.ResolveAsync(newnote, "PUT");
            }
        }


        private async Task JobPriceDeleteLinesAndPhases(JobPriceCopyLinesInternalRequest request, JobPrice sourceprice, JobPrice targetprice)
        {
            // Child rows are deleted before the lines, because both deletes find them through a
            // join on the line's PriceId; once the lines were gone, those joins would match
            // nothing. Resource rows exist only when the quote allows several resources per line.
            if (targetprice.AllowMultiResource)
            {
                var qres = this.Db.From<JobPriceActivityResources>();

                qres.LeftJoin<JobPriceActivityResources, JobPriceActivity>((jpar, jpa) => jpar.ActivityId == jpa.Id);

                qres.Where<JobPriceActivity>(jpa => jpa.PriceId == targetprice.Id);

                await this.Db.DeleteAsync(qres);
            }

            var qpc = this.Db.From<JobPriceActivityPurchaseCurrency>();

            qpc.Join<JobPriceActivityPurchaseCurrency, JobPriceActivity>((jpapc, jpa) => jpapc.JobPriceActivityId == jpa.Id);

            qpc.Where<JobPriceActivity>(jpa => jpa.PriceId == targetprice.Id);

            await this.Db.DeleteAsync(qpc);

            await this.Db.DeleteAsync<JobPriceActivity>(jpa => jpa.PriceId == targetprice.Id);

            // Phases left without lines are deleted. Unlike the RemoveUnusedPhases step, no JobId
            // is passed here.
            await this.ResolveAsync<List<JobPricePhaseVisualization>>(new PricePhasesDeleteUnused { PriceId = targetprice.Id }, "POST");

            // The deleted lines change the quote's totals, so JobPriceCopyLines is asked to
            // recalculate at the end.
            doRecalc = true;
        }


        private async Task JobPriceCopyPurchaseCurrencySetup(JobPriceCopyLinesInternalRequest request
            , JobPrice sourceprice
            , JobPrice targetprice
            , HashSet<int> targetLineCurrencyIds
            , HashSet<int> refreshPurchaseCurrencyReferenceLineIds)
        {

            // The caller runs this only when the source allows line currencies, so the target must
            // allow them too.
            if (!targetprice.AllowLineCurrencies)
            {
                throw this.MessageException(MessageEnum.SourceAndTargetPriceAllowLineCurrenciesMustBeTheSameOrTargetMustAllowLineCurrencies);
            }

            // With CopyHeader, the header patch has already given the target the source's
            // currency, so this check passes.
            if (sourceprice.CurrencyId != targetprice.CurrencyId)
            {
                throw this.MessageException(MessageEnum.SourceAndTargetPriceCurrenciesMustBeTheSame);
            }

            var priceCurrencyReferences = await this.Db.SelectAsync<JobPriceCurrencyReference>(jpcr => jpcr.JobPriceId == sourceprice.Id);

            // Copy references for those currencies which are not already referenced

            foreach (var priceCurrencyReference in priceCurrencyReferences)
            {
                // The loaded source row is retargeted in memory. The source row in the database is
                // never written: the insert and the update below both address the target's id.
                priceCurrencyReference.JobPriceId = targetprice.Id;

                // Example: the target set is {3, 7} and the source references 3 and 5. Currency 5
                // is inserted. Currency 3 has only its override rate updated, and only when
                // OverrideExistingActivityPurchaseCurrency is true; otherwise it is left as it is.
                if (!targetLineCurrencyIds.Contains(priceCurrencyReference.CurrencyId))
                {
                    await this.Db.InsertAsync(priceCurrencyReference, selectIdentity: true);
                }
                else if (request.OverrideExistingActivityPurchaseCurrency.GetValueOrDefault(false))
                {
                    // Only OverrideCurrencyRate is written, on the target's reference for the same
                    // currency.
                    await this.Db.UpdateOnlyFieldsAsync(new JobPriceCurrencyReference
                    {
                        OverrideCurrencyRate = priceCurrencyReference.OverrideCurrencyRate
                    }, jpcr => new
                    {
                        jpcr.OverrideCurrencyRate
                    }, jpcr => jpcr.JobPriceId == priceCurrencyReference.JobPriceId && jpcr.CurrencyId == priceCurrencyReference.CurrencyId);
                }
            }

            // The lines collected before the copy are refreshed in one batched POST, after the new
            // rates are in place, so they are priced with them.
            if (refreshPurchaseCurrencyReferenceLineIds.Any())
            {
                await this.RunInProcessAsync
                (
                    async () =>
                    {
                        await this.ResolveAsync(refreshPurchaseCurrencyReferenceLineIds
                            .Select(id => new JobPriceActivityRefreshPurchaseCurrencyInternalRequest { Id = id })
                            .ToArray(), "POST");
                    }
                );
            }
        }


        private async Task JobPriceCopyPrintSettings(JobPriceCopyLinesInternalRequest request, JobPrice sourceprice, JobPrice targetprice
            , int targetcustid, dynamic sourcecustinfo)
        {
            // Every value is a string from ToString on the source. Booleans become "True" or
            // "False", and a null LCID, layout or watermark is sent as null.
            var sourceValues = new Dictionary<string, string>()
            {
                {"Id", targetprice.Id.ToString()},
                {"LCID", sourceprice.LCID?.ToString()},
                {"DisplayGrandTotal", sourceprice.DisplayGrandTotal.ToString()},
                {"DisplayPhase", sourceprice.DisplayPhase.ToString()},
                {"DisplayPhasePrice", sourceprice.DisplayPhasePrice.ToString()},
                {"DisplayActivityData", sourceprice.DisplayActivityData.ToString()},
                {"DisplayActivityPrice", sourceprice.DisplayActivityPrice.ToString()},
                {"DisplayActivityHours", sourceprice.DisplayActivityHours.ToString()},
                {"DisplayActivityHoursPrice", sourceprice.DisplayActivityHoursPrice.ToString()},
                {"DisplayDecimal", sourceprice.DisplayDecimal.ToString()},
                {"DisplayPaymentSchedule", sourceprice.DisplayPaymentSchedule.ToString()},
                {"DisplayBuffer", sourceprice.DisplayBuffer.ToString()},
                {"DisplayPhasePriceNumber", sourceprice.DisplayPhasePriceNumber.ToString()},
                {"DisplayActivitySeparationLine", sourceprice.DisplayActivitySeparationLine.ToString()},
                {"DisplayActivityLineInsertion", sourceprice.DisplayActivityLineInsertion.ToString()},
            };

            // The VAT display is copied only when both jobs have the same customer id; the
            // comparison is resolved at run time through dynamic.
            if (targetcustid == sourcecustinfo.CustomerId)
            {
                sourceValues.Add("DisplayVAT", sourceprice.DisplayVAT.ToString());
            }

            // When unset, layout and watermark default to being copied; each must be set to false
            // explicitly to keep the target's own.
            if (request.CopyPrintSettingLayout ?? true)
            {
                sourceValues.Add("ReportLayoutId", sourceprice.ReportLayoutId?.ToString());
            }

            if (request.CopyPrintSettingWatermark ?? true)
            {
                sourceValues.Add("ReportWatermarkId", sourceprice.ReportWatermarkId?.ToString());
            }

            targetprice = await Patch(new JobPricePatchRequest { Patch = sourceValues, Id = targetprice.Id, JobId = targetprice.JobId });
        }
    }
}
