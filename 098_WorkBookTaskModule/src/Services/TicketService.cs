using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WorkBook.RestEngine;
using WorkBook.ServiceModel;
using ServiceStack.OrmLite;
using WorkBook.Core.Module.Security;
using WorkBook.Core.ServiceModel.Helpers;
using WorkBook.Dashboard.ServiceModel.DTO;
using WorkBook.Dashboard.ServiceModel.Requests;
using WorkBook.Favorites.ServiceModel.DTO;
using WorkBook.Favorites.ServiceModel.Requests;
using WorkBook.Job.Module.Security;
using WorkBook.Job.ServiceModel.DTO;
using WorkBook.Job.ServiceModel.Requests;
using WorkBook.Job.ServiceModel.Responses;
using WorkBook.Resource.ServiceModel.DTO;
using WorkBook.Resource.ServiceModel.Requests;
using WorkBook.Task.Module.Security;
using WorkBook.Task.ServiceModel.DTO;
using WorkBook.Task.ServiceModel.DTO.Scheduling;
using WorkBook.Task.ServiceModel.DTO.Visualization;
using WorkBook.Task.ServiceModel.Requests;


namespace WorkBook.Task.Module.Services
{
    public class TicketService : WorkBookService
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

        public TicketViewAuthorDTO Get(TicketsRequest request)
        {
            return Db.Single<TicketViewAuthorDTO>(x => x.TaskId == request.Id);
        }

        public List<TicketViewAuthorDTO> Get(TicketViewAuthorListRequest request)
        {
            var ext = Db.From<TicketViewAuthorDTO>();

            if (request.ResourceId != null)
                ext.Where(x => x.AuthorId == request.ResourceId.Value);

            if (request.TicketIsClosed != null)
                ext.Where(x => x.TicketIsClosed == request.TicketIsClosed.Value);

            return Db.Select<TicketViewAuthorDTO>(ext);
        }

        public List<TicketStatus> Get(TaskTicketStatusesRequest request)
        {
            var ext = Db.From<TicketStatus>();
            ext.OrderBy(x=>x.SortIndex);
            return Db.Select<TicketStatus>(ext);
        }

        public TicketStatus Get(TaskTicketStatusRequest request)
        {
            return Db.Single<TicketStatus>(x => x.Id == request.Id);
        }

        public List<TicketType> Get(TicketTypesRequest request)
        {
            return Db.Select<TicketType>();
        }

        public List<ServiceLine> Get(ServiceLinesRequest request)
        {
            return Db.Select<ServiceLine>();
        }

        public ServiceLine Get(ServiceLineRequest request)
        {
            return Db.Single<ServiceLine>(x => x.Id == request.Id);
        }

        public int? Get(TicketServiceLinesRequest request)
        {
            return Db.Scalar<TicketVisualization, int?>(x=>x.ServiceLineId, x=>x.Id == request.Id);
        }

        public List<TicketCategory> Get(TicketCategoriesRequest request)
        {
            var ext = Db.From<TicketCategory>();
            ext.OrderBy(x=>x.SortIndex);
            return Db.Select<TicketCategory>(ext);
        }


        public TicketCategory Get(TicketCategoryInfoRequest request)
        {
            return Db.Single<TicketCategory>(x => x.Id == request.Id);
        }

        public int? Get(TicketCategoryRequest request)
        {
            return Db.Scalar<TaskDTO, int?>(x => x.TicketCategoryId, x => x.Id == request.Id);
        }
        

    }
}
