/*
 * Declares the ServiceStack request messages for finance periods: listing them, fetching one by id
 * or by company and posting date, moving one between years, patching, creating, and asking for the
 * span of valid periods. Each class is bound to an HTTP path and verb by its Route attribute, and
 * ServiceStack fills route placeholders such as {CompanyId} from the property with the same name.
 * IReturn<T> fixes the response type that typed clients deserialize into. The Api and ApiMember
 * attributes describe operations and parameters for the generated service metadata.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceYears
{
    /// <summary>
    /// This nasty-ass class allows us to serve your finance periods
    /// </summary>
    [Api("Get all finance periods")]
    [Route("/finance/{CompanyId}/periods",
        Verbs = "GET",
        Summary = "Get all finance periods for a company."
    )]
    public class FinancePeriodsRequest : IReturn<List<FinancePeriod>>
    {
        /// <summary>
        /// Nullable, so an unset value stays null instead of 0. On the route above it is filled
        /// from the {CompanyId} path segment.
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            DataType = "integer",
            Format = "int32",
            Description = "Filter on Company id",
            IsRequired = false,
            ParameterType = "path"
        )]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Nullable, so an omitted query value arrives as null and can be told apart from a year id
        /// of 0.
        /// </summary>
        [ApiMember(
            Name = "FinanceYearId",
            DataType = "integer",
            Format = "int32",
            Description = "Filter on Finance year id",
            IsRequired = false,
            ParameterType = "query"
        )]
        public int? FinanceYearId { get; set; }

        /// <summary>
        /// A plain bool, so leaving it out of the query string gives false, which means no
        /// notification.
        /// </summary>
        [ApiMember(
            Name = "NotifyIfZeroFinancePeriod",
            DataType = "boolean",
            Description = "Notify's user if there is no FinancePeriods : true = Notify",
            IsRequired = false,
            ParameterType = "query"
        )]
        public bool NotifyIfZeroFinancePeriod { get; set; }

        /// <summary>
        /// Omitting it leaves the default false, so by its description no AllowFinancePosting
        /// restriction is asked for.
        /// </summary>
        [ApiMember(
           Name = "AllowPosting",
           DataType = "boolean",
           Description = "If set only returns records where AllowFinancePosting = true",
           IsRequired = false,
           ParameterType = "query"
          )]
        public bool AllowPosting { get; set; }
    }

    /// <summary>
    /// This nasty-ass class allows us to serve you a certain financePeriod
    /// </summary>
    [Api("Get a single finance period.")]
    [Route("/finance/period/{Id}",
        Verbs = "GET",
        Summary = "Get a certain finance period by using period id."
    )]
    [Route("/finance/{CompanyId}/period/{Id}",
        Verbs = "GET",
        Summary = "Get a certain finance period by using company id and period id.",
        Notes = "Obsolete. /finance/period/{Id} instead"
    )]
    public class FinancePeriodRequest : IReturn<FinancePeriod>
    {
        /// <summary>
        /// Present in both routes. On the shorter /finance/period/{Id} route it is the only path
        /// value.
        /// </summary>
        [ApiMember(
            Name = "Id",
            DataType = "integer",
            Format = "int32",
            Description = "Finance period id",
            IsRequired = true,
            ParameterType = "path"
        )]
        public int Id { get; set; }

        /// <summary>
        /// Only the obsolete route carries {CompanyId}. On /finance/period/{Id} this int is not in
        /// the path and stays 0 unless the caller sends it some other way.
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            DataType = "integer",
            Format = "int32",
            Description = "Company id",
            IsRequired = true,
            ParameterType = "path"
        )]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// This nasty-ass class allows us to serve you a certain financePeriod
    /// </summary>
    [Api("Get a single finance period.")]
    [Route("/finance/period/",
        Verbs = "GET",
        Summary = "Get a certain finance period by using company id and posting date."
    )]
    public class FinancePeriodByCompanyAndPostingDateRequest : IReturn<FinancePeriod>
    {
        /// <summary>
        /// The route has no placeholders, so this value and PostingDate are both bound from the
        /// query string.
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            Description = "Company id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "query"
        )]
        public int CompanyId { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so a request without it binds DateTime.MinValue rather than
        /// failing to bind.
        /// </summary>
        [ApiMember(
            Name = "PostingDate",
            Description = "PostingDate of financePeriod",
            DataType = "string",
            Format = "date-time",
            IsRequired = true,
            ParameterType = "query"
        )]
        public DateTime PostingDate { get; set; }
    }

    /// <summary>
    /// Move a finance period.
    /// </summary>
    [Api("Move a finance period.")]
    [Route("/finance/{CompanyId}/year/{Id}/move",
        Verbs = "POST",
        Summary = "Move a finance period."
    )]
    public class FinancePeriodMoveRequest : IReturn<bool>
    {
        /// <summary>
        /// Fills the {Id} segment, which identifies the finance year. The period itself is named by
        /// PeriodId.
        /// </summary>
        [ApiMember(
            Name = "Id",
            DataType = "integer",
            Format = "int32",
            Description = "Finance year id",
            IsRequired = true,
            ParameterType = "path"
        )]
        public int Id { get; set; }

        /// <summary>
        /// Fills the {CompanyId} segment of the move route.
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            DataType = "integer",
            Format = "int32",
            Description = "Company id",
            IsRequired = true,
            ParameterType = "path"
        )]
        public int CompanyId { get; set; }

        /// <summary>
        /// True moves a period forward from the earlier year into the next; false moves it the
        /// other way. It defaults to false when the query omits it.
        /// </summary>
        [ApiMember(
            Name = "MovePeriodAhead",
            DataType = "boolean",
            Description = "Move a period from a previous year to the next if true, opposite if false",
            IsRequired = true,
            ParameterType = "query"
        )]
        public bool MovePeriodAhead { get; set; }

        /// <summary>The finance period that is moved.</summary>
        public int PeriodId { get; set; }

        /// <summary>Days and months the period's start date moves by (the procedure FinMoveFinancePeriods).</summary>
        public int FromDeltaDay { get; set; }

        /// <summary>
        /// Month part of the start-date shift, read together with FromDeltaDay.
        /// </summary>
        public int FromDeltaMonth { get; set; }

        /// <summary>Days and months the period's end date moves by.</summary>
        public int ToDeltaDay { get; set; }

        /// <summary>
        /// Month part of the end-date shift, read together with ToDeltaDay.
        /// </summary>
        public int ToDeltaMonth { get; set; }

        /// <summary>The periods are numbered again after the move (the procedure FinRenamePeriodNumbers).</summary>
        public bool RenamePeriodNumer { get; set; }
    }

    /// <summary>
    /// Patches a finance period and returns it as a FinancePeriod. The route has no placeholders,
    /// so everything the service receives arrives in the Patch dictionary, with keys and values as
    /// strings.
    /// </summary>
    [Api("Update a finance period.")]
    [Route("/finance/period",
        Verbs = "PATCH",
        Summary = "Update a finance period."
    )]
    public class FinancePeriodPatchRequest : IReturn<FinancePeriod>
    {
        /// <summary>
        /// Both keys and values are strings, so any number or date in the patch travels as text.
        /// </summary>
        [ApiMember(
            Name = "Patch",
            DataType = "Dictionary<string,string>",
            Description = "Patch object for a finance period",
            IsRequired = true,
            ParameterType = "query"
        )]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Creates periods inside an existing finance year and returns them as a list. Restrict with
    /// VisibilityTo None hides the operation from the metadata pages, and its summary says it runs
    /// as part of creating a finance year rather than being called alone.
    /// </summary>
    [Api("Create a finance period")]
    [Restrict(VisibilityTo = RequestAttributes.None)]
    [Route("/finance/period",
        Verbs = "PUT",
        Summary = "Creates a finance period within a finance year, must be created from creating a finance year"
    )]
    public class FinancePeriodCreateRequest : IReturn<List<FinancePeriod>>
    {
        /// <summary>
        /// The PUT route has no {CompanyId} segment, so this value is bound from the request body
        /// or query.
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            DataType = "integer",
            Format = "int32",
            Description = "Company id",
            IsRequired = true,
            ParameterType = "path"
        )]
        public int CompanyId { get; set; }

        /// <summary>
        /// The year into which the new period is created.
        /// </summary>
        [ApiMember(
            Name = "FinanceYearId",
            DataType = "integer",
            Format = "int32",
            Description = @"Id of the ",
            IsRequired = true,
            ParameterType = "query"
        )]
        public int FinanceYearId { get; set; }

        /// <summary>
        /// If it is omitted, the DateTime binds as DateTime.MinValue, which does not meet the
        /// after-1990 rule in its description.
        /// </summary>
        [ApiMember(
            Name = "StartDate",
            DataType = "string",
            Description = @"The start date of the finance period. Must be above year 1990",
            IsRequired = true,
            ParameterType = "query"
        )]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// If it is omitted, it also binds as DateTime.MinValue, which cannot be later than any
        /// StartDate.
        /// </summary>
        [ApiMember(
            Name = "EndDate",
            DataType = "string",
            Description = @"The end date of the finance period. Must be later then the start date",
            IsRequired = true,
            ParameterType = "query"
        )]
        public DateTime EndDate { get; set; }
    }

    /// <summary>
    /// Returns a FinancePeriodInterval with the start and end of the valid periods. The verb is
    /// given as the second positional Route argument, and there is no Api attribute on this class.
    /// </summary>
    [Route("/finance/{CompanyId}/periods/valid", "GET",
        Summary = "Get the start and end date of all valid finance periods"
    )]
    public class FinancePeriodIntervalRequest : IReturn<FinancePeriodInterval>
    {
        /// <summary>
        /// Nullable, but on this route it is always taken from the {CompanyId} path segment.
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            DataType = "integer",
            Format = "int32",
            Description = "Filter on Company id",
            IsRequired = false,
            ParameterType = "path"
        )]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Null when the query omits it, which leaves the year filter unset.
        /// </summary>
        [ApiMember(
            Name = "FinanceYearId",
            DataType = "integer",
            Format = "int32",
            Description = "Filter on Finance year id",
            IsRequired = false,
            ParameterType = "query"
        )]
        public int? FinanceYearId { get; set; }
    }
}
