/*
 * Builds and runs the database queries behind a per-job reconciliation report and returns their
 * rows as report DTOs, as id-to-name dictionaries, or as integer settings. Each query method takes
 * a job id, usually with a target currency id and a cut-off date. It composes one OrmLite query
 * against the connection exposed by the injected connector and awaits it. No method calls another,
 * so callers may run them in any order and combine the results. Many of the queries repeat the
 * same job, site and currency header columns so that every report section carries that header. The
 * only shared state is the two injected dependencies, set once in the constructor.
 */
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Finance.Currency;
using WorkBook.Shared.ServiceModel.DTO.Job.EAC;
using WorkBook.Shared.ServiceModel.DTO.Job.SalesOrder;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrder;
using WorkBook.Shared.ServiceModel.DTO.AssetLabourAssumption.ActuallyCosted;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Job.Billing.Activity;
using WorkBook.Shared.ServiceModel.DTO.Job.Billing.Summary;
using WorkBook.Shared.ServiceModel.DTO.Job.Planning;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using static WorkBook.Shared.ServiceModel.DTO.Report.Report581DTO;
using WorkBook.Report.DataAccess.DTO;

namespace WorkBook.Report.DataAccess
{
    /// <summary>
    /// Read-only query set: no method here writes to the database, and the class caches no result
    /// between calls, so calling a method again re-runs its query or its setting lookup.
    /// </summary>
    public class JobReconciliationReportDbContext : IJobReconciliationReportDbContext
    {
        /// <summary>
        /// Source of the integer report settings. Only GetSysvar267, GetSysVar118 and GetSysVar119
        /// use it; no query method touches it.
        /// </summary>
        readonly IConfigurationFromDbGetter _configFromDbGetter;
        /// <summary>
        /// Provides the Db connection that every query method reads when it is called. This class
        /// never opens, closes or disposes that connection.
        /// </summary>
        readonly IDbConnector _dbConnector;
        /// <summary>
        /// Stores both dependencies exactly as given and checks neither for null. A null argument
        /// therefore shows up only later, as a NullReferenceException from the first method that
        /// dereferences that field.
        /// </summary>
        public JobReconciliationReportDbContext(IConfigurationFromDbGetter configFromDbGetter,
            IDbConnector dbConnector)
        {
            // Assigned once here and readonly afterwards, so the settings source cannot change
            // between report sections built by the same instance.
            _configFromDbGetter = configFromDbGetter;
            // The same applies to the connector. Every query from this instance goes through
            // whatever connection it exposes at call time.
            _dbConnector = dbConnector;
        }

