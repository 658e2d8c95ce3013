/*
 * Declares one asynchronous query that returns time registrations for a raw time entries request.
 * The query also takes a caller-built OrmLite SQL expression over resources alongside that
 * request.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Logic;

public interface IRawTimeEntriesLogic
{
    Task<List<TimeRegDTO>> GetRawTimeEntries(RawTimeEntriesRequest request, SqlExpression<Resource> sqlExpressionResource);
}
