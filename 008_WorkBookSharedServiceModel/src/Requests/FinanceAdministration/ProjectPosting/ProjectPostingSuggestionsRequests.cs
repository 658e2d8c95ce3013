/*
 * Declares the ServiceStack request DTOs for the project posting visualization endpoints. Each one
 * binds a GET route to a class whose properties are filled from query string parameters, and its
 * IReturn marker fixes the response type for typed clients. The classes fall into three groups.
 * Suggestion requests take a company and an end date. The 'all' requests list one kind of entry
 * (vouchers, time entries, material entries, adjustments, invoices, job closures or intercompany
 * transactions) up to a date. The 'editdate' requests list entries whose post date can be edited,
 * and most of them are narrowed by journal number. None of the classes holds any logic.
 */
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting
{
    using System;
    using System.Collections.Generic;

    using ServiceStack;

    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;

    /// <summary>
    /// Gets a list of voucher posting suggestions.
    /// </summary>
    [Route("/finance/projectposting/visualization/vouchers/suggestions", "GET", Summary = "Get a list of voucher posting suggestions.")]
    public class VouchersSuggestionsVisualizationRequest : IReturn<List<SuggestionsVisualization>>
    {
        /// <summary>
        /// CompanyId is bound from the query string. It is a non-nullable int, so an omitted
        /// parameter leaves it at 0 rather than null. The ApiMember attribute describes the
        /// parameter for API metadata, and binding alone does not reject a missing value.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id for the current company.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }

        /// <summary>
        /// EndDate arrives as a date-time string and is parsed into a DateTime. If it is omitted,
        /// it stays at default(DateTime), which is DateTime.MinValue.
        /// </summary>
        [ApiMember(Name = "EndDate", IsRequired = true, Description = "EndDate for filtering between EndDate and PostDate.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Nullable, so three states reach the service: null when the parameter is absent, and true
        /// or false when it is sent explicitly.
        /// </summary>
        [ApiMember(Name = "VoucherPreviewMode", IsRequired = false, Description = "For enabling voucher preview mode.", DataType = "boolean", ParameterType = "Query")]
        public bool? VoucherPreviewMode { get; set; }
    }

    /// <summary>
    /// Gets a list of time entries.
    /// </summary>
    [Route("/finance/projectposting/visualization/timeentries/suggestions", "GET", Summary = "Get a list of time entries posting suggestions. Note that the results may be truncated based on system variable ProjectPostingTimeEntryCount")]
    public class TimeEntriesSuggestionsVisualizationRequest : IReturn<List<SuggestionsVisualization>>
    {
        /// <summary>
        /// This request shares its response type, List&lt;SuggestionsVisualization&gt;, with the
        /// voucher suggestion request, so one client model can render both lists. Only the route
        /// and the optional JobId differ.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Id for the current company.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate", Description = "EndDate for filtering between EndDate and PostDate.", DataType = "string", Format = "date-time", IsRequired = true, ParameterType = "Query")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// When the query string has no JobId, this stays null. That keeps "not sent" distinct from
        /// any actual id, including 0.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "Id for the job.", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query")]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Gets a list of categories for project posting.
    /// </summary>
    [Route("/finance/projectpostings/visualization/suggestions", "GET", Summary = "Get a list of categories for project posting.")]
    public class ProjectPostingsSuggestionsVisualizationRequest : IReturn<List<ProjectPostingsSuggestionsVisualization>>
    {
        /// <summary>
        /// The route segment here is 'projectpostings' (plural), unlike the other routes in this
        /// file, so clients must call this exact path. The response is a list of
        /// ProjectPostingsSuggestionsVisualization, not SuggestionsVisualization.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Id for the current company.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate", Description = "EndDate for retrieving entries.", DataType = "string", Format = "date-time", IsRequired = true, ParameterType = "Query")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// As with VoucherPreviewMode, null means the flag was not sent, and false means it was
        /// sent as false.
        /// </summary>
        [ApiMember(Name = "ShowValue", Description = "Show price values in project posting.", DataType = "boolean", IsRequired = false, ParameterType = "Query")]
        public bool? ShowValue { get; set; }
    }

    /// <summary>
    /// Gets a list of vouchers.
    /// </summary>
    [Route("/finance/projectposting/visualization/vouchers/all", "GET", Summary = "Get a list of vouchers.")]
    public class ProjectPostingsSuggestionVouchersVisualizationRequest : IReturn<List<VouchersAllVisualization>>
    {
        /// <summary>
        /// This request and the cross-company one below carry identical fields and the same
        /// response type. Keeping them as separate classes gives each its own route and lets the
        /// service handle each by its type.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id for the current company.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }

        /// <summary>
        /// This property is named Date rather than EndDate, so the query parameter for this request
        /// must be 'Date'. An omitted or misnamed parameter leaves it at DateTime.MinValue.
        /// </summary>
        [ApiMember(Name = "Date", IsRequired = true, Description = "EndDate for retrieving entries.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// Gets a list of vouchers.
    /// </summary>
    [Route("/finance/projectposting/visualization/CrossCompanyVouchers/all", "GET", Summary = "Get a list of vouchers.")]
    public class ProjectPostingsSuggestionCrossCompanyVouchersVisualizationRequest : IReturn<List<VouchersAllVisualization>>
    {
        /// <summary>
        /// Identical in shape to ProjectPostingsSuggestionVouchersVisualizationRequest. The
        /// 'CrossCompanyVouchers' segment of the route is what selects this type.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id for the current company.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "Date", IsRequired = true, Description = "EndDate for retrieving entries.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// Gets a list of time entries.
    /// </summary>
    [Route("/finance/projectposting/visualization/timeentries/all", "GET", Summary = "Get a list of time entries that are ready for posting. Result set may be limited depending on value of system variable 1176")]
    public class TimeEntriesAllVisualizationRequest : IReturn<List<TimeEntriesAllVisualization>>
    {
        /// <summary>
        /// Returns TimeEntriesAllVisualization items rather than the suggestion model used by the
        /// time entry suggestion request.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Id for the current company.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The date parameter here is named PostDateSuggestion, not Date or EndDate. A client that
        /// reuses the query string of a sibling request would therefore leave it at
        /// DateTime.MinValue.
        /// </summary>
        [ApiMember(Name = "PostDateSuggestion", Description = "EndDate for retrieving entries.", DataType = "string", Format = "date-time", IsRequired = true, ParameterType = "Query")]
        public DateTime PostDateSuggestion { get; set; }

        /// <summary>
        /// When the query string has no JobId, this stays null, so the service receives null rather
        /// than 0.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "Sort by job id.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query")]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Gets a list of material entries.
    /// </summary>
    [Route("/finance/projectposting/visualization/materialentries/all", "GET", Summary = "Get a list of all material entries.")]
    public class MaterialsAllVisualizationRequest : IReturn<List<MaterialEntriesAllVisualization>>
    {
        /// <summary>
        /// Only company and date narrow the material entry list; this request has no job filter.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id for the current company.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "Date", IsRequired = true, Description = "EndDate for retrieving entries.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// Gets a list of TALRATOR adjustments.
    /// </summary>
    [Route("/finance/projectposting/visualization/adjustments/all", "GET", Summary = "Get a list of TALRATOR adjustments.")]
    public class AdjustmentsAllVisualizationRequest : IReturn<List<AdjustmentsAllVisualization>>
    {
        /// <summary>
        /// Adjustments take the same company, date and optional job parameters as the sales invoice
        /// request below, but each has its own response type.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Id for the current company.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "Date", Description = "EndDate for retrieving entries.", DataType = "string", Format = "date-time", IsRequired = true, ParameterType = "Query")]
        public DateTime Date { get; set; }

        /// <summary>
        /// Null when no job is given in the query string.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "The job id of the Adjustment", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query")]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Gets a list of sales invoices.
    /// </summary>
    [Route("/finance/projectposting/visualization/invoices/all", "GET", Summary = "Get a list of sales invoices.")]
    public class SalesAllVisualizationRequest : IReturn<List<SalesInvoicesAllVisualization>>
    {
        [ApiMember(Name = "CompanyId", Description = "Id for the current company.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "Date", Description = "EndDate for retrieving entries.", DataType = "string", Format = "date-time", IsRequired = true, ParameterType = "Query")]
        public DateTime Date { get; set; }

        /// <summary>
        /// Optional job filter; it binds as null when omitted.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "Id for the selected job.", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query")]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Gets a list of job closures.
    /// </summary>
    [Route("/finance/projectposting/visualization/jobclosures/all", "GET", Summary = "Get a list of job closures.")]
    public class JobClosuresAllVisualizationRequest : IReturn<List<JobClosuresAllVisualization>>
    {
        /// <summary>
        /// Job closures take company, date and a job id, and return JobClosuresAllVisualization
        /// items.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Id for the current company.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "Date", Description = "EndDate for retrieving entries.", DataType = "string", Format = "date-time", IsRequired = true, ParameterType = "Query")]
        public DateTime Date { get; set; }

        /// <summary>
        /// Nullable like the other JobId filters, so an absent value reaches the service as null.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "Sort by job id.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query")]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Gets a list of job inter company transactions.
    /// </summary>
    [Route("/finance/projectposting/visualization/intercompanytransactions/all", "GET", Summary = "Get a list of job inter-company transactions.")]
    public class IntercompanyTransactionsAllVisualizationRequest : IReturn<List<InterCompanyAllVisualization>>
    {
        /// <summary>
        /// Only company and date narrow this request; the response lists
        /// InterCompanyAllVisualization items.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Id for the current company.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "Date", Description = "EndDate for retrieving entries.", DataType = "string", Format = "date-time", IsRequired = true, ParameterType = "Query")]
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// Gets a list of vouchers.
    /// </summary>
    [Api("Get company vouchers to edit post date.")]
    [Route("/finance/projectposting/visualization/vouchers/editdate", "GET", Summary = "Gets a list of vouchers for editing post date.")]
    public class VouchersEditDateVisualizationRequest : IReturn<List<VouchersEditDateVisualization>>
    {
        /// <summary>
        /// This is the only class in the file with a class-level Api description. It shares all
        /// four fields and the VouchersEditDateVisualization response type with the cross-company
        /// edit-date request.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id for the current company.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }

        /// <summary>
        /// A non-nullable int, so an omitted value binds as 0 and the service cannot tell it apart
        /// from a status id of 0.
        /// </summary>
        [ApiMember(Name = "VoucherStatusId", IsRequired = true, Description = "For sorting by voucher status value.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int VoucherStatusId { get; set; }

        /// <summary>
        /// The journal is passed as a plain int, and it also defaults to 0 when missing from the
        /// query string.
        /// </summary>
        [ApiMember(Name = "JournalNumber", IsRequired = true, Description = "Id for the journal.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int JournalNumber { get; set; }

        [ApiMember(Name = "Date", DataType = "string", Format = "date-time", Description = "EndDate for retrieving entries.", IsRequired = true, ParameterType = "Query")]
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// Gets a list of vouchers.
    /// </summary>
    [Route("/finance/projectposting/visualization/crosscompanyvouchers/editdate", "GET", Summary = "Gets a list of vouchers for editing post date.")]
    public class CrossCompanyVouchersEditDateVisualizationRequest : IReturn<List<VouchersEditDateVisualization>>
    {
        /// <summary>
        /// Same four fields and response type as VouchersEditDateVisualizationRequest; only the
        /// route separates the two.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id for the current company.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "VoucherStatusId", IsRequired = true, Description = "For sorting by voucher status value.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int VoucherStatusId { get; set; }

        [ApiMember(Name = "JournalNumber", IsRequired = true, Description = "Id for the journal.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int JournalNumber { get; set; }

        [ApiMember(Name = "Date", DataType = "string", Format = "date-time", Description = "EndDate for retrieving entries.", IsRequired = true, ParameterType = "Query")]
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// Gets a list of time entries.
    /// </summary>
    [Route("/finance/projectposting/visualization/timeentries/editdate", "GET", Summary = "Gets a list of time entries for editing post date.")]
    public class TimeEntriesEditDateVisualizationRequest : IReturn<List<TimeEntriesEditDateVisualization>>
    {
        /// <summary>
        /// Unlike the other edit-date requests, time entries are narrowed by a job rather than by a
        /// journal number.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "Id for the current company.", IsRequired = true, ParameterType = "Query")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "Date", DataType = "string", Format = "date-time", Description = "EndDate for retrieving entries.", IsRequired = true, ParameterType = "Query")]
        public DateTime Date { get; set; }

        /// <summary>
        /// Nullable, so a missing JobId arrives as null rather than 0.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "Sort by job id.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query")]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Gets a list of material entries.
    /// </summary>
    [Route("/finance/projectposting/visualization/materialentries/editdate", "GET", Summary = "Gets a list of material entries for editing post date.")]
    public class MaterialsEditDateVisualizationRequest : IReturn<List<MaterialEditDateVisualization>>
    {
        /// <summary>
        /// Material edit-date listing is narrowed by journal number and date, both bound from the
        /// query string.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id for the current company.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "JournalNumber", IsRequired = true, Description = "Id for the material entries journal.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int JournalNumber { get; set; }

        [ApiMember(Name = "Date", IsRequired = true, Description = "Date for filtering between Date and PostDate.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// Gets a list of sales invoices.
    /// </summary>
    [Route("/finance/projectposting/visualization/invoices/editdate", "GET", Summary = "Gets a list of sales invoices for editing post date.")]
    public class SalesEditDateVisualizationRequest : IReturn<List<SalesInvoicesEditDateVisualization>>
    {
        /// <summary>
        /// The fields match MaterialsEditDateVisualizationRequest exactly. What differs is the
        /// sales route and the SalesInvoicesEditDateVisualization response type.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id for the current company.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "JournalNumber", IsRequired = true, Description = "Id for the material entries journal.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int JournalNumber { get; set; }

        [ApiMember(Name = "Date", IsRequired = true, Description = "Date for filtering between Date and PostDate.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime Date { get; set; }
    }
}
