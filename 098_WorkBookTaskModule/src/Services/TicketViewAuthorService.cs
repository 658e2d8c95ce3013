/*
 * Answers read requests for ticket author rows through OrmLite on the inherited Db connection. One
 * lookup fetches a single row by task id, and the other lists rows narrowed by optional author and
 * closed-state values.
 */
using System.Collections.Generic;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Task.ServiceModel.DTO;
using WorkBook.Task.ServiceModel.Requests;

namespace WorkBook.Task.Module.Services
{
    /// <summary>
    /// TicketViewAuthorService
    /// </summary>
    public class TicketViewAuthorService : WorkBookService
    {
        /// <summary>
        /// TicketViewAuthorService request
        /// </summary>
        /// <param name="request">The request.</param>
        public TicketViewAuthorDTO Get(TicketViewAuthorRequest request)
        {
            // Single yields one matching row, or null when no row has this TaskId, so callers must
            // handle a missing result.
            var retVal = Db.Single<TicketViewAuthorDTO>(x => x.TaskId == request.Id);
            return retVal;
        }

        /// <summary>
        /// Gets the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        public List<TicketViewAuthorDTO> Get(TicketViewAuthorListRequest request)
        {
            var query = Db.From<TicketViewAuthorDTO>();
            // Each filter is added only when its nullable request value is set, so with neither
            // set every row is returned.
            if (request.ResourceId.HasValue)
            {
                query.Where(x => x.AuthorId == request.ResourceId.Value);
            }
            if (request.TicketIsClosed.HasValue)
            {
                query.Where(x => x.TicketIsClosed == request.TicketIsClosed.Value);
            }

            // The built query runs here, and an empty list comes back when nothing matches.
            var retVal = Db.Select(query);
            return retVal;
        }
    }
}
