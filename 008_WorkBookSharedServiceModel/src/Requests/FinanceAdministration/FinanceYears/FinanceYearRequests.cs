/*
 * Declares the ServiceStack request messages for finance years: listing and fetching, creating
 * with periods, patching, closing a year, reverting a closing, renaming, deleting, reading the
 * closure log, and drawing a year-ending voucher number. Each class maps to a route and verb
 * through its Route attribute, and ServiceStack copies path placeholders into the properties with
 * the same name. IReturn<T> declares the response type, which is bool for the operations that only
 * report success. ApiMember attributes describe the parameters in the service metadata.
 * FinancePeriodCreateRequest's summary ties period creation to FinanceYearCreateRequest, and
 * FinanceYearEndingVoucherSequenceRequest supplies a string voucher number of the kind
 * FinanceYearCloseRequest takes.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceYears
{
    /// <summary>
    /// This nasty-ass class allows us to serve your finance years
    /// </summary>
    [Api("Get all finance years")]
    [Route("/finance/{CompanyId}/years",
        Verbs = "GET",
        Summary = "Get all finance years for a company."
    )]
    public class FinanceYearsRequest : IReturn<List<FinanceYear>>
    {
        /// <summary>
        /// A non-nullable int filled from the {CompanyId} path segment, so it is 0 only if the
        /// request reaches the service by another route.
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            DataType = "integer",
            Format = "int32",
            Description = "Filter on Company id, ignored if CompanyIds are provided.",
            IsRequired = true,
            ParameterType = "query"
        )]
        public int CompanyId { get; set; }

        /// <summary>
        /// Null when the query does not send it. That is the case in which CompanyId applies.
        /// </summary>
        [ApiMember(
            Name = "CompanyIds",
            DataType = "array",
            Description = "Filter on Company ids, if provided CompanyId will be ignored.",
            IsRequired = false,
            ParameterType = "query"
        )]
        public List<int> CompanyIds { get; set; }

        /// <summary>
        /// Nullable filter on the year index, the same int that FinanceYearCreateRequest sets as
        /// FinanceYearIndex. Null leaves the filter unset.
        /// </summary>
        [ApiMember(
            Name = "FinanceYear",
            DataType = "integer",
            Format = "int32",
            Description = "Filter on finance year index",
            IsRequired = false,
            ParameterType = "query"
        )]
        public int? FinanceYear { get; set; }

        /// <summary>
        /// Nullable, so no date filter is sent unless the caller sets one.
        /// </summary>
        [ApiMember(
            Name = "FinanceYearDate",
            DataType = "string",
            Format = "date-time",
            Description = "Returns the financial year which contains the provided FinanceYearDate",
            IsRequired = false,
            ParameterType = "query"
        )]
        public DateTime? FinanceYearDate { get; set; }
    }

    /// <summary>
    /// This nasty-ass class allows us to serve you a certain financeyear
    /// </summary>
    [Api("Get a single finance year.")]
    [Route("/finance/{CompanyId}/year/{Id}",
        Verbs = "GET",
        Summary = "Get a certain finance year by using company id and year id."
    )]
    public class FinanceYearRequest : IReturn<FinanceYear>
    {
        /// <summary>
        /// Fills the {Id} segment. It is the finance year's id, not its index or number.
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
        /// Fills the {CompanyId} segment, which is required by the route.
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
    /// Create a new finance year.
    /// </summary>
    [Api("Create a new finance yaer")]
    [Route("/finance/{CompanyId}/year",
        Verbs = "PUT",
        Summary = "Create a new finance year, with belonging periods"
    )]
    public class FinanceYearCreateRequest : IReturn<FinanceYear>
    {
        /// <summary>
        /// Fills the {CompanyId} segment of the PUT route.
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
        /// An int index. It differs from FinanceYearNumber, which is free text describing the same
        /// year.
        /// </summary>
        [ApiMember(
            Name = "FinanceYearIndex",
            DataType = "integer",
            Format = "int32",
            Description = @"Index of the finance year, usually tells what year it encompass",
            IsRequired = true,
            ParameterType = "query"
        )]
        public int FinanceYearIndex { get; set; }

        /// <summary>
        /// A string, so it is null when omitted rather than defaulting to a number.
        /// </summary>
        [ApiMember(
            Name = "FinanceYearNumber",
            DataType = "string",
            Description = @"A string that describes which year the finance year encompasses",
            IsRequired = true,
            ParameterType = "query"
        )]
        public string FinanceYearNumber { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an omitted value binds as DateTime.MinValue, which is below
        /// the 1990 limit in its description.
        /// </summary>
        [ApiMember(
            Name = "StartDate",
            DataType = "string",
            Description = @"The start date of the finance year. Must be above year 1990",
            IsRequired = true,
            ParameterType = "query"
        )]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Also DateTime.MinValue when omitted, which can never be later than StartDate.
        /// </summary>
        [ApiMember(
            Name = "EndDate",
            DataType = "string",
            Description = @"The end date of the finance year. Must be later then the start date",
            IsRequired = true,
            ParameterType = "query"
        )]
        public DateTime EndDate { get; set; }
    }

    /// <summary>
    /// Update a finance year.
    /// </summary>
    [Api("Update a finance year.")]
    [Route("/finance/year",
        Verbs = "PATCH",
        Summary = "Update a finance year."
    )]
    public class FinanceYearPatchRequest : IReturn<FinanceYear>
    {
        /// <summary>
        /// Each entry pairs a property name with its new value as a string. The route carries no
        /// id, so the patch is the whole payload.
        /// </summary>
        [ApiMember(
            Name = "Patch",
            DataType = "Dictionary<string,string>",
            Description = "Patch object for a finance year",
            IsRequired = true,
            ParameterType = "query"
        )]
        public Dictionary<string, string> Patch { get; set; }
    }
        
    /// <summary>
    /// Close a finance year
    /// </summary>
    [Api("Close a finance year.")]
    [Route("/finance/{CompanyId}/year/{Id}/closure",
        Verbs = "PUT",
        Summary = "Close a finance year."
    )]
    public class FinanceYearCloseRequest : IReturn<bool>
    {
        /// <summary>
        /// Fills {Id} and names the finance year to close.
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
        /// Fills {CompanyId} in the closure route.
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
        /// The period is passed by id alongside the year, and it is a non-nullable int that is 0
        /// when omitted.
        /// </summary>
        [ApiMember(
            Name = "FinancePeriodId",
            DataType = "integer",
            Format = "int32",
            Description = "Finance period id",
            IsRequired = true,
            ParameterType = "query"
        )]
        public int FinancePeriodId { get; set; }

        /// <summary>
        /// A string. FinanceYearEndingVoucherSequenceRequest returns a string voucher number from
        /// the company's year-ending sequence, or null when that sequence is not configured.
        /// </summary>
        [ApiMember(
            Name = "VoucherNumber",
            DataType = "string",
            Description = "Voucher number",
            IsRequired = true,
            ParameterType = "query"
        )]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Account ids are plain ints, so an omitted one binds as 0.
        /// </summary>
        [ApiMember(
            Name = "EquityAccountId",
            DataType = "integer",
            Format = "int32",
            Description = "Equity account id",
            IsRequired = true,
            ParameterType = "query"
        )]
        public int EquityAccountId { get; set; }

        /// <summary>
        /// Sent together with EquityAccountId. It is also 0 when omitted.
        /// </summary>
        [ApiMember(
            Name = "OperatingAccountId",
            DataType = "integer",
            Format = "int32",
            Description = "Operating account id",
            IsRequired = true,
            ParameterType = "query"
        )]
        public int OperatingAccountId { get; set; }

        /// <summary>
        /// Free text. It is null when the query leaves it out.
        /// </summary>
        [ApiMember(
            Name = "Description",
            DataType = "string",
            Description = "Description of the closed finance year",
            IsRequired = true,
            ParameterType = "query"
        )]
        public string Description { get; set; }

        /// <summary>
        /// Defaults to false when not sent.
        /// </summary>
        [ApiMember(
            Name = "BookAndClose",
            DataType = "boolean",
            Description = "Book and close the year?",
            IsRequired = true,
            ParameterType = "query"
        )]
        public bool BookAndClose { get; set; }

    }

    /// <summary>
    /// Revert a closed finance year
    /// </summary>
    [Api("Revert a closed finance year.")]
    [Route("/finance/{CompanyId}/year/{JournalNumber}/revert",
        Verbs = "POST",
        Summary = "Revert a closed finance year."
    )]
    public class FinanceYearRevertRequest : IReturn<bool>
    {
        /// <summary>
        /// Fills {CompanyId} in the revert route.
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
        /// Fills the {JournalNumber} path segment. A closing is reverted by its journal number, not
        /// by a finance year id.
        /// </summary>
        [ApiMember(
            Name = "JournalNumber",
            DataType = "integer",
            Format = "int32",
            Description = "Selected Journal number",
            IsRequired = true,
            ParameterType = "query"
        )]
        public int JournalNumber { get; set; }

        /// <summary>
        /// Same flag as on FinanceYearCloseRequest. It is false when omitted.
        /// </summary>
        [ApiMember(
            Name = "BookAndClose",
            DataType = "boolean",
            Description = "Book and close the year?",
            IsRequired = true,
            ParameterType = "query"
        )]
        public bool BookAndClose { get; set; }

    }

    /// <summary>
    /// Renames a year's number, returns bool, and has only {Id} in its route.
    /// </summary>
    [Api("Rename a finance year number.")]
    [Route("/finance/year/{Id}/rename",
        Verbs = "POST",
        Summary = "Rename a finance year number."
    )]
    public class FinanceYearRenameRequest : IReturn<bool>
    {
        /// <summary>
        /// Fills the {Id} segment with the finance year id.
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
        /// Not part of the route, so it comes from the query string.
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            DataType = "integer",
            Format = "int32",
            Description = "Company id",
            IsRequired = true,
            ParameterType = "query"
        )]
        public int CompanyId { get; set; }

        /// <summary>
        /// The new text for the year's number, a string like FinanceYearNumber on
        /// FinanceYearCreateRequest.
        /// </summary>
        [ApiMember(
            Name = "FinanceYearNo",
            DataType = "String",
            Description = "Finance year number",
            IsRequired = true,
            ParameterType = "query"
        )]
        public string FinanceYearNo { get; set; }
    }


    /// <summary>
    /// Delete a finance year.
    /// </summary>
    [Api("Delete a finance year.")]
    [Route("/finance/year/{Id}",
        Verbs = "DELETE",
        Summary = "Delete a finance year."
    )]
    public class FinanceYearDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The only field, so the year is chosen by its id alone, with no company id sent.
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
    }

    /// <summary>
    /// Returns the closure log entries for one year. The route has no placeholders, so YearId and
    /// CompanyId are both bound from the query string.
    /// </summary>
    [Api("Get finance year ending information.")]
    [Route("/finance/year/ending",
        Verbs = "GET",
        Summary = "Get a certain finance year ending by using company id and year id."
    )]
    public class FinanceYearEndingRequest : IReturn<List<FinanceYearClosureLog>>
    {
        /// <summary>
        /// A non-nullable int that is 0 when omitted.
        /// </summary>
        [ApiMember(
            Name = "YearId",
            DataType = "integer",
            Format = "int32",
            Description = "Finance year id",
            IsRequired = true,
            ParameterType = "path"
        )]
        public int YearId { get; set; }

        /// <summary>
        /// Sent with YearId. It is also a non-nullable int.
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
    /// The verb is the second positional Route argument. IReturn&lt;string&gt; lets the response
    /// carry a voucher number or null.
    /// </summary>
    [Route("/finance/year/ending/voucher/sequence", "GET",
        Summary = "Get a voucher number from the company's finance year ending sequence. Returns null if not configured")]
    public class FinanceYearEndingVoucherSequenceRequest : IReturn<string>
    {
        /// <summary>
        /// The route has no {CompanyId}, so the company is read from the query string.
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
}
