using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Threading.Tasks;
using CsvHelper;
using Microsoft.Data.SqlClient;
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer.Data;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.AI.Helpers.Media;
using WorkBook.BusinessLogic.Pagero.Service;
using WorkBook.BusinessLogic.Skat.Service;
using WorkBook.Configuration.Abstractions.Attributes;
using WorkBook.Configuration.Abstractions.Enums;
using WorkBook.FinanceAdministration.Domain.Service;
using WorkBook.FinanceAdministration.Domain.Service.ImportExport;
using WorkBook.FinanceAdministration.Domain.Service.VatService;
using WorkBook.FinanceAdministration.Domain.Service.YearEndClosureService;
using WorkBook.FinanceAdministration.Module.Messages.FinanceAdministration.GeneralLedger;
using WorkBook.RestEngine;
using WorkBook.Settings.Domain.Service;
using WorkBook.Settings.Domain.Service.Factories;
using WorkBook.Shared.AI.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.Domain.Providers;
using WorkBook.Shared.DTO.Core;
using WorkBook.Shared.DTO.FinanceAdministration.General;
using WorkBook.Shared.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.DTO.FinanceAdministration.VatReporting.AccrualVat;
using WorkBook.Shared.DTO.FinanceAdministration.YearEndClosure.YearEndClosureReport;
using WorkBook.Shared.DTO.Settings.Core;
using WorkBook.Shared.Media;
using WorkBook.Shared.Media.Types;
using WorkBook.Shared.Messages.Core;
using WorkBook.Shared.ServiceModel.Constants.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Constants.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Constants.Settings.Core;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.RecurringEntries;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VatReporting.AccrualVat;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VatReporting.Report;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.YearEndClosure.YearEndClosureReport;
using WorkBook.Shared.ServiceModel.DTO.Global;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Settings.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Export;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.Services.Jobs;
using WorkBook.StorageProvider.Abstractions.Options.Output;
using WorkBook.StorageProvider.Abstractions.Types.Credentials;
using WorkBook.StorageProvider.Abstractions.Types.Inputs;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions.Attributes;
using WorkBook.Utility.Abstractions.Enums;

namespace WorkBook.FinanceAdministration.Module.Services.GeneralLedger
{
    [RequiredRole(RoleNames.Employee)]
    public partial class FinanceJournalListService : WorkBookService
    {
        /// <summary>
        /// Reverse a journal into a new journal.
        /// </summary>
        /// <exception cref="WorkBookMessageException">When the voucher number could not be resolved.</exception>
        public async Task<FinanceJournalVisualizationList> Post(FinanceJournalReverseRequest request)
        {
            await this.CheckAccessToFinance(request.CompanyId, true);

            if (request.JournalType is not null) await this.checkCopyReverseJournalType((FinanceJournalHeaderEnum)request.JournalType, request.CompanyId);

            if (request.AutomaticVoucherNumber && string.IsNullOrEmpty(request.VoucherNumber))
            {
                var journal = await this.ResolveAsync<FinanceJournal>(new FinanceJournalByJournalNumberRequest { CompanyId = request.CompanyId, JournalNumber = request.JournalNumber });
                if (journal == null)
                {
                    throw new WorkBookMessageException(this.GetMessage(WorkBook.Shared.Constants.MessageEnum.FinanceAdministrationFinancialJournalVoucherNumberCouldNotBeResolved), WorkBook.Shared.Constants.MessageEnum.FinanceAdministrationFinancialJournalVoucherNumberCouldNotBeResolved);

                }
                var reverseRequest = request;
                reverseRequest.VoucherNumber = await this.ResolveAsync<string>(
                    new FinanceJournalVoucherNumberRequest { 
                        CompanyId = request.CompanyId, 
                        FinanceJournalId = journal.Id,
                        FinanceJournalHeaderId = request.JournalType 
                    });
                reverseRequest = null;
            }

            using IDbCommand cmd = Db.SqlProc("FinJournalCopyTurnNewJournal", new {
                UserId = this.UserSession.UserId,
                request.CompanyId,
                request.JournalNumber,
                ReverseRecreate = 1,
                request.VoucherNumber,
                request.PostDate,
                JournalTypeId = request.JournalType
            });
            var newJornnoParam = cmd.AddParam("NewJournNo", direction: ParameterDirection.Output, dbType: DbType.Int32);
            await cmd.ExecuteNonQueryAsync();
            var journno = SqlParametersValidator.ParseDbParameter<int>(newJornnoParam);

            var result = await Db.SingleAsync(Db.From<FinanceJournalVisualizationList>().Where(x => x.CompanyId == request.CompanyId && x.JournalNumber == journno));

            return result;
        }

