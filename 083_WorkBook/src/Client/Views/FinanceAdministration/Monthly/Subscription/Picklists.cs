/*
 * An empty DependencyObject that holds no state; SubscriptionDebtorView stores the instance passed
 * to it.
 */
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription
{
    public class Picklists: DependencyObject
    {
          public Picklists()
        {
           
        }

    }
}
