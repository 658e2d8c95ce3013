/*
 * Finalizes residual transactions for a debtor account. A stored procedure builds a journal and
 * returns its number. Requested dimension values are then filled into that journal's entries, and
 * finally the journal is posted. The order matters, because the dimension lookup and the posting
 * both depend on the journal number that the procedure returns.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.Managers.Debtor;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.Exceptions;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;
using System.Data;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        public async Task Put(ResidualTransactionFinalizeRequest request)
        {

            int? journalNumber = null;
            using (var command = Db.SqlProc("ArpEqResidualMakeJournal", new
            {
                UserId = UserSession.UserId,
                CompanyId = request.CompanyId,
                PostDate = request.PostDate,
                AccountId = request.AccountId,
                Type = request.Type
            }))
            {
                // The new journal number comes back through this output parameter, so it has to be
                // added before execution to be readable afterwards.
                var journalNumberParameter = command.AddParam("JournNo", direction: ParameterDirection.Output, dbType: DbType.Int32);

                await command.ExecuteNonQueryAsync();

                journalNumber = journalNumberParameter.ParseDbParameter<int?>();

                // A missing number stops everything before any dimension edit or posting happens.
                if (!journalNumber.HasValue)
                {
                    throw new WorkBookServerException("No journal number was generated when finalizing remainder transactions.");
                }
            }

            if (request.DimensionChanges.Any())
            {
                // Every entry carrying this company and journal number is collected, so each one's
                // dimensions can be loaded.
                var journalEntryIds = await Db.SelectAsync<int>(Db.From<FinanceJournalEntry>()
                .Where(x => x.CompanyId == request.CompanyId && x.JournalNumber == journalNumber.Value)
                .Select(x => x.Id));

                var savedDimensions = await ResolveAsync<List<Shared.ServiceModel.DTO.Dimension.DimensionValue>>(
                    journalEntryIds.Select(x => new Shared.ServiceModel.Requests.Dimension.LedgerDimensionValuesRequest { Id = x }).ToArray(), "GET");

                // DimensionChanges is keyed by dimension number. Each entry's saved dimension list
                // is scanned against it.
                foreach (var dimensions in savedDimensions)
                {
                    foreach (var dimension in dimensions.Data)
                    {
                        // Only empty values are filled, and values already set are kept. Example:
                        // with changes {1: "A"}, an entry whose dimension 1 is null gets "A",
                        // while one holding "B" keeps "B".
                        if (dimension.Value == null
                            && request.DimensionChanges.ContainsKey(dimension.Number))
                        {
                            dimension.Value = request.DimensionChanges[dimension.Number];
                        }
                    }
                }

                // All entries' dimension lists are written back in one batch request.
                await ResolveAsync(savedDimensions.ToArray(), "POST");
            }

            // Posting comes last, so it sees the updated dimensions.
            var response = await ResolveAsync<FinanceJournal>(new Shared.ServiceModel.Requests.FinanceAdministration.General.FinanceJournalPostByJournalNumberRequest
            {
                CompanyId = request.CompanyId,
                JournalNumber = journalNumber.Value,
            }, "POST");
        }
    }
}
