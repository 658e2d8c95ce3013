/*
 * Handles "MailImportUpdated" by fetching the mail import counts from the server and updating the
 * displayed counts. This happens only when the main page exists and its folder menu is visible;
 * otherwise nothing is fetched.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Documents;

namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    [SessionNotificationHandlerAttribute("MailImportUpdated")]
    public class MailImportUpdatedHandler : ISessionNotificationHandler
    {
        MailImportDomainContext domainContext = new MailImportDomainContext();

        public void NotificationReceived(string text)
        {
            if (((App)App.Current).MainPageInstanceCreated && MainPage.Instance.Menu.Folder.Visibility == System.Windows.Visibility.Visible)
            {
                domainContext.GetMailImportCount().Completed += (s, e) =>
                    {
                        var operation = (InvokeOperation<System.Collections.Generic.IEnumerable<int>>)s;

                        // On a failed call the counts are left as they are.
                        if (!operation.HasError)
                        {
                            var countriesOnMap = operation.Value.ToList();
                            // The completion may not run on the UI thread, so the update goes
                            // through the dispatcher.
                            MainPage.Instance.Dispatcher.BeginInvoke(() =>
                            {
                                // Requires at least two values: the first two are passed in order.
                                DocumentsHelper.UpdateMailImportCount(countriesOnMap[0], countriesOnMap[1]);
                            });
                        }
                    };
            }
        }
    }
}
