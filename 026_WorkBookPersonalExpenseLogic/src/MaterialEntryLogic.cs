/*
 * Serves material entry: it lists jobs with customers for a resource through the material-entry
 * data context, scoped by the session user, and checks that a resource exists.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.PersonalExpense.Logic
{
    public class MaterialEntryLogic : IMaterialEntryLogic
    {
        private readonly IUserSessionProvider _wbUserSession;
        private readonly IMaterialEntryDbContext _dbContext;
        private readonly PelreTiaService _wbService;

        public MaterialEntryLogic(IUserSessionProvider wbUserSessionProvider, IMaterialEntryDbContext dbContext, PelreTiaService wbService)
        {
            _wbUserSession = wbUserSessionProvider;
            _dbContext = dbContext;
            _wbService = wbService;
        }

        public async Task<List<JobCustomerVisualization>> GetMaterialJobRequests(int resourceId, int jobMode)
        {
            // The session user's id is passed beside the requested resource id and job mode, so
            // the result depends on who is logged in as well as on the resource.
            return await _dbContext.GetJobCustomerList(resourceId, _wbUserSession.UserSession.UserId, jobMode);
        }

        public async Task<Employee> ValidateMaterialEntryEmployee(int? resourceId)
        {
            var employee = await _dbContext.GetMaterialEntryEmployee(resourceId);
            // A null employee result throws WorkBookMessageException with the
            // Resource_Id_Not_Found text and code.
            if (employee == null) throw new WorkBookMessageException(_wbService.GetMessage(Shared.Constants.MessageEnum.Resource_Id_Not_Found), Shared.Constants.MessageEnum.Resource_Id_Not_Found);
            return employee;
        }
    }
}
