using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.ModelExtensions; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Sql.Extensions; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Sql.Models; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.DataAccess.Utility.Run; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.Run.Aggregators.Number; (namespace held by no part)
using WorkBook.Shared.DataAccess.Validation;
// using WorkBook.Shared.Extensions; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Settings.Models; (namespace held by no part)
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.Utility.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.Constants.TimeConstants; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
// using DbExtensions = WorkBook.Shared.DataAccess.Extensions.DbExtensions; (class held by no part)

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    [Authenticate]
    public partial class MileageEntryService : WorkBookService
    {
        public async Task<bool> Put(MileageDistancePutRequest request)
        {
            // The procedure name is spelled as the database defines it; correcting the spelling
            // here would call a procedure that is not there.
            using (var command = Db.SqlProc("JobMileageLocationCombinatiponAdd", new
            {
                AppUserId = UserSession.UserId,
                request.LocationA,
                request.LocationB,
                request.Distance,
            }))
            {
                var outputRecId = command.AddParam("RecId", null, System.Data.ParameterDirection.Output);

                await command.ExecuteNonQueryAsync().ConfigureAwait(false);

                return true;
            }
        }

    }
}
