/*
 * Stores a batch of job-is-dirty records in one insert call and returns an empty result. The
 * records are written exactly as the command carries them, with no checks or lookups.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Commands;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers
{
    public class InsertJobIsDirtyHandler : Handler<InsertJobIsDirtyCommand, InsertJobIsDirtyResult>
    {
        private readonly IDbConnector dbConnector;

        public InsertJobIsDirtyHandler(IDbConnector dbConnector)
        {
            this.dbConnector = dbConnector;
        }

        public override async Task<InsertJobIsDirtyResult> Handle(InsertJobIsDirtyCommand command)
        {
            // All records go to InsertAllAsync in one call instead of one insert per record.
            await dbConnector.Db.InsertAllAsync(
                command.Records);

            return new InsertJobIsDirtyResult();
        }
    }
}
