/*
 * Posts a job's approved time registrations to the general ledger through a new finance journal.
 * UpdateJobTimeRegistration checks the company setup, takes one voucher number and creates a
 * journal. It then marks the matching time registrations with that journal's number and builds
 * journal entries from them. Finally it bulk-inserts the entries and runs the FinPostJournal
 * procedure on them. The journal number is also kept on the service instance.
 */
using WorkBook.ServiceInterface;
using CsvHelper;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using Skat.Models;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.BusinessModel.Sql;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.IntegrationBase.EBoks;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Settings.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Interfaces.PDF;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Purchases;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Receivables;
using WorkBook.Shared.ServiceModel.DTO.Inventory.Sales;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Messages.FinanceAdministration._InternalProjectPosting;
using WorkBook.Shared.ServiceModel.Messages.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Messages.FinanceAdministration.GeneralSettings;
using WorkBook.RestEngine.Shared;
using WorkBook.ServiceInterface.Logic.FinanceAdministration.GeneralLedger;
using WorkBook.StorageProvider;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;
using static Skat.Models.AnnualReportFJG;
using VoucherSequenceRequest = WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VoucherSequenceRequest;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using RequiredRole = ServiceStack.RequiredRoleAttribute;
using WorkBook.Utility.Extensions.Text;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;

#nullable enable
namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting;

[RequiredRole("2")]
public partial class ProjectPostingTimeService : WorkBookService
{
    /// <summary>
    /// Runs in a fixed order: setup checks, voucher number, journal, tagging, entries, posting.
    /// When either output flag is set, it stores the entries and ends by throwing instead of
    /// returning.
    /// </summary>
    public async Task UpdateJobTimeRegistration(int companyId, int jobId, DateTime endDate, bool outputOnly, bool outputOnlySummary)
    {
        
        // Zero or a negative value means no limit. For example, 500 with 1200 matching
        // registrations tags only the first 500.
        int batchSize = GetSystemVariable<int>(SystemVariableEnum.ProjectPostingTimeBatchSize);
        
        var comp = await Db.SingleByIdAsync<Company>(companyId);
        
        bool isCheckClosedPeriore = GetSystemVariable<bool>(SystemVariableEnum.CheckClosedPeriod);
        
        // Both setup checks run before any voucher number or journal is created, so missing setup
        // leaves no partial records.
        if(comp.JournalTypeIDTime is null) throw MessageException(MessageEnum.MissingSetup, "Company setup, time registration journal");
        
        if(comp.FinanceSequenceIDJobClosures is null) throw MessageException(MessageEnum.MissingJobClosureSequence);
        
        // One voucher number is taken for the whole run, and every inserted entry gets it. The
        // cast is valid because of the null check above.
        var t = await ResolveAsync<string>(new VoucherSequenceRequest
        {
            CompanyId = companyId,
            SequenceId = (int)comp.FinanceSequenceIDJobClosures
        });
        

        // The company's time-registration journal type is the header, and automatic header
        // creation is allowed.
        var journal = await RunInProcessAsync(async () => await ResolveAsync<FinanceJournal>(new FinanceJournalPutInternalRequest
        {
            CompanyId = companyId,
            HeaderId = (int)comp.JournalTypeIDTime!,
            UseHeaderTemplate = false,
            SourceType = 2,
            AddNewEntry = false,
            AllowAutomaticHeader = true

        }, "PUT"));
        
        // Kept on the instance so other members of this partial class can read the journal number.
        this.journalNumber = journal.JournalNumber;
        
        // Tag alle relevante timeregs med postering nr.
        //===============================================
        IEnumerable<int> l = await GetTimeRegIds(companyId, endDate, jobId, true);
        if (batchSize > 0)
        {
            l = l.Take(batchSize);
        }

        // This expression is reused below. The update uses a clone, so the update's JournalNumber
        // == 0 filter never reaches the later select.
        var sqlExp = Db.From<TimeRegDTO>();
    
        sqlExp.WBIn(x => x.Id, l);
        // Only registrations not yet on any journal (JournalNumber 0) are tagged. A registration
        // already on another journal keeps its number and is left out.
        await Db.WBUpdateOnlyAsync(new TimeRegDTO
        {
            JournalNumber = journal.JournalNumber,
            ApprovalStatus = 60
    
        }, onlyFields: x => new
        {
            x.JournalNumber,
            x.ApprovalStatus
        }, sqlExp.Clone()
            .Where(x=>x.JournalNumber == 0));
        
        //===============================================
        
        
        sqlExp.Where(x=>x.JournalNumber == journal.JournalNumber);
        
        // Post på de berørte timeker
        // ==============================================
        sqlExp.Select(x => x.Id);
        // Only IDs that are in the batch list and were tagged with this journal's number are
        // selected. This excludes registrations that an earlier journal already holds.
        var v = await Db.WBSelectAsync<TimeRegDTO, int>(sqlExp);

        var postingData = await GetPostingData(v);
        var rtnTest = await ConvertToJournalEntries(postingData);

        foreach (var rtn in rtnTest)
        {
            // Each entry gets this journal's number before the bulk insert.
            rtn.JournalNumber = journal.JournalNumber;
            rtn.VoucherNumber = t;
        }
        
  
        await Db.BulkInsertAsync(rtnTest);

        
        // The empty-journal check runs only when the closed-period setting is on. With it off, an
        // empty journal goes straight on to posting.
        if (isCheckClosedPeriore)
        {
            var exists = await Db.ExistsAsync<FinanceJournalEntry>(x => x.CompanyId == companyId && x.JournalNumber == journal.JournalNumber);
            if (exists is false)
            {
                throw MessageException(MessageEnum.NothingToPost);
            }

        }


        // OutputOnly is always sent as true. The two caller flags only choose the debit/credit
        // detail or sum output.
        using (var cmd = Db.SqlProc("FinPostJournal", new
               {
                   UserId = UserSession.UserId,
                   CompanyId = companyId,
                   JournalNumber = journal.JournalNumber,
                   IgnoreAccountLimit = false,
                   DraftOnly = false,
                   OutputOnly = true,
                   ShowDebitCredit = outputOnly,
                   ShowDebitCreditSum = outputOnlySummary,
                   Method = 2
               }))
        {
            await cmd.ExecuteNonQueryAsync();
        }

        // If either flag is set, the journal's entries are read back into the data field. The
        // exception that follows ends the call.
        if (outputOnly || outputOnlySummary)
        {
            var data = await Db.SelectAsync<FinanceJournalEntry>(x => x.CompanyId == companyId && x.JournalNumber == journal.JournalNumber);
            this.data = data;
            throw new WorkBookServerException("TEST");
        }

    }

}
