/*
 * Request DTOs for moving posting dates in bulk for one company. Two editdate DTOs, for sales and
 * for cross company vouchers, carry a FromDate to ToDate window plus a NewPostDate. Five resetdate
 * DTOs carry only the window: vouchers, time entries, materials, sales and cross company vouchers.
 * Every route is registered for GET, so all parameters arrive in the query string and are parsed
 * into int and DateTime by ServiceStack. Every DTO returns a bool.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting
{
    /// <summary>
    /// All four fields are non-nullable. An omitted query parameter therefore binds to 0 or
    /// DateTime.MinValue instead of null; for example, a call sending only FromDate and ToDate
    /// reaches the service with CompanyId 0. The DTO does not check that FromDate is no later than
    /// ToDate, or where NewPostDate falls relative to them.
    /// </summary>
    [Route("/finance/projectposting/sales/editdate", Verbs = "GET", Summary = "Change the date of sales between FromDate and ToDate.")]
    public class SalesChangeDateRequest : IReturn<bool>
    {
        /// <summary>
        /// Id for the current company.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id for the current company.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }
        
        /// <summary>
        /// Date from
        /// </summary>
        [ApiMember(Name = "FromDate", IsRequired = true, Description = "The date from.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Date to
        /// </summary>
        [ApiMember(Name = "ToDate", IsRequired = true, Description = "The date to.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime ToDate { get; set; }

        /// <summary>
        /// Post New Date
        /// </summary>
        [ApiMember(Name = "NewPostDate", IsRequired = true, Description = "The new date to and from.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime NewPostDate { get; set; }


    }

    /// <summary>
    /// Has the same field set as SalesChangeDateRequest. The two differ only in route and type, and
    /// the DTO type is what ServiceStack uses to pick the service method that handles the call.
    /// </summary>
    [Route("/finance/projectposting/crosscompanyvouchers/editdate", Verbs = "GET", Summary = "Change the date of cross company vouchers between FromDate and ToDate.")]
    public class CrossCompanyVouchersChangeDateRequest : IReturn<bool>
    {
        /// <summary>
        /// Id for the current company.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id for the current company.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Date from
        /// </summary>
        [ApiMember(Name = "FromDate", IsRequired = true, Description = "The date from.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Date to
        /// </summary>
        [ApiMember(Name = "ToDate", IsRequired = true, Description = "The date to.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime ToDate { get; set; }

        /// <summary>
        /// Post New Date
        /// </summary>
        [ApiMember(Name = "NewPostDate", IsRequired = true, Description = "The new date to and from.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime NewPostDate { get; set; }


    }

    /// <summary>
    /// Unlike the editdate DTOs, this one has no NewPostDate, so the request supplies only
    /// CompanyId and the window. The date the records are reset to is not carried in the request.
    /// The bool result is the only feedback, so a caller learns success or failure but not how many
    /// records changed.
    /// </summary>
    [Route("/finance/projectposting/vouchers/resetdate", Verbs = "GET", Summary = "Reset the voucher dates between FromDate and ToDate.")]
    public class VouchersEqualDateRequest : IReturn<bool>
    {
        /// <summary>
        /// Id for the current company.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id for the current company.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }
        
        /// <summary>
        /// Date from
        /// </summary>
        [ApiMember(Name = "FromDate", IsRequired = true, Description = "The date from.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Date to
        /// </summary>
        [ApiMember(Name = "ToDate", IsRequired = true, Description = "The date to.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime ToDate { get; set; }
    }

    /// <summary>
    /// Shares the shape of VouchersEqualDateRequest. No field names the kind of record to reset, so
    /// the DTO type and its path alone carry that choice.
    /// </summary>
    [Route("/finance/projectposting/timeentries/resetdate", Verbs = "GET", Summary = "Reset the time entries dates between FromDate and ToDate.")]
    public class TimeEntriesEqualDateRequest : IReturn<bool>
    {
        /// <summary>
        /// Id for the current company.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id for the current company.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Date from
        /// </summary>
        [ApiMember(Name = "FromDate", IsRequired = true, Description = "The date from.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Date to
        /// </summary>
        [ApiMember(Name = "ToDate", IsRequired = true, Description = "The date to.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime ToDate { get; set; }
    }

    /// <summary>
    /// CompanyId is an int rather than int?, so leaving it out of the query binds 0 rather than
    /// null. FromDate and ToDate likewise fall back to DateTime.MinValue when missing.
    /// </summary>
    [Route("/finance/projectposting/materials/resetdate", Verbs = "GET", Summary = "Reset the material entry dates between FromDate and ToDate.")]
    public class MaterialsEqualDateRequest : IReturn<bool>
    { 
        /// <summary>
        /// Id for the current company.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id for the current company.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Date from
        /// </summary>
        [ApiMember(Name = "FromDate", IsRequired = true, Description = "The date from.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Date to
        /// </summary>
        [ApiMember(Name = "ToDate", IsRequired = true, Description = "The date to.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime ToDate { get; set; }
    }

    /// <summary>
    /// Sales has a resetdate route here and an editdate route in SalesChangeDateRequest. Both share
    /// the CompanyId, FromDate and ToDate fields, and only the editdate one takes a target date.
    /// </summary>
    [Route("/finance/projectposting/sales/resetdate", Verbs = "GET", Summary = "Reset the sales invoice dates between FromDate and ToDate.")]
    public class SalesEqualDateRequest : IReturn<bool>
    {
        /// <summary>
        /// Id for the current company.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id for the current company.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Date from
        /// </summary>
        [ApiMember(Name = "FromDate", IsRequired = true, Description = "The date from.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Date to
        /// </summary>
        [ApiMember(Name = "ToDate", IsRequired = true, Description = "The date to.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime ToDate { get; set; }
    }

    /// <summary>
    /// Pairs with CrossCompanyVouchersChangeDateRequest in the same way as the sales pair; its path
    /// differs from that one only in the final segment, resetdate versus editdate.
    /// </summary>
    [Route("/finance/projectposting/crosscompanyvouchers/resetdate", Verbs = "GET", Summary = "Reset the cross company voucher dates between FromDate and ToDate.")]
    public class CrossCompanyVouchersEqualDateRequest : IReturn<bool>
    {
        /// <summary>
        /// Id for the current company.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id for the current company.", DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Date from
        /// </summary>
        [ApiMember(Name = "FromDate", IsRequired = true, Description = "The date from.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Date to
        /// </summary>
        [ApiMember(Name = "ToDate", IsRequired = true, Description = "The date to.", DataType = "string", Format = "date-time", ParameterType = "Query")]
        public DateTime ToDate { get; set; }
    }
}
