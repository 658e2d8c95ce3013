/*
 * Updates the payment dates of lines dated before a given date on one payment proposal and returns
 * a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

using System;

[Route("/finance/creditor/paymentproposal/lines/updatepaymentdates", "POST", Summary = "Update payment dates of dates before the specified date.")]
public class FinancialPartnerPaymentLinesUpdatePaymentDatesRequest : IReturn<bool>
{
    [ApiMember(Name = "Id", Description = "Id of the FinancialPartner",
        IsRequired = true, DataType = "integer", ParameterType = "query", Format = "int32")]
    public int Id { get; set; }

    /// <summary>
    /// A non-nullable DateTime, so an omitted value binds as DateTime.MinValue rather than null.
    /// </summary>
    [ApiMember(Name = "PaymentDate", Description = "The payment date",
        IsRequired = false, DataType = "string", Format = "date-time")]
    public DateTime PaymentDate { get; set; }
}
