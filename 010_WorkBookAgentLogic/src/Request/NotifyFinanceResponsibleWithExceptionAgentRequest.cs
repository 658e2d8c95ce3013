/*
 * Request and response pair asking the system to notify a company's finance contact about a failed
 * voucher or file, with a flag saying whether notification happened.
 */
namespace WorkBook.Agent.Logic.Request
{
    public class NotifyFinanceResponsibleWithExceptionAgentResponse
    {
        public bool Notified { get; set; }
    }

    public class NotifyFinanceResponsibleWithExceptionAgentRequest : ServiceStack.IReturn<NotifyFinanceResponsibleWithExceptionAgentResponse>
    {
        public int CompanyId { get; set; }
        public string FileName { get; set; }
        public string VoucherNumber { get; set; }
        public string ExceptionMessage { get; set; }
    }
}
