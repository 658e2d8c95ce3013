/*
 * Returns expense status rows for one resource by selecting from the SQL function
 * PersonalExpenseStatus. It passes the session user, the requested resource, a from date and a
 * status filter, after rejecting a null request or a missing resource.
 */
using System;
using WorkBook.RestEngine;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;

namespace WorkBook.PersonalExpense.Module.Services.Visualization;

[Authenticate]
class ExpenseEntryVisualizationService : WorkBookService
{
    public async Task<List<PersonalExpenseStatusVisualization>> Get(ExpenseEntryStatusVisualizationRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        // The resource is required here, with no fallback to the session user, so a request
        // without it fails with a message before any query runs.
        if (!request.ResourceId.HasValue)
        {
            throw new WorkBookMessageException("ResourceId must be provided");
        }

        // Parameters bind by the anonymous object's property names, so UID, ResourceId, FromDate
        // and ShowStatus must keep matching the @ names in the SQL text.
        return await this.Db.SelectAsync<PersonalExpenseStatusVisualization>(
            "SELECT * FROM PersonalExpenseStatus(@UID, @ResourceId, @FromDate, @ShowStatus)",
            new
            {
                UID = this.UserSession.UserId,
                request.ResourceId,
                request.FromDate,
                request.ShowStatus,
            });
    }
}
