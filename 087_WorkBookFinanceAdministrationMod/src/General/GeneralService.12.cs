#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using CsvHelper;
using CsvHelper.Configuration;
using Microsoft.AspNetCore.Http;
using ServiceStack;
using ServiceStack.Text;
using WorkBook.FinanceAdministration.BusinessModel.Interfaces.Settings.Salary;
using WorkBook.FinanceAdministration.Logic.Extensions;
using WorkBook.FinanceAdministration.Module.Data.General;
using WorkBook.Integration.Pagero.Logic.Pagero;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic.ReportTypeSetup;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Entities.FinanceAdministration.Administration;
using WorkBook.Shared.DataAccess.Entities.FinanceAdministration.General;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Request.Administration;
using WorkBook.Shared.ServiceModel.DTO.ReportType;
using WorkBook.Shared.ServiceModel.DTO.System.Language;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Authentication;
using WorkBook.Shared.ServiceModel.Requests.Filters;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Administration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.Settings.Salary;
using WorkBook.Utility;
using GLD = WorkBook.Shared.DataAccess.Entities.FinanceAdministration.GeneralLedger;
using FA = WorkBook.Shared.DataAccess.Entities.FinanceAdministration;
using BC = WorkBook.Shared.Constants;
using BD = WorkBook.Shared.DataAccess.Extensions;
using BM = WorkBook.Shared.DataAccess.Entities.FinanceAdministration.Middleground;
using BR = WorkBook.Shared.DataAccess.Entities.FinanceAdministration.Administration;
using BS = WorkBook.Shared.DataAccess.Entities.General;
using GeneralDto = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using LedgerDto = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.DataAccess.Entities.FinanceAdministration.GeneralLedger;
using WorkBook.Integration.Skat.Logic.Skat;
using FAMonths = WorkBook.Shared.Constants.FinanceAdministration.Months;
using WorkBook.FinanceAdministration.DataAccess.Administration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.FinanceAdministration.Logic.Extensions.Import;
using WorkBook.Shared.Constants.FinanceAdministration;
using WorkBook.Shared.DataAccess.Entities.FinanceAdministration.Settings;
using WorkBook.Shared.ServiceModel.DTO.Middleground;
using WorkBook.FinanceAdministration.BusinessModel.Interfaces.General;
using WorkBook.FinanceAdministration.DataAccess.Common;
using WorkBook.FinanceAdministration.Logic.Common;
using WorkBook.FinanceAdministration.Logic.Extensions.Administration;
using WorkBook.FinanceAdministration.Logic.Extensions.Settings.Salary;
using WorkBook.FinanceAdministration.Logic.General;
using WorkBook.FinanceAdministration.Logic.GeneralLeadger;
using WorkBook.FinanceAdministration.Logic.Middleground;
using WorkBook.FinanceAdministration.Logic.Util;
using WorkBook.FinanceAdministration.Module.Util;
using WorkBook.Shared.ServiceModel.DTO.Settings.Salary;


namespace WorkBook.FinanceAdministration.Module.Services.General
{
    public partial class GeneralService : WorkBookService
    {
        /// <summary>
        /// Returns the next voucher number from the number sequence of a journal header. The header
        /// is given directly or taken from a journal.
        /// </summary>
        public async Task<string> Get(WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General.FinanceJournalVoucherNumberRequest request)
        {
            // At least one id is needed to reach a header. Otherwise there is no sequence to read
            // from.
            if (request.FinanceJournalId == null && request.FinanceJournalHeaderId == null)
            {
                throw new ArgumentException("Either FinanceJournalId or FinanceJournalHeaderId must be provided");
            }

            // Finance access for the company is checked before any journal or header is read.
            await CheckAccessToFinance(request.CompanyId, true);

            // Only when the header id is absent is the journal loaded. If both ids are given, the
            // header id is used as is and the journal id is not looked at.
            if (request.FinanceJournalId != null && request.FinanceJournalHeaderId == null)
            {
                var journal = await Get(new FinanceJournalRequest { Id = request.FinanceJournalId.Value });
                if (journal is null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.Finance_Journal_DoesNotExist), MessageEnum.Finance_Journal_DoesNotExist);
                }
                // The journal must belong to the requested company before its header id is taken
                // over into the request.
                if (journal.CompanyId != request.CompanyId)
                {
                    throw new WorkBookServerException($"The journal does not belong to company {request.CompanyId}");
                }
                request.FinanceJournalHeaderId = journal.HeaderId;
            }

            // The header is filtered by company as well as id. A header from another company is
            // therefore reported as not found.
            var header = await Db.SingleAsync(Db.From<LedgerDto.FinanceJournalHeader>()
                .Where(x => x.CompanyId == request.CompanyId && x.Id == request.FinanceJournalHeaderId));

            if (header is null)
            {
                throw new WorkBookServerException($"Journal header {request.FinanceJournalHeaderId} not found, or it does not belong to company {request.CompanyId}");
            }

            // A header with no sequence selected cannot give a voucher number. The user gets a
            // message rather than a server error.
            if (header.FinanceSequenceId == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Finance_VoucherSequence_NotSelected), MessageEnum.Finance_VoucherSequence_NotSelected);
            }

            // The number itself is produced by the voucher sequence request for this company and
            // sequence.
            return await ResolveAsync<string>(new WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VoucherSequenceRequest
            {
                CompanyId = request.CompanyId,
                SequenceId = header.FinanceSequenceId.Value,
            });
        }

        /// <summary>
        /// Lists the postings of the journal with the given number within a company.
        /// </summary>
        public async Task<List<LedgerDto.FinancePosting>> Get(WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General.FinancePostingsByJournalNumberRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);

            // Select rather than Single is used so that a duplicate journal number can be detected
            // instead of silently picking one.
            var journal = await Db.SelectAsync(Db.From<GLD.FinanceJournal>().Where(x => x.CompanyId == request.CompanyId && x.JournalNumber == request.JournalNumber));

            // Two or more journals with the same number in one company is treated as an error,
            // since the postings would be ambiguous.
            if (journal.Count > 1)
            {
                throw new WorkBookServerException($"Multiple journals found for given journal number {request.JournalNumber}");
            }

            // No journal with that number gives an empty list, not an error.
            if (journal.Count != 1)
            {
                return [];
            }

            return await Db.SelectAsync(Db.From<LedgerDto.FinancePosting>().Where(x => x.FinanceJournalId == journal[0].Id));
        }
    }
}
