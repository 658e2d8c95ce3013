using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DataAccess.Entities; (namespace held by no part)
// using WorkBook.Shared.Constants.Core; (namespace held by no part)
// using WorkBook.Shared.Constants.Invoice; (namespace held by no part)
// using WorkBook.Shared.Constants.Job; (namespace held by no part)
// using WorkBook.Shared.Constants.Utility; (namespace held by no part)
using WorkBook.Core.DataAccess;
// using WorkBook.RestEngine.Shared.Modules.Media; (namespace held by no part)
using WorkBook.Resources.Logic;
// using WorkBook.Core.Logic.Core; (namespace held by no part)
// using WorkBook.Core.Logic.Core.Authentication; (namespace held by no part)
// using WorkBook.Core.Logic.FormId.Attaching; (namespace held by no part)
// using WorkBook.Core.Logic.FormId.Attaching.Params; (namespace held by no part)
// using WorkBook.Core.Logic.Job; (namespace held by no part)
// using WorkBook.Core.Logic.Media; (namespace held by no part)
// using WorkBook.Core.Module.Mappings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DataAccess; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DataAccess.Entities.SMS; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DataAccess.Entities.Utility; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
// using WorkBook.Shared.ServiceModel.DTO.Invoice; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Utility; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Mediafile; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Notifications;
// using WorkBook.Shared.ServiceModel.Requests.Control; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.InterestCode;
// using WorkBook.Shared.ServiceModel.Requests.Invoice; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.KBF; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.KBF.Administrations; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Media.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Requests.Shared; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Utility; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses.Core;

namespace WorkBook.Core.Module.Services
{
    public partial class CoreService : WorkBookService
    {

        private async Task TransactionCheck(int referenceId, int referenceType)
        {
            switch (referenceType)
            {
                case (int)MediaLocationType.Resource:
                    var resource = await ResolveAsync<Resource>(new ResourceRequest { Id = referenceId });
                    if (resource == null)
                    {
                        throw new Exception($"Invalid client id: {referenceId}");
                    }
                    break;
                case (int)MediaLocationType.Client:
                    var clientExists = await Db.ExistsAsync(Db.From<Job>().Where(x => x.Id == referenceId));
                    if (!clientExists)
                    {
                        throw new Exception($"Invalid job id: {referenceId}");
                    }

                    var jobSqlExpression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
                    var validJob = await Db.ExistsAsync<Job>(jobSqlExpression.Where(x => x.Id == referenceId));
                    if (!validJob)
                    {
                        throw new WorkBookMessageException($"No access to the job with id: {referenceId}");
                    }
                    break;
                case (int)MediaLocationType.Company:
                    var companyExists = await Db.ExistsAsync(Db.From<Company>().Where(x => x.Id == referenceId));
                    if (!companyExists)
                    {
                        throw new Exception($"Invalid company id: {referenceId}");
                    }
                    break;
                case (int)MediaLocationType.Subcontractor:
                    var subContractor = await ResolveAsync<Resource>(new ResourceRequest { Id = referenceId });
                    if (subContractor == null)
                    {
                        throw new Exception($"Invalid resource id: {referenceId}");
                    }
                    break;
                default:
                    throw new Exception("Invalid reference type");
            }
        }

        [Authenticate]
        public async Task<bool> Post(DepartmentDeleteRequest request)
        {
            var result = false;
            var department = await Get(new DepartmentRequest { Id = request.Id });
            if (department != null)
            {
                await CheckAccessToSettings(department.CompanyId, true);

                var employeeCompanyExpression = Db.From<EmployeeCompany>();
                employeeCompanyExpression.Where(x =>
                    x.CompanyId == department.CompanyId &&
                    x.EmployeeId == UserSession.UserId &&
                    x.AllowJobAccess == true);
                var validCompany = await Db.ExistsAsync(employeeCompanyExpression);
                if (!validCompany)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.AccessDenied),MessageEnum.AccessDenied);
                }

                await CreateTransactionAsync(async () =>
                {
                    result = await ResolveAsync<bool>(request, HttpMethods.Delete) && 
                             await Db.DeleteByIdAsync<Shared.ServiceModel.DTO.Core.Department>(request.Id) > 0;
                });
                if (result)
                {
                    SendToChannel(new DepartmentUpdatedNotification
                    {
                        Id = department.Id,
                        CompanyId = department.CompanyId,
                        Type = NotificationType.Delete
                    });
                }
            }
            return result;
        }
    }
}
