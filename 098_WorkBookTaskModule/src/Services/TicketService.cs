using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WorkBook.RestEngine;
// using WorkBook.ServiceModel; (namespace held by no part)
using ServiceStack.OrmLite;
// using WorkBook.Core.Module.Security; (namespace held by no part)
// using WorkBook.Core.ServiceModel.Helpers; (namespace held by no part)
// using WorkBook.Dashboard.ServiceModel.DTO; (namespace held by no part)
// using WorkBook.Dashboard.ServiceModel.Requests; (namespace held by no part)
// using WorkBook.Favorites.ServiceModel.DTO; (namespace held by no part)
// using WorkBook.Favorites.ServiceModel.Requests; (namespace held by no part)
// using WorkBook.Job.Module.Security; (namespace held by no part)
// using WorkBook.Job.ServiceModel.DTO; (namespace held by no part)
// using WorkBook.Job.ServiceModel.Requests; (namespace held by no part)
// using WorkBook.Job.ServiceModel.Responses; (namespace held by no part)
// using WorkBook.Resource.ServiceModel.DTO; (namespace held by no part)
// using WorkBook.Resource.ServiceModel.Requests; (namespace held by no part)
// using WorkBook.Task.Module.Security; (namespace held by no part)
// using WorkBook.Task.ServiceModel.DTO; (namespace held by no part)
// using WorkBook.Task.ServiceModel.DTO.Scheduling; (namespace held by no part)
// using WorkBook.Task.ServiceModel.DTO.Visualization; (namespace held by no part)
// using WorkBook.Task.ServiceModel.Requests; (namespace held by no part)


using WorkBook.Shared.ServiceModel.Requests.Task;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.Module.Services
{
    public partial class TicketService : WorkBookService
    {
        public TaskDTO Put(TicketRequest request)
        {
            var command = Db.SqlProc("TicketCreate", new
            {
                UID = UserSession.UserId,
                ResourceId = request.AssignedResourceId,
                Name = request.Name,
                JobId = request.JobId,    
                TeamId = request.TeamId,
                TypeID = request.TypeId,
                CategoryID = request.CategoryId,
                PriorityID = request.PriorityId,
                DueDate = request.EndDate,
                ResponsibleResourceId = request.ResponsibleResourceId,
                AssignedResourceId = request.AssignedResourceId,
                ServiceLineId = request.ServiceLineId,
                TicketStatusId = request.StatusId,
                Hours = request.Hours
            });
            var taskId = command.AddParam("TaskId", 0, ParameterDirection.Output);
            command.ExecuteScalar();

            return Db.Single<TaskDTO>(x => x.Id == (int)taskId.Value);
        }
    }
}
