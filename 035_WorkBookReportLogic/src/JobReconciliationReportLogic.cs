/*
 * Builds the row sets for four job reconciliation exports, plus a revenue-recognized list and a
 * report access check. Each report method first rejects a cut-off date earlier than the job start,
 * then awaits a job access request through the resolver, and only then reads from the db context.
 * Reports 581 and 582 merge several queries into a dictionary: the first source that yields a key
 * supplies the whole row, and later sources copy only their own columns onto it. Header fields,
 * activity text and supplier names are added to the finished rows last. Report 583 converts each
 * sales invoice, flipping signs by invoice type and deriving remaining and paid amounts.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic.Account;
using WorkBook.Report.DataAccess;
using WorkBook.Report.DataAccess.DTO;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Logic.Job;
using WorkBook.Shared.Models.Job;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Timesheet;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Responses.Timesheet;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.Requests.Job.Adjustment;
using System;

namespace WorkBook.Report.Logic
{
    /// <summary>
    /// The only instance state is the three readonly dependencies, so each report call builds its
    /// own dictionary or list and nothing carries over from one call to the next.
    /// </summary>
    public class JobReconciliationReportLogic : IJobReconciliationReportLogic
    {
        /// <summary>
        /// Supplies the localized text for the date and access errors, and the placeholder text
        /// given to activities that have no text.
        /// </summary>
        private readonly IMessageProvider _messageProvider;
        /// <summary>
        /// Runs the job access check, enum and currency lookups, and the job adjustments request;
        /// every call here is awaited before the next step starts.
        /// </summary>
        private readonly PelreTiaResolver _workBookResolver;
        /// <summary>
        /// Source of all report rows, supplier and creditor names, activity texts, job start dates
        /// and the system variables read by this class.
        /// </summary>
        private readonly IJobReconciliationReportDbContext _dbContext;

        public JobReconciliationReportLogic(IMessageProvider messageProvider, PelreTiaResolver workBookResolver, IJobReconciliationReportDbContext dbContext)
        {
            _messageProvider = messageProvider;
            _workBookResolver = workBookResolver;
            _dbContext = dbContext;
        }

        /// <summary>
        /// Returns one row per activity for the job up to toDate, in the given currency. Each Apply
        /// step adds to or updates the shared dictionary, so the step order decides which query
        /// supplies the base object for an activity and which only fills in columns.
        /// </summary>
        public async Task<List<Report581DTO>> GetReport581Data(int jobId, DateTime toDate, int currencyId, int lcid)
        {
            var jobStartDate = await _dbContext.GetJobStartDate(jobId);

            // Only a start date strictly later than toDate is rejected: a job starting 2024-03-10
            // with toDate 2024-03-10 passes, but with toDate 2024-03-09 it throws.
            if (jobStartDate > toDate)
            {
                var errorMessage = _messageProvider.GetMessage(MessageEnum.EXPORT_ERROR_JOB_DATE_EARLIER_THAN_TO_DATE);
                throw new WorkBookMessageException(errorMessage, MessageEnum.EXPORT_ERROR_JOB_DATE_EARLIER_THAN_TO_DATE);
            }

            // Awaited before any report data is read, and its result is not used.
            await _workBookResolver.ResolveAsync(new JobAccessCheckRequest { Id = jobId });

            // Keyed by ActivityId, so every query below adds at most one row per activity.
            var data = new Dictionary<int, Report581DTO>();

            // Price data runs first on an empty dictionary, so its rows become the base objects.
            // An activity seen first in a later query uses that query's DTO as its row instead.
            await ApplyPriceData(jobId, currencyId, toDate, data);
            await ApplyPurchaseData(jobId, currencyId, toDate, data);
            await ApplyTimeData(jobId, currencyId, toDate, data);
            await ApplyEacData(jobId, currencyId, toDate, data);
            await ApplySalesInvoiceData(jobId, currencyId, toDate, data);
            await ApplyMaterialData(jobId, currencyId, toDate, data);
            await ApplyVendorInvoiceData(jobId, currencyId, toDate, data);
            // Must run after every data source, because it copies header fields onto the rows
            // already in the dictionary; any row added after this would lack them.
            await ApplySummaryData(jobId, currencyId, data);
            // Runs last so that it covers every row any source has added.
            await ApplyActivityText(data.Values, lcid);

            // No sorting is applied here; the rows come back in the order the dictionary
            // enumerates them.
            return data.Values.ToList();
        }

        /// <summary>
        /// Reads the job header once, then replaces the bare status id with its enum description
        /// and sets Currency to the ISO code of the requested report currency rather than one read
        /// from the job.
        /// </summary>
        private async Task<Report581DTO> GetSummary(int jobId, int currencyId)
        {
            var summary = await _dbContext.GetSummary(jobId);

            var jobStatus = await _workBookResolver.ResolveAsync(new WBEnumSingleRequest { Id = WBEnumsEnum.JobStatus, Value = summary.JobStatusID });
            summary.JobStatus = jobStatus.Description;

            var currency = await _workBookResolver.ResolveAsync(new CurrencyRequest { Id = currencyId });
            summary.Currency = currency.IsoCode;

            return summary;
        }

        /// <summary>
        /// Copies the same header values onto every row. When no source returned rows, the loop
        /// does nothing, but the summary and system variable are still read.
        /// </summary>
        private async Task ApplySummaryData(int jobId, int currencyId, Dictionary<int, Report581DTO> data)
        {
            var summary = await GetSummary(jobId, currencyId);

            // Read once and stamped unchanged on every row.
            var sysVar267 = _dbContext.GetSysvar267();

            foreach (var item in data.Select(x => x.Value))
            {
                item.CustomerName = summary.CustomerName;
                item.ProjectName = summary.ProjectName;
                item.JobTypeName = summary.JobTypeName;
                item.TeamName = summary.TeamName;
                item.DepartmentName = summary.DepartmentName;
                item.CompanyInitials = summary.CompanyInitials;
                item.CompanyName = summary.CompanyName;
                item.JobName = summary.JobName;
                item.JobStatusID = summary.JobStatusID;
                item.JobStatus = summary.JobStatus;
                item.JobStart = summary.JobStart;
                item.JobEndDate = summary.JobEndDate;
                item.Currency = summary.Currency;
                item.ProjectManager = summary.ProjectManager;
                item.AccountManager = summary.AccountManager;
                item.FinanceManager = summary.FinanceManager;
                item.SysVar267 = sysVar267;
            }
        }

        /// <summary>
        /// Because this runs first, the else branch is reached only when the query returns the same
        /// ActivityId twice; the later row then overwrites the nine price columns of the first.
        /// </summary>
        private async Task ApplyPriceData(int jobId, int currencyId, DateTime toDate, Dictionary<int, Report581DTO> data)
        {
            var priceQuoteData = await _dbContext.GetPriceQuote(jobId, currencyId, toDate);

            foreach (var item in priceQuoteData)
            {
                if (!data.ContainsKey(item.ActivityId))
                {
                    // The DTO read from the db context is stored itself, not copied, so later
                    // steps write their columns directly onto it.
                    data[item.ActivityId] = item;
                }
                else
                {
                    var row = data[item.ActivityId];
                    row.PriceHours = item.PriceHours;
                    row.PriceHoursCost = item.PriceHoursCost;
                    row.PriceHoursSale = item.PriceHoursSale;
                    row.PriceMaterialCost = item.PriceMaterialCost;
                    row.PriceMaterialSale = item.PriceMaterialSale;
                    row.PriceExternalCost = item.PriceExternalCost;
                    row.PriceExternalSale = item.PriceExternalSale;
                    row.PriceExtraSale = item.PriceExtraSale;
                    row.PriceDiscount = item.PriceDiscount;
                }
            }
        }

        /// <summary>
        /// For an activity already present, only the two open purchase order columns are taken; the
        /// rest of this DTO is discarded.
        /// </summary>
        private async Task ApplyPurchaseData(int jobId, int currencyId, DateTime toDate, Dictionary<int, Report581DTO> data)
        {
            var purchaseOrdersData = await _dbContext.GetPurchaseOrder(jobId, currencyId, toDate);

            foreach (var item in purchaseOrdersData)
            {
                if (!data.ContainsKey(item.ActivityId))
                {
                    data[item.ActivityId] = item;
                }
                else
                {
                    var row = data[item.ActivityId];
                    row.OpenPurchaseOrderCost = item.OpenPurchaseOrderCost;
                    row.OpenPurchaseOrderSale = item.OpenPurchaseOrderSale;
                }
            }
        }

        /// <summary>
        /// For an existing activity, only the hours, cost and sale of time entries are copied.
        /// </summary>
        private async Task ApplyTimeData(int jobId, int currencyId, DateTime toDate, Dictionary<int, Report581DTO> data)
        {
            var timeEntryData = await _dbContext.GetTimeEntry(jobId, currencyId, toDate);

            foreach (var item in timeEntryData)
            {
                if (!data.ContainsKey(item.ActivityId))
                {
                    data[item.ActivityId] = item;
                }
                else
                {
                    var row = data[item.ActivityId];
                    row.TimeEntryHours = item.TimeEntryHours;
                    row.TimeEntryHoursCost = item.TimeEntryHoursCost;
                    row.TimeEntryHoursSale = item.TimeEntryHoursSale;
                }
            }
        }

        /// <summary>
        /// For an existing activity, only the three estimate-at-completion columns are copied.
        /// </summary>
        private async Task ApplyEacData(int jobId, int currencyId, DateTime toDate, Dictionary<int, Report581DTO> data)
        {
            var eacData = await _dbContext.GetEac(jobId, currencyId, toDate);

            foreach (var item in eacData)
            {
                if (!data.ContainsKey(item.ActivityId))
                {
                    data[item.ActivityId] = item;
                }
                else
                {
                    var row = data[item.ActivityId];
                    row.EACHours = item.EACHours;
                    row.EACHoursCost = item.EACHoursCost;
                    row.EACHoursSale = item.EACHoursSale;
                }
            }
        }

        /// <summary>
        /// For an existing activity, only the Invoiced amount is copied.
        /// </summary>
        private async Task ApplySalesInvoiceData(int jobId, int currencyId, DateTime toDate, Dictionary<int, Report581DTO> data)
        {
            var salesInvoiceData = await _dbContext.GetSalesInvoiceByActivity(jobId, currencyId, toDate);

            foreach (var item in salesInvoiceData)
            {
                if (!data.ContainsKey(item.ActivityId))
                {
                    data[item.ActivityId] = item;
                }
                else
                {
                    data[item.ActivityId].Invoiced = item.Invoiced;
                }
            }
        }

        /// <summary>
        /// For an existing activity, only the material cost and sale are copied.
        /// </summary>
        private async Task ApplyMaterialData(int jobId, int currencyId, DateTime toDate, Dictionary<int, Report581DTO> data)
        {
            var materialData = await _dbContext.GetMaterials(jobId, currencyId, toDate);

            foreach (var item in materialData)
            {
                if (!data.ContainsKey(item.ActivityId))
                {
                    data[item.ActivityId] = item;
                }
                else
                {
                    var row = data[item.ActivityId];
                    row.MaterialCost = item.MaterialCost;
                    row.MaterialSale = item.MaterialSale;
                }
            }
        }

        /// <summary>
        /// For an existing activity, only the external purchase cost and sale from vendor invoices
        /// are copied.
        /// </summary>
        private async Task ApplyVendorInvoiceData(int jobId, int currencyId, DateTime toDate, Dictionary<int, Report581DTO> data)
        {
            var vendorInvoiceData = await _dbContext.GetVendorInvoice(jobId, currencyId, toDate);

            foreach (var item in vendorInvoiceData)
            {
                if (!data.ContainsKey(item.ActivityId))
                {
                    data[item.ActivityId] = item;
                }
                else
                {
                    var row = data[item.ActivityId];
                    row.ExternalPurchasesCost = item.ExternalPurchasesCost;
                    row.ExternalPurchasesSale = item.ExternalPurchasesSale;
                }
            }
        }

        /// <summary>
        /// Sends the job adjustments request for the job and date before reading the recognized
        /// revenue, so that request has finished before the db read. Its response is not used.
        /// </summary>
        public async Task<List<JobAdjustmentDetails>> GetRevenueRecognized(int jobId, DateTime toDate, int currencyId)
        {
            // The object cast and explicit "POST" verb pick the resolver overload that takes a
            // verb; CalculationMethodId 0 and AllowCreateOnSameDate true are passed as fixed
            // values.
            await _workBookResolver.ResolveAsync((object)new JobAdjustmentsDetailsRequest
            {
                AdjustmentDate = toDate,
                JobId = jobId,
                CalculationMethodId = 0,
                AllowCreateOnSameDate = true
            }, "POST");
            return await _dbContext.GetRevenueRecognized(jobId, toDate, currencyId);
        }

        /// <summary>
        /// Returns one row per purchase order, activity and price quote combination, after the same
        /// date and access checks as the other reports. Steps run in a fixed order, and later ones
        /// overwrite columns on rows already created.
        /// </summary>
        public async Task<List<Report582DTO>> GetReport582Data(int jobId, DateTime toDate, int currencyId, int lcid)
        {
            var jobStartDate = await _dbContext.GetJobStartDate(jobId);

            if (jobStartDate > toDate)
            {
                var errorMessage = _messageProvider.GetMessage(MessageEnum.EXPORT_ERROR_JOB_DATE_EARLIER_THAN_TO_DATE);
                throw new WorkBookMessageException(errorMessage, MessageEnum.EXPORT_ERROR_JOB_DATE_EARLIER_THAN_TO_DATE);
            }

            await _workBookResolver.ResolveAsync(new JobAccessCheckRequest { Id = jobId });

            // PriceQuoteId is nullable, so (order 5, activity 7, null) and (order 5, activity 7,
            // 12) are separate rows.
            var data = new Dictionary<(int, int, int?), Report582DTO>();

            // Order of sources: open orders without details, details without a price quote link,
            // details linked to a price quote, then creditor invoice links, which add invoice
            // numbers and external cost.
            await ApplyPurchaseOrder(jobId, currencyId, toDate, data);
            await ApplyPurchaseOrderDetail(jobId, currencyId, toDate, data);
            await ApplyPurchaseOrderDetailPriceQuoteLink(jobId, currencyId, toDate, data);
            await ApplyCreditorInvoiceLink(jobId, currencyId, toDate, data);
            await ApplyActivityText(data.Values, lcid);
            await ApplySupplierName(data.Values);

            return data.Values.ToList();
        }

        /// <summary>
        /// Creates or refreshes rows from open purchase orders that have no detail lines. The new
        /// DTO does not set PriceQuoteId, although the dictionary key uses the item's value.
        /// </summary>
        private async Task ApplyPurchaseOrder(int jobId, int currencyId, DateTime toDate, Dictionary<(int, int, int?), Report582DTO> data)
        {
            var purchaseOrdersData = await _dbContext.GetOpenPOWithNoDetails(jobId, currencyId, toDate);

            foreach (var item in purchaseOrdersData)
            {
                if (!data.ContainsKey((item.PurchaseOrderId, item.ActivityId, item.PriceQuoteId)))
                {
                    var dto = new Report582DTO
                    {
                        PurchaseOrderId = item.PurchaseOrderId,
                        SupplierId = item.SupplierId,
                        ActivityId = item.ActivityId,
                        ProfitMargin = item.ProfitMargin,
                        PurchaseOrderCost = item.Cost,
                        PurchaseOrderSale = item.Sale,
                        OpenPurchaseOrderCost = item.RemainingCost,
                        OpenPurchaseOrderSale = item.RemainingSale
                    };

                    data[(item.PurchaseOrderId, item.ActivityId, item.PriceQuoteId)] = dto;
                }
                else
                {
                    // A repeated key overwrites all purchase order amounts, so the last row
                    // returned for that key wins.
                    var row = data[(item.PurchaseOrderId, item.ActivityId, item.PriceQuoteId)];
                    row.SupplierId = item.SupplierId;
                    row.ProfitMargin = item.ProfitMargin;
                    row.PurchaseOrderCost = item.Cost;
                    row.PurchaseOrderSale = item.Sale;
                    row.OpenPurchaseOrderCost = item.RemainingCost;
                    row.OpenPurchaseOrderSale = item.RemainingSale;
                }
            }
        }

        /// <summary>
        /// Same create-or-overwrite rule for open detail lines with no price quote link. Any key
        /// matching a row from the previous step has its supplier, margin and amounts replaced.
        /// </summary>
        private async Task ApplyPurchaseOrderDetail(int jobId, int currencyId, DateTime toDate, Dictionary<(int, int, int?), Report582DTO> data)
        {
            var purchaseOrdersData = await _dbContext.GetOpenPODetailWithNoPriceQuoteLink(jobId, currencyId, toDate);

            foreach (var item in purchaseOrdersData)
            {
                if (!data.ContainsKey((item.PurchaseOrderId, item.ActivityId, item.PriceQuoteId)))
                {
                    var dto = new Report582DTO
                    {
                        PurchaseOrderId = item.PurchaseOrderId,
                        SupplierId = item.SupplierId,
                        ActivityId = item.ActivityId,
                        ProfitMargin = item.ProfitMargin,
                        PurchaseOrderCost = item.Cost,
                        PurchaseOrderSale = item.Sale,
                        OpenPurchaseOrderCost = item.RemainingCost,
                        OpenPurchaseOrderSale = item.RemainingSale
                    };

                    data[(item.PurchaseOrderId, item.ActivityId, item.PriceQuoteId)] = dto;
                }
                else
                {
                    var row = data[(item.PurchaseOrderId, item.ActivityId, item.PriceQuoteId)];
                    row.SupplierId = item.SupplierId;
                    row.ProfitMargin = item.ProfitMargin;
                    row.PurchaseOrderCost = item.Cost;
                    row.PurchaseOrderSale = item.Sale;
                    row.OpenPurchaseOrderCost = item.RemainingCost;
                    row.OpenPurchaseOrderSale = item.RemainingSale;
                }
            }
        }

        /// <summary>
        /// Same rule for detail lines linked to a price quote. This is the first step that copies
        /// PriceQuoteId into a new DTO.
        /// </summary>
        private async Task ApplyPurchaseOrderDetailPriceQuoteLink(int jobId, int currencyId, DateTime toDate, Dictionary<(int, int, int?), Report582DTO> data)
        {
            var purchaseOrdersData = await _dbContext.GetOpenPODetailLinkedToPriceQuote(jobId, currencyId, toDate);

            foreach (var item in purchaseOrdersData)
            {
                if (!data.ContainsKey((item.PurchaseOrderId, item.ActivityId, item.PriceQuoteId)))
                {
                    var dto = new Report582DTO
                    {
                        PurchaseOrderId = item.PurchaseOrderId,
                        PriceQuoteId = item.PriceQuoteId,
                        SupplierId = item.SupplierId,
                        ActivityId = item.ActivityId,
                        ProfitMargin = item.ProfitMargin,
                        PurchaseOrderCost = item.Cost,
                        PurchaseOrderSale = item.Sale,
                        OpenPurchaseOrderCost = item.RemainingCost,
                        OpenPurchaseOrderSale = item.RemainingSale
                    };

                    data[(item.PurchaseOrderId, item.ActivityId, item.PriceQuoteId)] = dto;
                }
                else
                {
                    var row = data[(item.PurchaseOrderId, item.ActivityId, item.PriceQuoteId)];
                    row.SupplierId = item.SupplierId;
                    row.ProfitMargin = item.ProfitMargin;
                    row.PurchaseOrderCost = item.Cost;
                    row.PurchaseOrderSale = item.Sale;
                    row.OpenPurchaseOrderCost = item.RemainingCost;
                    row.OpenPurchaseOrderSale = item.RemainingSale;
                }
            }
        }

        /// <summary>
        /// Groups invoice link rows by the same three-part key, so several invoice lines for one
        /// order, activity and quote collapse into one row.
        /// </summary>
        private async Task ApplyCreditorInvoiceLink(int jobId, int currencyId, DateTime toDate, Dictionary<(int, int, int?), Report582DTO> data)
        {
            var purchaseOrdersData = await _dbContext.GetOpenPODetailLinkedToCreditorInvoice(jobId, currencyId, toDate);
            // Example: rows ("A", 10), ("A", 5) and ("B", 3) for one key give InvoiceNumber "A,B"
            // and ExternalPurchasesCost 18.
            var groupedData = purchaseOrdersData.GroupBy(x => (x.PurchaseOrderId, x.ActivityId, x.PriceQuoteId));

            foreach (var item in groupedData)
            {
                if (!data.ContainsKey(item.Key))
                {
                    // A group always has at least one element, so FirstOrDefault takes the first
                    // row's values here.
                    var dto = new Report582DTO
                    {
                        PurchaseOrderId = item.Select(x => x.PurchaseOrderId).FirstOrDefault(),
                        PriceQuoteId = item.Select(x => x.PriceQuoteId).FirstOrDefault(),
                        SupplierId = item.Select(x => x.SupplierId).FirstOrDefault(),
                        ActivityId = item.Select(x => x.ActivityId).FirstOrDefault(),
                        InvoiceNumber = string.Join(",", item.Select(x => x.InvoiceNumber).Distinct()),
                        ExternalPurchasesCost = item.Sum(x => x.ExternalPurchasesCost)
                    };

                    data[item.Key] = dto;
                }
                else
                {
                    // An existing row keeps its purchase order amounts and gains only the joined
                    // invoice numbers and the summed cost.
                    var row = data[item.Key];
                    row.InvoiceNumber = string.Join(",", item.Select(x => x.InvoiceNumber).Distinct());
                    row.ExternalPurchasesCost = item.Sum(x => x.ExternalPurchasesCost);
                }
            }
        }

        /// <summary>
        /// Looks up every distinct supplier in one call, then sets Supplier on each row. Rows
        /// without a SupplierId are left untouched.
        /// </summary>
        private async Task ApplySupplierName(IEnumerable<Report582DTO> data)
        {
            var supplierIds = new HashSet<int>();

            foreach (var item in data.Where(x => x.SupplierId.HasValue).Select(x => x.SupplierId.Value))
            {
                if (!supplierIds.Contains(item))
                {
                    supplierIds.Add(item);
                }
            }

            // The result is indexed by supplier id below, once per row that has a supplier.
            var supplierNames = await _dbContext.GetSupplierNames(supplierIds);

            foreach (var item in data.Where(x => x.SupplierId.HasValue))
            {
                item.Supplier = supplierNames[item.SupplierId.Value];
            }
        }


        /// <summary>
        /// Returns one row per sales invoice up to toDate, after the same date and access checks.
        /// Invoice type descriptions are fetched once per call and passed to each conversion.
        /// </summary>
        public async Task<List<Report583DTO>> GetReport583Data(int jobId, DateTime toDate, int currencyId, int lcid)
        {
            var jobStartDate = await _dbContext.GetJobStartDate(jobId);

            if (jobStartDate > toDate)
            {
                var errorMessage = _messageProvider.GetMessage(MessageEnum.EXPORT_ERROR_JOB_DATE_EARLIER_THAN_TO_DATE);
                throw new WorkBookMessageException(errorMessage, MessageEnum.EXPORT_ERROR_JOB_DATE_EARLIER_THAN_TO_DATE);
            }

            await _workBookResolver.ResolveAsync(new JobAccessCheckRequest { Id = jobId });

            var saleInvoiceList = await _dbContext.GetSalesInvoicing(jobId, currencyId, toDate);
            var salesInvoiceData = new List<Report583DTO>();
            // The values and descriptions of the invoice/credit note type enum. They are turned
            // into a map from value to description for each conversion.
            var invoiceTypes = await _workBookResolver.ResolveAsync(new WBEnumRequest { Id = WBEnumsEnum.InvoiceCreditNoteType }); 
            foreach (var item in saleInvoiceList)
            {
                
                salesInvoiceData.Add(this.convertJobReconciliationSalesInvoiceDTOToReport583DTO(item, invoiceTypes.ToDictionary(x => x.Value, x => x.Description)));
            }
            return salesInvoiceData;
        }


        /// <summary>
        /// Turns one sales invoice row into a report row. Net, total and billed amounts share the
        /// sign chosen from TypeId. The status text is read from the passed map using StatusId.
        /// </summary>
        public Report583DTO convertJobReconciliationSalesInvoiceDTOToReport583DTO(JobReconciliationSalesInvoiceDTO item, Dictionary<int, string> enum444)
        {
            // Only Sales Invoice type (which is 2) will be multiplied by -1, otherwise it is related to credit note and multiplied by 1
            var multipliedSignByInvoiceType = this.AssingPlusOrMinusSignToInvoiceType(item.TypeId);
            // A value of -1 for type 2 also negates the billed amount. Because the remaining
            // amount is computed from the ratio of net to billed, that sign cancels out there.
            var convertedBilledInCompCurrencyValue = item.BilledCompanyCurrency * multipliedSignByInvoiceType;
            var convertedNetAmount = item.NetAmount * multipliedSignByInvoiceType;
            var convertedTotalAmount = item.TotalAmount * multipliedSignByInvoiceType;
            var convertedRemainingAmount = this.CalculateInvoiceRemainingAmount(convertedNetAmount, convertedBilledInCompCurrencyValue, item.RemainingCompanyCurrency);
            // if InvoiceStatusId is Partially Paid(which has value 80) or Paid (which has value of 70)
            // In that case subtract converted remaining amount from Total Amount
            var paidAmount = item.StatusId < 70 ? 0 : convertedTotalAmount - convertedRemainingAmount;

            // Example for a type other than 2: net 1000, billed 2000, remaining 500 and total 1250
            // give Remaining 250. With StatusId 70 the result is Paid 1000; with a status below 70
            // it is Paid 0.
            var report583 = new Report583DTO
            {
                Headline = item.Headline,
                InvoiceNumber = item.InvoiceNumber,
                InvoiceDate = item.InvoiceDate,
                StatusId = item.StatusId,
                NetAmount = convertedNetAmount,
                InvoiceStatus = enum444[item.StatusId],
                TotalAmount = convertedTotalAmount,
                Remaining = convertedRemainingAmount,
                Paid = paidAmount
            };
            return report583;
        }

        /// <summary>
        /// Returns vendor invoice rows for the job that are not on any purchase order, after the
        /// same date and access checks, with activity text and creditor name filled in.
        /// </summary>
        public async Task<List<Report584DTO>> GetReport584Data(int jobId, DateTime toDate, int currencyId, int lcid)
        {
            var jobStartDate = await _dbContext.GetJobStartDate(jobId);

            if (jobStartDate > toDate)
            {
                var errorMessage = _messageProvider.GetMessage(MessageEnum.EXPORT_ERROR_JOB_DATE_EARLIER_THAN_TO_DATE);
                throw new WorkBookMessageException(errorMessage, MessageEnum.EXPORT_ERROR_JOB_DATE_EARLIER_THAN_TO_DATE);
            }

            await _workBookResolver.ResolveAsync(new JobAccessCheckRequest { Id = jobId });

            var vendorInvoiceDataNotOnPurchaseOrders = (await _dbContext.GetVendorInvoiceNotOnPurchaseOrders(jobId, currencyId, toDate));

            // The same list is enriched in place and returned; the two steps touch different
            // fields, so their order does not matter.
            await ApplyActivityText(vendorInvoiceDataNotOnPurchaseOrders, lcid);
            await ApplyCreditorName(vendorInvoiceDataNotOnPurchaseOrders);

            return vendorInvoiceDataNotOnPurchaseOrders;
        }

        /// <summary>
        /// Like ApplySupplierName, but SupplierId here is not nullable, so every row is included in
        /// the lookup and gets a name. Names come from the creditor lookup.
        /// </summary>
        private async Task ApplyCreditorName(IEnumerable<Report584DTO> data)
        {
            var supplierIds = new HashSet<int>();

            foreach (var item in data.Select(x => x.SupplierId))
            {
                if (!supplierIds.Contains(item))
                {
                    supplierIds.Add(item);
                }
            }

            var supplierNames = await _dbContext.GetCreditorNames(supplierIds);

            foreach (var item in data)
            {
                // Each row indexes the result by its own SupplierId; rows that share a supplier
                // get the same name.
                item.Supplier = supplierNames[item.SupplierId];
            }
        }

        /// <summary>
        /// Shared by reports 581, 582 and 584 through IHasActivity. It collects distinct activity
        /// ids, reads their texts in one call for the given lcid, and sets ActivityText on every
        /// item.
        /// </summary>
        private async Task ApplyActivityText(IEnumerable<IHasActivity> hasActivities, int lcid)
        {
            var activityIds = new HashSet<int>();

            foreach (var item in hasActivities.Select(x => x.ActivityId))
            {
                if (!activityIds.Contains(item))
                {
                    activityIds.Add(item);
                }
            }

            var activityTexts = await _dbContext.GetActivityTexts(activityIds, lcid);
            // Read once, before the loop, and used for every activity whose id has no text entry.
            var invalidActivities = _messageProvider.GetMessage(MessageEnum.JOB_RECONCILIATION_INVALID_ACTIVITIES);

            foreach (var item in hasActivities)
            {
                string activityText;

                // An id missing from the lookup gets the invalid-activities message instead of
                // being left null.
                if (!activityTexts.TryGetValue(item.ActivityId, out activityText))
                {
                    activityText = invalidActivities;
                }

                item.ActivityText = activityText;
            }
        }

        /// <summary>
        /// Only Sales Invoice type (which is 2) will be multiplied by -1, otherwise multiplied by 1
        /// </summary>
        /// <param name="invoiceTypeId"></param>
        /// <returns></returns>
        public int AssingPlusOrMinusSignToInvoiceType(int invoiceTypeId) => invoiceTypeId == 2 ? -1 : 1;

        /// <summary>
        /// Scales the remaining company-currency amount by the ratio of net to billed. Example: net
        /// 1000, billed 2000 and remaining 500 give (1000 / 2000) * 500 = 250.
        /// </summary>
        public decimal CalculateInvoiceRemainingAmount(decimal netAmount, decimal billedCompanyCurrency, decimal remainingCompanyCurrency)
        {
            // A zero billed amount returns 0 rather than dividing decimal by zero, which would
            // throw.
            if (billedCompanyCurrency == 0)
            {
                return 0;
            }

            return (netAmount / billedCompanyCurrency) * remainingCompanyCurrency;
        }
        /// <summary>
        /// Throws the access-denied message when the caller's account type and two system variables
        /// match any denial clause, and returns normally otherwise.
        /// </summary>
        public void CheckReportAccessibility(int userAccountType)
        {
            var sysVar118 = _dbContext.GetSysVar118();
            var sysVar119 = _dbContext.GetSysVar119();


            // Because && binds tighter than ||, there are four independent clauses. Any account
            // type other than Employee is denied when sysVar118 is 1 or 3, or when sysVar119 is 1.
            // A Company account is also denied when sysVar118 is 2 or 4, or when sysVar119 is 2.
            if ((AccountType)userAccountType != AccountType.Employee && (sysVar118 == 1 || sysVar118 == 3) ||
                (AccountType)userAccountType == AccountType.Company && (sysVar118 == 2 || sysVar118 == 4) ||
                ((AccountType)userAccountType != AccountType.Employee && sysVar119 == 1) || ((AccountType)userAccountType == AccountType.Company && sysVar119 == 2))
            {
                // The exception carries both the localized text and the enum value, so callers can
                // recognize the error without parsing the text.
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.JOB_RECONCILIATION_REPORT_ACCESS_DENIED), MessageEnum.JOB_RECONCILIATION_REPORT_ACCESS_DENIED);
            }
        }
    }
}
