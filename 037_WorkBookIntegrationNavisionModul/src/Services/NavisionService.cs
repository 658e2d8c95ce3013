/*
 * Posts a finance journal to the ledger with a stored procedure and returns the matching general
 * ledger rows. Post checks that both ids are present and that the user has finance access. It then
 * confirms that the company and the journal exist, runs the procedure, and queries ledger rows
 * joined to the company's parameter entries.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Integration.Navision;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.Integration.Navision;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.ServiceModel.Requests.Core;

namespace WorkBook.Integration.Navision.Module.Services
{
    /// <summary>
    /// Provides the Navision integration services functionality through the RestEngine.
    /// </summary>
    /// <seealso cref="WorkBookService" />
    [Authenticate]
    public class NavisionService : WorkBookService
    {
        public async Task<List<NavisionGeneralLedger>> Post(NavisionRequest request)
        {
            // Both ids are required, and these checks also let the later .Value reads succeed.
            if (request.CompanyId == null)
                throw new WorkBookServerException("CompanyId is required");
            else if (request.JournalNumber == null)
                throw new WorkBookServerException("Journal number is required");

            await CheckAccessToFinance(request.CompanyId ?? UserSession.CompanyId);

            CompanyRequest reqComp = new CompanyRequest { Id = request.CompanyId.Value };
            // ResolveAsync runs the company and journal lookups through other services; a null
            // result stops the request before anything is posted.
            if (await ResolveAsync(reqComp) == null)
                throw new WorkBookServerException("Invalid company id");
            
            FinanceJournalByJournalNumberRequest reqFJ = new FinanceJournalByJournalNumberRequest { CompanyId = request.CompanyId.Value, JournalNumber = request.JournalNumber.Value };
            if (await ResolveAsync(reqFJ) == null)
                throw new WorkBookServerException("Invalid journal number");
            try
            {
                using var proc = Db.SqlProc("wbeAttPostToLedger", new { companyId = request.CompanyId.Value, journalNumber = request.JournalNumber.Value });
                await proc.ExecuteNonQueryAsync();
            }
            catch (SqlException exOrm)
            {
                // Only errors whose parsed server message key is -1 are wrapped with the SQL
                // details; other SQL errors are rethrown unchanged with their stack trace.
                if (exOrm.ParseServerMessage().Key == -1)
                    throw new WorkBookServerException("An error occured during execution." + Environment.NewLine + exOrm.SqlExceptionToString());


                throw;
            }

            var q = Db.From<NavisionGeneralLedger>();

            // The inner join keeps only ledger rows whose AttPreFix equals one of the company's
            // ParameterValue entries, and repeats a row for each entry it matches.
            q.Join<NavisionGeneralLedger, WBEParamters>(
                (ngl, wbep) => ngl.AttPreFix == wbep.ParameterValue
                    && wbep.CompanyId == request.CompanyId);

            return await Db.SelectAsync(q);
        }
    }
}