        /// <summary>
        /// Reverse a single journal line.
        /// </summary>
        /// <returns>True if the request is successful</returns>
        public async Task<bool> Post(FinanceReverseJournalLinesRequest request)
        {
            var model = await Db.SingleByIdAsync<FinanceJournalEntry>(request.Id);
            if (model != null)
            {
                await this.CheckAccessToFinance(model.CompanyId, true);

                using IDbCommand cmd = Db.SqlProc("FinJournalEntryReverseLine", new { userId = this.UserSession.UserId, request.Id, request.Date, request.ReUseVoucherNumber, request.Prefix });
                await cmd.ExecuteNonQueryAsync();
                return true;
            }
            else
            {
                throw new WorkBookServerException("Item does not exist");
            }
        }

        /// <summary>
        /// Copy template entries journals collection by <see cref="FinanceJournalCopyTemplateEntriesRequest"/>.  
        /// </summary>
        /// <param name="request"><see cref="FinanceJournalCopyTemplateEntriesRequest"/></param>
        /// <returns>Return <see cref="GenericBoolResponse"/> with result true when the template entries were copied.</returns>
        public async Task<GenericBoolResponse> Post(FinanceJournalCopyTemplateEntriesRequest request)
        {
            await this.CreateTransactionAsync(async () =>
            {
                await this.FinArchiveSimulation(request.CompanyId, request.JournalNumber, 1);

            });

            return new GenericBoolResponse() { Success = true };
        }

        /// <summary>
        /// Close journal request to archive.  
        /// </summary>
        /// <returns>
        /// If the request was successful.
        /// </returns>
        public async Task<bool> Post(FinanceJournalClosureRequest request)
        {
            await this.CheckAccessToFinance(request.CompanyId, true);

            using var cmd = Db.SqlProc("FinDeleteJournalEntries", new { request.JournalNumber, request.CompanyId });
            await cmd.ExecuteNonQueryAsync();

            return true;
        }

        public async Task<int> Post(FinanceJournalEntryAddApproverRequest request)
        {
            await this.CheckAccessToFinance(request.CompanyId, true);

            using var cmd = Db.SqlProc("FinJournalApproverAdd", new { UserId = this.UserSession.UserId, request.CompanyId, request.JournalNumber, request.ResourceId });
            await cmd.ExecuteNonQueryAsync();

            return request.ResourceId;
        }

        public async Task<FinanceJournalHeader> Post(FinanceJournalHeaderPutRequest request)
        {
            var model = await this.CreateTransactionAsync(async () =>
            {
                if (request.Id == 0)
                {
                    var res = await this.ResolveAsync<GenericIdResponse>(new FinanceJournalHeaderCreateRequest
                    {
                        Model = new FinanceJournalHeaderModel
                        {
                            Name = (string)request.Input.Name,
                            CompanyId = request.CompanyId,
                            ActionTypeId = (int)request.Input.ActionType,
                            JournalTypeId = (int)request.Input.JournalTypeId,
                            SystemHeader = (bool)request.Input.SystemHeader,
                            HeaderPositive = (bool)request.Input.HeaderPositive
                        }
                    });
                    request.Id = res.Id;
                }
                return await this.ResolveAsync<FinanceJournalHeader>(new FinanceJournalHeaderListRequest
                {
                    Ids = new[] { request.Id },
                    CompanyId = request.CompanyId,
                    Language = request.Language,
                    Context = FinanceJournalHeaderContext.Id
                });
            });

            return model;
        }
    }
}
