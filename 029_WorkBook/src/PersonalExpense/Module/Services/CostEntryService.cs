using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.PersonalExpense.BusinessModel.Entities; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Interfaces.CostEntries; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Shared.Constants.Enums.PersonalExpense.CostEntries; (namespace held by no part)
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.Enum; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries;
using WorkBook.Shared.ServiceModel.Responses;

namespace WorkBook.PersonalExpense.Module.Services
{
    /// <summary>
    /// Service providing REST endpoints for cost entry operations.
    /// </summary>
    [Authenticate]
    public class CostEntryService : WorkBookService
    {
        /// <summary>
        /// Gets a list of cost entries.
        /// </summary>
        /// <param name="request">The request with optional filter criteria.</param>
        /// <returns>List of cost entry DTOs.</returns>
        public async Task<List<CostEntryViewDTO>> Get(CostEntriesRequest request)
        {            
            return  await Db.SelectAsync<CostEntryViewDTO>(x => x.EmployeeID == request.ResourceId);
            
        }
        
        /// <summary>
        /// Gets a specific cost entry by ID.
        /// </summary>
        /// <param name="request">The request with the entry ID.</param>
        /// <returns>The cost entry DTO.</returns>
        public async Task<CostEntryViewDTO> Get(CostEntryRequest request)
        {
            if (request.ResourceId == null) {
                request.ResourceId = UserSession.UserId;
            }
            
            return await Db.SingleAsync<CostEntryViewDTO>(x => x.Id == request.Id  
                                                              && x.EmployeeID == request.ResourceId);
        }

    }
}
