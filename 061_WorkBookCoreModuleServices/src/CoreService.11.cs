using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DataAccess.Entities;
using WorkBook.Shared.Constants.Core;
using WorkBook.Shared.Constants.Invoice;
using WorkBook.Shared.Constants.Job;
using WorkBook.Shared.Constants.Utility;
using WorkBook.Core.DataAccess;
using WorkBook.RestEngine.Shared.Modules.Media;
using WorkBook.Resources.Logic;
using WorkBook.Core.Logic.Core;
using WorkBook.Core.Logic.Core.Authentication;
using WorkBook.Core.Logic.FormId.Attaching;
using WorkBook.Core.Logic.FormId.Attaching.Params;
using WorkBook.Core.Logic.Job;
using WorkBook.Core.Logic.Media;
using WorkBook.Core.Module.Mappings;
using WorkBook.Shared.ServiceModel.DataAccess;
using WorkBook.Shared.ServiceModel.DataAccess.Entities.SMS;
using WorkBook.Shared.ServiceModel.DataAccess.Entities.Utility;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
using WorkBook.Shared.ServiceModel.DTO.Invoice;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Utility;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Mediafile;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Control;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.InterestCode;
using WorkBook.Shared.ServiceModel.Requests.Invoice;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.KBF;
using WorkBook.Shared.ServiceModel.Requests.KBF.Administrations;
using WorkBook.Shared.ServiceModel.Requests.Media.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Shared;
using WorkBook.Shared.ServiceModel.Requests.Utility;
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
        [Route("/core/department/delete")]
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
                    throw new WorkBookMessageException(GetMessage(StatusJobEnum.NoAccess),StatusJobEnum.NoAccess);
                }

                await CreateTransactionAsync(async () =>
                {
                    result = await ResolveAsync<bool>(request, HttpMethods.Delete) && 
                             await Db.DeleteByIdAsync<Shared.ServiceModel.DataAccess.Entities.Core.Department>(request.Id) > 0;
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
        
        [Route("/core/interest/delete", HttpMethods.Delete)]
        public async Task<bool> Delete(InterestDeleteRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            var expression = Db.From<ResourceInterest>();
            expression.Where(x => x.InterestId == request.Id);

            if (!request.DeleteIfUsed)
            {
                var result = await Db.CountAsync(expression);
                if (result > 0)
                {
                    throw new WorkBookMessageException(
                        $"The interest code is still in use on {result} resources.");
                }
            }

            var resourceInterest = await Db.SelectAsync(expression);
            await this.ResolveAsync<bool>(resourceInterest.ToArray(), HttpMethods.Delete);

            await Db.DeleteByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.InterestCode.Interest>(request.Id);

            SendToChannel("InterestUpdated", new { InterestId = request.Id, Action = "Delete" });
            
            return true;
        }
    }
}
