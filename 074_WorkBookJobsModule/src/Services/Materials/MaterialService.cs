/*
 * Serves the REST operations for material calculations on jobs and for their detail lines: reading
 * them, creating them, copying them, patching them, deleting them, and copying them into a job
 * price or an invoice. Most handlers first resolve a job access check before they touch any data,
 * then work through OrmLite on Db or through stored procedures. Changes are announced with
 * SendToChannel. Copying to a price or invoice is a two-step flow: a presentation procedure
 * previews the lines, and the insert handler then creates phases and lines in one transaction,
 * duplicates their dimension values, and only afterwards sends update and insert notifications.
 * Deleting a whole calculation is delegated to the material logic object built in the constructor.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Materials;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.Material;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;

namespace WorkBook.Jobs.Module.Services.Materials
{
    /// <summary>
    /// Every handler in the class requires an authenticated session, and several of them pass
    /// UserSession.UserId to stored procedures as the acting user.
    /// </summary>
    [Authenticate]
    class MaterialService : WorkBookService
    {
        /// <summary>
        /// Built once per service instance. It is used only by Delete(MaterialRequest), so the
        /// rules for removing a whole calculation live outside this class.
        /// </summary>
        private readonly IMaterialLogic _materialLogic;

        public MaterialService()
        {
            // The constructor reads the inherited _dbConnector, _workbookResolver, _notifier and
            // _userSessionProvider, so their values at construction time are what the logic object
            // keeps.
            var materialRepo = new MaterialDbContext(_dbConnector);
            _materialLogic = new MaterialLogic(_workbookResolver, _notifier, _userSessionProvider, materialRepo);
        }

        /// <summary>
        /// The access check uses the JobId stored on the calculation row, not a job id from the
        /// request. A caller therefore cannot reach a calculation by naming a job they are allowed
        /// to see.
        /// </summary>
        public async Task<MaterialCalculation> Get(MaterialRequest request)
        {
            var material = await Db.SingleByIdAsync<MaterialCalculation>(request.Id);
            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = material.JobId
            });

            return await Db.SingleByIdAsync<MaterialCalculation>(request.Id);
        }

        public async Task<IEnumerable<MaterialCalculation>> Get(MaterialCalculationCustomerRequest request)
        {
            // Starts from the job query that the job service builds for JobView access, so only
            // jobs the user may view can contribute calculations.
            SqlExpression<Job> query = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest
            {
                AccessType = CompanyEmployeeAccess.JobView
            });
            // The inner join keeps only jobs that have calculations; a job with three calculations
            // yields three result rows.
            query.Join<Job, MaterialCalculation>((j, mc) => mc.JobId == j.Id);
            // ReSharper disable once ImplicitlyCapturedClosure
            if (request.CustomerId.HasValue)
            {
                // ReSharper disable once EntityNameCapturedOnly.Local
                query.Where<Customer>(c => c.Id == request.CustomerId);
            }

            // The database returns rows in no set order, so the result is ordered by JobId in
            // memory afterwards.
            IEnumerable<MaterialCalculation> result = await Db.WBSelectAsync<Job, MaterialCalculation>(query);
            return result.OrderBy(x=>x.JobId);
        }

        public async Task<List<MaterialCalculation>> Get(MaterialsRequest request)
        {
            // The access check runs before the select, so an unauthorised job id fails here rather
            // than returning an empty list.
            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = request.JobId
            });

            return await Db.SelectAsync<MaterialCalculation>(x=>x.JobId==request.JobId);
        }

        public async Task<MaterialCalculation> Put(MaterialNewRequest request)
        {
            // The new calculation is created by the JobMatCalcNew procedure. Its id comes back
            // only through the output parameter added below.
            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = request.JobId
            });

            using IDbCommand sp = Db.SqlProc("JobMatCalcNew", new
                {
                    UserID = UserSession.UserId,
                    request.JobId,
                    request.MaterialGroupId,
                    CurrencyID = request.CurrencyId
                });
            // The output parameter is added after SqlProc has bound the anonymous-object inputs.
            // Its Value can be read only once ExecuteNonQueryAsync has completed.
            IDbDataParameter id = sp.AddParam("MatCalcID", direction: ParameterDirection.Output, dbType: DbType.Int32);
            await sp.ExecuteNonQueryAsync();
            // The insert notification is sent before the row is read back, using the id the
            // procedure returned.
            SendToChannel("MaterialCalculationAdded", new
            {
                Id = Convert.ToInt32(id.Value),
                Type = "Insert"
            });

            return await Db.SingleByIdAsync<MaterialCalculation>(Convert.ToInt32(id.Value));
        }

        public async Task<MaterialCalculation> Put(MaterialCopyRequest request)
        {
            // JobMatCalcCopy uses CopyMethod to decide how it copies. CopyMaterialId and CopyJobId
            // identify the source.
            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = request.JobId
            });

            using IDbCommand
                sp = Db.SqlProc("JobMatCalcCopy",
                    new
                    {
                        UserID = UserSession.UserId,
                        request.JobId,
                        request.CopyMethod,
                        request.CopyMaterialId,
                        request.CopyJobId
                    });
            // MatCalcID is InputOutput: it is seeded with CurrentMatCalcId, and the procedure may
            // overwrite it or leave it DBNull.
            IDbDataParameter id = sp.AddParam("MatCalcID", request.CurrentMatCalcId, ParameterDirection.InputOutput, DbType.Int32);
            await sp.ExecuteNonQueryAsync();

            // The notification carries the raw parameter value as both Id and NewId, and passes
            // CopyMethod through as Type. It is sent before the DBNull case is handled below.
            SendToChannel("MaterialUpdated",
                new
                {
                    Id = id.Value,
                    Type = request.CopyMethod,
                    NewId = id.Value,
                    NotificationType = "Insert",
                    request.JobId
                });
            // A DBNull result means the procedure reported no single calculation id.
            if (id.Value == DBNull.Value)
            {
                // For method 3 the newest calculation of the target job is returned, found by
                // ordering that job's rows by Id descending and taking the first. Any other method
                // returns null.
                if (request.CopyMethod == 3) // we copy a material from a job
                    return await Db.SingleAsync(Db.From<MaterialCalculation>()
                        .Where(x => x.JobId == request.JobId)
                        .OrderByDescending(x => x.Id));
                return null;
            }

            return await Db.SingleByIdAsync<MaterialCalculation>(id.Value);
        }

        public async Task<MaterialCalculation> Patch(MaterialCalculationPatchRequest request)
        {
            // The patch object is built from the incoming patch for the current user. Its Current
            // instance is what gets validated and then saved.
            IPatchDataObject<MaterialCalculation> po = await this.PatchObject(_userSessionProvider, request.Patch);

            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = po.Current.JobId
            });
            // The name check runs before Execute, so a blank name raises a message exception and
            // nothing is written.
            if (string.IsNullOrEmpty(po.Current.MaterialCalculationName))
                throw new WorkBookMessageException("Name is required");
            await po.Execute();

            return po.Current;
        }

        public async Task<List<MaterialCopyVisualization>> Get(MaterialCopyToPriceVisualizationRequest request)
        {
            // Both visualization requests are cast to the shared base type, and the overload below
            // branches on the runtime type.
            return await this.Get((MaterialCopyToPriceOrInvoiceRequest)request);
        }

        public async Task<List<MaterialCopyVisualization>> Get(MaterialCopyToInvoiceVisualizationRequest request)
        {
            return await this.Get((MaterialCopyToPriceOrInvoiceRequest)request);
        }

        public async Task<List<MaterialCopyVisualization>> Get(MaterialCopyToPriceOrInvoiceRequest request)
        {
            // Access is checked on the request's job. The price or invoice named in the request is
            // then loaded to prove it exists before the procedure runs.
            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = request.JobId
            });
            bool invoice;
            int id;
            // Type tests decide whether the target is a price or an invoice. A plain
            // MaterialCopyToPriceOrInvoiceRequest matches neither and ends in the exception below.
            if (request is MaterialCopyToPriceVisualizationRequest)
            {
                // The price id ends up in the procedure's PriceId parameter, and IsInvoice = false
                // tells the procedure which kind of record it is.
                id = ((MaterialCopyToPriceVisualizationRequest)request).PriceId;
                JobPrice price = await ResolveAsync<JobPrice>(new JobPriceRequest
                {
                    Id = id
                });
                if (price == null)
                    throw MessageException(MessageEnum.PriceNotFound);
                invoice = false;
            }
            else if (request is MaterialCopyToInvoiceVisualizationRequest)
            {
                // For invoices the invoice id is also passed through PriceId, with IsInvoice =
                // true telling the procedure to read it as an invoice.
                id = ((MaterialCopyToInvoiceVisualizationRequest)request).InvoiceId;
                Invoice invoice1 = await ResolveAsync<Invoice>(new InvoiceRequest
                {
                    Id = id
                });
                if (invoice1 == null)
                    throw MessageException(MessageEnum.InvoiceNotFound);
                invoice = true;
            }
            else
            {
                throw new Exception("Request should be of type MaterialCopyToPriceRequest or MaterialCopyToInvoiceRequest");
            }

            using IDbCommand sp = Db.SqlProc("JobMaterialDataPresentation",
                new
                {
                    UserID = UserSession.UserId,
                    request.JobId,
                    Method = request.Method,
                    request.Id,
                    PriceId = id,
                    Scope = request.Scope,
                    IsInvoice = invoice
                });
            // Each row the presentation procedure returns becomes one MaterialCopyVisualization.
            // These same objects come back later as LineData in the insert request.
            return await sp.ConvertToListAsync<MaterialCopyVisualization>();
        }

        public async Task<bool> Put(MaterialCopyToPriceInsertRequest request)
        {
            // Like the visualization pair, both insert requests are routed through the shared
            // overload, which branches on the runtime type.
            return await Put((MaterialCopyToPriceOrInvoiceInsertRequest)request);
        }

        public async Task<bool> Put(MaterialCopyToInvoiceInsertRequest request)
        {
            return await Put((MaterialCopyToPriceOrInvoiceInsertRequest)request);
        }

        public async Task<bool> Put(MaterialCopyToPriceOrInvoiceInsertRequest request)
        {
            // id, recordJobId and statusId are taken from the loaded price or invoice. recordJobId
            // is used for dimension lookup and notifications instead of any job id in the request.
            int id;
            int recordJobId;
            int statusId;
            bool priceOrInvoice;
            if (request is MaterialCopyToPriceInsertRequest)
            {
                id = ((MaterialCopyToPriceInsertRequest)request).PriceId;
                JobPrice price = await ResolveAsync<JobPrice>(new JobPriceRequest { Id = id });
                if (price == null)
                    throw MessageException(MessageEnum.PriceNotFound);
                recordJobId = price.JobId;
                statusId = price.Status;

                priceOrInvoice = false;
            }
            else if (request is MaterialCopyToInvoiceInsertRequest)
            {
                id = ((MaterialCopyToInvoiceInsertRequest)request).InvoiceId;
                Invoice invoice = await ResolveAsync<Invoice>(new InvoiceRequest { Id = id });
                if (invoice == null)
                    throw MessageException(MessageEnum.InvoiceNotFound);
                recordJobId = invoice.JobId;
                statusId = invoice.Status;

                priceOrInvoice = true;
            }
            else
            {
                throw new Exception("Request should be of type MaterialCopyToPriceRequest or MaterialCopyToInvoiceRequest");
            }

            // Notifications are blocked before the transaction and unblocked only after it has
            // finished. The handler then sends its own summary notifications for the record and
            // each new line.
            BlockAllNotifications();
            // Maps each newly created line id to a list holding just that id. This is the shape
            // the dimension duplication request expects. Dictionary.Add throws if the same id is
            // added twice.
            Dictionary<int, List<int>> linelookup = new();
            // Phase creation, line creation for every item, and dimension duplication all run in
            // one transaction, so a failure on any item leaves none of the lines behind.
            await CreateTransactionAsync(async () =>
            {
                foreach (MaterialCopyVisualization item in request.LineData)
                {
                    // Invoice phases are matched by invoice id and phase number, so several items
                    // sharing a PhaseNumber reuse one phase.
                    if (priceOrInvoice)
                    {
                        //Check if exist, otherwise create
                        if (!await Db.ExistsAsync<InvoicePhase>(x => x.InvoiceId == id && x.Number == item.PhaseNumber))
                        {
                            // A missing invoice phase is created with the item's own phase number.
                            // Its description is copied from the phase name.
                            await ResolveAsync(new InvoicePhase
                            {
                                InvoiceId = id,
                                Number = item.PhaseNumber,
                                Name = item.PhaseName,
                                Description = item.PhaseName
                            }, HttpMethods.Put);
                        }

                        // PurchasesCurrency is ExternalSale divided by ExternalProfit; for
                        // example, 150 / 1.5 gives 100. When ExternalProfit is null or zero,
                        // ExternalProfit itself is passed to avoid dividing by zero. Profit-margin
                        // and dimension copying are skipped because dimensions are duplicated in
                        // one step after the loop.
                        InvoiceLine invoiceLine = await RunInProcessAsync(async () =>
                            await ResolveAsync(new InvoiceLinePutInternalRequest
                            {
                                InvoiceId = id,
                                PhaseNumber = item.PhaseNumber,
                                ActivityId = item.ActivityId,
                                Line = item.LineNum,
                                Hours = item.HoursTotal,
                                MaterialSaleCurrency = item.MaterialSale,
                                HoursSale = item.HoursSale,
                                ExternalProfit = item.ExternalProfit,
                                PurchasesCurrency = (item.ExternalProfit ?? 0m) == 0m ? //div by zero
                                    item.ExternalProfit
                                    : item.ExternalSale / item.ExternalProfit,
                                AmountNetCurrency = item.TotalSale,
                                SkipAllowEditProfitMarginSetting = true,
                                SkipCopyDimensions = true
                            }, HttpMethods.Put));
                        // The new invoice line id is recorded for dimension duplication and for
                        // the per-line insert notifications.
                        linelookup.Add(invoiceLine.Id, new List<int> { invoiceLine.Id });
                    }
                    else
                    {
                        // Price phases are also matched by phase number. A missing phase, however,
                        // is created without a number.
                        if (!await Db.ExistsAsync<JobPricePhase>(x => x.PriceId == id && x.PhaseNumber == item.PhaseNumber))
                        {
                            JobPricePhase phase = await ResolveAsync<JobPricePhase>(new JobPricePhase
                            {
                                PriceId = id,
                                Name = item.PhaseName,
                                Description = item.PhaseName
                            }, HttpMethods.Put);
                            // The item's PhaseNumber is replaced with the number given to the
                            // created phase, so the activity below attaches to that phase. Later
                            // items with the original number will not match it.
                            item.PhaseNumber = phase.PhaseNumber;
                        }

                        // ExternalCostCurrency is ExternalSale / PurchaseQuantity /
                        // ExternalProfit; for example, 300 / 2 / 1.5 gives 100. It is 0 when the
                        // quantity is zero or the profit is null or zero. A null quantity only
                        // passes the zero test, so with a non-zero profit the nullable division
                        // gives null.
                        JobPriceActivity priceActivity = await RunInProcessAsync(async () =>
                            await ResolveAsync(new JobPriceActivityPutInternalRequest
                            {
                                PriceId = id,
                                PhaseNumber = item.PhaseNumber,
                                ActivityId = item.ActivityId,
                                ActivityText = item.ActivityText,
                                LineNumber = item.LineNum,
                                Hours = item.HoursTotal,
                                HoursCostCurrency = item.HoursCost,
                                HoursSaleCurrency = item.HoursSale,
                                MaterialCostCurrency = item.MaterialCost,
                                MaterialSaleCurrency = item.MaterialSale,
                                ExternalCostCurrency = (item.PurchaseQuantity ?? 1m) == 0m || (item.ExternalProfit ?? 0m) ==
                                    0m //div by zero
                                    ? 0m
                                    : item.ExternalSale / item.PurchaseQuantity / item.ExternalProfit,
                                ExternalProfit = item.ExternalProfit,
                                ExternalUnitNumber = item.PurchaseQuantity,
                                AmountNetCurrency = item.TotalSale,
                                SkipAllowEditProfitMarginSetting = true,
                                SkipCopyDimensions = true
                            }, HttpMethods.Put));
                        // The new price activity id is recorded for dimension duplication and for
                        // the per-activity insert notifications.
                        linelookup.Add(priceActivity.Id, new List<int> { priceActivity.Id });
                    }
                }

                await RunInProcessAsync(async () =>
                {
                    // The job is loaded from the price or invoice's own JobId. Its company and
                    // department drive the dimension copy.
                    JobViewVisualization job = await ResolveAsync<JobViewVisualization>(new JobRequest { Id = recordJobId });
                    // When the job has a department, it overrides the Department dimension on
                    // every copied line. With no department, the override dictionary stays empty.
                    Dictionary<int, int> dimensionValue = new();
                    if (job.CompanyDepartmentId != null)
                        dimensionValue.Add(DimensionType.Department, job.CompanyDepartmentId.Value);
                    // Dimension values are duplicated in one call for all new lines, with the
                    // source line type chosen to match the target. This is why each line was
                    // created with SkipCopyDimensions set.
                    await ResolveAsync<bool>(new DimensionValuesDuplicateInternalRequest
                    {
                        CompanyId = job.CompanyId,
                        LineIdDictionary = linelookup,
                        FromLineType = priceOrInvoice ?
                            DimensionReferenceKey.InvoiceLines
                            : DimensionReferenceKey.PriceLines,
                        DimensionValueOverride = dimensionValue
                    }, HttpMethods.Post);
                });
            });
            UnblockAllNotifications();
            // An invoice gets one InvoiceUpdated message with its stored status, plus one
            // InvoiceLinesUpdated insert message per created line.
            if (priceOrInvoice)
            {
                SendToChannel("InvoiceUpdated", new
                {
                    Id = id,
                    JobId = recordJobId,
                    StatusId = statusId,
                    NotificationType = "Update"
                });
                foreach (var line in linelookup)
                {
                    SendToChannel("InvoiceLinesUpdated", new
                    {
                        Id = line.Key,
                        JobId = recordJobId,
                        NotificationType = "Insert"
                    });
                }
            }
            else
            {
                // A price gets one typed update notification, and all of its activity insert
                // notifications are sent together as a single list.
                SendToChannel(new PriceQuoteUpdateNotification
                {
                    Id = id,
                    JobId = recordJobId,
                    StatusId = statusId,
                    Type = NotificationType.Update
                });
                SendToChannel(linelookup.Select(line => new PriceQuoteActivityNotification
                {
                    Id = line.Key,
                    JobId = recordJobId,
                    PriceId = id,
                    Type = NotificationType.Insert
                }).ToList()
                );
            }
            // The result is always true; any failure surfaces as an exception from the steps
            // above.
            return true;
        }

        public async Task<bool> Delete(MaterialRequest request)
        {
            // The job id comes from the stored calculation when it exists and falls back to
            // request.JobId, so deleting a missing row still reaches the logic with a job to
            // check.
            MaterialCalculation material = await Db.SingleByIdAsync<MaterialCalculation>(request.Id);
            return await _materialLogic.DeleteMaterialRequest(material?.JobId ?? request.JobId, request.Id);
        }

        public async Task<int> Get(CompanyDisplayCurrencyInternalRequest request)
        {
            var company = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.Company>(request.CompanyId);
            // Returns 0 when the company is not found.
            return company?.CurrencyID ?? 0;
        }

        public async Task<decimal> Get(MaterialsSaleRequest request)
        {
            // An explicit CurrencyId wins. Otherwise the company display currency is resolved
            // through the internal request handled just above.
            int displayCurrencyId = request.CurrencyId ?? await ResolveAsync<int>(new CompanyDisplayCurrencyInternalRequest
            {
                CompanyId = UserSession.CompanyId
            });

            // Each row's amount is the sale amount when JobCalcBasisID is 1, otherwise net plus
            // contribution margin, scaled by (100 - Provisie) / 100. For example, 80 + 20 with
            // Provisie 10 gives 90. The first part also multiplies by CURS.Rate / CURD.Rate, so
            // rates of 2 and 4 turn 90 into 45. Column names come from nameof, so renaming those
            // properties changes the SQL. The parameters are bound by name from the anonymous
            // object.
            return await Db.ScalarAsync<decimal>($@"
    select sum((case when TM.JobCalcBasisID = 1 then mcd.AmountSaleOriginal else coalesce(mc.AmountNetOriginal, 0)+coalesce(mc.AmountContributionMarginOriginal, 0) END) * ((100 - coalesce(mc.Provisie, 0))/100) * CURS.Rate/CURD.Rate)
    from WorkBook.JobMaterialLineVisualization mlv
    join WorkBook.MaterialCalculationData mcd on mlv.LineId = mcd.Id
    join WorkBook.MaterialCalculation mc on mcd.MaterialCalculationId = mc.Id
    cross join (select JobCalcBasisID, {nameof(Job.TimeAndMaterial)} from WorkBook.Job where ID = @JobId) TM
    cross join WorkBook.CurrencyRate CURS 
    cross join WorkBook.CurrencyRate CURD
    where (coalesce(mcd.Quantity, mcd.HoursPerUnit, mcd.HoursStartup)!=0   -- Alle voorcalckregels met 0-waarden niet meenemen [7824] 
      or coalesce(mcd.HoursCost, 0) !=0)
    and IsNull( TM.{nameof(Job.TimeAndMaterial)}, 'R') = (case when mc.MatCalcGroupID!=1 and @TimeAndMaterial='M' then 'R' else mlv.MaterialType END)
    and IsNull( TM.{nameof(Job.TimeAndMaterial)}, 'R') = (case when mc.MatCalcGroupID=1 and @TimeAndMaterial='M' and mc.{nameof(MaterialCalculation.MaterialTransType)}='M' then 'R' else mlv.MaterialType END)
    and TM.JobCalcBasisID != 4 -- No pro-rata method

    --jobcalculation oude deel
    union all
    select sum((case when TM.JobCalcBasisID = 1 then mc.AmountSale else coalesce(mc.AmountNet, 0)+coalesce(mc.AmountContributionMargin, 0) END) * ((100 - coalesce(mc.Provisie, 0))/100))
    from WorkBook.MaterialCalculation mc
       , WorkBook.JobMatCalcMessage msg
       , WorkBook.CurrencyRate CURS
       , WorkBook.CurrencyRate CURD
       , (select JobCalcBasisID, {nameof(Job.TimeAndMaterial)} from WorkBook.Job where ID = @JobId) TM
    where msg.{nameof(MaterialVisualization<MaterialLine>.Id)}=mc.{nameof(MaterialCalculation.Id)}
    and (coalesce(mc.Quantity, mc.HoursPerUnit, mc.HoursStartup)!=0
      or coalesce(mc.HoursCost, 0) !=0)
    and CURS.CurrencyID=mc.CurrencyID
    and CURS.Date = msg.[Date]
    and CURD.CurrencyID=@DisplayCurrencyId  
    and CURD.Date = msg.[Date]
    and msg.JobID =@JobId
    and IsNull( TM.{nameof(Job.TimeAndMaterial)}, 'R') = (case when mc.MatCalcGroupID!=1 and @TimeAndMaterial='M' then 'R' else mc.{nameof(MaterialCalculation.MaterialTransType)} END)
    and IsNull( TM.{nameof(Job.TimeAndMaterial)}, 'R') = (case when mc.MatCalcGroupID=1 and @TimeAndMaterial='M' and mc.{nameof(MaterialCalculation.MaterialTransType)}='M' then 'R' else mc.{nameof(MaterialCalculation.MaterialTransType)} END)
    and TM.JobCalcBasisID != 4 -- No pro-rata method
", new
            {
                request.JobId,
                request.TimeAndMaterial,
                DisplayCurrencyId = displayCurrencyId
            });
        }

        public async Task<MaterialCalculationData> Get(MaterialDataRequest request)
        {
            // The line may be missing. In that case the access check falls back to request.JobId,
            // and null is returned after the check passes.
            MaterialCalculationData line = await Db.SingleByIdAsync<MaterialCalculationData>(request.Id);
            MaterialCalculation material = line == null ? null : await Db.SingleByIdAsync<MaterialCalculation>(line.MaterialCalculationId);
            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = material?.JobId ?? request.JobId
            });
            return line;
        }

        public async Task<List<MaterialCalculationData>> Get(MaterialDatasRequest request)
        {
            // Access is checked on the stored calculation's job when it exists, otherwise on
            // request.JobId, before the calculation's lines are read.
            MaterialCalculation material = await Db.SingleByIdAsync<MaterialCalculation>(request.MaterialId);
            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = material?.JobId ?? request.JobId
            });
            return await Db.SelectAsync<MaterialCalculationData>(x => x.MaterialCalculationId == request.MaterialId);
        }

        public async Task<List<MaterialCalculationData>> Put(MaterialDataAddLinesRequest request)
        {
            // Access is checked on the calculation's stored job before any lines are added. The
            // notification below uses request.JobId as given.
            MaterialCalculation material = await Db.SingleByIdAsync<MaterialCalculation>(request.Id);
            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = material?.JobId ?? request.JobId
            });
            using (IDbCommand sp = Db.SqlProc("JobMatCalcAddLines", new
            {
                UserID = UserSession.UserId,
                MatCalcId = request.Id,
                request.MaterialIdList
            }))
            {
                // JobMatCalcAddLines receives MaterialIdList exactly as sent. The full line set is
                // reread afterwards, so the caller gets old and new lines together.
                await sp.ExecuteNonQueryAsync();
                SendToChannel("MaterialUpdated", new
                {
                    Id = request.Id,
                    NotificationType = "Insert",
                    request.JobId
                });
            }

            return await Db.SelectAsync<MaterialCalculationData>(x => x.MaterialCalculationId == request.Id);
        }

        public async Task<MaterialCalculationData> Patch(MaterialCalculationDataPatchRequest request)
        {
            // The patched line is validated below, and its amounts are recalculated before Execute
            // writes it.
            IPatchDataObject<MaterialCalculationData> po = await this.PatchObject(_userSessionProvider, request.Patch);

            // The customer is found by joining the resolved job query to this line's calculation.
            // If no customer comes back, the calculation is unknown or not visible, and the patch
            // is refused.
            SqlExpression<Job> query = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            query.Join<Job, MaterialCalculation>((j, mc) => mc.JobId == j.Id);
            query.Where<MaterialCalculation>(x => x.Id == po.Current.MaterialCalculationId);
            Customer customer = await Db.SingleAsync<Customer>(query);
            if (customer == null)
            {
                throw new Exception("Invalid materialcalculation id");
            }
            bool materialCalculationAllowChangeSaleHours = customer.MaterialCalculationAllowChangeSaleHours;

            // Restrict updating certain members such as salse price dependant on Contractor setting

            List<string> changedFields = po.GetChangedFields();

            // Only these fields may be changed. Any other field in the patch fails the whole
            // request, even if allowed fields were changed alongside it.
            List<string> allowedFieldsToChange = new()
            {
                nameof(po.Current.MaterialDescription),
                nameof(po.Current.ActivityId),
                nameof(po.Current.Quantity),
                nameof(po.Current.Sale),
                nameof(po.Current.HoursStartup),
                nameof(po.Current.HoursPerUnit),
                nameof(po.Current.QuoteTransType),
                nameof(po.Current.AmountSale),
                nameof(po.Current.AmountContributionMargin)
            };
            // This is a left join of changed names against the allowed list: a changed name with
            // no match gets allowed = null. For example, changing Quantity and Cost flags only
            // Cost.
            var result = from changed in changedFields
                join allowed in allowedFieldsToChange on changed equals allowed into allowFieldList
                from y in allowFieldList.DefaultIfEmpty()
                select new { changed, allowed = y };
            if (result.Any(x => x.allowed is null))
            {
                throw new Exception($@"Not allowed to update {result.Where(x => x.allowed is null).Select(y => y.changed).Join(", ")}");
            }

            // HoursPerUnit and Sale are allowed fields, but the customer's setting can still block
            // them with a dedicated message.
            if (!materialCalculationAllowChangeSaleHours && changedFields.Contains(nameof(po.Current.HoursPerUnit)))
                throw new WorkBookMessageException(GetMessage(MessageEnum.MaterialCalculationLineNotUpdatableHoursUnit), MessageEnum.MaterialCalculationLineNotUpdatableHoursUnit);
            if (!materialCalculationAllowChangeSaleHours && changedFields.Contains(nameof(po.Current.Sale)))
                throw new WorkBookMessageException(GetMessage(MessageEnum.MaterialCalculationLineNotUpdatableSale), MessageEnum.MaterialCalculationLineNotUpdatableSale);

            // The message names the first negative field, checked in the order quantity, start-up
            // time, then hours per unit.
            if (po.Current.Quantity < 0 || 
                po.Current.HoursStartup < 0 ||
                po.Current.HoursPerUnit < 0)
            {
                throw new WorkBookMessageException("{0} cannot be negative".Fmt(po.Current.Quantity < 0 ? "Quantity" : po.Current.HoursStartup < 0 ? "Start-up time" : "Hours/unit"));
            }

            // AmountNet = Q * Cost + (Q * HoursPerUnit + HoursStartup) * HoursCost. With Q 10,
            // Cost 5, hours 0.5 and 2, and HoursCost 40, that is 50 + 7 * 40 = 330. Nulls count as
            // zero.
            po.Current.AmountNet = ((po.Current.Quantity ?? 0) * (po.Current.Cost ?? 0)) + (((po.Current.Quantity ?? 0) * (po.Current.HoursPerUnit ?? 0)) + (po.Current.HoursStartup ?? 0)) * (po.Current.HoursCost ?? 0);
            // The sale amount is built the same way from Sale and HoursSale. With Sale 8 and
            // HoursSale 60, that is 80 + 7 * 60 = 500, leaving a margin of 170. Any AmountSale or
            // margin sent in the patch is overwritten.
            po.Current.AmountSale = ((po.Current.Quantity ?? 0) * (po.Current.Sale ?? 0)) + (((po.Current.Quantity ?? 0) * (po.Current.HoursPerUnit ?? 0)) + (po.Current.HoursStartup ?? 0)) * (po.Current.HoursSale ?? 0);
            po.Current.AmountContributionMargin = po.Current.AmountSale - po.Current.AmountNet;

            await po.Execute();

            return po.Current;
        }

        public async Task<bool> Delete(MaterialCalculationZeroAmountRequest request)
        {
            // Returns false without deleting anything when the calculation does not exist.
            // Otherwise it returns true whether or not any rows matched.
            MaterialCalculation material = await Db.SingleByIdAsync<MaterialCalculation>(request.Id);
            if (material == null)
            {
                return false;
            }

            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = material.JobId
            });
            
            SqlExpression<MaterialCalculationData> qry = Db.From<MaterialCalculationData>();
            // A line is removed only when its quantity is zero or null and its cost, sale, hours
            // cost and hours sale all compare equal to zero.
            qry.Where(x => x.MaterialCalculationId == request.Id && (x.Quantity == 0 || x.Quantity == default(int?)) && x.Cost == 0 && x.Sale == 0 && x.HoursCost == 0 && x.HoursSale == 0
            );
            await Db.ParameterizeDeleteAsync(qry);
            return true;
        }

        public async Task<bool> Delete(MaterialCalculationAllLinesRequest request)
        {
            // Same existence and access steps as the zero-amount delete, but every line of the
            // calculation is removed. The calculation row itself stays.
            MaterialCalculation material = await Db.SingleByIdAsync<MaterialCalculation>(request.Id);
            if (material == null)
            {
                return false;
            }

            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = material.JobId
            });

            SqlExpression<MaterialCalculationData> qry = Db.From<MaterialCalculationData>();
            qry.Where(x => x.MaterialCalculationId == request.Id);
            await Db.ParameterizeDeleteAsync(qry);
            return true;
        }

        /// <summary>
        /// Call stored procedure to update the prices of the material calculation
        /// </summary>
        public async Task<bool> Post(MaterialCalculationCostPriceRequest request)
        {
            // Returns false for an unknown calculation. Otherwise the job access check must pass
            // before the price update procedure runs.
            MaterialCalculation material = await Db.SingleByIdAsync<MaterialCalculation>(request.Id);
            if (material == null)
            {
                return false;
            }

            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = material.JobId
            });

            using (IDbCommand sp = Db.SqlProc("JobMatCalcUpdatePrices", new
            {
                UserID = UserSession.UserId,
                MatCalcID = request.Id
            }))
            {
                await sp.ExecuteNonQueryAsync();
                return true;
            }
        }

        /// <summary>
        /// Besides the job access check, only users with the JobManager role may delete single
        /// lines.
        /// </summary>
        [RequiredRole(WfRole.JobManager)]
        public async Task<bool> Delete(MaterialCalculationLineDeleteRequest request)
        {
            MaterialCalculationData line = await Db.SingleByIdAsync<MaterialCalculationData>(request.Id);
            if (line == null)
            {
                // A line that is already gone counts as deleted, so repeated deletes return true.
                return true;
            }

            MaterialCalculation material = await Db.SingleByIdAsync<MaterialCalculation>(line.MaterialCalculationId);
            // The access check runs only when the parent calculation still exists. The line is
            // deleted either way.
            if (material != null)
            {
                await ResolveAsync<bool>(new JobAccessCheckRequest
                {
                    Id = material.JobId
                });
            }

            await Db.DeleteByIdAsync<MaterialCalculationData>(request.Id);
            return true;
        }
    }
}
