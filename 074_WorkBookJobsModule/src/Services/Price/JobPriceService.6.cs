using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Conversation.Module.Channels;
using WorkBook.Jobs.BusinessModel;
using WorkBook.Jobs.BusinessModel.Enums;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.DataAccess.Access;
using WorkBook.Jobs.DataAccess.Job.Price;
using WorkBook.Jobs.DataAccess.Job.Price.Allocation;
using WorkBook.Jobs.DataAccess.Job.Price.Calculation;
using WorkBook.Jobs.DataAccess.Job.Price.Visualization;
using WorkBook.Jobs.Logic.Job.Price;
using WorkBook.Jobs.Logic.Job.Price.Activity;
using WorkBook.Jobs.Module.BusinessModel.Price;
using WorkBook.PersonalExpense.Logic;
using WorkBook.Settings.DataAccess.Naming;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants.Job;
using WorkBook.Shared.Constants.Roles;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.DataModel.Job.Price;
using WorkBook.Shared.DataModel.Job.Price.Activity;
using WorkBook.Shared.DataModel.Resource;
using WorkBook.Shared.DataModel.Resource.Allocation;
using WorkBook.Shared.ExtensionMethods;
using WorkBook.Shared.Logic.Settings;
using WorkBook.Shared.Logic.User;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.DTO.Approvals;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.Films;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.InterParty;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.PaymentSchedule;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.Templates;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.Updates;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.ServiceModel.DTO.Location;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Allocation;
using WorkBook.Shared.ServiceModel.DTO.System;
using WorkBook.Shared.ServiceModel.Interface.DimensionService;
using WorkBook.Shared.ServiceModel.Interface.JtalteVo;
using WorkBook.Shared.ServiceModel.Requests.Core.Rates.VT;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Financials.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.Price.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.Job.Price.Virtualization.Calculation;
using WorkBook.Shared.ServiceModel.Responses.Job.Price;
using WorkBook.Shared.ServiceModel.Security;
using WorkBook.Shared.Utility;
using WorkBook.Shared.Utility.Abstractions;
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
