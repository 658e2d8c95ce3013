/*
 * Defines the data shapes behind gross profit forecasts and maps them to database columns with
 * ServiceStack OrmLite attributes. A ProfitForecast header holds the period and the flags that
 * choose which price quotes, pipelines, customer types and budgets are included. Per-reference
 * ProfitForecastData rows point back to the header through ProfitForecastId. Monthly
 * ProfitForecastDataDetail amounts, dimension links and responsible-employee rows point at a data
 * row through ProfitForecastDataId. Classes without key attributes carry joined or aggregated
 * values for views, and some of them derive their figures in computed getters.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
// using WorkBook.Shared.Attributes; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
// using WorkBook.Shared.ServiceModel.DTO.PriceQuote; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;


namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast
{
    /// <summary>
    /// Forecast header row; every data, budget-link and finance-account row below refers to its Id.
    /// </summary>
    public class ProfitForecast
    {
        /// <summary>
        /// OrmLite maps Id to the ProfitForecastId column and lets the database assign it, so
        /// inserts leave it at 0 and read it back afterwards.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ProfitForecastId")]
        public int Id { get; set; }
        public string Title { get; set; }
        [Alias("ProfitForecastMethodId")]
        public int MethodId { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Length of the forecast in whole months, counted from StartDate's month; MonthEnd treats
        /// 0 or a negative value as 1.
        /// </summary>
        public int Months { get; set; }
        /// <summary>
        /// The first day of the forecast's first month (045's report 542 reads the forecast's period by it).
        /// </summary>
        [Ignore]
        public DateTime MonthBegin => new DateTime(StartDate.Year, StartDate.Month, 1);
        /// <summary>
        /// The last day of the forecast's last month: Months months on from MonthBegin (one month where Months is not set).
        /// </summary>
        [Ignore]
        public DateTime MonthEnd => MonthBegin.AddMonths(Math.Max(Months, 1)).AddDays(-1);
        public DateTime CreateDate { get; set; }
        public int CreateResourceId { get; set; }
        /// <summary>
        /// Stored in the FinYearStartDate column; null means no financial year start is recorded.
        /// </summary>
        [Alias("FinYearStartDate")]
        public DateTime? FinanceYearStartDate { get; set; }
        public bool OnlyActual { get; set; }
        public int ApprovalStatus { get; set; }
        public bool IncludePriceQuoteStat10 { get; set; }
        public bool IncludePriceQuoteStat20 { get; set; }
        public bool IncludePriceQuoteStat40 { get; set; }
        public bool IncludePriceQuoteStat50 { get; set; }
        public bool IncludePipelineStage0 { get; set; }
        public bool IncludePipelineStage1 { get; set; }
        public bool IncludePipelineStage2 { get; set; }
        public bool IncludePipelineStage3 { get; set; }
        public bool IncludePipelineStage4 { get; set; }
        public bool IncludePipelineStage5 { get; set; }
        /// <summary>
        /// Enum-typed setting paired with PriceQuoteForecastMethodTimeAndMaterial below; both use
        /// the same ProfitForecastMethodPriceQuote type.
        /// </summary>
        public ProfitForecastMethodPriceQuote PricequoteForecastMethod { get; set; }
        /// <summary>
        /// Plain int, unlike the price quote method enums, and spelled as it stands.
        /// </summary>
        public int PiplineForecastMethod { get; set; }
        public bool IncludeBudget { get; set; }
        public bool IncludeCustomerType1 { get; set; }
        public bool IncludeCustomerType2 { get; set; }
        public bool IncludeCustomerType3 { get; set; }
        public bool IncludeCustomerType4 { get; set; }
        public bool IncludeCustomerType5 { get; set; }
        public bool IncludeCustomerType6 { get; set; }
        public bool IncludeJobOnHold { get; set; }
        /// <summary>
        /// Limitation pair of the same enum type; ProfitForecastDataVirtualization copies both so
        /// each data row carries the header's limits.
        /// </summary>
        public ProfitForecastPriceQuoteLimitation PriceQuoteLimitations { get; set; }
        public ProfitForecastPriceQuoteLimitation PriceQuoteLimitationsTimeAndMaterial { get; set; }
        public bool UseProbabilityOnPriceQuotes { get; set; }
        public bool UseProbabilityOnPipeline { get; set; }
        public int? CurrencyId { get; set; }
        public string Companies { get; set; }
        public ProfitForecastMethodPriceQuote PriceQuoteForecastMethodTimeAndMaterial { get; set; }
        public bool Active { get; set; }
        public bool Publish { get; set; }
        public ProfitForecastNetOrGross NetOrGross { get; set; }
        public bool ExcludeNonBillableJobs { get; set; }
    }

    /// <summary>
    /// Link row joining a forecast to a finance budget; the Route makes it the body of a PUT to the
    /// budget path, and both ids are nullable, so a link may lack either side.
    /// </summary>
    [Route("/finance/profitforecast/budget", Verbs = "PUT", Summary = @"Create a new profit forecast budget")]
    public class ProfitForecastBudget
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(ProfitForecast), "Id")]
        public int? ProfitForecastId { get; set; }
        /// <summary>
        /// The property name differs from the FinBudgetId column; renaming it without the Alias
        /// would break the mapping.
        /// </summary>
        [Alias("FinBudgetId")]
        [ForeignKeyInformation(typeof(FinanceBudget), "Id")]
        public int? FinanceBudgetId { get; set; }
    }
    /// <summary>
    /// Create a composite view of budgets of a given month and year, accross multiple companies
    /// </summary>
    public class ProfitForecastBudgetVisualization
    {
        /// <summary>
        /// No key attributes: the row is filled from a read, and CompanyId lets one budget appear
        /// once per company.
        /// </summary>
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(ProfitForecast), "Id")]
        public int? ProfitForecastId { get; set; }
        [ForeignKeyInformation(typeof(FinanceBudget), "Id")]
        public int? FinanceBudgetId { get; set; }
        public string Title { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// One row per referenced item in a forecast, identified by the ReferenceTypeId and ReferenceId
    /// pair; detail, dimension and responsible-employee rows hang off its Id.
    /// </summary>
    public class ProfitForecastData
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// The column is spelled ProfitForeCastId, so the Alias must stay even though the property
        /// uses the usual casing.
        /// </summary>
        [Alias("ProfitForeCastId")]
        [ForeignKeyInformation(typeof(ProfitForecast), "Id")]
        public int ProfitForecastId { get; set; }
        public int ReferenceTypeId { get; set; }
        public int ReferenceId { get; set; }
        [Alias("DescriptionNo")]
        public string DescriptionNumber { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Spelled as it stands and without a foreign key attribute, unlike FinanceBudgetId on the
        /// link rows.
        /// </summary>
        public int? FinansBudgetId { get; set; }
        public bool ManuelEdited { get; set; }
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int? JobId { get; set; }
        /// <summary>
        /// Stored in the PQNR column; it is the divisor of EACPercentage below.
        /// </summary>
        [Alias("PQNR")]
        public decimal? PriceQuoteNetOrGrossRevenue { get; set; }
        public decimal? RemainingAmount { get; set; }
        [Alias("PrevActuals")]
        public decimal? PreviousActuals { get; set; } // Fakturert kostnad i perioden fom anskaffelse til fom startdato PF
        [Alias("YTDActuals")]
        public decimal? YearToDateActuals { get; set; } // Sum forbruk YTD


        /// <summary>
        /// Share of PlanAmount still remaining, rounded to 9 decimals with .NET's default banker's
        /// rounding. Null counts as 0, and either side being 0 gives null rather than 0 or a
        /// divide-by-zero. Remaining 250 of Plan 1000 gives 0.25; 1 of 3 gives 0.333333333.
        /// </summary>
        public decimal? Proportional => (PlanAmount.GetValueOrDefault() != 0 && RemainingAmount.GetValueOrDefault() != 0)
            ? Math.Round((RemainingAmount ?? 0) / (PlanAmount ?? 0), 9)
            : null;

        /// <summary>
        /// Divisor of Proportional; a zero or missing plan turns that getter to null.
        /// </summary>
        public decimal? PlanAmount { get; set; }
        public decimal? RemainingFollowingYears { get; set; }
        public decimal? EditableAmount { get; set; }
        public decimal? HoursTotalSale { get; set; }
        public decimal? EAC { get; set; }

        /// <summary>
        /// A null revenue passes the != 0 test under lifted comparison but the division then yields
        /// null; a zero revenue yields null directly. EAC 600 on revenue 800 gives 0.75.
        /// </summary>
        public decimal? EACPercentage => PriceQuoteNetOrGrossRevenue != 0 ? EAC / PriceQuoteNetOrGrossRevenue : null;
        /// <summary>
        /// Same guard with EAC as divisor: HoursTotalSale 450 against EAC 600 gives 0.75, and an
        /// EAC of 0 or null gives null.
        /// </summary>
        public decimal? HoursTotalSaleVsEACPercentage => EAC != 0 ? HoursTotalSale / EAC : null;

        public int ReviewStatus { get; set; }
        public bool TimeAndMaterial { get; set; }
        /// <summary>
        /// Mirrors the job's status and end date onto the row; the attribute names the Job member
        /// each one corresponds to.
        /// </summary>
        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.StatusId))]
        public int? JobStatusId { get; set; }
        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.EndDate))]
        public DateTime? JobEndDate { get; set; }
        /// <summary>
        /// New instances start at 10; rows read through OrmLite overwrite this with the stored
        /// value.
        /// </summary>
        public int ApprovalStatus { get; set; } = 10;
    }

    /// <summary>
    /// Monthly amount of one data row. The Alias sets the table name, the Route accepts it as a PUT
    /// body, IReturn makes typed clients get the same type back, and RequestAttributes.None hides
    /// it from ServiceStack's metadata listings.
    /// </summary>
    [Route("/finance/profitforecast/data/detail", Verbs = "PUT", Summary = @"Add a new detail record")]
    [Restrict(VisibilityTo = RequestAttributes.None)]
    [Alias("ProfitForecastDataDtl")]
    public class ProfitForecastDataDetail : IReturn<ProfitForecastDataDetail>
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(ProfitForecastData),"Id")]
        public int ProfitForecastDataId { get; set; }
        public DateTime MonthDate { get; set; }
        public decimal? Amount { get; set; }
        /// <summary>
        /// Flags a month whose amount was set by hand, alongside the row-level ManuelEdited flag on
        /// ProfitForecastData.
        /// </summary>
        public bool ManualEdited { get; set; }
    }

    /// <summary>
    /// Detail month widened for display: JobAmount, PipeAmount and ICAmount split the amount by
    /// source, and FinanceBudgetId ties budget months in.
    /// </summary>
    public class ProfitForecastDataDetailVisualization
    {
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(ProfitForecastData), "Id")]
        public int ProfitForecastDataId { get; set; }
        public DateTime MonthDate { get; set; }
        public decimal? Amount { get; set; }
        public bool ManualEdited { get; set; }

        public int ReferenceType { get; set; }

        public decimal JobAmount { get; set; }
        public decimal PipeAmount { get; set; }
        public decimal ICAmount { get; set; }
        [ForeignKeyInformation(typeof(FinanceBudget), nameof(FinanceBudget.Id))]
        public int? FinanceBudgetId { get; set; }
    }

    /// <summary>
    /// Inherits every detail column and attribute, adding the owning data row's reference pair so
    /// details can be grouped without a second lookup.
    /// </summary>
    public class ProfitForecastDataDetailDataVisualization : ProfitForecastDataDetail
    {
        public int ReferenceTypeId { get; set; }
        public int ReferenceId { get; set; }
    }

    /// <summary>
    /// Assigns a data row one dimension detail for a given dimension number.
    /// </summary>
    public class ProfitForecastDataDimension
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(ProfitForecastData), "Id")]
        public int ProfitForecastDataId { get; set; }
        /// <summary>
        /// Both dimension columns use short stored names (DimNum, DimDtlId) through their Aliases.
        /// </summary>
        [Alias("DimNum")] public int DimensionNumber { get; set; }
        [Alias("DimDtlId")][ForeignKeyInformation(typeof(DimensionDetail), "Id")] public int DimensionDetailId { get; set; }
    }

    /// <summary>
    /// Flat read of a dimension row joined with its data row's reference type, review status and
    /// job fields.
    /// </summary>
    public class ProfitForecastDataDimensionVisualization
    {
        public int Id { get; set; }
        public int ProfitForecastDataId { get; set; }
        public int DimensionNumber { get; set; }
        public int DimensionDetailId { get; set; }
        /// <summary>
        /// Carried here so rows can be told apart by reference type without fetching the data row.
        /// </summary>
        public int ReferenceTypeId { get; set; }

        public int ReviewStatus { get; set; }

        // The view columns 087's profit forecast view reads (written from its reads; read from the joined forecast data
        // row and job by name where they carry them).
        /// <summary>
        /// The forecast data row (PFD) id: the row the dimension belongs to, so the same as ProfitForecastDataId.
        /// </summary>
        [Ignore]
        public int PFDId => ProfitForecastDataId;
        public string Notes { get; set; }
        public int ReferenceId { get; set; }
        public int? JobId { get; set; }
        public string JobName { get; set; }
        public string JobNoTitle { get; set; }
        public int? JobStatusId { get; set; }

        /// <summary>
        /// The dimension row itself (the table model), as the view's price quote / forecast / resource details carry it.
        /// </summary>
        public ProfitForecastDataDimension ToDimensionModel() => new ProfitForecastDataDimension
        {
            Id = Id,
            ProfitForecastDataId = ProfitForecastDataId,
            DimensionNumber = DimensionNumber,
            DimensionDetailId = DimensionDetailId,
        };
    }

    /// <summary>
    /// Combines admin data with dimensions (by job) without id's
    /// </summary>
    public class ProfitForecastDataDimensionVirtualization
    {
        /// <summary>
        /// Aggregation node for one dimension detail; the totals and counters below are accumulated
        /// while rows are added to it.
        /// </summary>
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(ProfitForecastData), "Id")]
        public int ProfitForecastDataId { get; set; }
        public int DimensionNumber { get; set; }
        [ForeignKeyInformation(typeof(DimensionDetail), "Id")]
        public int DimensionDetailId { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ResourceId { get; set; }
        /// <summary>
        /// A set, so adding the same employee twice keeps one entry.
        /// </summary>
        public HashSet<int> ViewerEmployeeIds { get; set; }
        /// <summary>
        /// Each list entry is an array of month details, so one node can hold the month series of
        /// several data rows.
        /// </summary>
        public List<ProfitForecastDataDetailVisualization[]> Details { get; set; }
        public List<ForecastBudgetDataVisualization> BudgetData { get; set; }

        /// <summary>
        /// Total amounts on amount dimensions (and the sub dimensions)
        /// </summary>
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// The split of TotalAmount by source; the three are kept as separate running sums beside
        /// the overall total.
        /// </summary>
        public decimal TotalAmountJobs { get; set; }
        public decimal TotalAmountPipelines { get; set; }
        public decimal TotalAmountInterCompany { get; set; }

        /// <summary>
        /// The number of jobs/pipelines has been added to this company. This to decide if a company
        /// already has been checked, but still need to be able to add more jobs under the same company.
        /// </summary>
        public CustomerCounterVisualization CustomerCounter { get; set; }

        #region Just data!
        /// <summary>
        /// Copied figures; the IC variants hold the inter-company side of the same quantities.
        /// </summary>
        public int? ParentId { get; set; }
        public decimal? PriceQuoteNetOrGrossRevenue { get; set; }
        public decimal? RemainingAmount { get; set; }
        public decimal? PreviousActuals { get; set; } // Fakturert kostnad i perioden fom anskaffelse til fom startdato PF
        public decimal? PreviousActualsIC { get; set; }
        public decimal? YearToDateActuals { get; set; } // Sum forbruk YTD
        public decimal? YearToDateActualsIC { get; set; }

        public decimal? PlanAmount { get; set; }
        public decimal? RemainingFollowingYears { get; set; }
        public decimal? RemainingFollowingYearsIC { get; set; }
        public decimal? RemainingFollowingYearsPipeline { get; set; }

        #endregion

        // The data row members 087's profit forecast view (its price quote / forecast / resource row read) sets.
        public string Notes { get; set; }
        /// <summary>
        /// Reference identity and the three dimension rows a price quote, forecast or resource read
        /// attaches to this node.
        /// </summary>
        public int ReferenceId { get; set; }
        public int ReferenceTypeId { get; set; }
        public int PFDId { get; set; }
        public ProfitForecastDataDimension PQDetail { get; set; }
        public ProfitForecastDataDimension NRFDetail { get; set; }
        public ProfitForecastDataDimension Resource { get; set; }
    }

    /// <summary>
    /// A job row of 087's profit forecast price quote / forecast / resource read: the dimension row with its job.
    /// </summary>
    public class ProfitForecastDataJobVirtualization : ProfitForecastDataDimensionVirtualization
    {
        /// <summary>
        /// Adds the job identity to the inherited dimension node.
        /// </summary>
        public int? JobId { get; set; }
        public string JobName { get; set; }
        public string JobNoTitle { get; set; }
    }

    /// <summary>
    /// One budget month for one dimension detail and budget; the view groups these by
    /// FinanceBudgetId and DimensionDetailId.
    /// </summary>
    public class ForecastBudgetDataVisualization
    {
        public int Id { get; set; }
        public decimal Amount { get; set; }
        [ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
        public int DimensionDetailId { get; set; }
        public DateTime MonthDate { get; set; }
        [ForeignKeyInformation(typeof(FinanceBudget), nameof(FinanceBudget.Id))]
        public int FinanceBudgetId { get; set; }
        /// <summary>
        /// Marks a budget entry taken out of the view (087's view adds a budget month only while no removed entry of the
        /// same budget stands); nothing sets it yet.
        /// </summary>
        public bool IsRemoved { get; set; }
    }
    /// <summary>
    /// Keeps track of the status of the jobs and pipelines. Adding more isn't so resource expensive
    /// </summary>
    public class CustomerCounterVisualization
    {
        public int CustomerId { get; set; }
        public int JobsNumber { get; set; }
        public int PipelinesNumber { get; set; }
        public int InterCompanyNumber { get; set; }
        public int Reviewed { get; set; }

        /// <summary>
        /// Inter-company items are not counted. Jobs 3 plus Pipelines 2 against Reviewed 5 gives
        /// true and against Reviewed 4 gives false; a customer with no jobs or pipelines counts as
        /// completed.
        /// </summary>
        public bool Completed => JobsNumber + PipelinesNumber <= Reviewed;
    }
    /// <summary>
    /// The Alias sets the stored table name, and the column Aliases below map the short names (ID,
    /// Name, MasterCompId, VendorCompId).
    /// </summary>
    [Alias("ProfitForecastDataIC")]
    public class ProfitForecastDataInterCompany
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ID")]
        public int Id { get; set; }
        [Alias("ProfitForeCastId")]
        public int ProfitForecastId { get; set; }
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }
        [Alias("Name")]
        public string JobName { get; set; }
        [ForeignKeyInformation(typeof(JobStatus), "Id")]
        public int JobStatusId { get; set; }
        /// <summary>
        /// The two companies of the inter-company job: the master side and the vendor side.
        /// </summary>
        [Alias("MasterCompId")]
        public int MasterCompanyId { get; set; }
        [Alias("VendorCompId")]
        public int VendorCompanyId { get; set; }
    }

    /// <summary>
    /// Job figures held per forecast; unlike the other tables, ProfitForeCastId here is the
    /// property name itself, so it maps with no Alias.
    /// </summary>
    public class ProfitForecastDataJob
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public int ProfitForeCastId { get; set; }
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Quantity and value columns come in pairs; only the quantities and the approved price use
        /// Aliases for shorter stored names.
        /// </summary>
        [Alias("HoursUsedQty")]
        public decimal? HoursUsedQuantity { get; set; }
        public decimal? HoursUsedValue { get; set; }
        [Alias("PlanedHoursQTY")]
        public decimal? PlannedHoursQuantity { get; set; }
        public decimal? PlanedHoursValue { get; set; }
        [Alias("ApprovedPriceGP")]
        public decimal? ApprovedPriceGrossProfit { get; set; }
        public int? ReponsibleEmpId { get; set; }
        [ForeignKeyInformation(typeof(JobStatus), nameof(JobStatus.Id))]
        public int? JobStatusId { get; set; }
    }

    /// <summary>
    /// Pipeline figures held per forecast; the forecast and pipeline ids are nullable here.
    /// </summary>
    public class ProfitForecastDataPipeline
        {
            [PrimaryKey]
            [AutoIncrement]
            public int Id { get; set; }
            public int? ProfitForeCastId { get; set; }
            [ForeignKeyInformation(typeof(Pipeline.Pipeline), "Id")]
            public int? PipelineId { get; set; }
            public string Title { get; set; }
            public int? ResponsibleEmpId { get; set; }
            public int? RatingId { get; set; }
            public int? ProgressStatusId { get; set; }
            /// <summary>
            /// Nullable, so a pipeline without a probability keeps null rather than 0.
            /// </summary>
            public decimal? Probability { get; set; }
            public DateTime StartDate { get; set; }
            public int MonthAllocation { get; set; }
            public int CurrencyId { get; set; }
            public decimal? Amount { get; set; }
            public decimal? ExpiredAmount { get; set; }
            /// <summary>
            /// Stored in the FutureAmount column under a name matching
            /// PipelineRemainingFollowingYears on ProfitForecastDataVirtualization.
            /// </summary>
            [Alias("FutureAmount")]
            public decimal? PipelineRemainingFollowingYears { get; set; }
            public int StageId { get; set; }
    }

    /// <summary>
    /// Remaining following-years pipeline amount summed per resource.
    /// </summary>
    public class ProfitForecastPipelineRemainingVisualization
    {
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }
        public decimal RemainingFollowingYears { get; set; }
    }

    /// <summary>
    /// PrimaryKey without AutoIncrement: the caller must supply Id on insert, and a reused Id
    /// clashes with the existing row.
    /// </summary>
    public class ProfitForecastDataPrice
    {
        [PrimaryKey]
        [Alias("ID")]
        public int Id { get; set; }
        [Alias("ProfitForeCastId")]
        [ForeignKeyInformation(typeof(ProfitForecast), "Id")]
        public int ProfitForecastId { get; set; }
        public int PriceId { get; set; }
        /// <summary>
        /// Title and Status map to the stored Titel and Stat columns.
        /// </summary>
        [Alias("Titel")]
        public string Title { get; set; }
        [Alias("Stat")]
        public int Status { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Grants one employee access to one data row; ReviewAccess and PublishViewAccess are separate
    /// flags, and the update fields record who changed the grant and when.
    /// </summary>
    public class ProfitForecastDataResponsibleEmployee
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(ProfitForecastData), "Id")]
        public int ProfitForecastDataId { get; set; }
        public int EnumValue { get; set; }
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int EmployeeId { get; set; }
        public bool ReviewAccess { get; set; }
        public bool PublishViewAccess { get; set; }
        public int? UpdateEmployeeId { get; set; }
        public DateTime? UpdateDate { get; set; }
    }


    [DatabaseTable(false)]
    public class NRFReferenceResponsibleCombination
    {
        /// <summary>
        /// Pairs a forecast type and reference id with a responsible resource id.
        /// </summary>
        public ProfitForecastType Type { get; set; }
        public int ReferenceId { get; set; }
        public int NRFResponsibleResourceId { get; set; }
    }


    /// <summary>
    /// Flattened data row combining the stored figures with job, pipeline, company and header
    /// values, plus its dimension nodes.
    /// </summary>
    public class ProfitForecastDataVirtualization
    {
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(ProfitForecast), "Id")]
        public int ProfitForecastId { get; set; }
        public int ReferenceTypeId { get; set; }
        public int ReferenceId { get; set; }
        public string DescriptionNumber { get; set; }
        public string Description { get; set; }
        public int? FinansBudgetId { get; set; }
        public decimal? OriginalAmount { get; set; }
        public bool ManuelEdited { get; set; }
        public int ApprovalStatus { get; set; }
        public List<ProfitForecastDataDimensionVirtualization> Dimension { get; set; }
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int? JobId { get; set; }
        public int? ProjectId { get; set; }
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }
        public decimal? PriceQuoteNetOrGrossRevenue { get; set; }
        public decimal? RemainingAmount { get; set; }
        public decimal? PreviousActuals { get; set; } // Fakturert kostnad i perioden fom anskaffelse til fom startdato PF
        public decimal? YearToDateActuals { get; set; } // Sum forbruk YTD
        /// <summary>
        /// A plain settable value here, not computed like ProfitForecastData.Proportional, so
        /// whoever fills the row must copy or derive it.
        /// </summary>
        public decimal? Proportional { get; set; }
        public decimal? PlanAmount { get; set; }
        public decimal? RemainingFollowingYears { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ResourceId { get; set; }
        public HashSet<int> ViewerEmployeeIds { get; set; }
        public decimal? HoursTotalSale { get; set; }
        public decimal? EAC { get; set; }
        public decimal? EACPercentage { get; set; }
        public decimal? HoursTotalSaleVsEACPercentage { get; set; }
        public int ReviewStatus { get; set; }
        public decimal? PipelineOriginalAmount { get; set; }
        public decimal? PipelineExpiredAmount { get; set; }
        public decimal? PipelineRemainingFollowingYears { get; set; }
        public decimal? PipelineProbability { get; set; }
        [ForeignKeyInformation(typeof(PipelineStage), nameof(PipelineStage.Id))]
        public int? PipelineStageId { get; set; }
        [ForeignKeyInformation(typeof(PipelineStatus), nameof(PipelineStatus.Id))]
        public int? PipelineStatusId { get; set; }

        public DateTime? JobEndDate { get; set; }
        /// <summary>
        /// True when the job has an inter-company side; MasterCompanyId and VendorCompanyId then
        /// name the two companies.
        /// </summary>
        public bool JobHasInterCompanyValue { get; set; }
        public bool TimeAndMaterial { get; set; }
        public int? JobStatusId { get; set; }
        public int MasterCompanyId { get; set; }
        public int VendorCompanyId { get; set; }

        // Restrictions
        public ProfitForecastPriceQuoteLimitation PriceQuoteLimitations { get; set; }
        /// <summary>
        /// Copied per row from the header's limitation settings.
        /// </summary>
        public ProfitForecastPriceQuoteLimitation PriceQuoteLimitationsTimeAndMaterial { get; set; }
    }

    /// <summary>
    /// Account range per forecast and company; either bound may be null.
    /// </summary>
    public class ProfitForecastFinanceAccount
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get;set; }
        [ForeignKeyInformation(typeof(ProfitForecast),nameof(ProfitForecast.Id))]
        public int ProfitForecastId { get;set; }
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get;set; }
        public int? FromAccountId { get;set; }
        public int? ToAccountId { get;set; }
    }



}
