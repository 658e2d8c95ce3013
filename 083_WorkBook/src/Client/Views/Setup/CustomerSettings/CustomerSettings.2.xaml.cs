/*
 * Tells customer resources from employee resources; Customer is 0, the default, and neither value
 * matches ResourceTypes, where Customer is 3.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.Authentication;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Shared;
using System.Windows.Browser;
using WorkBook.Server.Services.JobBook.Scheduling;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public enum ResourceType
    {
        Customer,
        Employee
    }
}
