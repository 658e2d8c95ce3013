using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.Data;
using WorkBook.Server.Services.Scheduling;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Finace;
using WorkBook.Server.Services.FinanceAdministrator;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    /// <summary>
    /// Job is zero and therefore the default load type.
    /// </summary>
    public enum LoadType
    {
        Job,
        Company
    }
}