        /// <summary>
        /// Returns the report header for a job. The job is inner-joined to the sales invoice source
        /// on JobId, and that source is joined to Site on its own SiteId. The site name and address
        /// therefore come from the invoice's site, and a job with no invoice row produces no row to
        /// read. With several invoices, only one joined row is read. The exchange value and
        /// currency symbol instead follow Job.SiteId to that site's CurrencyId. Budgeted cost and
        /// revenue come from scalar subqueries on the job's EAC row, and ifnull turns a missing EAC
        /// row into 0 rather than NULL.
        /// </summary>
        public async Task<Report581DTO> GetSummary(int jobId) => await _dbConnector.Db.SingleAsync<Report581DTO>(q =>
                                                                q.Select($@"Job.Name as JobName, Job.Description as JobDescription, Job.StartDate, Job.Guid as JobGuid,
                                                                ifnull(Job.CompletionPercent, 0) as CompletionPercent, Job.EstimateAtCompletionLastUpdated, Job.Notes, HoursPerDay, DaysPerWeek, DaysPerMonth,
                                                                (Select Exchange From Currency Where  Id = (Select CurrencyId from Site where Id = Job.SiteId)) As ExchangeRatio,
                                                                (Select Currency.Symbol From Currency Where  Id = (Select CurrencyId from Site where Id = Job.SiteId)) As CurrencySymbol,
                                                                Ifnull((Select BudgetedCost from EAC where JobId = Job.Id),0) as BudgetedTotalCost,
                                                                Ifnull((Select BudgetedRevenue from EAC where JobId = Job.Id),0) as BudgetedTotalSell,
                                                                Site.Name as CompanySite, Site.Address as CompanySiteAddress, Job.CustomerSiteAddress
                                                                ")
                                                                .Join<Job, JobReconciliationSalesInvoiceDTO>((t, a) => t.Id == a.JobId)
                                                                .Join<JobReconciliationSalesInvoiceDTO, Site>((a, b) => a.SiteId == b.Id)
                                                                .Where<Job>(r => r.Id == jobId));

        /// <summary>
        /// Returns one aggregated row per job, summing its sales-order estimates (SalesOrderId &gt;
        /// 0). An adjustment joins only if it is unreversed, dated on or before toDate, and either
        /// unallocated or allocated to LostTime or Provisional. Approved-to-proceed cost is the
        /// full budget Sum(FixedPriceUnits × UnitCost) unless more units were ordered than planned;
        /// in that case it is ordered units × Sum(UnitCost). For example, 10 units at 5 with 12
        /// ordered gives 60, and with 8 ordered gives 50. The Time branch compares summed Extent
        /// and the other branch compares summed FixedPriceUnits. Sales repeat this with UnitPrice.
        /// The Where on Estimate makes a job without such estimates return an empty list.
        /// </summary>
        public async Task<List<Report581DTO>> GetPriceQuote(int jobId, int currencyId, DateTime toDate) => await _dbConnector.Db.SelectAsync<Report581DTO>(q =>
                                                                q.Select($@"Job.Id as JobId, Job.Guid as JobGuid , Job.Name as JobName, Job.Description as JobDescription,  Job.StartDate,
                                                                    ifnull(Job.CompletionPercent, 0) as CompletionPercent, Job.EstimateAtCompletionLastUpdated, Job.Notes, HoursPerDay, DaysPerWeek, DaysPerMonth,
                                                                    (Select Exchange From Currency Where {SqlSelectEchangeRatio(currencyId, toDate)}) As ExchangeRatio,
                                                                    (Select Currency.Symbol From Currency Where {SqlSelectCurrencySymbol(currencyId, toDate)}) As CurrencySymbol,
                                                                    Ifnull(Sum(Estimate.PriceUnconstrained.FixedPriceUnits * Estimate.PriceUnconstrained.UnitCost),0) as TotalCost,
                                                                    Ifnull(Sum(Estimate.PriceUnconstrained.FixedPriceUnits * Estimate.PriceUnconstrained.UnitPrice),0) as TotalSales,
                                                                    Ifnull(Sum(Estimate.PriceUnconstrained.UnitCost),0) as UnitCost,
                                                                    Ifnull(Sum(Estimate.PriceUnconstrained.UnitPrice),0) as UnitSell,
                                                                    Ifnull(Sum(Estimate.ProgressCertifiedUnconstrained.FixedPriceUnits * Estimate.ProgressCertifiedUnconstrained.UnitCost),0) as TotalConstrainedCost,
                                                                    Ifnull(Sum(Estimate.ProgressCertifiedUnconstrained.FixedPriceUnits * Estimate.ProgressCertifiedUnconstrained.UnitPrice),0) as TotalConstrainSell,
                                                                    Site.Name as CompanySite, Site.Address as CompanySiteAddress, Job.CustomerSiteAddress,
                                                                    -- Requested ON LOGIC 
                                                                    Ifnull(sum(SalesOrderAdjustment.UnitsDelta), 0) AS OrderedUnits,
                                                                    Ifnull(sum(SalesOrderAdjustment.PriceDelta), 0) AS TotalOrderedSales,
                                                                    Ifnull(sum(SalesOrderAdjustment.CostDelta), 0) AS TotalCostrequested,
        															Sum(Estimate.PriceUnconstrained.Extent) AS PlannedUnits,
                                                                    CASE
                                                                     WHEN Estimate.PriceUnconstrained.EstimateUnitOfMeasure.EstimateUnitType = 3
                                                                     -- Time
                                                                    THEN Case when Sum(Estimate.PriceUnconstrained.Extent) >= Ifnull(sum(SalesOrderAdjustment.UnitsDelta), 0)
                                                                                THEN  Ifnull(Sum(Estimate.PriceUnconstrained.FixedPriceUnits * Estimate.PriceUnconstrained.UnitCost),0) 
                                                                                 else 
                                                                                 Ifnull(sum(SalesOrderAdjustment.UnitsDelta), 0) *  Ifnull(Sum(Estimate.PriceUnconstrained.UnitCost),0)
                                                                                 end
                                                                                 ELse 
                                                                                    --Non-Time
                                                                                    Case when Sum(Estimate.PriceUnconstrained.FixedPriceUnits) >= Ifnull(sum(SalesOrderAdjustment.UnitsDelta), 0)
                                                                                then  Ifnull(Sum(Estimate.PriceUnconstrained.FixedPriceUnits * Estimate.PriceUnconstrained.UnitCost),0)
                                                                                else 
                                                                                 Ifnull(sum(SalesOrderAdjustment.UnitsDelta), 0) *  Ifnull(Sum(Estimate.PriceUnconstrained.UnitCost),0)
                                                                                 end
                                                                                END
                                                                                As ApprovedToProceedBudgetedCost,
                                                                   CASE
                                                                     WHEN Estimate.PriceUnconstrained.EstimateUnitOfMeasure.EstimateUnitType = 3
                                                                     -- Time
                                                                    THEN Case when Sum(Estimate.PriceUnconstrained.Extent) >= Ifnull(sum(SalesOrderAdjustment.UnitsDelta), 0)
                                                                                THEN  Ifnull(Sum(Estimate.PriceUnconstrained.FixedPriceUnits * Estimate.PriceUnconstrained.UnitPrice),0) 
                                                                                 else 
                                                                                 Ifnull(sum(SalesOrderAdjustment.UnitsDelta), 0) *  Ifnull(Sum(Estimate.PriceUnconstrained.UnitPrice),0)
                                                                                 end
                                                                                 ELse 
                                                                                    --Non-Time
                                                                                    Case when Sum(Estimate.PriceUnconstrained.FixedPriceUnits) >= Ifnull(sum(SalesOrderAdjustment.UnitsDelta), 0)
                                                                                then  Ifnull(Sum(Estimate.PriceUnconstrained.FixedPriceUnits * Estimate.PriceUnconstrained.UnitPrice),0)
                                                                                else 
                                                                                 Ifnull(sum(SalesOrderAdjustment.UnitsDelta), 0) *  Ifnull(Sum(Estimate.PriceUnconstrained.UnitPrice),0)
                                                                                 end
                                                                                END
                                                                                As ApprovedToProceedBudgetedSales

                                                                ")
                                                                .Join<Job, Site>((t, s) => t.SiteId == s.Id)
                                                                .LeftJoin<Job, Estimate>((t, e) => t.Id == e.JobId)
                                                                .LeftJoin<Estimate, SalesOrder>((e, r) => e.SalesOrderId == r.Id)
                                                                .Join<Estimate, SalesOrderAdjustment>((e, a) => e.SalesOrderId == a.SalesOrderId && a.AdjustmentDate <= toDate && a.Reversed == false
                                                                && (a.EstimateId == null || a.EstimateId == (int)ChangeAllocationType.LostTime || (a.EstimateId == (int)ChangeAllocationType.Provisional))
                                                                , onlyJoinIfUsed: true, type: SqlJoinType.LEFT)
                                                                .Where<Estimate>(r => r.JobId == jobId && r.SalesOrderId > 0)
                                                                .GroupBy<Job>(r => r.Id));

        /// <summary>
        /// Has the same header and totals shape as GetPriceQuote but covers estimates tied to a
        /// purchase order (PurchaseOrderId &gt; 0). It has no adjustment or approved-to-proceed
        /// columns and is grouped to one row per job. UnitCost and UnitSell are plain sums of the
        /// per-estimate unit values, not averages. For example, estimates costing 5 and 7 per unit
        /// give UnitCost 12, while 3 and 2 units of them give TotalCost 3 × 5 + 2 × 7 = 29. The
        /// constrained totals apply the same products to the ProgressCertifiedUnconstrained
        /// quantities and rates. Here toDate only feeds the currency condition for the header
        /// columns.
        /// </summary>
        public async Task<List<Report581DTO>> GetPurchaseOrder(int jobId, int currencyId, DateTime toDate) => await _dbConnector.Db.SelectAsync<Report581DTO>(q =>
                                                                q.Select($@"Job.Id as JobId, Job.Guid as JobGuid , Job.Name as JobName, Job.Description as JobDescription,  Job.StartDate,
                                                                    ifnull(Job.CompletionPercent, 0) as CompletionPercent, Job.EstimateAtCompletionLastUpdated, Job.Notes, HoursPerDay, DaysPerWeek, DaysPerMonth,
                                                                    (Select Exchange From Currency Where {SqlSelectEchangeRatio(currencyId, toDate)}) As ExchangeRatio,
                                                                    (Select Currency.Symbol From Currency Where {SqlSelectCurrencySymbol(currencyId, toDate)}) As CurrencySymbol,
                                                                    Ifnull(Sum(PriceUnconstrained.FixedPriceUnits * PriceUnconstrained.UnitCost),0) as TotalCost,
                                                                    Ifnull(Sum(PriceUnconstrained.FixedPriceUnits * PriceUnconstrained.UnitPrice),0) as TotalSales,
                                                                    Ifnull(Sum(PriceUnconstrained.UnitCost),0) as UnitCost,
                                                                    Ifnull(Sum(PriceUnconstrained.UnitPrice),0) as UnitSell,
                                                                    Ifnull(Sum(ProgressCertifiedUnconstrained.FixedPriceUnits * ProgressCertifiedUnconstrained.UnitCost),0) as TotalConstrainedCost,
                                                                    Ifnull(Sum(ProgressCertifiedUnconstrained.FixedPriceUnits * ProgressCertifiedUnconstrained.UnitPrice),0) as TotalConstrainSell,
                                                                    Site.Name as CompanySite, Site.Address as CompanySiteAddress, Job.CustomerSiteAddress
                                                                    ")
                                                                .Join<Job, Site>((t, s) => t.SiteId == s.Id)
                                                                 .LeftJoin<Job, Estimate>((t, e) => t.Id == e.JobId)
                                                                 .LeftJoin<Estimate, PurchaseOrderEntity>((e, r) => e.PurchaseOrderId == r.Id)
                                                                .Where<Estimate>(r => r.JobId == jobId && r.PurchaseOrderId > 0)
                                                                .GroupBy<Job>(r => r.Id));

        /// <summary>
        /// Aggregates the job's resource estimates: those with ResourceId &gt; 0, a negative
        /// PurchaseOrderId and no revenue commitment line. They are summed into one row per job
        /// with the same cost, sales and constrained columns as GetPurchaseOrder, for example 8
        /// units at 40 plus 2 at 40 giving TotalCost 400. The Resource and JobActivity joins are
        /// left joins and add no selected column, so an estimate still counts when its resource or
        /// activity row is absent. Because the Where filters on Estimate columns, a job with no
        /// matching estimate returns an empty list rather than a zero row.
        /// </summary>
        public async Task<List<Report581DTO>> GetTimeEntry(int jobId, int currencyId, DateTime toDate) => await _dbConnector.Db.SelectAsync<Report581DTO>(q =>
                                                                q.Select($@"Job.Id as JobId, Job.Guid as JobGuid , Job.Name as JobName, Job.Description as JobDescription,  Job.StartDate,
                                                                    ifnull(Job.CompletionPercent, 0) as CompletionPercent, Job.EstimateAtCompletionLastUpdated, Job.Notes, HoursPerDay, DaysPerWeek, DaysPerMonth,
                                                                    (Select Exchange From Currency Where {SqlSelectEchangeRatio(currencyId, toDate)}) As ExchangeRatio,
                                                                    (Select Currency.Symbol From Currency Where {SqlSelectCurrencySymbol(currencyId, toDate)}) As CurrencySymbol,
                                                                    Ifnull(Sum(PriceUnconstrained.FixedPriceUnits * PriceUnconstrained.UnitCost),0) as TotalCost,
                                                                    Ifnull(Sum(PriceUnconstrained.FixedPriceUnits * PriceUnconstrained.UnitPrice),0) as TotalSales,
                                                                    Ifnull(Sum(PriceUnconstrained.UnitCost),0) as UnitCost,
                                                                    Ifnull(Sum(PriceUnconstrained.UnitPrice),0) as UnitSell,
                                                                    Ifnull(Sum(ProgressCertifiedUnconstrained.FixedPriceUnits * ProgressCertifiedUnconstrained.UnitCost),0) as TotalConstrainedCost,
                                                                    Ifnull(Sum(ProgressCertifiedUnconstrained.FixedPriceUnits * ProgressCertifiedUnconstrained.UnitPrice),0) as TotalConstrainSell,
                                                                    Site.Name as CompanySite, Site.Address as CompanySiteAddress, Job.CustomerSiteAddress
                                                                    ")
                                                                .Join<Job, Site>((t, s) => t.SiteId == s.Id)
                                                                 .LeftJoin<Job, Estimate>((t, e) => t.Id == e.JobId)
                                                                 .LeftJoin<Estimate, Resource>((e, r) => e.ResourceId == r.Id)
                                                                 .LeftJoin<Estimate, JobActivity>((e, a) => (e.ActivityId == a.Id), onlyJoinIfUsed: true)
                                                                .Where<Estimate>(r => r.JobId == jobId && r.RevenueCommitmentLineId == null && r.PurchaseOrderId < 0 && r.ResourceId > 0)
                                                                .GroupBy<Job>(r => r.Id));

        /// <summary>
        /// Header-only query that joins no estimate table. It yields one row per Site match for the
        /// job, normally one, carrying the job, site and currency columns with no amounts. Unlike
        /// the sibling header queries, it picks the currency directly by Id = currencyId rather
        /// than through the condition built with toDate. The exchange value is therefore whatever
        /// that currency row holds when the query runs. If currencyId matches no Currency row, both
        /// scalar subqueries return NULL for the ratio and the symbol.
        /// </summary>
        public async Task<List<Report581DTO>> GetEac(int jobId, int currencyId, DateTime toDate) => await _dbConnector.Db.SelectAsync<Report581DTO>(q =>
                                                                q.Select($@"Job.Id as JobId, Job.Guid as JobGuid , Job.Name as JobName, Job.Description as JobDescription,  Job.StartDate,
                                                                    ifnull(Job.CompletionPercent, 0) as CompletionPercent, Job.EstimateAtCompletionLastUpdated, Job.Notes, HoursPerDay, DaysPerWeek, DaysPerMonth,
                                                                    (Select Exchange From Currency Where Id = {currencyId}) As ExchangeRatio,
                                                                    (Select Currency.Symbol From Currency Where Id = {currencyId}) As CurrencySymbol,
                                                                    Site.Name as CompanySite, Site.Address as CompanySiteAddress, Job.CustomerSiteAddress
                                                                    ")
                                                                .Join<Job, Site>((t, s) => t.SiteId == s.Id)
                                                                .Where<Job>(r => r.Id == jobId)
                                                                .OrderBy<Job>(r => r.Id));

        /// <summary>
        /// Returns only the job, site and currency header columns for the job, inner-joined to its
        /// Site. A job whose SiteId matches no Site row yields an empty list. The exchange ratio
        /// and symbol come from the Currency row chosen by the WHERE conditions that
        /// SqlSelectEchangeRatio and SqlSelectCurrencySymbol build from currencyId and toDate.
        /// These two conditions are produced separately, so each subquery is evaluated on its own.
        /// </summary>
        public async Task<List<Report581DTO>> GetSalesInvoiceByActivity(int jobId, int currencyId, DateTime toDate) => await _dbConnector.Db.SelectAsync<Report581DTO>(q =>
                                                                q.Select($@"Job.Id as JobId, Job.Guid as JobGuid , Job.Name as JobName, Job.Description as JobDescription,  Job.StartDate,
                                                                    ifnull(Job.CompletionPercent, 0) as CompletionPercent, Job.EstimateAtCompletionLastUpdated, Job.Notes, HoursPerDay, DaysPerWeek, DaysPerMonth,
                                                                    (Select Exchange From Currency Where {SqlSelectEchangeRatio(currencyId, toDate)}) As ExchangeRatio,
                                                                    (Select Currency.Symbol From Currency Where {SqlSelectCurrencySymbol(currencyId, toDate)}) As CurrencySymbol,
                                                                    Site.Name as CompanySite, Site.Address as CompanySiteAddress, Job.CustomerSiteAddress
                                                                    ")
                                                                .Join<Job, Site>((t, s) => t.SiteId == s.Id)
                                                                .Where<Job>(r => r.Id == jobId)
                                                                .OrderBy<Job>(r => r.Id));
        /// <summary>
        /// Same header query as GetSalesInvoiceByActivity and GetMaterials, with identical columns,
        /// joins and ordering. A change to the shared header columns has to be copied to all three,
        /// and to the other header-bearing queries, for the report sections to stay consistent.
        /// </summary>
        public async Task<List<Report581DTO>> GetVendorInvoice(int jobId, int currencyId, DateTime toDate) => await _dbConnector.Db.SelectAsync<Report581DTO>(q =>
                                                                q.Select($@"Job.Id as JobId, Job.Guid as JobGuid , Job.Name as JobName, Job.Description as JobDescription,  Job.StartDate,
                                                                    ifnull(Job.CompletionPercent, 0) as CompletionPercent, Job.EstimateAtCompletionLastUpdated, Job.Notes, HoursPerDay, DaysPerWeek, DaysPerMonth,
                                                                    (Select Exchange From Currency Where {SqlSelectEchangeRatio(currencyId, toDate)}) As ExchangeRatio,
                                                                    (Select Currency.Symbol From Currency Where {SqlSelectCurrencySymbol(currencyId, toDate)}) As CurrencySymbol,
                                                                    Site.Name as CompanySite, Site.Address as CompanySiteAddress, Job.CustomerSiteAddress
                                                                    ")
                                                                .Join<Job, Site>((t, s) => t.SiteId == s.Id)
                                                                .Where<Job>(r => r.Id == jobId)
                                                                .OrderBy<Job>(r => r.Id));

        /// <summary>
        /// A further copy of the header query. Without grouping or aggregation it returns one row
        /// per Job and Site match, ordered by Job.Id, which for a single job id and a single Site
        /// per id is one row.
        /// </summary>
        public async Task<List<Report581DTO>> GetMaterials(int jobId, int currencyId, DateTime toDate) => await _dbConnector.Db.SelectAsync<Report581DTO>(q =>
                                                                q.Select($@"Job.Id as JobId, Job.Guid as JobGuid , Job.Name as JobName, Job.Description as JobDescription,  Job.StartDate,
                                                                    ifnull(Job.CompletionPercent, 0) as CompletionPercent, Job.EstimateAtCompletionLastUpdated, Job.Notes, HoursPerDay, DaysPerWeek, DaysPerMonth,
                                                                    (Select Exchange From Currency Where {SqlSelectEchangeRatio(currencyId, toDate)}) As ExchangeRatio,
                                                                    (Select Currency.Symbol From Currency Where {SqlSelectCurrencySymbol(currencyId, toDate)}) As CurrencySymbol,
                                                                    Site.Name as CompanySite, Site.Address as CompanySiteAddress, Job.CustomerSiteAddress
                                                                    ")
                                                                .Join<Job, Site>((t, s) => t.SiteId == s.Id)
                                                                .Where<Job>(r => r.Id == jobId)
                                                                .OrderBy<Job>(r => r.Id));

        /// <summary>
        /// Loads the job's adjustment detail rows that have no reservation and whose AdjustmentDate
        /// equals toDate exactly. The comparison uses the full DateTime value, so a toDate carrying
        /// a time of day matches only adjustments stamped with that same instant. Adjustments dated
        /// earlier than toDate are not included.
        /// </summary>
        public async Task<List<JobAdjustmentDetails>> GetRevenueRecognized(int jobId, DateTime toDate, int currencyId) => await _dbConnector.Db.SelectAsync<JobAdjustmentDetails>(x => x.JobId == jobId && x.ReservationId == null && x.AdjustmentDate == toDate);
        /// <summary>
        /// Returns the integer system variable identified by
        /// JobReconciliationReportShowingOpenPOsPriorToRemainingCostLogic. It is read through the
        /// configuration getter on every call rather than stored in this class.
        /// </summary>
        public int GetSysvar267() => _configFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.JobReconciliationReportShowingOpenPOsPriorToRemainingCostLogic);

        /// <summary>
        /// Returns one row per purchase-order estimate of the job and linked PO line. Each estimate
        /// must be uncommitted, or virtual and then PO-linked or unreversed. HAVING keeps every
        /// time estimate, but a fixed estimate only when its PurchaseOrderLineId is null. Quantity
        /// uses FixedPriceUnits for fixed estimates and Extent otherwise. BudgetedCost is
        /// FixedPriceUnits × UnitCost, for example 4 × 25 = 100. TotalCost falls back to Extent ×
        /// UnitCost, for example 8 × 50 = 400. InvoicedQuantity sums the summary's invoiced line
        /// quantities. InvoicedQuantityPriceConvertedSum rounds quantity × UnitPrice to two places,
        /// so 3 × 19.999 becomes 60.00. The converted columns call ConvertCurrency for the PO line
        /// at currencyId and toDate.
        /// </summary>
        public async Task<List<OpenPurchaseOrderDetailByActivityDTO>> GetOpenPOWithNoDetails(int jobId, int currencyId, DateTime toDate) => await _dbConnector.Db.SelectAsync<OpenPurchaseOrderDetailByActivityDTO>(q =>
                                                                q.Select($@"e.PurchaseOrderId as Id, e.PurchaseOrderId as EstimateId, e.JobId as JobId,
                                                                 0 as PriceQuoteLineId,0 as InvoiceLineId, 0 as InvoiceId,'' as ItemInvoiced,0 as PurchaseOrderLineId,0 as Code, e.Title as PurchaseOrderTitle,
                                                                Case When EstimateType = {(int)EstimateType.Fixed} Then Coalesce(PriceUnconstrained.FixedPriceUnits,0) Else Coalesce(e.Extent,0) End As BudgetedQuantity,
                                                                Case When {(int)EstimateType.Fixed} = ifnull(PriceUnconstrained.FixedPriceUnits ,0) And {(int)EstimateType.Time} = ifnull(e.Extent,0)
                                                                 Then 0
                                                                 When  {(int)EstimateType.Fixed} = ifnull(e.Extent,0) And {(int)EstimateType.Time} = ifnull(PriceUnconstrained.FixedPriceUnits ,0)
                                                                 Then 0
                                                                 When {(int)EstimateType.Fixed} = ifnull(e.Extent,0) And {(int)EstimateType.Time} = ifnull(e.Extent,0)
                                                                 Then 0
                                                                 When {(int)EstimateType.Fixed} = ifnull(PriceUnconstrained.FixedPriceUnits,0)
                                                                 Then Coalesce(PriceUnconstrained.UnitCost,0)
                                                                 When EstimateType = {(int)EstimateType.Fixed} Then Coalesce(PriceUnconstrained.FixedPriceUnits,0)
                                                                 When EstimateType = {(int)EstimateType.Time} And e.Extent = 0 Then Coalesce(PriceUnconstrained.UnitCost,0)
                                                                               Else Coalesce(e.Extent,0) * coalesce(PriceUnconstrained.UnitCost,0)
                                                                           End AS TotalCost,
                                                                          Coalesce(PriceUnconstrained.FixedPriceUnits,0) * Coalesce(PriceUnconstrained.UnitCost,0) as BudgetedCost,
                                                                          Coalesce(PriceUnconstrained.UnitPrice,0) As BudgetedSellingPrice,
                                                                          Case When EstimateType = {(int)EstimateType.Fixed} Then Coalesce(PriceUnconstrained.FixedPriceUnits,0)
                                                                              Else Coalesce(e.Extent,0) End As Quantity,
                                                                          Coalesce(sum(per.PurchaseOrderLineInvoiceQuantity),0) As InvoicedQuantity,
                                                                          Coalesce(Sum(per.PurchaseOrderLineInvoiceQuantity), 0) * Coalesce(PriceUnconstrained.UnitCost, 0) As UnitCosttConvertedSum,
                                                                          (SELECT Result FROM ConvertCurrency('purchase_order_lines',  {currencyId} , '{toDate}', per.PurchaseOrderLineId )) AS UnitCosttConverted,
                                                                          (SELECT Result FROM ConvertCurrency('purchase_order_lines',  {currencyId} , '{toDate}', per.PurchaseOrderLineId )) AS InvoicedCost,
                                                                          (CASE 
                                                                          WHEN e.PurchaseOrderId < 0 THEN 0
                                                                          ELSE 
                                                                          COALESCE(ROUND(per.PurchaseOrderLineInvoiceQuantity * PriceUnconstrained.UnitPrice,2),0) 
                                                                          END)   AS  InvoicedQuantityPriceConvertedSum,
                                                                          (SELECT Result FROM ConvertCurrency('purchase_order_lines',  {currencyId} , '{toDate}', per.PurchaseOrderLineId )) AS InvoicedPrice,
                                                                          Cast(0 As INTEGER) As omitRow,0 AS IsTimeEntry, 0 as InvoiceStatus,  
                            CASE WHEN EstimateType = {(int)EstimateType.Fixed} Then 0 ELSE 1 END IsUnitTimePOTypeAndAtleastOnePOLineIdAssociated,
                            0 as IsPurchaseNotToBeInvoiced, 0 as PurchaseOrderStatus, 0 as IsPurchaseOrder, 0 as UnitCost,ed.LastUpdated as LastUpdated,0 as ResourceId,CAST(0 AS bool) as HasAnyDetail
                                                                                                ")
                                            .LeftJoin<Estimate, Job>((e, bj) => e.JobId == bj.Id)
                                            .LeftJoin<Estimate, PurchaseOrderEntity>((e, r) => e.PurchaseOrderId == r.Id)
                                            .Join<Estimate, PurchaseOrderEntitySummary>((e, per) => e.PurchaseOrderId == per.Id, onlyJoinIfUsed: true, type: SqlJoinType.LEFT)
                                            .LeftJoin<Estimate, Estimate_PurchaseOrderLines>((e, epr) => e.Id == epr.EstimateId)
                                            .LeftJoin<Estimate, PriceUnconstrained>((e, epr) => e.Id == epr.EstimateId)
                                            .LeftJoin<Estimate, ExpectedDemandUnconstrained>((e, epr) => e.Id == epr.EstimateId)
                                            .LeftJoin<Estimate,Estimate_Details>((e,ed)=>e.Id==ed.EstimateId)
                                            .Where<Estimate>(r => r.JobId == jobId && r.PurchaseOrderId > 0 && (r.RevenueCommitmentLineId == null && r.PurchaseOrderId > 0 || r.Virtual == true &&
                                                (r.PurchaseOrderId != null || r.Reversed == false)))
                                            .GroupBy<Estimate, Estimate_PurchaseOrderLines, PriceUnconstrained>((r, epr, PriceUnconstrained) => new
                                            {
                                                r.Id,
                                                r.EstimateType,
                                                r.Extent,
                                                r.PurchaseOrderId,
                                                r.JobId,
                                                r.ActivityId,
                                                r.ResourceId,
                                                r.RevenueCommitmentLineId,
                                                r.Virtual,
                                                r.PriceQuoteLineId,
                                                r.FinanceInvoiceLineId,
                                                r.Title,
                                                PurchaseOrderLineId = epr.PurchaseOrderLineId,
                                                UnitPrice = PriceUnconstrained.UnitPrice,
                                                PriceUnconstrainedFixedPriceUnits = PriceUnconstrained.FixedPriceUnits,
                                                PriceUnconstrainedUnitCost = PriceUnconstrained.UnitCost
                                            })
                                            .Having<Estimate>(e => e.EstimateType == EstimateType.Fixed && e.PurchaseOrderLineId == null || e.EstimateType == EstimateType.Time)
                                            .OrderBy<Estimate>(r => r.Id));

        /// <summary>
        /// Variant of GetOpenPOWithNoDetails limited to estimates with no price quote line. It
        /// reports the estimate's PO line id as both PurchaseOrderLineId and Code. It computes
        /// InvoicedQuantityPriceConvertedSum as the summed invoiced quantity times UnitCost, with
        /// no rounding, so quantities 2 and 3 at cost 10 give 50. It adds ed.LastUpdated to the
        /// grouping, so each distinct detail timestamp forms its own row. The Where and Having
        /// conditions otherwise match GetOpenPOWithNoDetails, so its rows overlap that list for
        /// estimates without a price quote link.
        /// </summary>
        public async Task<List<OpenPurchaseOrderDetailByActivityDTO>> GetOpenPODetailWithNoPriceQuoteLink(int jobId, int currencyId, DateTime toDate) => await _dbConnector.Db.SelectAsync<OpenPurchaseOrderDetailByActivityDTO>(q =>
                                                                q.Select($@"e.PurchaseOrderId as Id, e.PurchaseOrderId as EstimateId, e.JobId as JobId,
                                                                 0 as PriceQuoteLineId,0 as InvoiceLineId, 0 as InvoiceId,'' as ItemInvoiced,epr.PurchaseOrderLineId as PurchaseOrderLineId, epr.PurchaseOrderLineId as Code, e.Title as PurchaseOrderTitle,
                                                                Case When EstimateType = {(int)EstimateType.Fixed} Then Coalesce(PriceUnconstrained.FixedPriceUnits,0) Else Coalesce(e.Extent,0) End As BudgetedQuantity,
                                                                Case When {(int)EstimateType.Fixed} = ifnull(PriceUnconstrained.FixedPriceUnits ,0) And {(int)EstimateType.Time} = ifnull(e.Extent,0)
                                                                 Then 0
                                                                 When  {(int)EstimateType.Fixed} = ifnull(e.Extent,0) And {(int)EstimateType.Time} = ifnull(PriceUnconstrained.FixedPriceUnits ,0)
                                                                 Then 0
                                                                 When {(int)EstimateType.Fixed} = ifnull(e.Extent,0) And {(int)EstimateType.Time} = ifnull(e.Extent,0)
                                                                 Then 0
                                                                 When {(int)EstimateType.Fixed} = ifnull(PriceUnconstrained.FixedPriceUnits,0)
                                                                 Then Coalesce(PriceUnconstrained.UnitCost,0)
                                                                 When EstimateType = {(int)EstimateType.Fixed} Then Coalesce(PriceUnconstrained.FixedPriceUnits,0)
                                                                 When EstimateType = {(int)EstimateType.Time} And e.Extent = 0 Then Coalesce(PriceUnconstrained.UnitCost,0)
                                                                               Else Coalesce(e.Extent,0) * coalesce(PriceUnconstrained.UnitCost,0)
                                                                           End AS TotalCost,
                                                                          Coalesce(PriceUnconstrained.FixedPriceUnits,0) * Coalesce(PriceUnconstrained.UnitCost,0) as BudgetedCost,
                                                                          Coalesce(PriceUnconstrained.UnitPrice,0) As BudgetedSellingPrice,
                                                                          Case When EstimateType = {(int)EstimateType.Fixed} Then Coalesce(PriceUnconstrained.FixedPriceUnits,0)
                                                                              Else Coalesce(e.Extent,0) END As Quantity,
                                                                          Coalesce(sum(per.PurchaseOrderLineInvoiceQuantity),0) As InvoicedQuantity,
                                                                          Coalesce(Coalesce(sum(per.PurchaseOrderLineInvoiceQuantity),0) * Coalesce(PriceUnconstrained.UnitCost,0),0) As UnitCosttConvertedSum,
                                                                          (SELECT Result FROM ConvertCurrency('purchase_order_lines',  {currencyId} , '{toDate}', per.PurchaseOrderLineId )) AS UnitCosttConverted,
                                                                          (SELECT Result FROM ConvertCurrency('purchase_order_lines',  {currencyId} , '{toDate}', per.PurchaseOrderLineId )) AS InvoicedCost,
                                                                          Coalesce(sum(Coalesce(per.PurchaseOrderLineInvoiceQuantity,0) ) * Coalesce(PriceUnconstrained.UnitCost,0),0) AS  InvoicedQuantityPriceConvertedSum,
                                                                          (SELECT Result FROM ConvertCurrency('purchase_order_lines',  {currencyId} , '{toDate}', per.PurchaseOrderLineId )) AS InvoicedPrice,
                                                                          Cast(0 As INTEGER) As omitRow,0 AS IsTimeEntry, 0 as InvoiceStatus,  
                            CASE WHEN EstimateType = {(int)EstimateType.Fixed} Then 0 ELSE 1 END IsUnitTimePOTypeAndAtleastOnePOLineIdAssociated,
                            0 as IsPurchaseNotToBeInvoiced, 0 as PurchaseOrderStatus, 0 as IsPurchaseOrder, 0 as UnitCost,ed.LastUpdated as LastUpdated,0 as ResourceId,CAST(0 AS bool) as HasAnyDetail
                                                                ")
                                            .LeftJoin<Estimate, Job>((e, bj) => e.JobId == bj.Id)
                                            .LeftJoin<Estimate, PurchaseOrderEntity>((e, r) => e.PurchaseOrderId == r.Id)
                                            .Join<Estimate, PurchaseOrderEntitySummary>((e, per) => e.PurchaseOrderId == per.Id, onlyJoinIfUsed: true, type: SqlJoinType.LEFT)
                                            .LeftJoin<Estimate, Estimate_PurchaseOrderLines>((e, epr) => e.Id == epr.EstimateId)
                                            .LeftJoin<Estimate, PriceUnconstrained>((e, epr) => e.Id == epr.EstimateId)
                                            .LeftJoin<Estimate, ExpectedDemandUnconstrained>((e, epr) => e.Id == epr.EstimateId)
                                            .LeftJoin<Estimate,Estimate_Details>((e,ed)=>e.Id==ed.EstimateId)
                                            .Where<Estimate>(r => r.JobId == jobId && r.PurchaseOrderId > 0 && (r.RevenueCommitmentLineId == null && r.PurchaseOrderId > 0 || r.Virtual == true &&
                                                (r.PurchaseOrderId != null || r.Reversed == false)) && r.PriceQuoteLineId == null)
                                            .GroupBy<Estimate, Estimate_PurchaseOrderLines, PriceUnconstrained, Estimate_Details>((r, epr, PriceUnconstrained, ed) => new
                                            {
                                                r.Id,
                                                r.EstimateType,
                                                r.Extent,
                                                r.PurchaseOrderId,
                                                r.JobId,
                                                r.ActivityId,
                                                r.ResourceId,
                                                r.RevenueCommitmentLineId,
                                                r.Virtual,
                                                r.PriceQuoteLineId,
                                                r.FinanceInvoiceLineId,
                                                r.Title,
                                                PurchaseOrderLineId = epr.PurchaseOrderLineId,
                                                UnitPrice = PriceUnconstrained.UnitPrice,
                                                PriceUnconstrainedFixedPriceUnits = PriceUnconstrained.FixedPriceUnits,
                                                PriceUnconstrainedUnitCost = PriceUnconstrained.UnitCost,
                                                ed.LastUpdated
                                            })
                                            .Having<Estimate>(e => e.EstimateType == EstimateType.Fixed && e.PurchaseOrderLineId == null || e.EstimateType == EstimateType.Time)
                                            .OrderBy<Estimate>(r => r.Id));

        /// <summary>
        /// Mirror of GetOpenPODetailWithNoPriceQuoteLink for estimates that do carry a price quote
        /// line, which it returns as PriceQuoteLineId. Under this filter the Coalesce to 0 never
        /// fires, but it keeps the column from being null. Together the two methods split the open
        /// purchase-order estimates by whether PriceQuoteLineId is set, using identical quantity,
        /// cost and conversion formulas. A change to one of those formulas normally needs the same
        /// change in the other, or the two halves of the report will disagree.
        /// </summary>
        public async Task<List<OpenPurchaseOrderDetailByActivityDTO>> GetOpenPODetailLinkedToPriceQuote(int jobId, int currencyId, DateTime toDate) => await _dbConnector.Db.SelectAsync<OpenPurchaseOrderDetailByActivityDTO>(q =>
                                                                q.Select($@"e.PurchaseOrderId as Id, e.PurchaseOrderId as EstimateId, e.JobId as JobId,
                                                                Coalesce(e.PriceQuoteLineId,0) as PriceQuoteLineId,0 as InvoiceLineId, 0 as InvoiceId,'' as ItemInvoiced,epr.PurchaseOrderLineId as PurchaseOrderLineId, epr.PurchaseOrderLineId as Code, e.Title as PurchaseOrderTitle,
                                                                Case When EstimateType = {(int)EstimateType.Fixed} Then Coalesce(PriceUnconstrained.FixedPriceUnits,0) Else Coalesce(e.Extent,0) End As BudgetedQuantity,
                                                                Case When {(int)EstimateType.Fixed} = ifnull(PriceUnconstrained.FixedPriceUnits ,0) And {(int)EstimateType.Time} = ifnull(e.Extent,0)
                                                                 Then 0
                                                                 When  {(int)EstimateType.Fixed} = ifnull(e.Extent,0) And {(int)EstimateType.Time} = ifnull(PriceUnconstrained.FixedPriceUnits ,0)
                                                                 Then 0
                                                                 When {(int)EstimateType.Fixed} = ifnull(e.Extent,0) And {(int)EstimateType.Time} = ifnull(e.Extent,0)
                                                                 Then 0
                                                                 When {(int)EstimateType.Fixed} = ifnull(PriceUnconstrained.FixedPriceUnits,0)
                                                                 Then Coalesce(PriceUnconstrained.UnitCost,0)
                                                                 When EstimateType = {(int)EstimateType.Fixed} Then Coalesce(PriceUnconstrained.FixedPriceUnits,0)
                                                                 When EstimateType = {(int)EstimateType.Time} And e.Extent = 0 Then Coalesce(PriceUnconstrained.UnitCost,0)
                                                                               Else Coalesce(e.Extent,0) * coalesce(PriceUnconstrained.UnitCost,0)
                                                                           End AS TotalCost,
                                                                          Coalesce(PriceUnconstrained.FixedPriceUnits,0) * Coalesce(PriceUnconstrained.UnitCost,0) as BudgetedCost,
                                                                          Coalesce(PriceUnconstrained.UnitPrice,0) As BudgetedSellingPrice,
                                                                          Case When EstimateType = {(int)EstimateType.Fixed} Then Coalesce(PriceUnconstrained.FixedPriceUnits,0)
                                                                              Else Coalesce(e.Extent,0) END As Quantity,
                                                                          Coalesce(sum(per.PurchaseOrderLineInvoiceQuantity),0) As InvoicedQuantity,
                                                                           Coalesce(Coalesce(sum(per.PurchaseOrderLineInvoiceQuantity),0) * Coalesce(PriceUnconstrained.UnitCost,0),0) As UnitCosttConvertedSum,
                                                                          (SELECT Result FROM ConvertCurrency('purchase_order_lines',  {currencyId} , '{toDate}', per.PurchaseOrderLineId )) AS UnitCosttConverted,
                                                                          (SELECT Result FROM ConvertCurrency('purchase_order_lines',  {currencyId} , '{toDate}', per.PurchaseOrderLineId )) AS InvoicedCost,
                                                                          Coalesce(sum(Coalesce(per.PurchaseOrderLineInvoiceQuantity,0) ) * Coalesce(PriceUnconstrained.UnitCost,0),0) AS  InvoicedQuantityPriceConvertedSum,
                                                                          (SELECT Result FROM ConvertCurrency('purchase_order_lines',  {currencyId} , '{toDate}', per.PurchaseOrderLineId )) AS InvoicedPrice,
                                                                          Cast(0 As INTEGER) As omitRow,0 AS IsTimeEntry, 0 as InvoiceStatus,  
                            CASE WHEN EstimateType = {(int)EstimateType.Fixed} Then 0 ELSE 1 END IsUnitTimePOTypeAndAtleastOnePOLineIdAssociated,
                            0 as IsPurchaseNotToBeInvoiced, 0 as PurchaseOrderStatus, 0 as IsPurchaseOrder, 0 as UnitCost,ed.LastUpdated as LastUpdated,0 as ResourceId,CAST(0 AS bool) as HasAnyDetail
                                                                ")
                                            .LeftJoin<Estimate, Job>((e, bj) => e.JobId == bj.Id)
                                            .LeftJoin<Estimate, PurchaseOrderEntity>((e, r) => e.PurchaseOrderId == r.Id)
                                            .Join<Estimate, PurchaseOrderEntitySummary>((e, per) => e.PurchaseOrderId == per.Id, onlyJoinIfUsed: true, type: SqlJoinType.LEFT)
                                            .LeftJoin<Estimate, Estimate_PurchaseOrderLines>((e, epr) => e.Id == epr.EstimateId)
                                            .LeftJoin<Estimate, PriceUnconstrained>((e, epr) => e.Id == epr.EstimateId)
                                            .LeftJoin<Estimate, ExpectedDemandUnconstrained>((e, epr) => e.Id == epr.EstimateId)
                                            .LeftJoin<Estimate,Estimate_Details>((e,ed)=>e.Id==ed.EstimateId)
                                            .Where<Estimate>(r => r.JobId == jobId && r.PurchaseOrderId > 0 && (r.RevenueCommitmentLineId == null && r.PurchaseOrderId > 0 || r.Virtual == true &&
                                                (r.PurchaseOrderId != null || r.Reversed == false)) && r.PriceQuoteLineId != null)
                                            .GroupBy<Estimate, Estimate_PurchaseOrderLines, PriceUnconstrained, Estimate_Details>((r, epr, PriceUnconstrained, ed) => new
                                            {
                                                r.Id,
                                                r.EstimateType,
                                                r.Extent,
                                                r.PurchaseOrderId,
                                                r.JobId,
                                                r.ActivityId,
                                                r.ResourceId,
                                                r.RevenueCommitmentLineId,
                                                r.Virtual,
                                                r.PriceQuoteLineId,
                                                r.FinanceInvoiceLineId,
                                                r.Title,
                                                PurchaseOrderLineId = epr.PurchaseOrderLineId,
                                                UnitPrice = PriceUnconstrained.UnitPrice,
                                                PriceUnconstrainedFixedPriceUnits = PriceUnconstrained.FixedPriceUnits,
                                                PriceUnconstrainedUnitCost = PriceUnconstrained.UnitCost,
                                                ed.LastUpdated
                                            })
                                            .Having<Estimate>(e => e.EstimateType == EstimateType.Fixed && e.PurchaseOrderLineId == null || e.EstimateType == EstimateType.Time)
                                            .OrderBy<Estimate>(r => r.Id));

        /// <summary>
        /// Uses the same open purchase-order estimates and formulas as
        /// GetOpenPODetailLinkedToPriceQuote, but without the price quote filter. Its joins extend
        /// from the PO summary to PurchaseOrderInvoice and then through the creditor application
        /// tables to the invoice summary. The grouping adds PurchaseOrderInvoice.Id. An estimate
        /// line whose purchase order has three invoices therefore yields three rows, and a purchase
        /// order with no invoice yields one row in which that invoice id is null. Placeholder
        /// columns match the other open-PO queries, so the results can be concatenated into one DTO
        /// list.
        /// </summary>
        public async Task<List<OpenPurchaseOrderDetailByActivityDTO>> GetOpenPODetailLinkedToCreditorInvoice(int jobId, int currencyId, DateTime toDate) => await _dbConnector.Db.SelectAsync<OpenPurchaseOrderDetailByActivityDTO>(q =>
                                                                q.Select($@"e.PurchaseOrderId as Id, e.PurchaseOrderId as EstimateId, e.JobId as JobId,
                                                                Coalesce(e.PriceQuoteLineId,0) as PriceQuoteLineId,0 as InvoiceLineId, pii.Id as InvoiceId,'' as ItemInvoiced,epr.PurchaseOrderLineId as PurchaseOrderLineId, epr.PurchaseOrderLineId as Code, e.Title as PurchaseOrderTitle,
                                                                Case When EstimateType = {(int)EstimateType.Fixed} Then Coalesce(PriceUnconstrained.FixedPriceUnits,0) Else Coalesce(e.Extent,0) End As BudgetedQuantity,
                                                                Case When {(int)EstimateType.Fixed} = ifnull(PriceUnconstrained.FixedPriceUnits ,0) And {(int)EstimateType.Time} = ifnull(e.Extent,0)
                                                                 Then 0
                                                                 When  {(int)EstimateType.Fixed} = ifnull(e.Extent,0) And {(int)EstimateType.Time} = ifnull(PriceUnconstrained.FixedPriceUnits ,0)
                                                                 Then 0
                                                                 When {(int)EstimateType.Fixed} = ifnull(e.Extent,0) And {(int)EstimateType.Time} = ifnull(e.Extent,0)
                                                                 Then 0
                                                                 When {(int)EstimateType.Fixed} = ifnull(PriceUnconstrained.FixedPriceUnits,0)
                                                                 Then Coalesce(PriceUnconstrained.UnitCost,0)
                                                                 When EstimateType = {(int)EstimateType.Fixed} Then Coalesce(PriceUnconstrained.FixedPriceUnits,0)
                                                                 When EstimateType = {(int)EstimateType.Time} And e.Extent = 0 Then Coalesce(PriceUnconstrained.UnitCost,0)
                                                                               Else Coalesce(e.Extent,0) * coalesce(PriceUnconstrained.UnitCost,0)
                                                                           End AS TotalCost,
                                                                          Coalesce(PriceUnconstrained.FixedPriceUnits,0) * Coalesce(PriceUnconstrained.UnitCost,0) as BudgetedCost,
                                                                          Coalesce(PriceUnconstrained.UnitPrice,0) As BudgetedSellingPrice,
                                                                          Case When EstimateType = {(int)EstimateType.Fixed} Then Coalesce(PriceUnconstrained.FixedPriceUnits,0)
                                                                              Else Coalesce(e.Extent,0) End As Quantity,
                                                                          Coalesce(sum(per.PurchaseOrderLineInvoiceQuantity),0) As InvoicedQuantity,
                                                                           Coalesce(Coalesce(sum(per.PurchaseOrderLineInvoiceQuantity),0) * Coalesce(PriceUnconstrained.UnitCost,0),0) As UnitCosttConvertedSum,
                                                                          (SELECT Result FROM ConvertCurrency('purchase_order_lines',  {currencyId} , '{toDate}', per.PurchaseOrderLineId )) AS UnitCosttConverted,
                                                                          (SELECT Result FROM ConvertCurrency('purchase_order_lines',  {currencyId} , '{toDate}', per.PurchaseOrderLineId )) AS InvoicedCost,
                                                                          Coalesce(sum(Coalesce(per.PurchaseOrderLineInvoiceQuantity,0) ) * Coalesce(PriceUnconstrained.UnitCost,0),0) AS  InvoicedQuantityPriceConvertedSum,
                                                                          (SELECT Result FROM ConvertCurrency('purchase_order_lines',  {currencyId} , '{toDate}', per.PurchaseOrderLineId )) AS InvoicedPrice,
                                                                          Cast(0 As INTEGER) As omitRow,0 AS IsTimeEntry,
                          0 as InvoiceStatus,
                           CASE WHEN EstimateType = {(int)EstimateType.Fixed} Then 0 ELSE 1 END IsUnitTimePOTypeAndAtleastOnePOLineIdAssociated,
                           0 as IsPurchaseNotToBeInvoiced, 0 as PurchaseOrderStatus, 0 as IsPurchaseOrder, 0 as UnitCost, ed.LastUpdated as LastUpdated,
                            0 as ResourceId,CAST(0 AS bool) as HasAnyDetail
                                                                ")
                                            .LeftJoin<Estimate, Job>((e, bj) => e.JobId == bj.Id)
                                            .LeftJoin<Estimate, PurchaseOrderEntity>((e, r) => e.PurchaseOrderId == r.Id)
                                            .Join<Estimate, PurchaseOrderEntitySummary>((e, per) => e.PurchaseOrderId == per.Id, onlyJoinIfUsed: true, type: SqlJoinType.LEFT)
                                            .LeftJoin<Estimate, Estimate_PurchaseOrderLines>((e, epr) => e.Id == epr.EstimateId)
                                            .LeftJoin<Estimate, PriceUnconstrained>((e, epr) => e.Id == epr.EstimateId)
                                            .LeftJoin<Estimate, ExpectedDemandUnconstrained>((e, epr) => e.Id == epr.EstimateId)
                                            .LeftJoin<PurchaseOrderEntitySummary, PurchaseOrderInvoice>((per, pi) => per.Id == pi.PurchaseOrderId, onlyJoinIfUsed: true, type: SqlJoinType.LEFT)
                                            .LeftJoin<PurchaseOrderInvoice, ApplicationPurchaseOrderInvoiceForCreditor>((p, pi) => p.Id == pi.PurchaseOrderInvoiceId, onlyJoinIfUsed: true, type: SqlJoinType.LEFT)
                                            .LeftJoin<ApplicationPurchaseOrderInvoiceForCreditor, ApplicationPurchaseOrderInvoice>((p, pi) => p.ApplicationPurchaseOrderInvoiceId == pi.Id, onlyJoinIfUsed: true, type: SqlJoinType.LEFT)
                                            .LeftJoin<ApplicationPurchaseOrderInvoice, PurchaseOrderInvoiceSummary>((p, pi) => p.Id == pi.Id, onlyJoinIfUsed: true, type: SqlJoinType.LEFT)
                                            .LeftJoin<Estimate,Estimate_Details>((e,ed)=>e.Id==ed.EstimateId)
                                            .Where<Estimate>(r => r.JobId == jobId && r.PurchaseOrderId > 0 && (r.RevenueCommitmentLineId == null && r.PurchaseOrderId > 0 || r.Virtual == true &&
                                                (r.PurchaseOrderId != null || r.Reversed == false)))
                                            .GroupBy<Estimate, Estimate_PurchaseOrderLines, PriceUnconstrained, PurchaseOrderInvoice, Estimate_Details>((r, epr, PriceUnconstrained, pi, ed) => new
                                            {
                                                r.Id,
                                                r.EstimateType,
                                                r.Extent,
                                                r.PurchaseOrderId,
                                                r.JobId,
                                                r.ActivityId,
                                                r.ResourceId,
                                                r.RevenueCommitmentLineId,
                                                r.Virtual,
                                                r.PriceQuoteLineId,
                                                r.FinanceInvoiceLineId,
                                                r.Title,
                                                PurchaseOrderLineId = epr.PurchaseOrderLineId,
                                                UnitPrice = PriceUnconstrained.UnitPrice,
                                                PriceUnconstrainedFixedPriceUnits = PriceUnconstrained.FixedPriceUnits,
                                                PriceUnconstrainedUnitCost = PriceUnconstrained.UnitCost,
                                                INvoiceId = pi.Id,
                                                ed.LastUpdated
                                            })
                                            .Having<Estimate>(e => e.EstimateType == EstimateType.Fixed && e.PurchaseOrderLineId == null || e.EstimateType == EstimateType.Time)
                                            .OrderBy<Estimate>(r => r.Id));

        /// <summary>
        /// Maps FinancialPartner ids to names for the given set. An id with no matching partner is
        /// simply absent from the dictionary, so callers should look names up with TryGetValue or
        /// ContainsKey rather than the indexer.
        /// </summary>
        public async Task<Dictionary<int, string>> GetSupplierNames(HashSet<int> vendorResourceIds)
        {
            // The query starts from FinancialPartner, so the ids passed in are matched against
            // partner ids.
            var query = _dbConnector.Db.From<FinancialPartner>();
            // Restricts the query to the ids in vendorResourceIds through the WBIn extension,
            // where GetActivityTexts uses a Contains expression for the same purpose.
            query.WBIn(r => r.Id, vendorResourceIds);
            // Selecting exactly Id and then Name matters here, because DictionaryAsync takes the
            // first selected column as the key and the second as the value.
            query.Select(r => new { r.Id, r.Name });
            // The dictionary is built by OrmLite directly from the two columns, without
            // materialising FinancialPartner objects as GetCreditorNames does.
            return await _dbConnector.Db.DictionaryAsync<int, string>(query);
        }

        /// <summary>
        /// One row per sales invoice of the job. Credited and PrintedReference are read
        /// unqualified from the invoice source, so a column with the same name added to Job or Site
        /// would make the SQL ambiguous.
        /// </summary>
        public async Task<List<JobReconciliationSalesInvoiceDTO>> GetSalesInvoicing(int jobId, int currencyId, DateTime toDate) => await _dbConnector.Db.SelectAsync<JobReconciliationSalesInvoiceDTO>(q =>
                                                                q.Select($@"Job.Id as JobId, Job.Guid as JobGuid , Job.Name as JobName, Job.Description as JobDescription,  Job.StartDate,
                                                                    ifnull(Job.CompletionPercent, 0) as CompletionPercent, Job.EstimateAtCompletionLastUpdated, Job.Notes, HoursPerDay, DaysPerWeek, DaysPerMonth,
                                                                    (Select Exchange From Currency Where {SqlSelectEchangeRatio(currencyId, toDate)}) As ExchangeRatio,
                                                                    (Select Currency.Symbol From Currency Where {SqlSelectCurrencySymbol(currencyId, toDate)}) As CurrencySymbol,
                                                                    Site.Name as CompanySite, Site.Address as CompanySiteAddress, Job.CustomerSiteAddress,
                                                                    Credited, {q.Table<JobReconciliationSalesInvoiceDTO>()}.Id as SalesInvoiceId, PrintedReference
                                                                    ")
                                                                .Join<Job, JobReconciliationSalesInvoiceDTO>((t, r) => t.Id == r.JobId)
                                                                .Join<JobReconciliationSalesInvoiceDTO, Site>((a, b) => a.SiteId == b.Id)
                                                                .Where<Job>(r => r.Id == jobId));
        public async Task<List<Report584DTO>> GetVendorInvoiceNotOnPurchaseOrders(int jobId, int currencyId, DateTime toDate) => await _dbConnector.Db.SelectAsync<Report584DTO>($@"Select
                               Estimate.Id as Id,
                                Estimate.Id as EstimateId,
                                Estimate.JobId as JobId,
                                Case When Estimate.EstimateType = {(int)EstimateType.Fixed} Then 0 Else Estimate.Extent End AS TotalQuantity,
                                Case When Estimate.EstimateType = {(int)EstimateType.Fixed} Then 0 Else 1 End AS omitRow,
                               IFNULL((SELECT Result FROM ConvertCurrency('price_revenue_estimates', @currencyId, @toDate, Estimate.Id)), 0) As BudgetedSalePrice,
                                Case When Estimate.EstimateType = {(int)EstimateType.Fixed} Then Ifnull(PriceUnconstrained.UnitCost,0) ELSE 1 END As TotalCost,
                                ED.FinalizedDate As FinalisedDate,
                                ED.LastUpdated,
                                1 as ResourceId,
                                ED.Title As PurchaseOrderTitle,
                                Estimate.Id as InvoiceId,
                                0 As PriceQuoteLineId,
                                Estimate.Title As ItemInvoiced,
                                0 As InvoiceLineId,
                                0 As PurchaseOrderLineId,
                                Estimate.Id as Code,
                                Estimate.JobId as JobId,
                                '1 Vendor Invoice Lines With No Purchase Order Line Id' As Resource,
                                1 As TotalQuantity,
                                Ifnull(PriceUnconstrained.UnitCost,0) As BudgetedPrice,
                                Estimate.VendorInvoiceNet As InvoiceValue,              
                                Case When Estimate.VendorInvoiceNet = 0 Then 0 Else Ifnull(Estimate.VendorInvoiceNet,0) / Case When EstimateType = {(int)EstimateType.Fixed} Then 0 Else Estimate.Extent End end As Price,
                                'Vendor Invoice Not On Purchase Orders' As DrillDownItem,
                                0 As CreditNoteValue,
                                Case When Estimate.EstimateType = {(int)EstimateType.Fixed} Then 0 Else 1 End AS UnitCost,
                                 IFNULL((SELECT Result FROM ConvertCurrency('price_revenue_estimates', @currencyId, @toDate, Estimate.Id)), 0) As BudgetedSales,
                                i.Id As CreditorInvoiceId, 0 as IsTimeEntry, 1 as ProgressOnDelivery, 0 as PurchaseOrderStatus, 0 as IsPurchaseOrder
                            From Estimate
                            LEFT JOIN Job ON Estimate.JobId = Job.Id
                            LEFT JOIN ExpectedDemandUnconstrained ON Estimate.Id = ExpectedDemandUnconstrained.EstimateId
                            LEFT JOIN PriceUnconstrained ON Estimate.Id = PriceUnconstrained.EstimateId
                            LEFT JOIN Estimate_Details ED ON  Estimate.Id = ED.EstimateId
                            LEFT JOIN CreditorInvoiceLine CIL ON  estimate.FinanceInvoiceLineId = CIL.Id
                            LEFT JOIN CreditorInvoice I ON CIL.CreditorInvoiceId = I.Id
                            Where Estimate.JobId = @jobId AND Estimate.PurchaseOrderId < 0 AND Estimate.ResourceId < 1 AND Estimate.RevenueCommitmentLineId IS null", new { jobId, currencyId, toDate });

        /// <summary>
        /// Performs the same partner lookup as GetSupplierNames, but it reads the rows as objects
        /// and builds the dictionary in memory.
        /// </summary>
        public async Task<Dictionary<int, string>> GetCreditorNames(HashSet<int> vendorResourceIds)
        {
            // Like the supplier lookup, this queries FinancialPartner, so the ids are treated as
            // partner ids.
            var query = _dbConnector.Db.From<FinancialPartner>();
            // The WBIn filter limits the rows to the requested ids, so the dictionary never
            // contains a partner outside the set.
            query.WBIn(r => r.Id, vendorResourceIds);
            // The select narrows the columns to Id and Name, so the other FinancialPartner
            // properties of the returned rows are not populated from the database.
            query.Select(r => new { r.Id, r.Name });
            // ToDictionary throws an ArgumentException if two returned rows share an Id. Ids
            // missing from the table are simply absent from the result.
            return (await _dbConnector.Db.WBSelectAsync(query)).ToDictionary(x => x.Id, x => x.Name);
        }

        /// <summary>
        /// Reads only the StartDate column of the requested job. ScalarAsync converts the first
        /// column of the first returned row to DateTime, so the caller gets a single value rather
        /// than a Job object.
        /// </summary>
        public async Task<DateTime> GetJobStartDate(int jobId) => await _dbConnector.Db.ScalarAsync<DateTime>(_dbConnector.Db.From<Job>().Where(r => r.Id == jobId).Select(r => r.StartDate));

        /// <summary>
        /// Returns activity texts in one language: lcid selects the language rows, and activityIds
        /// restricts which activities are included.
        /// </summary>
        public async Task<Dictionary<int, string>> GetActivityTexts(HashSet<int> activityIds, int lcid)
        {
            // Contains on the HashSet becomes an SQL IN condition over the ids, and the Lcid
            // condition is ANDed with it. Selecting Id and then Text makes Id the dictionary key.
            // An activity with no text in that language is left out rather than mapped to null or
            // to an empty string.
            var allTexts = await _dbConnector.Db.DictionaryAsync<int, string>(_dbConnector.Db.From<ActivityTexts>()
                .Where(al => activityIds.Contains(al.Id) && al.Lcid == lcid)
                .Select(al => new { al.Id, al.Text }
            ));
            // The dictionary is returned exactly as DictionaryAsync built it, with no fallback
            // language applied for missing ids.
            return allTexts;
        }
        /// <summary>
        /// Returns the integer system variable
        /// JobReconciliationReportReportOnInvalidatedCommitments, read through the configuration
        /// getter on each call.
        /// </summary>
        public int GetSysVar118() => _configFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.JobReconciliationReportReportOnInvalidatedCommitments);
        /// <summary>
        /// Returns the integer system variable
        /// JobReconciliationReportReportOnPriceQuoteLinesWithPOLinesVaryingPrices, likewise read on
        /// each call rather than held by this class.
        /// </summary>
        public int GetSysVar119() => _configFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.JobReconciliationReportReportOnPriceQuoteLinesWithPOLinesVaryingPrices);
    }
}
