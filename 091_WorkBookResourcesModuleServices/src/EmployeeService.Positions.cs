using System;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;

namespace WorkBook.Resources.Module.Services
{
    public partial class EmployeeService : WorkBookService
    {
        /// <summary>
        /// Written (no file holds the handler; the resource anonymisation sends it when the shared position of anonymised
        /// employees is missing): the position is added with its title and description, its group scheduling resource as
        /// the position's capacity plan employee (the link 056's capacity queries read), and answered with its id.
        /// </summary>
        public async Task<EmployeePositionDTO> Put(PositionPutRequest request)
        {
            var position = new EmployeePositionDTO
            {
                Title = request.Title,
                Description = request.Description,
                CapacityPlanEmployeeId = request.GroupSchedulingResourceId,
                UpdateResourceId = UserSession.UserId,
                Update = DateTime.UtcNow
            };

            position.Id = (int)await Db.InsertAsync(position, selectIdentity: true);

            return position;
        }
    }
}
