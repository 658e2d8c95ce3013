/*
 * Holds the ServiceStack request objects for project posting in finance. Each class binds a route
 * and an HTTP verb to its query parameters, and its IReturn<T> sets the response type a typed
 * client gets back. The classes come in matching families for each entry kind: vouchers, time
 * entries, materials, TALRATOR adjustments, sales invoices, job closures and cross company
 * vouchers. Suggestion and summary requests show posting suggestions up to an EndDate, booking
 * requests start posting and return an int, and change-date requests move post dates within a
 * range. Running booking requests list and reset bookings in progress. The classes hold no logic,
 * and their ApiMember attributes only describe parameters for the API metadata.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting
{
    #region Suggestions Visualizations
    /// <summary>
    /// Every suggestions request returns List&lt;SuggestionsVisualization&gt;. Material and cross
    /// company requests take no JobId, unlike the TALRATOR, invoice and job closure requests.
    /// </summary>
    [Route("/finance/projectposting/visualization/materialentries/suggestions", "GET",
       Summary = @"Get a list of material entries posting suggestions.")]
    public class MaterialsSuggestionsVisualizationRequest : IReturn<List<SuggestionsVisualization>>
    {
        /// <summary>
        /// CompanyId is a plain int, so an instance on which it is never set holds 0. IsRequired on
        /// ApiMember marks the parameter as required in the metadata; the property type does not
        /// enforce it.
        /// </summary>
        [ApiMember(Name = "CompanyId",
          Description = "Id for the current company.",
          ParameterType = "Query",
          DataType = "integer",
          Format = "int32",
          IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// DateTime is a value type, so an EndDate that is never set stays DateTime.MinValue
        /// instead of null. The metadata lists it as a date-time string in the query.
        /// </summary>
        [ApiMember(Name = "EndDate",
          Description = "EndDate for filtering between EndDate and PostDate.",
          ParameterType = "Query",
          DataType = "string",
          Format = "date-time",
          IsRequired = true)]
        public DateTime EndDate { get; set; }
    }

    /// <summary>
    /// The route segment here is wipadjustments, while the matching summary and booking routes use
    /// adjustments. A client must call each exact path, because the three routes are not built from
    /// a shared name.
    /// </summary>
    [Route("/finance/projectposting/visualization/wipadjustments/suggestions", "GET",
       Summary = @"Get a list of TALRATOR adjustments posting suggestions.")]
    public class AdjustmentSuggestionsVisualizationRequest : IReturn<List<SuggestionsVisualization>>
    {
        /// <summary>
        /// The CompanyId, EndDate and optional JobId here are the same three values that
        /// AdjustmentsSummaryVisualizationRequest and AdjustmentsBookingRequest take, so one set of
        /// arguments can drive all three calls.
        /// </summary>
        [ApiMember(Name = "CompanyId",
           Description = "Id for the current company.",
           ParameterType = "Query",
           DataType = "integer",
           Format = "int32",
           IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "EndDate for filtering between EndDate and PostDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// JobId is nullable and optional. It is null when the client leaves it out of the query,
        /// so the job filter can be told apart from a job with id 0, which a plain int could not
        /// express.
        /// </summary>
        [ApiMember(Name = "JobId",
            Description = "Id for the job.",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// This one invoice kind has three route segments: invoices here, sales in the summary route
    /// and salesinvoices in the booking route.
    /// </summary>
    [Route("/finance/projectposting/visualization/invoices/suggestions", "GET",
       Summary = @"Get a list of sales invoice posting suggestions.")]
    public class InvoiceSuggestionsVisualizationRequest : IReturn<List<SuggestionsVisualization>>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "EndDate for filtering between EndDate and PostDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// JobId is optional here, as it is on the sales summary and booking requests; null means
        /// the query carried no job.
        /// </summary>
        [ApiMember(Name = "JobId",
            Description = "Id of the related job.",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// The job closure kind uses jobclosures here and in the booking route, but closures in the
    /// summary route.
    /// </summary>
    [Route("/finance/projectposting/visualization/jobclosures/suggestions", "GET",
       Summary = @"Get a list of job closure posting suggestions.")]
    public class JobClosuresSuggestionsVisualizationRequest : IReturn<List<SuggestionsVisualization>>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "EndDate for filtering between EndDate and PostDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }

        [ApiMember(Name = "JobId",
            Description = "Id of the related job.",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Cross company vouchers take no JobId, so these suggestions can be narrowed only by company
    /// and EndDate, the same as materials.
    /// </summary>
    [Route("/finance/projectposting/visualization/crosscompanyvouchers/suggestions", "GET",
       Summary = @"Get a list of cross company voucher posting suggestions.")]
    public class CrossCompanyVouchersSuggestionsVisualizationRequest : IReturn<List<SuggestionsVisualization>>
    {
        [ApiMember(Name = "CompanyId",
          Description = "Id for the current company.",
          ParameterType = "Query",
          DataType = "integer",
          Format = "int32",
          IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "EndDate for filtering between EndDate and PostDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }
    }
    #endregion

    #region Visualizations
    /// <summary>
    /// Summary requests return List&lt;SummaryVisualization&gt; and pair with the suggestion
    /// requests above, one per entry kind. Vouchers have a summary but no suggestions request in
    /// this group, and this request takes a preview flag where its siblings take JobId.
    /// </summary>
    [Route("/finance/projectposting/visualization/vouchers/summary", "GET",
        Summary = @"Get a list suggestions summary for vouchers.")]
    public class VoucherSummaryVisualizationRequest : IReturn<List<SummaryVisualization>>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "Date for filtering between Date and PostDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// VoucherPreviewMode is a bool? and so has three states: null when omitted, or true or
        /// false when sent. The metadata gives it a boolean DataType and no Format.
        /// </summary>
        [ApiMember(Name = "VoucherPreviewMode",
            Description = "Is voucher preview mode enabled.",
            ParameterType = "Query",
            DataType = "boolean",
            IsRequired = false)]
        public bool? VoucherPreviewMode { get; set; }
    }

    /// <summary>
    /// Per the route summary, the list can be cut short by the system variable
    /// ProjectPostingTimeEntryCount, so its length is not the number of entries.
    /// TimeEntriesForBookingCountRequest returns that count for the same CompanyId, EndDate and
    /// JobId.
    /// </summary>
    [Route("/finance/projectposting/visualization/timeentries/summary", "GET",
       Summary = @"Get a list suggestions summary for time entries. Note that the results may be truncated based on system variable ProjectPostingTimeEntryCount")]
    public class TimeEntriesSummaryVisualizationRequest : IReturn<List<SummaryVisualization>>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "Date for filtering between Date and PostDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// JobId narrows the summary to one job when it is sent. The same optional filter appears
        /// on the time entry booking and count requests, so all three can use one argument set.
        /// </summary>
        [ApiMember(Name = "JobId",
            Description = "Filter on Job Id.",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// The route segment is materials here but materialentries in the suggestions route. Like that
    /// request, this one has no JobId.
    /// </summary>
    [Route("/finance/projectposting/visualization/materials/summary", "GET",
        Summary = @"Get a list suggestions summary for materials.")]
    public class MaterialsSummaryVisualizationRequest : IReturn<List<SummaryVisualization>>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "Date for filtering between Date and PostDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }
    }

    /// <summary>
    /// This class has the same three parameters as AdjustmentSuggestionsVisualizationRequest, with
    /// the route segment adjustments instead of wipadjustments.
    /// </summary>
    [Route("/finance/projectposting/visualization/adjustments/summary", "GET",
        Summary = @"Get a list suggestions summary for TALRATOR adjustments.")]
    public class AdjustmentsSummaryVisualizationRequest : IReturn<List<SummaryVisualization>>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "Date for filtering between Date and PostDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }

        [ApiMember(Name = "JobId",
            Description = "Id for the job.",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Sales invoice summary. It uses the segment sales, while the booking route for the same kind
    /// uses salesinvoices.
    /// </summary>
    [Route("/finance/projectposting/visualization/sales/summary", "GET",
        Summary = @"Get a list suggestions summary for sales invoices.")]
    public class SalesSummaryVisualizationRequest : IReturn<List<SummaryVisualization>>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "Date for filtering between Date and PostDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }

        [ApiMember(Name = "JobId",
            Description = "Filter on Job Id.",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// The route segment is closures, while the suggestion and booking routes use jobclosures.
    /// </summary>
    [Route("/finance/projectposting/visualization/closures/summary", "GET",
        Summary = @"Get a list suggestions summary for job closures.")]
    public class JobClosuresSummaryVisualizationRequest : IReturn<List<SummaryVisualization>>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "Date for filtering between Date and PostDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }

        [ApiMember(Name = "JobId",
            Description = "Filter on Job Id.",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Has only CompanyId and EndDate, matching CrossCompanyVouchersSuggestionsVisualizationRequest
    /// and CrossCompanyVouchersBookingRequest.
    /// </summary>
    [Route("/finance/projectposting/visualization/crosscompanyvouchers/summary", "GET",
        Summary = @"Get a list suggestions summary for cross company vouchers.")]
    public class CrossCompanyVoucherSummaryVisualizationRequest : IReturn<List<SummaryVisualization>>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "Date for filtering between Date and PostDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }
    }
    #endregion

    #region Bookkeeping
    /// <summary>
    /// This is the only class in this group marked OpenApiExport. Its ApiMember entries spell
    /// ParameterType as lowercase query, and its EndDate is described with the date format rather
    /// than date-time, so the metadata shows a date with no time part. The DateTime property itself
    /// can still carry a time.
    /// </summary>
    [OpenApiExport]
    [Route("/finance/projectposting/vouchers/booking", "POST",
        Summary = @"Begin booking of vouchers.")]
    public class VouchersBookingRequest : IReturn<int>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// Vouchers are booked up to this date. There is no JobId, so a booking covers the whole
        /// company up to EndDate.
        /// </summary>
        [ApiMember(Name = "EndDate",
            Description = "Book vouchers up to EndDate.",
            ParameterType = "query",
            DataType = "string",
            Format = "date",
            IsRequired = true)]
        public DateTime EndDate { get; set; }
    }

    /// <summary>
    /// The route summary says one booking can produce several journals, split by the system
    /// variable ProjectPostingTimeEntryCount. The response is still a single int. Clients can call
    /// TimeEntriesForBookingCountRequest first with the same arguments.
    /// </summary>
    [Route("/finance/projectposting/timeentries/booking", "POST",
       Summary = @"Begin booking of time entries. Note that this may result in multiple journals based on system variable ProjectPostingTimeEntryCount")]
    public class TimeEntriesBookingRequest : IReturn<int>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "Book time entries up to EndDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Leaving JobId out (null) books time entries without a job filter in the request. Sending
        /// it limits the booking to that job.
        /// </summary>
        [ApiMember(Name = "JobId",
            Description = "Filter on Job Id.",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// This is a GET with the same three parameters as TimeEntriesBookingRequest. It returns the
    /// number of time entries that match those criteria, so it can be called before booking without
    /// starting a booking.
    /// </summary>
    [Route("/finance/projectposting/timeentries/count", "GET",
       Summary = @"Get the count of time entries for booking with the given input criteria.")]
    public class TimeEntriesForBookingCountRequest : IReturn<int>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "Book time entries up to EndDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }

        [ApiMember(Name = "JobId",
            Description = "Filter on Job Id.",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Books material entries up to EndDate with only company and date, as the material suggestion
    /// and summary requests do.
    /// </summary>
    [Route("/finance/projectposting/materials/booking", "POST",
        Summary = @"Begin booking of material entries.")]
    public class MaterialsBookingRequest : IReturn<int>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "Book material entries up to EndDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }
    }

    /// <summary>
    /// Books TALRATOR adjustments with the same optional JobId as the adjustment suggestion and
    /// summary requests.
    /// </summary>
    [Route("/finance/projectposting/adjustments/booking", "POST",
        Summary = @"Begin booking of TALRATOR adjustments.")]
    public class AdjustmentsBookingRequest : IReturn<int>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "Book TALRATOR adjustments up to EndDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// A null JobId sends no job filter. Any int value binds, because the DTO itself runs no
        /// range check.
        /// </summary>
        [ApiMember(Name = "JobId",
            Description = "Id for the job.",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// The route segment is salesinvoices, which differs from the invoices and sales segments used
    /// by the other two requests for this kind.
    /// </summary>
    [Route("/finance/projectposting/salesinvoices/booking", "POST",
        Summary = @"Begin booking of sales invoices.")]
    public class SalesBookingRequest : IReturn<int>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "Book sales invoices up to EndDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }

        [ApiMember(Name = "JobId",
            Description = "Filter on Job Id.",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Books job closures up to EndDate. JobId can narrow the booking to one job.
    /// </summary>
    [Route("/finance/projectposting/jobclosures/booking", "POST",
        Summary = @"Begin booking of job closures.")]
    public class JobClosuresBookingRequest : IReturn<int>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "Book job closures up to EndDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }

        [ApiMember(Name = "JobId",
            Description = "Filter on Job Id.",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = false)]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Also implements IGet, which ServiceStack clients use to choose GET when the request goes
    /// through the generic Send. Per its summary, it reports whether booking now would be the
    /// company's first, which locks settings. A client can ask this before sending
    /// IntercompanyTransactionsBookingRequest with the same CompanyId and EndDate.
    /// </summary>
    [Route("/finance/projectposting/intercompanytransactions/booking/first", "GET",
        Summary = @"Find if making a booking for the company would be the first, which locks settings")]
    public class IntercompanyTransactionsIsBookingFirstRequest : IReturn<bool>, IGet
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// EndDate is the last date whose transactions are included, per its description. The
        /// booking request takes a date with the same meaning.
        /// </summary>
        [ApiMember(Name = "EndDate",
            Description = "The last date to include transactions in.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }
    }

    /// <summary>
    /// Shares its route prefix with the first-booking check. The two differ only by verb, POST here
    /// and GET there, and by the /first segment.
    /// </summary>
    [Route("/finance/projectposting/intercompanytransactions/booking", "POST",
        Summary = @"Begin booking of job closures.")]
    public class IntercompanyTransactionsBookingRequest : IReturn<int>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "Book transactions up to EndDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }
    }

    /// <summary>
    /// Books cross company vouchers up to EndDate. Unlike VouchersBookingRequest, its EndDate is
    /// described as date-time and it is not marked OpenApiExport.
    /// </summary>
    [Route("/finance/projectposting/crosscompanyvouchers/booking", "POST",
       Summary = @"Begin booking of cross company vouchers.")]
    public class CrossCompanyVouchersBookingRequest : IReturn<int>
    {
        [ApiMember(Name = "CompanyId",
            Description = "Id for the current company",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "EndDate",
            Description = "Book vouchers up to EndDate.",
            ParameterType = "Query",
            DataType = "string",
            Format = "date-time",
            IsRequired = true)]
        public DateTime EndDate { get; set; }
    }

	/// <summary>
	/// Has no Route attribute, so no path is bound to it in this file. Restrict limits it to
	/// requests from the internal network, and VisibleLocalhostOnly shows it in the metadata pages
	/// only to localhost callers. Its two ints have no ApiMember, so the API docs describe neither.
	/// </summary>
	[Restrict(RequestAttributes.InternalNetworkAccess,
	   VisibleLocalhostOnly = true)]
	public class IntercompanyTransactionsBookingCreateConversationRequest : IReturn<bool>
	{
		/// <summary>
		/// A plain int, so it is 0 whenever the sender does not set it. The same applies to
		/// OwnerCompanyId.
		/// </summary>
		public int OwnerJournalNumber { get; set; }
		public int OwnerCompanyId { get; set; }
	}
	#endregion

	#region ExpenseType
	/// <summary>
	/// Returns List&lt;OpenEntriesVisualization&gt;. Here the date parameter is named Date rather
	/// than EndDate and comes before CompanyId. The order does not matter for query binding, but
	/// clients must use the name Date.
	/// </summary>
	[Route("/finance/projectposting/visualization/openentries", "GET",
		Summary = @"Get a list of open entries, based on expensetype.")]
	public class OpenEntriesVisualizationRequest : IReturn<List<OpenEntriesVisualization>>
	{
		[ApiMember(Name = "Date",
			Description = "Date for filtering between Date and PostDate.",
			ParameterType = "Query",
			DataType = "string",
			Format = "date-time",
			IsRequired = true)]
		public DateTime Date { get; set; }

		[ApiMember(Name = "CompanyId",
		   Description = "Id for the current company.",
		   ParameterType = "Query",
		   DataType = "integer",
		   Format = "int32",
		   IsRequired = true)]
		public int CompanyId { get; set; }

		/// <summary>
		/// ExpenseType is a bare required int. No enum in this file limits its values, so any
		/// number binds.
		/// </summary>
		[ApiMember(Name = "ExpenseType",
		   Description = "Type of the expense.",
		   ParameterType = "Query",
		   DataType = "integer",
		   Format = "int32",
		   IsRequired = true)]
		public int ExpenseType { get; set; }

		/// <summary>
		/// JobId is optional. It is null when omitted and a job id when sent.
		/// </summary>
		[ApiMember(Name = "JobId",
		   Description = "Id for the job.",
		   ParameterType = "Query",
		   DataType = "integer",
		   Format = "int32",
		   IsRequired = false)]
		public int? JobId { get; set; }
	}

	#endregion

	#region Running Booking
	/// <summary>
	/// This request takes no parameters; the result holds the running bookings of every company the user has finance access to.
	/// </summary>
	[Route("/finance/projectposting/visualization/runningbooking", "GET",
		Summary = @"Get a list of running bookings")]
	public class RunningBookingVisualizationRequest : IReturn<List<RunningBookingVisualization>>
	{

	}

	/// <summary>
	/// This is a GET that returns bool. Its only parameter is the number of the temporary journal
	/// of the running booking to reset.
	/// </summary>
	[Route("/finance/projectposting/runningbooking/reset", "GET",
		Summary = @"Reset a running booking")]
	public class RunningBookingResetRequest : IReturn<bool>
	{
		[ApiMember(Name = "TempJournalNumber",
			Description = "Id of the temperary journal.",
			ParameterType = "Query",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int TempJournalNumber { get; set; }
	}
	#endregion

	#region Change Dates
	/// <summary>
	/// FromDate and ToDate give the date range of vouchers whose date is changed, and NewPostDate
	/// gives the date they get. The DTO runs no checks, so a FromDate later than ToDate still
	/// binds.
	/// </summary>
	[Route("/finance/projectposting/vouchers/editdate", "GET",
		Summary = @"Change the date of vouchers between FromDate and ToDate.")]
	public class VouchersChangeDateRequest : IReturn<bool>
	{
		[ApiMember(Name = "CompanyId",
		   Description = "Id for the current company.",
		   ParameterType = "Query",
		   DataType = "integer",
		   Format = "int32",
		   IsRequired = true)]
		public int CompanyId { get; set; }

		[ApiMember(Name = "FromDate",
		   Description = "The date from.",
		   ParameterType = "Query",
		   DataType = "string",
		   Format = "date-time",
		   IsRequired = true)]
		public DateTime FromDate { get; set; }

		[ApiMember(Name = "ToDate",
		   Description = "The date to.",
		   ParameterType = "Query",
		   DataType = "string",
		   Format = "date-time",
		   IsRequired = true)]
		public DateTime ToDate { get; set; }

		/// <summary>
		/// NewPostDate is one fixed date for the whole range, not an offset. With FromDate on the
		/// 1st, ToDate on the 31st and NewPostDate on the 5th of the next month, every voucher in
		/// the range is given that single date.
		/// </summary>
		[ApiMember(Name = "NewPostDate",
		   Description = "The new date to and from.",
		   ParameterType = "Query",
		   DataType = "string",
		   Format = "date-time",
		   IsRequired = true)]
		public DateTime NewPostDate { get; set; }
	}

	/// <summary>
	/// Has the same four parameters as VouchersChangeDateRequest, applied to time entries. It is
	/// also a GET that returns bool.
	/// </summary>
	[Route("/finance/projectposting/timeentries/editdate", "GET",
		Summary = @"Change the date of time entries between FromDate and ToDate.")]
	public class TimeEntriesChangeDateRequest : IReturn<bool>
	{
		[ApiMember(Name = "CompanyId",
		   Description = "Id for the current company.",
		   ParameterType = "Query",
		   DataType = "integer",
		   Format = "int32",
		   IsRequired = true)]
		public int CompanyId { get; set; }

		[ApiMember(Name = "FromDate",
		   Description = "The date from.",
		   ParameterType = "Query",
		   DataType = "string",
		   Format = "date-time",
		   IsRequired = true)]
		public DateTime FromDate { get; set; }

		[ApiMember(Name = "ToDate",
		   Description = "The date to.",
		   ParameterType = "Query",
		   DataType = "string",
		   Format = "date-time",
		   IsRequired = true)]
		public DateTime ToDate { get; set; }

		[ApiMember(Name = "NewPostDate",
		   Description = "The new date to and from.",
		   ParameterType = "Query",
		   DataType = "string",
		   Format = "date-time",
		   IsRequired = true)]
		public DateTime NewPostDate { get; set; }
	}

	/// <summary>
	/// Has the same four parameters as the voucher and time entry change-date requests, applied to
	/// materials. It takes no JobId, so the whole company's materials in the range are covered.
	/// </summary>
	[Route("/finance/projectposting/materials/editdate", "GET",
		Summary = @"Change the date of materials between FromDate and ToDate.")]
	public class MaterialsChangeDateRequest : IReturn<bool>
	{
		[ApiMember(Name = "CompanyId",
		   Description = "Id for the current company.",
		   ParameterType = "Query",
		   DataType = "integer",
		   Format = "int32",
		   IsRequired = true)]
		public int CompanyId { get; set; }

		[ApiMember(Name = "FromDate",
		   Description = "The date from.",
		   ParameterType = "Query",
		   DataType = "string",
		   Format = "date-time",
		   IsRequired = true)]
		public DateTime FromDate { get; set; }

		[ApiMember(Name = "ToDate",
		   Description = "The date to.",
		   ParameterType = "Query",
		   DataType = "string",
		   Format = "date-time",
		   IsRequired = true)]
		public DateTime ToDate { get; set; }

		[ApiMember(Name = "NewPostDate",
		   Description = "The new date to and from.",
		   ParameterType = "Query",
		   DataType = "string",
		   Format = "date-time",
		   IsRequired = true)]
		public DateTime NewPostDate { get; set; }
	}
	#endregion
}
