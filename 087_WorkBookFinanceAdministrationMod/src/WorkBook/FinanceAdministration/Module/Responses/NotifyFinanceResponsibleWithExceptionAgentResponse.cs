/*
 * Reply holding one flag that tells whether the notification was sent.
 */
namespace WorkBook.FinanceAdministration.Module.Responses;

public class NotifyFinanceResponsibleWithExceptionAgentResponse 
{
    public bool Notified { get; set; }
}
