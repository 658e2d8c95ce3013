/*
 * GET request that searches budgets. Every filter is optional and comes from the query string;
 * left out, a filter stays null and so applies no restriction.
 */
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/budgets", Verbs = "GET", Summary = "Search for financial budgets")]
    public class FinanceBudgetsRequest : IReturn<List<FinanceBudget>>
    {
        /// <summary>
        /// A single company filter; CompanyIds below offers a list form, and both can be sent.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "integer", Format = "int32", Name = "CompanyId", Description = "The company of the record you wish to load.")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Stays null when it is not sent, which is different from an empty list sent on purpose.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "array", Name = "CompanyIds", Description = "The companies of the record you wish to load.")]
        public List<int> CompanyIds { get; set; }

        /// <summary>
        /// Three states: null applies no filter, true asks for active budgets and false for
        /// inactive ones.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean", Name = "Active", Description = "Used to filter for active or inactive budgets.")]
        public bool? Active { get; set; }

        /// <summary>
        /// Three states: null applies no filter, true asks for approved budgets and false for
        /// non-approved ones.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean", Name = "Approved", Description = "Used to filter for approved or non-approved budgets.")]
        public bool? Approved { get; set; }

        /// <summary>
        /// Nullable int, so a missing year is null, not year 0.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "integer", Format = "int32", Name = "FinanceYear", Description = "The year of the finance period.")]
        public int? FinanceYear { get; set; }

        /// <summary>
        /// Sent as a date-time string and parsed into a DateTime; null when it is not sent.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "string", Format = "date-time", Name = "FinanceYearStartDate", Description = "The start date of the finance year")]
        public DateTime? FinanceYearStartDate { get; set; }

        /// <summary>
        /// Same format as the start date; null when it is not sent.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "string", Format = "date-time", Name = "FinanceYearEndDate", Description = "The end date of the finance year")]
        public DateTime? FinanceYearEndDate { get; set; }
    }
}
