using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.JobBook;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.FinanceAdministrator;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    /// <summary>
    /// Job is zero and therefore the default load type.
    /// </summary>
    public enum LoadType
    {
        Job,
        Company,
        // The name the monthly WIP adjustments page gives its default, all-companies load (written from it): the
        // default load type, Job.
        Organization = Job
    }
}
