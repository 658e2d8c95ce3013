using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Cashflow;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Cashflow
{
    /// <summary>
    /// Will get a <see cref="CashFlow"/> record by Id
    /// </summary>
    [Route("/finance/cashflow/{Id}", "GET, PATCH",
        Summary = "Get a specific Cash flow record")]
    public class CashFlowRequest : IReturn<CashFlow>
    {
        /// <summary>
        /// GET and PATCH share this route and this class. A GET leaves Patch null, and a PATCH
        /// carries the changed fields in Patch, keyed by property name.
        /// </summary>
        [ApiMember(Description = "This will get a single Cash flow record",
            IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }

        /// <summary>
        /// Partial patch update object containing changes to the <see cref="CashFlow"/> object
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Will get a list of Cash flow <see cref="CashFlow"/> data
    /// </summary>
    [Route("/finance/cashflows", "GET",
        Summary = "Get Cash flow data")]
    [Route("/finance/{CompanyId}/cashflows", "GET",
        Summary = "Get Cash flow data")]
    public class CashFlowsRequest : IReturn<IEnumerable<CashFlow>>
    {
        /// <summary>
        /// The company to get the cash flows from
        /// </summary>
        [ApiMember(Description = "This will get all cash flows from a selected company",
            IsRequired = false, DataType = "integer", Format = "int32")]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// Will remove a <see cref="CashFlow"/> and it`s data entirely
    /// </summary>
    [Route("/finance/cashflow/{Id}", "DELETE",
        Summary = "Delete a cash flow and all related data")]
    public class CashFlowRemoveRequest : IReturn<bool>
    {
        /// <summary>
        /// The same path with GET, PATCH or PUT maps to other classes on this route, so only the
        /// DELETE verb makes this call remove the cash flow and its data.
        /// </summary>
        [ApiMember(Description = "This will delete a single Cash flow record",
           IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Will create a new <see cref="CashFlow"/> data to the selected company
    /// </summary>
    [Route("/finance/cashflow", "PUT",
        Summary = "Create a new cash flow")]
    public class CashFlowAddRequest : IReturn<CashFlow>
    {
        /// <summary>
        /// The company to add the cash flow to
        /// </summary>
        [ApiMember(Description = "The company for the new cash flow",
           IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The description / name for the new cash flow
        /// </summary>
        [ApiMember(Description = "The description/name for the new cash flow",
           IsRequired = true, DataType = "string", ParameterType = "query")]
        public string Description { get; set; }

        /// <summary>
        /// A value which determines wether the data is grouped by month or week.
        /// </summary>
        [ApiMember(Description = "Determines if the cash flow is grouped on week or month",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int DateType { get; set; }

        /// <summary>
        /// A value which determines which part of the week or month the data is based on
        /// </summary>
        [ApiMember(Description = "Determines which part of the week or month the cash flow is based on",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int ReportDate { get; set; }

        /// <summary>
        /// The start date for the calculations
        /// </summary>
        [ApiMember(Description = "The start date of the cash flows calculations",
            IsRequired = true, DataType = "string", Format = "date-time", ParameterType = "query")]
        public System.DateTime StartDate { get; set; }

        /// <summary>
        /// The beginning amount of the cash flow
        /// </summary>
        [ApiMember(Description = "The beginning amount of the cash flow",
         IsRequired = true, DataType = "number", Format = "double", ParameterType = "query")]
        public decimal Amount { get; set; }

        /// <summary>
        /// Include old payment plans in the cash flow
        /// </summary>
        [ApiMember(Description = "Include in cash flow old payment plans",
           IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? IncludeOldPricePaymentplans { get; set; }
    }

    /// <summary>
    /// Recalculates the <see cref="CashFlow"/>
    /// </summary>
    [Route("/finance/cashflow/{Id}", "PUT",
        Summary = "Recalculate a cash flow")]
    public class CashFlowRecalcRequest : IReturn<CashFlow>
    {
        /// <summary>
        /// The id of the cash flow
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id fo the cash flow",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int Id { get; set; }
        /// <summary>
        /// The beginning amount of the cash flow
        /// </summary>
        [ApiMember(Name = "Amount", Description = "The beginning amount of the cash flow",
         IsRequired = true, DataType = "number", Format = "double", ParameterType = "query")]
        public decimal Amount { get; set; }
    }
}
