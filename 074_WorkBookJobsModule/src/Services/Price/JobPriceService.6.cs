using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Conversation.Module.Channels; (namespace held by no part)
using WorkBook.Jobs.BusinessModel;
// using WorkBook.Jobs.BusinessModel.Enums; (namespace held by no part)
using WorkBook.Jobs.DataAccess;
// using WorkBook.Jobs.DataAccess.Access; (namespace held by no part)
// using WorkBook.Jobs.DataAccess.Job.Price; (namespace held by no part)
// using WorkBook.Jobs.DataAccess.Job.Price.Allocation; (namespace held by no part)
// using WorkBook.Jobs.DataAccess.Job.Price.Calculation; (namespace held by no part)
// using WorkBook.Jobs.DataAccess.Job.Price.Visualization; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Price; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Price.Activity; (namespace held by no part)
// using WorkBook.Jobs.Module.BusinessModel.Price; (namespace held by no part)
using WorkBook.PersonalExpense.Logic;
// using WorkBook.Settings.DataAccess.Naming; (namespace held by no part)
using WorkBook.Settings.Logic;
// using WorkBook.Shared.Constants.Job; (namespace held by no part)
// using WorkBook.Shared.Constants.Roles; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.DataModel.Job.Price; (namespace held by no part)
// using WorkBook.Shared.DataModel.Job.Price.Activity; (namespace held by no part)
// using WorkBook.Shared.DataModel.Resource; (namespace held by no part)
// using WorkBook.Shared.DataModel.Resource.Allocation; (namespace held by no part)
// using WorkBook.Shared.ExtensionMethods; (namespace held by no part)
// using WorkBook.Shared.Logic.Settings; (namespace held by no part)
// using WorkBook.Shared.Logic.User; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Constants;
// using WorkBook.Shared.ServiceModel.DTO.Approvals; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.Films; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.InterParty; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.PaymentSchedule; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.Templates; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.Updates; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
// using WorkBook.Shared.ServiceModel.DTO.Location; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Resources.Allocation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.System; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Interface.DimensionService; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Interface.JobService; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Rates.VT; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.Financials.Virtualization; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
// using WorkBook.Shared.ServiceModel.Requests.Job.Price.Virtualization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Price.Virtualization.Calculation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Job.Price; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Security; (namespace held by no part)
// using WorkBook.Shared.Utility; (namespace held by no part)
// using WorkBook.Shared.Utility.Abstractions; (namespace held by no part)
namespace WorkBook.Jobs.Module.Services.Price;

[Authenticate]
public partial class JobPriceService : WorkBookService
{
    /// <summary>
    /// Returns true only when the price quote with this id belongs to a job whose project belongs
    /// to a customer with AllowMultiResource set; an unknown id gives false.
    /// </summary>
    private async Task<bool> multiResourceLineAllowedOnPQCheck(int id)
    {
        // The joins follow customer to project (by the project's ResourceId) to job (by ProjectId)
        // to price quote (by JobId). They are written as left joins, but the Where filters on
        // jp.Id, so customers with no matching project, job or quote never qualify.
        var q = Db.From<Customer>()
            .LeftJoin<Customer, CustomerProject>((c, cp) => c.Id == cp.ResourceId)
            .LeftJoin<CustomerProject, Shared.ServiceModel.DTO.Job.Job>((cp, j) => cp.Id == j.ProjectId)
            .LeftJoin<Shared.ServiceModel.DTO.Job.Job, JobPrice>((j, jp) => j.Id == jp.JobId)
            .Where<Customer, JobPrice>((c, jp) => jp.Id == id && c.AllowMultiResource == true);
            
        // ServiceStackHacks.ExistsAsync is called with the query and Db as given, so any
        // caller-side filtering is not applied; only the existence of a matching row is reported,
        // never which row or how many.
        return await ServiceStackHacks.ExistsAsync(Db, q);
    }
}
