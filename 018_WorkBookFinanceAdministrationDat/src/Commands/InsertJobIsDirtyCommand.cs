/*
 * Immutable request carrying a batch of job dirty-flag models to insert; its result class is
 * empty, so the result carries no data.
 */
using System.Collections.Generic;

using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.FinanceAdministration.DataAccess.Commands
{
    public class InsertJobIsDirtyCommand : IRequest<InsertJobIsDirtyResult>
    {
        public InsertJobIsDirtyCommand(IReadOnlyCollection<JobIsDirtyModel> recordsToInsert)
        {
            Records = recordsToInsert;
        }

        public IReadOnlyCollection<JobIsDirtyModel> Records { get; }
    }
    public class InsertJobIsDirtyResult
    {
    }
}
