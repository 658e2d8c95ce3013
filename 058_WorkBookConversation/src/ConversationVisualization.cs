using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Enums; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Resources.ResourceCapacity; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.ReadExpressions.Tasks; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Settings;
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Shared.ServiceModel.VisualizationDTO.Conversation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.VisualizationDTO.Resources; (namespace held by no part)
// using WorkBook.Shared.Utility; (namespace held by no part)
using WorkBook.Utility;


using Task = System.Threading.Tasks.Task;

namespace WorkBook.Conversation
{
    public class ConversationResourceSumCapacityVisualization
    {
        public int ConversationResId { get; set; }
        public decimal TotalCapacity { get; set; }
    }

    
    public class ConversationDbContext : IConversationDbContext
    {
        private readonly IDbConnector _dbConnector;

        public ConversationDbContext(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        /// <summary>
        /// True only when the reference is a ticket (TicketTypeId set) and the given resource is
        /// its author; a null resource or reference matches nothing.
        /// </summary>
        public async Task<bool> IsAuthorOnTicket(int? resourceId, int? referenceId)
        {
            var q = _dbConnector.Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>();
            q.Where(x => x.Id == referenceId && x.TicketTypeId != null && x.TicketAuthorResourceId == resourceId);
            
            // ExistsAsync answers yes or no without loading the task row.
            return await _dbConnector.Db.ExistsAsync(q);;
        }
    }
}
