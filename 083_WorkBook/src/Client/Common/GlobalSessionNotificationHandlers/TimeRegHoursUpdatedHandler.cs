/*
 * Handles "TimeRegHoursUpdated" by fetching today's registered hours from the server and passing
 * the list to TimeEntryHelper on the UI thread.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute("TimeRegHoursUpdated")]
    public class TimeRegHoursUpdatedHandler : ISessionNotificationHandler
    {
        TimeAndExpenseDomainContext domainContext = new TimeAndExpenseDomainContext();

        public void NotificationReceived(string text)
        {
            domainContext.GetTimeRegHoursToday().Completed += (s, e) =>
                {
                    var operation = (InvokeOperation<System.Collections.Generic.IEnumerable<decimal>>)s;

                    // An error or a null result leaves the displayed hours unchanged.
                    if (!operation.HasError && operation.Value != null)
                    {
                        // The completion may not run on the UI thread, so the update goes through
                        // the dispatcher.
                        MainPage.Instance.Dispatcher.BeginInvoke(() =>
                        {
                            TimeEntryHelper.UpdateTimeRegHours(operation.Value.ToList());
                        });
                    }
                };
        }

        
    }
}
