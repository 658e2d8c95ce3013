/*
 * Serves the endpoints for the lines of a job's invoice: reading them, adding and patching single
 * lines, deleting, re-pricing, rounding, filling from price lists, adding commission lines, and
 * checking dimension edit and access rights. Most write paths first resolve the invoice and call
 * CheckInvoiceStatus, so only open, unnumbered invoices change. Line creation, tax code updates
 * and line updates all end in Patch, where rounding, price defaults, description, tax code
 * fallback, net amount and VAT are worked out before Execute stores the line. Bulk price updates,
 * filling and rounding use a stored procedure or a raw SQL update instead of Patch. After a write,
 * most paths send an "InvoiceLinesUpdated" channel message with the invoice id, the job id and an
 * update type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Static;

namespace WorkBook.Jobs.Module.Services.Invoices
{
    /// <summary>
    /// The invoice line service.
    /// </summary>
    [Authenticate]
    [RequiredRole("Employee")]
    public partial class InvoiceLineService : WorkBookService
    {
        /// <summary>
        /// Invoice logic built in the constructor over its own JobInvoiceDbContext.
        /// </summary>
        private readonly IInvoiceLogic _invoiceLogic;

        /// <summary>
        /// Initializes a new instance of the <see cref="InvoiceLineService"/> class. 
        /// </summary>
        public InvoiceLineService()
        {
            // Uses the base service's connector, resolver, configuration and message provider, so
            // these have to be available when this constructor body runs.
            var db = new JobInvoiceDbContext(_dbConnector);
            _invoiceLogic = new WorkBook.Jobs.Logic.Invoices.InvoiceLogic(_workbookResolver, db, _configurationFromDb, _messageProvider);
        }

        /// <summary>
        /// Get an invoice line.
        /// </summary>
        public async Task<InvoiceLine> Get(InvoiceLineRequest request)
        {
            // Both ids are checked before any lookup, so a zero or negative id fails with
            // ArgumentOutOfRangeException rather than with a not-found message.
            if (request.Id <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, "Line Id must be larger then 0");
            }
            if (request.InvoiceId <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(request.InvoiceId), request.InvoiceId, "Invoice Id must be larger then 0");
            }

            // The invoice is resolved through the invoice request rather than read from the table.
            // Whenever that request gives null, the caller gets InvoiceNotFound, even if the line
            // row exists.
            var invoice = await this.ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
            if (invoice == null)
            {
                throw MessageException(MessageEnum.InvoiceNotFound);
            }

            // The line must match both InvoiceId and Id, so a line id that belongs to another
            // invoice gives null instead of that line.
            var line = await this.Db.SingleAsync(
                this.Db.From<InvoiceLine>()
                    .Where(x => x.InvoiceId == request.InvoiceId && x.Id == request.Id));

            return line;
        }

        /// <summary>
        /// Get invoice lines.
        /// </summary>
        public async Task<List<InvoiceLine>> Get(InvoiceLinesRequest request)
        {
            // Only this one invoice is checked for existence here. The array overload below does
            // no such check.
            var invoice = await this.ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
            if (invoice == null)
            {
                throw MessageException(MessageEnum.InvoiceNotFound_1121);
            }

            return await this.Get(new[] { request });
        }

        /// <summary>
        /// Get invoice lines for multiple invoices.
        /// </summary>
        public async Task<List<InvoiceLine>> Get(InvoiceLinesRequest[] requests)
        {
            // An empty array returns an empty list without building or running a query.
            if (requests.Count() == 0)
            {
                return new List<InvoiceLine>();
            }

            // The base query comes from JobSqlExpressionRequest and is rooted at Job. The two
            // joins reach the lines, and WBIn limits them to the requested invoice ids. An unknown
            // invoice id simply adds no rows.
            var query = await this.ResolveAsync(new JobSqlExpressionRequest());
            query.Join<Job, Invoice>((j, i) => j.Id == i.JobId);
            query.Join<Invoice, InvoiceLine>((i, il) => i.Id == il.InvoiceId);
            query.WBIn<Job, InvoiceLine>(il => il.InvoiceId, requests.Select(x => x.InvoiceId));

            // Only the InvoiceLine columns are selected from the joined query, one result per line
            // of every requested invoice.
            var jobInovice = await this.Db.WBSelectAsync<Job, InvoiceLine>(query);

            return jobInovice;
        }

        /// <summary>
        /// Put an invoice line.
        /// </summary>
        public async Task<InvoiceLine> Put(InvoiceLinePutRequest request)
        {
            // The public put always runs with both skip flags false, so the customer's profit
            // margin edit rule applies and department dimensions are copied.
            return await internalInvoiceLinePut(request);
        }

        /// <summary>
        /// Put an invoice line.
        /// </summary>
        public async Task<InvoiceLine> Put(InvoiceLinePutInternalRequest request)
        {
            // The internal request is accepted only from in-process calls, such as the commission
            // put further down, which wraps its call in RunInProcessAsync. Null skip flags count
            // as false.
            if (!base.Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied!");
            }
            return await internalInvoiceLinePut(request, request.SkipAllowEditProfitMarginSetting.GetValueOrDefault(false), request.SkipCopyDimensions.GetValueOrDefault(false));
        }

        /// <summary>
        /// Adds a line to an open invoice. The line is inserted with its invoice and line number (the next after the
        /// invoice's highest when none is given), and its values then go through the line patch, so a new line gets the
        /// same roundings, price defaults, description, tax code and VAT as an edited one. Prices are taken from the
        /// price list only with AddDefaultValues (each UpdatePrice flag null = true; with UpdatePriceOnlyNullOrZero a
        /// given non-zero value is kept). With skipAllowEditProfitMarginSetting the profit margin is stored with the
        /// insert, so the customer's profit margin edit rule does not apply to it. Unless skipCopyDimensions, the line
        /// gets the dimension values of its job's department (as the batch copy after MaterialService's lines does).
        /// </summary>
        private async Task<InvoiceLine> internalInvoiceLinePut(InvoiceLinePutRequestParameters request, bool skipAllowEditProfitMarginSetting = false, bool skipCopyDimensions = false)
        {
            var invoice = await this.ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
            if (invoice == null)
            {
                throw MessageException(MessageEnum.InvoiceNotFound);
            }

            // The status check runs before the line number is worked out and before the insert, so
            // a locked, non-open or retainer invoice never gets a bare row.
            await this.CheckInvoiceStatus(request.InvoiceId);

            var lineNumber = request.Line ?? (await this.Db.ScalarAsync<int?>(this.Db.From<InvoiceLine>()
                .Where(x => x.InvoiceId == request.InvoiceId)
                .Select(x => Sql.Max(x.Line))) ?? 0) + 1;

            // A bare row holding only invoice and line number is inserted first, because Patch
            // loads an existing line by Id and cannot create one.
            var newLine = new InvoiceLine { InvoiceId = request.InvoiceId, Line = lineNumber };
            // The request's values become a patch dictionary keyed by InvoiceLine property names.
            // It is applied to the new row after the insert.
            var patch = CreatePatchDictionary(request.ConvertTo<InvoiceLine>(), true);
            if (skipAllowEditProfitMarginSetting)
            {
                // Storing ExternalProfit with the insert and removing it from the patch keeps it
                // out of Patch's changed fields. As a result, checkProfitMarginIsDefault stays
                // false and the customer's profit margin rule is not checked.
                newLine.ExternalProfit = request.ExternalProfit;
                patch.Remove(nameof(InvoiceLine.ExternalProfit));
            }

            // selectIdentity makes InsertAsync return the new identity, which is narrowed to int.
            newLine.Id = (int)await this.Db.InsertAsync(newLine, selectIdentity: true);
            // The Id entry tells PatchObject which row to load. Line is dropped because the insert
            // has already stored it.
            patch[nameof(InvoiceLine.Id)] = newLine.Id.ToString();
            patch.Remove(nameof(InvoiceLine.Line));

            // A price counts as manually edited, and so is kept, when its UpdatePrice flag is
            // false. It is also kept when UpdatePriceOnlyNullOrZero is set and the given value is
            // non-zero. Example: UpdatePriceHours null, onlyNullOrZero true, HoursSale 500 gives
            // true, so 500 stays; with HoursSale null it gives false and the default is used.
            var onlyNullOrZero = request.UpdatePriceOnlyNullOrZero ?? false;
            bool keepGivenPrice(bool? updatePrice, decimal? value) => !(updatePrice ?? true) || (onlyNullOrZero && (value ?? 0) != 0);

            // SkipDefault is true unless AddDefaultValues is exactly true. In that case Patch
            // looks up no defaults at all, so neither the price defaults nor the hourly rate and
            // profit margin checks take place.
            var line = await this.Patch(new InvoiceLinePatchRequest
            {
                Patch = patch,
                SkipDefault = request.AddDefaultValues != true,
                HoursSaleManuallyEdited = keepGivenPrice(request.UpdatePriceHours, request.HoursSale),
                MaterialSaleCurrencyManuallyEdited = keepGivenPrice(request.UpdatePriceMaterials, request.MaterialSaleCurrency),
                ExternalProfitManuallyEdited = keepGivenPrice(request.UpdatePriceProfitMargin, request.ExternalProfit),
                PurchasesCurrencyManuallyEdited = keepGivenPrice(request.UpdatePricePurchases, request.PurchasesCurrency)
            });

            if (!skipCopyDimensions)
            {
                var job = await this.Db.SingleByIdAsync<Job>(invoice.JobId);
                // The override map holds at most one entry, the department of the line's job, and
                // is left empty when the job has no department.
                var dimensionValue = new Dictionary<int, int>();
                if (job.CompanyDepartmentId != null)
                {
                    dimensionValue.Add(DimensionType.Department, job.CompanyDepartmentId.Value);
                }

                // The duplicate request maps the new line onto itself under the invoice lines key,
                // so the line takes its dimension values with the department override. It is an
                // internal request, hence the in-process wrapper.
                await this.RunInProcessAsync(async () => await this.ResolveAsync<bool>(new DimensionValuesDuplicateInternalRequest
                {
                    CompanyId = job.CompanyId,
                    LineIdDictionary = new Dictionary<int, List<int>> { { newLine.Id, new List<int> { newLine.Id } } },
                    FromLineType = DimensionReferenceKey.InvoiceLines,
                    DimensionValueOverride = dimensionValue
                }, HttpMethods.Post));
            }

            // The returned line is the one Patch reads back. The dimension copy does not change
            // the line row.
            return line;
        }

        /// <summary>
        /// The sales tax of a line amount (in company currency) under a tax code: the company, date and sales tax method
        /// come from the invoice (its job's company, the invoice date), the rate is the tax code's rate in force on the
        /// invoice date (the latest ValidFrom on or before it; SalesTaxCodeRate) and the VAT is the amount times the rate
        /// (a fraction, as the finance module's VAT rates are), rounded to 2 decimals. No tax code or no rate gives no VAT.
        /// </summary>
        private async Task<TaxData> GetSalesTax(int invoiceId, int? taxCodeId, decimal? amount, int? activityId)
        {
            // One row is read through the invoice's job and company. Its columns fill CompanyId,
            // Date and SalesTaxMethodID by name, and the other TaxData fields are set below.
            var taxData = await this.Db.SingleAsync<TaxData>(this.Db.From<Invoice>()
                .Join<Invoice, Job>((i, j) => j.Id == i.JobId)
                .Join<Job, Company>((j, c) => j.CompanyId == c.Id)
                .Where(i => i.Id == invoiceId)
                .Select<Invoice, Company>((i, c) => new { CompanyId = c.Id, i.Date, c.SalesTaxMethodID }));

            // TaxCodeId is copied even when null, so the caller always gets it back in the result.
            taxData.TaxCodeId = taxCodeId;
            if (taxCodeId == null)
            {
                return taxData;
            }

            // Ordering by ValidFrom descending and taking one picks the rate in force. With rates
            // valid from day 1 and from day 100, an invoice dated day 50 uses the first. An
            // invoice dated before every ValidFrom gets no rate.
            var rate = await this.Db.SingleAsync(this.Db.From<SalesTaxCodeRate>()
                .Where(x => x.TaxCodeId == taxCodeId && x.ValidFrom <= taxData.Date)
                .OrderByDescending(x => x.ValidFrom)
                .Take(1));

            if (rate != null)
            {
                taxData.VATRate = rate.Rate;
                // Midpoints round away from zero. For example, 40.02 at a rate of 0.25 is 10.005,
                // which becomes 10.01, where the default banker's rounding would give 10.00.
                taxData.AmountVAT = Math.Round((amount ?? 0) * rate.Rate, 2, MidpointRounding.AwayFromZero);
            }

            return taxData;
        }

        /// <summary>
        /// Update the sales tax code on invoice lines.
        /// </summary>
        public async Task<bool> Post(UpdateInvoiceLineSalesTaxRequest request)
        {
            // A missing TaxCodeId makes the whole request a no-op returning true, so this request
            // cannot clear a tax code.
            if (!request.TaxCodeId.HasValue)
            {
                return true;
            }

            // Each distinct invoice is resolved in one batch. A missing invoice throws before any
            // line is patched.
            var invoiceIds = request.Lines.Select(x => x.InvoiceId).ToWBHashSet();
            var invoiceRequests = invoiceIds.Select(x => new InvoiceRequest { Id = x }).ToArray();
            var invoices = await this.ResolveAsync<List<Invoice>>(invoiceRequests);

            foreach (var invoiceId in invoiceIds)
            {
                if (!invoices.Exists(x => x.Id == invoiceId))
                {
                    throw MessageException(MessageEnum.InvoiceNotFound);
                }
            }

            // Each line is patched separately with only Id and TaxCodeId, so Patch reruns its full
            // logic per line, including VAT. Patch loads the line by Id alone; the line's
            // InvoiceId only takes part in the existence check above. A throw on a later line
            // leaves earlier lines already stored.
            foreach (var line in request.Lines)
            {
                var patchDictionary = new Dictionary<string, string>();
                patchDictionary.Add(nameof(InvoiceLine.Id), line.Id.ToString());
                patchDictionary.Add(nameof(InvoiceLine.TaxCodeId), request.TaxCodeId.Value.ToString());
                // Because CheckInvoiceStatus allows TaxCodeId changes on retainer invoices, this
                // path works for their lines as well.
                await this.Patch(new InvoiceLinePatchRequest { Patch = patchDictionary });
            }

            return true;
        }

        /// <summary>
        /// Row shape for the GetSalesTax projection. CompanyId, Date and SalesTaxMethodID come from
        /// the query; TaxCodeId, VATRate and AmountVAT are set afterwards. Patch reads only VATRate
        /// and AmountVAT.
        /// </summary>
        class TaxData
        {
            public int CompanyId { get; set; }
            public DateTime Date { get; set; }
            public int? TaxCodeId { get; set; }
            public int? SalesTaxMethodID { get; set; }
            public decimal? VATRate { get; set; }
            public decimal? AmountVAT { get; set; }
        }

        /// <summary>
        /// Patch an invoice line.
        /// </summary>
        public async Task<InvoiceLine> Post(InvoiceLinesUpdateRequest request)
        {
            // AmountNet is taken out of the patch because Patch rejects any change to it. A
            // request that carries AmountNet therefore still goes through, and only
            // AmountNetCurrency can set the net amount.
            var patchDictionary = CreatePatchDictionary(request);

            if (patchDictionary.ContainsKey($"{nameof(InvoiceLinesUpdateRequest.AmountNet)}"))
            {
                patchDictionary.Remove($"{nameof(InvoiceLinesUpdateRequest.AmountNet)}");
            }

            var result = await this.Patch(new InvoiceLinePatchRequest
            {
                Patch = patchDictionary
            });

            return result;
        }

        /// <summary>
        /// Patch an invoice line.
        /// </summary>
        public async Task<InvoiceLine> Patch(InvoiceLinePatchRequest request)
        {
            // PatchObject loads the line named by the patch's Id, applies the dictionary to
            // Current and can report the changed fields. The edited values are stored by Execute
            // near the end, so every throw before that leaves the row untouched.
            var dataObject = await this.PatchObject<InvoiceLine>(_userSessionProvider, request.Patch);
            var invoice = await this.ResolveAsync(new InvoiceRequest { Id = dataObject.Current.InvoiceId });

            if (invoice == null)
            {
                throw MessageException(MessageEnum.InvoiceNotFound);
            }

            // The patch object is passed on, so lines of a retainer invoice can still change their
            // TaxCodeId instead of being refused outright.
            await this.CheckInvoiceStatus(dataObject.Current.InvoiceId, dataObject);
            dataObject.CheckForDisallowedChanges(x => new { x.AmountNet });

            // The customer is reached through project, job and invoice. Its two flags decide
            // whether HoursSale and ExternalProfit may differ from the price defaults.
            var q = this.Db.From<Customer>();
            q.Join<Customer, CustomerProject>((customer, customerProject) => customer.Id == customerProject.ResourceId);
            q.Join<CustomerProject, Job>((customerProject, job) => customerProject.Id == job.ProjectId);
            q.Join<Job, Invoice>((job, invoice) => job.Id == invoice.JobId);

            q.Where<Invoice>(x => x.Id == dataObject.Current.InvoiceId);

            var customer = await this.Db.SingleAsync(q);

            if (customer == null)
            {
                throw new Exception("Invalid customer");
            }

            var invoiceAllowEditHourlyRate = customer.InvoiceAllowEditTimeSale;
            var invoiceAllowEditProfitMargin = customer.InvoiceAllowEditExternalExpenseFactor;

            // The same query is extended with the company of the job and projected to
            // SalesTaxMethodID, so it keeps the invoice filter above. The method value is compared
            // with 3 in the tax code fallback and in CheckSupplyDate.
            q.Join<Job, Company>((j, c) => j.CompanyId == c.Id);
            q.Select<Customer, Company>((cu, co) => co.SalesTaxMethodID);
            var salesTaxMethodId = await this.Db.ScalarAsync<int?>(q);

            // The stored row is read again by Id. A missing row stops here with a message
            // exception.
            var line = await this.Db.SingleByIdAsync<InvoiceLine>(dataObject.Current.Id);
            if (line == null)
            {
                throw new WorkBookMessageException("Invoice line does not exist!");
            }

            // The changed field names are taken before the roundings below, so a rounding alone
            // never adds a field to this set. A new, non-null phase number must exist as a phase
            // of the same invoice; clearing it to null skips the check.
            var changes = dataObject.GetChangedFields();
            if (changes.Contains(nameof(InvoiceLine.PhaseNumber)) && dataObject.Current.PhaseNumber.HasValue &&
                !await Db.ExistsAsync<InvoicePhase>(ip => ip.InvoiceId == dataObject.Current.InvoiceId && ip.Number == dataObject.Current.PhaseNumber))
            {
                throw this.MessageException(MessageEnum.InvoicePhaseNumberDoesNotExistOnInvoice_1151);
            }

            // Roundings use Math.Round's default banker's rounding. HoursSale 2.345 becomes 2.34
            // and 2.355 becomes 2.36. Hours keep 16 decimals, ExternalProfit 9, ExtraSaleCurrency
            // 4, and the other amounts 2.
            if (dataObject.Current.Hours != null)
            {
                dataObject.Current.Hours = Math.Round(dataObject.Current.Hours.Value, 16);
            }

            if (dataObject.Current.HoursSale != null)
            {
                dataObject.Current.HoursSale = Math.Round(dataObject.Current.HoursSale.Value, 2);
            }

            if (dataObject.Current.MaterialSaleCurrency != null)
            {
                dataObject.Current.MaterialSaleCurrency = Math.Round(dataObject.Current.MaterialSaleCurrency.Value, 2);
            }

            if (dataObject.Current.PurchasesCurrency != null)
            {
                dataObject.Current.PurchasesCurrency = Math.Round(dataObject.Current.PurchasesCurrency.Value, 2);
            }

            if (dataObject.Current.ExternalProfit != null)
            {
                dataObject.Current.ExternalProfit = Math.Round(dataObject.Current.ExternalProfit.Value, 9);
            }

            if (dataObject.Current.ExtraSaleCurrency != null)
            {
                dataObject.Current.ExtraSaleCurrency = Math.Round(dataObject.Current.ExtraSaleCurrency.Value, 4);
            }

            if (dataObject.Current.DiscountCurrency != null)
            {
                dataObject.Current.DiscountCurrency = Math.Round(dataObject.Current.DiscountCurrency.Value, 2);
            }

            if (dataObject.Current.AmountNetCurrency != null)
            {
                dataObject.Current.AmountNetCurrency = Math.Round(dataObject.Current.AmountNetCurrency.Value, 2);
            }

            // The two edit checks apply only when the customer forbids the edit and the patch
            // actually changed the field. updatePrice is set when the activity or the resource
            // changed.
            var checkHourlyRateIsDefault = !invoiceAllowEditHourlyRate && changes.Contains(nameof(InvoiceLine.HoursSale));
            var checkProfitMarginIsDefault = !invoiceAllowEditProfitMargin && changes.Contains(nameof(InvoiceLine.ExternalProfit));
            var updatePrice = changes.Contains(nameof(InvoiceLine.ActivityId)) || changes.Contains(nameof(InvoiceLine.ResourceId));

            // Defaults are fetched only when some check or re-pricing needs them. Their HoursSale
            // and ExternalProfit come rounded to 2 and 9 decimals, matching the roundings above,
            // so equal values compare equal. Example: editing forbidden, default 850, patched
            // HoursSale 900 gives HourlyRateIsNotOption.
            if (!request.SkipDefault && (checkHourlyRateIsDefault || checkProfitMarginIsDefault || updatePrice))
            {
                var defaultValues = await this.Get(new InvoiceDefaultValuesRequest
                {
                    InvoiceId = dataObject.Current.InvoiceId,
                    ResourceId = dataObject.Current.ResourceId,
                    ActivityId = dataObject.Current.ActivityId
                });

                if (checkHourlyRateIsDefault && dataObject.Current.HoursSale != defaultValues.HoursSale)
                {
                    throw new WorkBookMessageException(this.GetMessage(MessageEnum.HourlyRateIsNotOption), MessageEnum.HourlyRateIsNotOption);
                }

                if (checkProfitMarginIsDefault && dataObject.Current.ExternalProfit != defaultValues.ExternalProfit)
                {
                    throw new WorkBookMessageException(this.GetMessage(MessageEnum.ProfitMarginIsNotOption), MessageEnum.ProfitMarginIsNotOption);
                }

                // If ActivityId and/or ResourceId is changed, set the default values in prices that were not edited manually
                if (updatePrice)
                {
                    // Null ManuallyEdited flags count as not edited. A plain patch that changes
                    // the activity or the resource therefore overwrites all four prices with the
                    // new defaults. Only the flags set by the line put keep given values.
                    if (!(request.HoursSaleManuallyEdited ?? false))
                    {
                        dataObject.Current.HoursSale = defaultValues.HoursSale;
                    }
                    if (!(request.MaterialSaleCurrencyManuallyEdited ?? false))
                    {
                        dataObject.Current.MaterialSaleCurrency = defaultValues.MaterialSaleCurrency;
                    }
                    if (!(request.ExternalProfitManuallyEdited ?? false))
                    {
                        dataObject.Current.ExternalProfit = defaultValues.ExternalProfit;
                    }
                    if (!(request.PurchasesCurrencyManuallyEdited ?? false))
                    {
                        dataObject.Current.PurchasesCurrency = defaultValues.PurchasesCurrency;
                    }
                }
            }

            // The invoice's tax code is used only when the line has none and the method is below
            // 3. A null method makes the lifted comparison false, so no fallback happens then. The
            // variable named invoiceLine holds the Invoice row.
            if (dataObject.Current.TaxCodeId == null && salesTaxMethodId < 3)
            {
                var invoiceLine = await this.Db.SingleByIdAsync<Invoice>(dataObject.Current.InvoiceId);
                dataObject.Current.TaxCodeId = invoiceLine.TaxCodeId;
            }

            // The discount is checked after rounding, so 0.004 rounds to 0.00 and passes, while
            // 0.01 throws. Zero or a negative value is accepted.
            if (dataObject.Current.DiscountCurrency > 0)
            {
                throw new ArgumentException("Discount must be negative");
            }

            // Net amount = Hours × HoursSale + MaterialSaleCurrency + PurchasesCurrency ×
            // ExternalProfit + ExtraSaleCurrency + DiscountCurrency, with each null part taken as
            // zero.
            decimal oldAmount = 0, amountCalculated = 0;

            var hours = dataObject.Current.Hours ?? decimal.Zero;
            var hourSale = dataObject.Current.HoursSale ?? decimal.Zero;

            var invoiceMaterialSale = dataObject.Current.MaterialSaleCurrency ?? decimal.Zero;
            var invoicePurchases = dataObject.Current.PurchasesCurrency ?? decimal.Zero;
            // Material sale plus purchases times the profit factor. For example, 100 + 200 × 1.15
            // = 330.
            var invoicePurchasesWithProfitFactor = invoiceMaterialSale + invoicePurchases * (dataObject.Current.ExternalProfit ?? decimal.Zero);

            var invoiceExtraSaleCurrency = dataObject.Current.ExtraSaleCurrency ?? decimal.Zero;
            var invoiceDiscountCurrency = dataObject.Current.DiscountCurrency ?? decimal.Zero;

            var oldInvoiceAmountNetCurrency = dataObject.Current.AmountNetCurrency ?? decimal.Zero;

            // An explicitly changed net amount is kept, and the extra sale absorbs the difference
            // from the other parts. Example: 2 h × 500 + 330 − 30 discount = 1300; a net of 1350
            // sets extra sale 50, and a net of 1300 clears it to null. Otherwise the net amount is
            // recomputed from all the parts.
            if (changes.Contains(nameof(InvoiceLine.AmountNetCurrency)))
            {
                oldAmount = hours * hourSale + invoicePurchasesWithProfitFactor + invoiceDiscountCurrency;
                dataObject.Current.ExtraSaleCurrency = oldInvoiceAmountNetCurrency - oldAmount;
                if (dataObject.Current.ExtraSaleCurrency == 0)
                {
                    dataObject.Current.ExtraSaleCurrency = null;
                }
            }
            else
            {
                amountCalculated = hours * hourSale + invoicePurchasesWithProfitFactor + invoiceExtraSaleCurrency + invoiceDiscountCurrency;
                dataObject.Current.AmountNetCurrency = amountCalculated;
            }

            // This is checked before Execute, so a patch touching ApprovalStatus stores nothing.
            if (changes.Contains(nameof(InvoiceLine.ApprovalStatus)))
            {
                throw new Exception("You cannot change approvalstatus directly. Use InvoiceApproveRequest or InvoiceCancelApproveRequest instead!");
            }

            // Setting 4 never fills the description. Setting 0 fills it only when it is blank. Any
            // other value fills it when the activity or the resource changed. The request's
            // DescriptionManuallyEdited flag turns all of this off.
            var invoiceLineDescriptionSetting = GetSystemVariable<int>(SystemVariableEnum.InvoiceLineDescriptionSetting);

            if (!(request.DescriptionManuallyEdited ?? false) && (
                (invoiceLineDescriptionSetting != 4 && invoiceLineDescriptionSetting != 0 && (changes.Contains(nameof(InvoiceLine.ActivityId)) || changes.Contains(nameof(InvoiceLine.ResourceId)))) ||
                (invoiceLineDescriptionSetting == 0 && string.IsNullOrWhiteSpace(dataObject.Current.Description))
                ))
            {
                var activityName = "";
                var resourceName = "";
                // Setting 3 leaves out the activity name and setting 2 leaves out the resource
                // name. A name is added only for a field this patch changed and that is not null.
                if (invoiceLineDescriptionSetting != 3 && changes.Contains(nameof(InvoiceLine.ActivityId)) && dataObject.Current.ActivityId != null)
                {
                    // The activity text is taken in the invoice's language. A null result leaves
                    // activityName empty.
                    var activityDescription = await GetActivityText(invoice.LanguageId, dataObject.Current.ActivityId);

                    if (activityDescription != null)
                    {
                        activityName = activityDescription;
                    }
                }

                if (invoiceLineDescriptionSetting != 2 && changes.Contains(nameof(InvoiceLine.ResourceId)) && dataObject.Current.ResourceId != null)
                {
                    var resource = await this.Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(dataObject.Current.ResourceId);
                    if (resource != null)
                    {
                        // A resource appears as its name followed by " @" and its initials.
                        resourceName = $"{resource.Name} @{resource.Initials}";
                    }
                }

                // Names are appended after any existing text with ", " in between. With "Design"
                // and an activity text "Consulting", the result is "Design, Consulting".
                var extendDescription = dataObject.Current.Description;
                if (!string.IsNullOrWhiteSpace(activityName))
                {
                    extendDescription = string.IsNullOrWhiteSpace(extendDescription) ? activityName : $"{extendDescription}, {activityName}";
                }
                if (!string.IsNullOrWhiteSpace(resourceName))
                {
                    extendDescription = string.IsNullOrWhiteSpace(extendDescription) ? resourceName : $"{extendDescription}, {resourceName}";
                }

                dataObject.Current.Description = extendDescription;
            }

            // The supply date survives only under sales tax method 3 with time of supply on lines;
            // otherwise it is cleared.
            dataObject.Current.SupplyDate = CheckSupplyDate(dataObject.Current.SupplyDate, invoice.TimeOfSupplyOnLines, salesTaxMethodId);

            // VAT is recalculated only when the tax code, the activity or the net amount changed.
            // Because the net amount was recomputed above, a patch that alters hours or a price
            // also counts when it changes the net.
            if (dataObject.AnyChanged(x => new
            {
                x.TaxCodeId,
                x.ActivityId,
                x.AmountNetCurrency
            }))
            {
                var q2 = this.Db.From<Company>();
                q2.LeftJoin<Company, Job>((c, j) => c.Id == j.CompanyId);
                q2.Where<Job>(j => j.JobID == invoice.JobId);
                var company = await this.Db.SingleAsync(q2);
                // Both rates start at 100 and keep that value when the invoice currency equals the
                // company currency.
                var rate = 100m;
                var currencyRateFromCompanyCurrency = 100m;

                if (company.CurrencyID != invoice.CurrencyId)
                {
                    // The date rule matches the price default lookup: the invoice date, or the
                    // sales date when the system variable is on and a sales date exists.
                    var date = invoice.Date;
                    if (this.GetSystemVariable<bool>(SystemVariableEnum.UsePriceLookupDateFromInvoiceLines))
                    {
                        if (invoice.SalesDate != null)
                        {
                            date = invoice.SalesDate.Value;
                        }
                    }

                    // Both directions are asked for in one batch. A missing direction throws a
                    // server exception, and a null currency table id is sent as 0.
                    var lookup = await this.ResolveAsync<List<CurrencyRateLookupResult>>(new CurrencyRateLookupRequest[]
                    {
                        new CurrencyRateLookupRequest {
                            Date = date,
                            FromCurrency = invoice.CurrencyId,
                            ToCurrency = company.CurrencyID,
                            CurrencyTableId = company.CurrencyTableID ?? default(int)
                        },
                        new CurrencyRateLookupRequest {
                            Date = date,
                            FromCurrency = company.CurrencyID,
                            ToCurrency =  invoice.CurrencyId,
                            CurrencyTableId = company.CurrencyTableID ?? default(int)
                        }
                    });

                    var lookupDictionary = lookup.ToDictionary(x => new { x.FromCurrency, x.ToCurrency }, x => x.Rate);

                    if (lookupDictionary.TryGetValue(new { FromCurrency = invoice.CurrencyId, ToCurrency = company.CurrencyID }, out var currencyRateToCompanyCurrency))
                    {
                        rate = currencyRateToCompanyCurrency;
                    }
                    else
                    {
                        throw new WorkBookServerException("The currency rate for invoice to company currency could not be found");
                    }

                    if (lookupDictionary.TryGetValue(new
                    {
                        FromCurrency = company.CurrencyID,
                        ToCurrency = invoice.CurrencyId
                    }, out var rateFromCompanyCurrency))
                    {
                        currencyRateFromCompanyCurrency = rateFromCompanyCurrency;
                    }
                    else
                    {
                        throw new WorkBookServerException("The currency rate for company to invoice currency could not be found");
                    }
                }

                // The net amount is converted into company currency for the tax lookup. The
                // resulting VAT is converted back with the reverse rate, so AmountVATCurrency is
                // in the invoice's currency.
                var taxData = await GetSalesTax(dataObject.Current.InvoiceId, dataObject.Current.TaxCodeId, this.ConvertAmountByRate(dataObject.Current.AmountNetCurrency, rate), dataObject.Current.ActivityId);

                dataObject.Current.VATRate = taxData.VATRate;
                dataObject.Current.AmountVATCurrency = this.ConvertAmountByRate(taxData.AmountVAT, currencyRateFromCompanyCurrency);
            }

            // Execute stores the edited line. The channel message and the re-read below happen
            // only after it succeeds.
            await dataObject.Execute();

            SendToChannel("InvoiceLinesUpdated", new { InvoiceId = dataObject.Current.InvoiceId, JobId = invoice.JobId, Type = "Update" });

            // The result is read back through the single-line get, which resolves the invoice
            // again and matches both ids.
            return await this.Get(new InvoiceLineRequest { Id = dataObject.Current.Id, InvoiceId = dataObject.Current.InvoiceId });
        }

        /// <summary>
        /// Returns the given supply date only under sales tax method 3 with time of supply on
        /// lines; otherwise it returns null. A null method also gives null.
        /// </summary>
        private DateTime? CheckSupplyDate(DateTime? supplyDate, bool timeOfSupplyOnLines, int? salesTaxMethodId)
        {
            if (salesTaxMethodId != 3)
            {
                return null;
            }

            if (!timeOfSupplyOnLines)
            {
                return null;
            }

            return supplyDate;
        }

        /// <summary>
        /// Delete a list of invoice lines.
        /// </summary>
        public async Task<bool> Delete(InvoiceLineRequest[] requests)
        {
            // All deletes run in one transaction, and each single delete is told to send no
            // message. This sets SuppressNotification on the caller's request objects.
            await this.CreateTransactionAsync(async () =>
            {
                foreach (var request in requests)
                {
                    request.SuppressNotification = true;
                    await this.Delete(request);
                }
            });

            // After the transaction, one message is sent, naming the invoice of the first request.
            // An empty array runs nothing, sends nothing and returns true.
            if (requests.Any())
            {
                var invoice = await this.Db.SingleByIdAsync<Invoice>(requests[0].InvoiceId);

                this.SendToChannel("InvoiceLinesUpdated", new { InvoiceId = invoice.Id, JobId = invoice.JobId, Type = "Delete" });
            }

            return true;
        }

        /// <summary>
        /// Delete an invoice line.
        /// </summary>
        public async Task Delete(InvoiceLineRequest request)
        {
            var invoice = await this.ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
            if (invoice == null)
            {
                throw MessageException(MessageEnum.InvoiceNotFound);
            }

            // With no patch object, a retainer invoice refuses the delete.
            await this.CheckInvoiceStatus(request.InvoiceId, null);

            // The delete matches both line id and invoice id. A line id from another invoice
            // removes nothing and raises no error.
            await this.Db.DeleteAsync<InvoiceLine>(x => x.Id == request.Id && x.InvoiceId == request.InvoiceId);

            if (!request.SuppressNotification.GetValueOrDefault(false))
            {
                SendToChannel("InvoiceLinesUpdated", new { InvoiceId = invoice.Id, JobId = invoice.JobId, Type = "Delete" });
            }
        }

        public async Task<bool> Delete(InvoiceDeleteZeroRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            var invoice = await this.ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
            if (invoice == null)
            {
                throw MessageException(MessageEnum.InvoiceNotFound);
            }

            await this.CheckInvoiceStatus(request.InvoiceId);
            // Lines whose net amount is null or exactly zero are removed in one statement, after
            // the same open-invoice check as a single delete.
            await this.Db.DeleteAsync<InvoiceLine>(x => x.InvoiceId == request.InvoiceId
                && (x.AmountNetCurrency == null || x.AmountNetCurrency == 0));

            SendToChannel("InvoiceLinesUpdated", new { InvoiceId = invoice.Id, JobId = invoice.JobId, Type = "Delete" });

            return true;
        }

        /// <summary>
        /// Update prices on invoice lines based on current customer prices.
        /// </summary>
        public async Task<bool> Post(InvoiceUpdatePrices request)
        {
            var invoice = await this.ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
            if (invoice == null)
            {
                throw MessageException(MessageEnum.InvoiceNotFound);
            }

            await this.CheckInvoiceStatus(request.InvoiceId);

            return await this.CreateTransactionAsync(async () =>
            {
                // Null flags become the same defaults as in the line put: every price group is
                // updated, and not only the null or zero ones. The status check runs before the
                // transaction starts.
                var dbParams = new
                {
                    InvoiceId = request.InvoiceId,
                    UpdateHours = request.UpdateHours ?? true,
                    UpdateMaterials = request.UpdateMaterials ?? true,
                    UpdateProfitMargin = request.UpdateProfitMargin ?? true,
                    UpdatePurchases = request.UpdatePurchases ?? true,
                    UpdateOnlyNullOrZero = request.UpdateOnlyNullOrZero ?? false
                };

                using (var cmd = this.Db.SqlProc("JobInvoiceUpdatePrices", dbParams))
                {
                    await cmd.ExecuteNonQueryAsync();
                }

                // The job log entry is written in process with PUT, inside the same transaction as
                // the price update.
                await this.RunInProcessAsync(async () =>
                {
                    await this.ResolveAsync(new JobLog
                    {
                        JobId = invoice.JobId,
                        JobObject = (int)JobLog.Objects.Invoices,
                        UpdateType = (int)JobLog.UpdateTypes.Update,
                        ObjectId = invoice.Id,
                        Status = invoice.Status,
                        Comment = GetMessage(MessageEnum.InvoiceCommentStatusUpdate, new[] { invoice.Id.ToString() })
                    }, "PUT");
                });

                this.SendToChannel("InvoiceLinesUpdated", new { InvoiceId = request.InvoiceId, JobId = invoice.JobId, Type = "Update" });

                return true;
            });
        }

        /// <summary>
        /// Reads the invoice table directly. The checks run in order: missing, numbered (locked),
        /// status other than 10 (not open), then retainer rules.
        /// </summary>
        private async Task CheckInvoiceStatus(int invoiceId, IPatchDataObject<InvoiceLine> patchObject = null)
        {
            var invoice = await this.Db.SingleByIdAsync<Invoice>(invoiceId);

            if (invoice == null)
            {
                throw new WorkBookMessageException($"An invoice with the id {invoiceId} does not exist");
            }

            if (invoice.Number != null)
            {
                throw MessageException(MessageEnum.InvoiceIsLocked);
            }

            if (invoice.Status != 10)
            {
                throw MessageException(MessageEnum.InvoiceIsNotOpen);
            }

            // On a retainer invoice, creating or deleting a line (no patch object) is refused. A
            // patch may change TaxCodeId only; any other change throws the same message.
            if (invoice.RetainerProjectDeliveryJobPriceId != null)
            {
                if (patchObject == null)
                {
                    throw MessageException(MessageEnum.InvoiceLineFromRetainerCannotBeCreatedOrDeleted, invoice.Id.ToString());
                }

                patchObject.CheckForAllowedChanges<WorkBookMessageException>(x => new { x.TaxCodeId }, MessageException(MessageEnum.InvoiceLineFromRetainerCannotBeCreatedOrDeleted, invoice.Id.ToString()));
            }
        }

        /// <summary>
        /// Get default information for the current resource and activity
        /// </summary>
        public async Task<InvoiceDefaultValuesVisualization> Get(InvoiceDefaultValuesRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            if (request.InvoiceId <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(request.InvoiceId), request.InvoiceId, "InvoiceId must be larger then 0");
            }

            var invoice = await this.ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
            if (invoice == null)
            {
                throw MessageException(MessageEnum.InvoiceNotFound);
            }

            // With the system variable on, prices are looked up on the sales date, falling back to
            // the invoice date when there is none.
            var usePriceLookupDateSetting = this.GetSystemVariable<bool>(SystemVariableEnum.UsePriceLookupDateFromInvoiceLines);
            var lookupDate = invoice.Date;
            if (usePriceLookupDateSetting)
            {
                lookupDate = invoice.SalesDate ?? invoice.Date;
            }

            // Each scalar function gets the job, activity, resource, lookup date and invoice
            // currency, with null as the fourth argument. The results are rounded to 2 decimals,
            // the profit factor to 9, matching Patch's roundings.
            var hourSale = Math.Round(await this.Db.ScalarAsync<decimal>("SELECT dbo.GetPriceHourSale (@jobid, @activityid, @resourceid, null, @date, @currencyid)",
                    new { JobId = invoice.JobId, ActivityId = request.ActivityId, ResourceId = request.ResourceId, Date = lookupDate, CurrencyId = invoice.CurrencyId }), 2);

            var materialSale = Math.Round(await this.Db.ScalarAsync<decimal>("SELECT dbo.GetPriceMaterialsUnitSale (@jobid, @activityid, @resourceid, null, @date, @currencyid)",
                    new { JobId = invoice.JobId, ActivityId = request.ActivityId, ResourceId = request.ResourceId, Date = lookupDate, CurrencyId = invoice.CurrencyId }), 2);

            // A null profit factor from the price request becomes 0.
            var profitFactor = Math.Round((await this.ResolveAsync(new PriceExternalProfitFactorRequest { JobId = invoice.JobId, ActivityId = request.ActivityId, ResourceId = request.ResourceId, PriceLookupDate = lookupDate })) ?? 0, 9);

            var purchases = Math.Round(await this.Db.ScalarAsync<decimal>("SELECT dbo.GetPriceExternalCost (@jobid, @activityid, @resourceid, null, @date, @currencyid)",
                    new { JobId = invoice.JobId, ActivityId = request.ActivityId, ResourceId = request.ResourceId, Date = lookupDate, CurrencyId = invoice.CurrencyId }), 2);

            // The id combines invoice, activity and resource. Invoice 42, activity 7 and resource
            // 15 give "42_7_15"; invoice 42 with only resource 15 gives "42_15".
            var returnId = invoice.Id.ToString();
            if (request.ActivityId != null)
            {
                returnId += "_" + request.ActivityId;
            }
            if (request.ResourceId != null)
            {
                returnId += "_" + request.ResourceId;
            }

            var returnVisualizationObject = new InvoiceDefaultValuesVisualization
            {
                Id = returnId,
                HoursSale = hourSale,
                MaterialSaleCurrency = materialSale,
                ExternalProfit = profitFactor,
                PurchasesCurrency = purchases,
                CurrencyId = invoice.CurrencyId
            };

            return returnVisualizationObject;
        }

        /// <summary>
        /// Round invoice line amounts.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Post(InvoiceLinesRoundAmountsRequest request)
        {
            // The connection is set for reuse before the invoice resolve and the transaction
            // below.
            _connectionReuser.ReuseConnection();

            var invoice = await this.ResolveAsync(new InvoiceRequest { Id = request.Id });
            if (invoice == null)
            {
                throw MessageException(MessageEnum.InvoiceNotFound_1121);
            }
            // Only status 10 is accepted here. An invoice without lines cannot be rounded.
            if (invoice.Status != 10)
            {
                throw MessageException(MessageEnum.InvoiceMustBeInStateNew);
            }

            var jobinvoiceData = await this.Db.ExistsAsync<InvoiceLine>(jpa => jpa.InvoiceId == request.Id);
            if (!jobinvoiceData)
            {
                throw MessageException(MessageEnum.InvoiceRoundIsNotAllowed);
            }

            // RoundValue must be a power of ten of at least 1. For example, 1 and 100 pass (Log10
            // is 0 and 2), 50 fails (about 1.7), and 0.1 fails (−1). A value of 0 gives negative
            // infinity and fails.
            var checkRound = Math.Log10((double)request.RoundValue);
            if (checkRound < 0 || checkRound % 1 != 0)
            {
                throw MessageException(MessageEnum.InvoiceRoundAmountMustBeAValidRound);
            }

            await this.CreateTransactionAsync(async () =>
            {
                await this.Db.Exec(async dbCmd =>
                {
                    // The template uses placeholders. The two calculation placeholders are
                    // replaced first because their text contains {AmountNetCurrency},
                    // {ExtraSaleCurrency} and other placeholders that the replacements below
                    // resolve. Reordering would leave placeholders in the SQL.
                    dbCmd.CommandText = "UPDATE {InvoiceLine} SET {AmountNetCurrency} = CAST((" + (request.RoundUp ? "CEILING" : "FLOOR") + "({AmountNetCurrencyCalculation}/@Round) * @Round) AS DECIMAL(18,2))," +
                    "{ExtraSaleCurrency} = " + ((request.ClearExtraSale ?? false) ? "NULL" : "({ExtraSaleCurrencyCalculation})") + @" WHERE {InvoiceId} = @InvoiceId";

                    // When extra sale is cleared, the amount rounded is the net without extra
                    // sale, and the extra sale is set to NULL. Example: net 1234 with extra 34 and
                    // Round 100 rounding down gives 1200.
                    if (request.ClearExtraSale ?? false)
                    {
                        dbCmd.CommandText = dbCmd.CommandText.ReplaceAll("{AmountNetCurrencyCalculation}", "({AmountNetCurrency}-ISNULL({ExtraSaleCurrency},0))");
                    }
                    else
                    {
                        // Otherwise the net itself is rounded and the extra sale becomes the
                        // rounded net minus hours × sale, material sale and purchases × profit.
                        // Example: 2 × 500 + 100 = 1100, net 1234, Round 100 rounding down gives
                        // net 1200 and extra sale 100.
                        dbCmd.CommandText = dbCmd.CommandText.ReplaceAll("{ExtraSaleCurrencyCalculation}", "CAST((" + (request.RoundUp ? "CEILING" : "FLOOR") + "({AmountNetCurrencyCalculation}/@Round) * @Round) AS DECIMAL(18,2)) - ((ISNULL({Hours},0) * ISNULL({HoursSale},0)) + ISNULL({MaterialSaleCurrency},0) + (ISNULL({PurchasesCurrency},0) * ISNULL({ExternalProfit},0)))")
                            .ReplaceAll("{Hours}", this.Db.Column<InvoiceLine>(e => e.Hours, true))
                            .ReplaceAll("{HoursSale}", this.Db.Column<InvoiceLine>(e => e.HoursSale, true))
                            .ReplaceAll("{MaterialSaleCurrency}", this.Db.Column<InvoiceLine>(e => e.MaterialSaleCurrency, true))
                            .ReplaceAll("{PurchasesCurrency}", this.Db.Column<InvoiceLine>(e => e.PurchasesCurrency, true))
                            .ReplaceAll("{ExternalProfit}", this.Db.Column<InvoiceLine>(e => e.ExternalProfit, true))
                            .ReplaceAll("{AmountNetCurrencyCalculation}", "{AmountNetCurrency}");
                    }

                    dbCmd.CommandText = dbCmd.CommandText.ReplaceAll("{InvoiceLine}", this.Db.Table<InvoiceLine>())
                        .ReplaceAll("{AmountNetCurrency}", this.Db.Column<InvoiceLine>(il => il.AmountNetCurrency, true))
                        .ReplaceAll("{ExtraSaleCurrency}", this.Db.Column<InvoiceLine>(il => il.ExtraSaleCurrency, true))
                        .ReplaceAll("{InvoiceId}", this.Db.Column<InvoiceLine>(il => il.InvoiceId, true));

                    dbCmd.Parameters.Add(CreateSqlParameter("InvoiceId", SqlDbType.Int, request.Id, ParameterDirection.Input));
                    // The rounding step is sent as an int parameter, which matches the
                    // power-of-ten check above. FLOOR moves negative amounts further down, for
                    // example −1234 becomes −1300.
                    dbCmd.Parameters.Add(CreateSqlParameter("Round", SqlDbType.Int, request.RoundValue, ParameterDirection.Input));

                    await dbCmd.ExecNonQueryAsync();
                });
            });

            SendToChannel("InvoiceLinesUpdated", new { InvoiceId = request.Id, JobId = invoice.JobId, ClearExtraSale = true, Type = "Update" });

            return true;
        }

        /// <summary>
        /// For each of the four prices, the default is applied when its UpdatePrice flag is null or
        /// true. Under UpdatePriceOnlyNullOrZero it is applied only when the given value is null or
        /// zero.
        /// </summary>
        private InvoiceLinePutRequestParameters InsertDefaultValues(InvoiceDefaultValuesVisualization defaultValues, InvoiceLinePutRequestParameters InsertedData)
        {
            if (InsertedData.UpdatePriceHours ?? true)
            {
                if (InsertedData.UpdatePriceOnlyNullOrZero != true || (InsertedData.UpdatePriceOnlyNullOrZero == true && (InsertedData.HoursSale ?? decimal.Zero) == decimal.Zero))
                {
                    InsertedData.HoursSale = defaultValues.HoursSale;
                }
            }

            if (InsertedData.UpdatePriceMaterials ?? true)
            {
                if (InsertedData.UpdatePriceOnlyNullOrZero != true || (InsertedData.UpdatePriceOnlyNullOrZero == true && (InsertedData.MaterialSaleCurrency ?? decimal.Zero) == decimal.Zero))
                {
                    InsertedData.MaterialSaleCurrency = defaultValues.MaterialSaleCurrency;
                }
            }

            if (InsertedData.UpdatePriceProfitMargin ?? true)
            {
                if (InsertedData.UpdatePriceOnlyNullOrZero != true || (InsertedData.UpdatePriceOnlyNullOrZero == true && (InsertedData.ExternalProfit ?? decimal.Zero) == decimal.Zero))
                {
                    InsertedData.ExternalProfit = defaultValues.ExternalProfit;
                }
            }

            if (InsertedData.UpdatePricePurchases ?? true)
            {
                if (InsertedData.UpdatePriceOnlyNullOrZero != true || (InsertedData.UpdatePriceOnlyNullOrZero == true && (InsertedData.PurchasesCurrency ?? decimal.Zero) == decimal.Zero))
                {
                    InsertedData.PurchasesCurrency = defaultValues.PurchasesCurrency;
                }
            }

            var AmountNet = ((InsertedData.Hours ?? decimal.Zero) * (InsertedData.HoursSale ?? decimal.Zero) + (InsertedData.MaterialSaleCurrency ?? decimal.Zero) + ((InsertedData.PurchasesCurrency ?? decimal.Zero) * (InsertedData.ExternalProfit ?? decimal.Zero)) + (InsertedData.ExtraSaleCurrency ?? decimal.Zero) + (InsertedData.DiscountCurrency ?? decimal.Zero));

            // A given AmountNetCurrency is kept and ExtraSaleCurrency is derived from it. Without
            // one, the net amount is computed from the parts.
            if (InsertedData.AmountNetCurrency != null)
            {
                InsertedData.ExtraSaleCurrency = (InsertedData.AmountNetCurrency ?? decimal.Zero) - AmountNet;
            }
            else
            {
                InsertedData.AmountNetCurrency = AmountNet;
            }

            return InsertedData;
        }

        /// <summary>
        /// Fills lines from project and selected price lists.
        /// </summary>
        public async Task<IEnumerable<InvoiceLine>> Put(InvoiceFillLinesRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            var invoice = await this.ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
            if (invoice == null)
            {
                throw MessageException(MessageEnum.InvoiceNotFound);
            }

            await this.CheckInvoiceStatus(request.InvoiceId);

            // The stored procedure inserts the missing lines directly, so these lines do not pass
            // through Patch's defaults, description or VAT logic.
            using (var sp = this.Db.SqlProc("InsertMissingInvoiceOrPriceQuoteLines", new
            {
                ForInvoice = 1,
                InvoiceOrPriceQuoteId = request.InvoiceId,
                SearchType = 1,
                PriceListId = request.PriceListId,
            }))
            {
                await sp.ExecuteNonQueryAsync();

                SendToChannel("InvoiceLinesUpdated", new { InvoiceId = invoice.Id, JobId = invoice.JobId, Type = "Insert" });

                // All lines of the invoice are returned, not only the ones just inserted.
                return await this.Get(new InvoiceLinesRequest { InvoiceId = request.InvoiceId });
            }
        }

        /// <summary>
        /// Gets validation if current user can edit dimensions for invoice.
        /// </summary>
        public async Task<DimensionEditCheckResponse> Get(DimensionEditCheckInvoiceRequest request)
        {
            // A missing account type counts as 3. Any type above 2 is refused before the invoice
            // is read.
            var permissionLevel = base.UserSession.UserAccountType ?? 3;

            if (permissionLevel > 2)
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.NoUserAccessToCorrectType_1530), MessageEnum.NoUserAccessToCorrectType_1530);
            }

            // The request id is a line id, and the invoice is found through that line.
            var invoice = await this.Db.SingleAsync(this.Db.From<Invoice>()
                .Join<InvoiceLine>((i, l) => i.Id == l.InvoiceId)
                .Where<InvoiceLine>(x => x.Id == request.Id));

            if (invoice == null)
            {
                throw MessageException(MessageEnum.InvoiceNotFound);
            }

            // The job access check is resolved only for its side effects; its result is not used.
            await this.ResolveAsync(new JobAccessCheckRequest() { Id = invoice.JobId });

            // An open invoice here means status 10 or below and no number.
            if (invoice.Status > 10 || invoice.Number != null)
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.InvoiceMustBeInOpenState), MessageEnum.InvoiceMustBeInOpenState);
            }

            var companyId = await this.Db.ScalarAsync<int?>(this.Db.From<Job>().Where(x => x.Id == invoice.JobId).Select(x => x.CompanyId));

            if (!companyId.HasValue)
            {
                throw new WorkBookServerException("Invoice company could not be identified");
            }

            return new DimensionEditCheckResponse
            {
                CompanyId = companyId
            };
        }

        /// <summary>
        /// Checks if job is accessible.
        /// </summary>
        public async Task<bool> Get(DimensionAccessCheckInvoiceRequest[] requests)
        {
            // Portal users always get false, without a query.
            if (base.UserSession.PortalUser)
            {
                return false;
            }

            var query = this.Db.From<Invoice>()
                .Join<InvoiceLine>((i, il) => i.Id == il.InvoiceId);
            // The request ids are matched as line ids. Grouping by JobId gives each job once, and
            // a single batch of job access checks decides the result.
            query.WBIn<Invoice, InvoiceLine>(x => x.Id, requests.Select(x => x.Id));
            query.Select(x => x.JobId)
                .GroupBy(x => x.JobId);

            var invoices = await this.Db.WBSelectAsync<Invoice, int>(query);

            return await base.ResolveAsync<bool>(invoices.Select(x => new DimensionAccessCheckJobRequest()
            {
                Id = x
            }).ToArray());
        }

        /// <summary>
        /// Reads the dimension values of the source reference and points them at the target key and
        /// id. The data is sanitized against the target company with Active set, then posted.
        /// </summary>
        private async Task<DimensionValue> CopyDimensions(DimensionReferenceKey fromReferenceKey, int fromId, DimensionReferenceKey toReferenceKey, int toId, int toCompanyId)
        {
            var copydim = await this.ResolveAsync(new DimensionValuesRequest { Key = fromReferenceKey, Id = fromId });
            copydim.Key = toReferenceKey;
            copydim.Id = toId;

            copydim.Data = await this.ResolveAsync(new DimensionValueSanitizeRequest()
            {
                Values = copydim.Data,
                Active = true,
                CompanyId = toCompanyId
            });

            return await this.ResolveAsync<DimensionValue>(copydim, "POST");
        }

        private async Task<string> GetActivityText(int languageId, int? activityId)
        {
            // The inner join requires a language row for the activity. When that row has no
            // description, the activity's own text is used, and with no row at all the result is
            // null.
            var q = this.Db.From<Activity>()
                .Join<Activity, ActivityLanguage>((x, y) => x.Id == y.ActivityId)
                .Where<ActivityLanguage, Activity>((x, y) => x.LanguageId == languageId && y.Id == activityId)
                .Select<ActivityLanguage, Activity>((x, y) => new { Description = x.Description ?? y.ActivityText });

            return await this.Db.ScalarAsync<string>(q);
        }

        /// <summary>
        /// Inserts a invoice line of commission (% of the total purchases of the invoice)
        /// </summary>
        public async Task<InvoiceLine> Put(InvoiceInsertCommissionLineRequest request)
        {
            // The purchases total over every line of the invoice, with null counted as 0, is
            // summed before the input checks run.
            var purchasesTotal = (await Get(new InvoiceLinesRequest { InvoiceId = request.InvoiceId })).Sum(line => line.PurchasesCurrency ?? 0);

            // Exactly one of CommissionAmount and CommissionFactor must be given. It must be
            // positive, and a factor must also stay below 1.
            if (request.CommissionAmount == null && request.CommissionFactor == null)
            {
                throw this.MessageException(MessageEnum.InvoiceInsertCommissionNoFactorAndAmount_67155);
            }
            if (request.CommissionAmount != null && request.CommissionFactor != null)
            {
                throw this.MessageException(MessageEnum.InvoiceInsertCommissionFactorAndAmount_67156);
            }
            if (request.CommissionAmount != null && request.CommissionAmount <= 0 || request.CommissionFactor != null && request.CommissionFactor <= 0)
            {
                throw this.MessageException(MessageEnum.InvoiceInsertCommissionAmountAndFactorMustBePositive_67158);
            }
            if (request.CommissionFactor >= 1.0M)
            {
                throw this.MessageException(MessageEnum.InvoiceInsertCommissionGeneratedAmountIsTooLarge_67159);
            }
            if (request.ActivityId == 0)
            {
                throw this.MessageException(MessageEnum.InvoiceInsertCommissionActivityMustNotBeNull_67160);
            }

            // The helper turns the purchases total and the one given input into the commission
            // amount and the percentage used for the description.
            var (commission, percentage) = Commission.GetCommissionValues(purchasesTotal, request.CommissionAmount, request.CommissionFactor);

            return await this.RunInProcessAsync(async () =>
            {
                // The internal put needs an in-process call. The commission becomes
                // ExtraSaleCurrency and no AddDefaultValues is sent, so no prices are looked up,
                // and the net amount equals the commission. Depending on the description setting,
                // the activity name may be appended.
                var line = await this.Put(new InvoiceLinePutInternalRequest
                {
                    InvoiceId = request.InvoiceId,
                    ActivityId = request.ActivityId,
                    ExtraSaleCurrency = commission,
                    Description = GetMessage(MessageEnum.InvoiceInsertCommissionDescription_67157, new[] { Math.Round(percentage * 100, 2, MidpointRounding.AwayFromZero).ToString() })
                });

                return line;
            });
        }
    }
}
