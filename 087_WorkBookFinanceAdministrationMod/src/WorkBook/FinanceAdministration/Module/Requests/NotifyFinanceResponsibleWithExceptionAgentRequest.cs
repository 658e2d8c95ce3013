/*
 * Hidden agent request carrying a company, file name, voucher number and exception message; its
 * typed response reports whether a notification went out.
 */
using WorkBook.FinanceAdministration.Module.Responses;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack;

namespace WorkBook.FinanceAdministration.Module.Requests;

[AgentRequest]
[Restrict(VisibilityTo = RequestAttributes.None)]
public class NotifyFinanceResponsibleWithExceptionAgentRequest : IReturn<NotifyFinanceResponsibleWithExceptionAgentResponse>
{
    public int CompanyId { get; set; }
    public string FileName { get; set; }
    public string VoucherNumber { get; set; }
    public string ExceptionMessage { get; set; }
}
