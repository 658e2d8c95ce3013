/*
 * Returns the rows that the SQL function GetTimeEntryDetails yields for the request's record id,
 * mapped onto TimeEntryDetails, with no input checks beyond the class's authentication.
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
class TimeEntryDetailsService : WorkBookService
{
    public async Task<List<TimeEntryDetails>> Get(TimeEntryDetailRequest request)
    {
        // The anonymous property id binds to @id, so renaming either one breaks the call.
        return await Db.SelectAsync<TimeEntryDetails>("SELECT * FROM GetTimeEntryDetails(@id)", new { id = request.RecordId });
    }
}
