using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Skat;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Skat
{
    /// <summary>
    /// Gets vat return calendar from SKAT.
    /// </summary>
    [Route("/finance/skat/returns/calendar/", "GET", Summary = "Gets company VAT returns calendar from SKAT.")]
    public class SkatGetVatReturnCalendarRequest : IReturn<List<SkatVatReturnDto>>
    {
        /// <summary>
        /// Id of the company for which to return vat returns
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "body", DataType = "integer",
            IsRequired = true, Description = "Id of the company.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// From date to take vat return calendar.
        /// </summary>
        [ApiMember(Name = "From", ParameterType = "body", DataType = "string", Format = "date-time",
            IsRequired = false, Description = "From date of the asking period.")]
        public DateTime? From { get; set; }

        /// <summary>
        /// To date to take vat return calendar.
        /// </summary>
        [ApiMember(Name = "To", ParameterType = "body", DataType = "string", Format = "date-time",
            IsRequired = false, Description = "To date of the asking period.")]
        public DateTime? To { get; set; }
    }
}
