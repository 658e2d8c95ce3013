using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Skat;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Skat
{
    /// <summary>
    /// Updates period dates on a vat Return
    /// </summary>
    [Route("/finance/skat/return/period", "PATCH", Summary = "Update period dates on a given vat return.")]
    public class SkatVatReturnUpdatePeriodDatesRequest : IReturn<SkatVatReturnDto>
    {
        /// <summary>
        /// The id of the VAT return.
        /// </summary>
        [ApiMember(Name = "SkatVatReturnId", ParameterType = "body", DataType = "integer",
            IsRequired = true, Description = "Id of the VAT return.")]
        public int SkatVatReturnId { get; set; }

        /// <summary>
        /// The new period from date.
        /// </summary>
        [ApiMember(Name = "PeriodFrom", ParameterType = "body", DataType = "string", Format = "date",
            IsRequired = false, Description = "From date of the period.")]
        public DateTime? PeriodFrom { get; set; }

        /// <summary>
        /// The new period to date.
        /// </summary>
        [ApiMember(Name = "PeriodTo", ParameterType = "body", DataType = "string", Format = "date",
            IsRequired = false, Description = "To date of the period.")]
        public DateTime? PeriodTo { get; set; }
    }
}
