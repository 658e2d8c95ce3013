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
// using WorkBook.AI.Helpers.Media; (namespace held by no part)
// using WorkBook.BusinessLogic.Pagero.Service; (namespace held by no part)
// using WorkBook.BusinessLogic.Skat.Service; (namespace held by no part)
// using WorkBook.Configuration.Abstractions.Attributes; (namespace held by no part)
// using WorkBook.Configuration.Abstractions.Enums; (namespace held by no part)
// using WorkBook.FinanceAdministration.Domain.Service; (namespace held by no part)
// using WorkBook.FinanceAdministration.Domain.Service.ImportExport; (namespace held by no part)
// using WorkBook.FinanceAdministration.Domain.Service.VatService; (namespace held by no part)
// using WorkBook.FinanceAdministration.Domain.Service.YearEndClosureService; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Messages.FinanceAdministration.GeneralLedger; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Settings.Domain.Service; (namespace held by no part)
// using WorkBook.Settings.Domain.Service.Factories; (namespace held by no part)
// using WorkBook.Shared.AI.Constants; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
// using WorkBook.Shared.Domain.Providers; (namespace held by no part)
// using WorkBook.Shared.DTO.Core; (namespace held by no part)
// using WorkBook.Shared.DTO.FinanceAdministration.General; (namespace held by no part)
// using WorkBook.Shared.DTO.FinanceAdministration.GeneralLedger; (namespace held by no part)
// using WorkBook.Shared.DTO.FinanceAdministration.VatReporting.AccrualVat; (namespace held by no part)
// using WorkBook.Shared.DTO.FinanceAdministration.YearEndClosure.YearEndClosureReport; (namespace held by no part)
// using WorkBook.Shared.DTO.Settings.Core; (namespace held by no part)
using WorkBook.Shared.Media;
// using WorkBook.Shared.Media.Types; (namespace held by no part)
// using WorkBook.Shared.Messages.Core; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Constants.FinanceAdministration.General; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Constants.FinanceAdministration.GeneralLedger; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Constants.Settings.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Core.RecurringEntries; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VatReporting.AccrualVat; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VatReporting.Report; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.YearEndClosure.YearEndClosureReport; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Global; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Export; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Settings.Finance;
// using WorkBook.Shared.Services.Jobs; (namespace held by no part)
// using WorkBook.StorageProvider.Abstractions.Options.Output; (namespace held by no part)
// using WorkBook.StorageProvider.Abstractions.Types.Credentials; (namespace held by no part)
// using WorkBook.StorageProvider.Abstractions.Types.Inputs; (namespace held by no part)
using WorkBook.Utility;
using RoleNames = WorkBook.Shared.Constants.Roles;
using WBRolesEnum = WorkBook.Shared.Constants.Roles;
using WBFinJournalSource = WorkBook.Shared.Constants.JournalSourceType;
// using WorkBook.Utility.Abstractions.Attributes; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Enums; (namespace held by no part)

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

            if (request.JournalType is not null) await this.checkCopyReverseJournalType((int)request.JournalType, request.CompanyId);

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

        public async Task<int> Put(FinanceJournalEntryAddApproverRequest request)
        {
            await this.CheckAccessToFinance(request.CompanyId, true);

            using var cmd = Db.SqlProc("FinJournalApproverAdd", new { UserId = this.UserSession.UserId, request.CompanyId, request.JournalNumber, request.ResourceId });
            await cmd.ExecuteNonQueryAsync();

            return request.ResourceId;
        }

        [RequiredRole("2")]
        public async Task<FinanceJournalHeader> Put(FinanceJournalHeaderPutRequest request)
        {
            if (request == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.PayloadIsMissing),MessageEnum.PayloadIsMissing);

            await CheckAccess(request.CompanyId, CompanyEmployeeAccess.EditFinanceAdjustments);

            if (string.IsNullOrEmpty(request.JournalName))
                throw new WorkBookMessageException("Please provide a valid journal name.");

            long recordCreated = await Db.InsertAsync(new FinanceJournalHeader { JournalName = request.JournalName, CompanyId = request.CompanyId }, selectIdentity: true);
            var newID = (int)recordCreated;

            using (IDbCommand sp = Db.SqlProc("FinBasicUpdCompSettings", new { UserId = UserSession.UserId, CompanyId = request.CompanyId }))
            {
                await sp.ExecuteNonQueryAsync();
            }

            SendToChannel("JournalTypeUpdated", new { Id = newID, CompanyId = request.CompanyId, Action = "Insert" });

            return await Db.SingleAsync<FinanceJournalHeader>(x => x.Id == newID);
        }

        [RequiredRole(WBRolesEnum.FinanceUser)]
        public async Task<FinanceJournal> Put(FinanceJournalPutRequest request)
        {
            return await PutFinanceJournal(request, (int)WBFinJournalSource.Manual);
        }

        public async Task<FinanceJournal> Put(FinanceJournalPutInternalRequest request)
        {
            // This overload lets the caller choose the source type and use automatic headers. It
            // is therefore served only to requests raised inside the process, never to external
            // callers.
            if (Request.IsInProcessRequest())
            {
                return await PutFinanceJournal(request, request.SourceType, request.AllowAutomaticHeader);
            }
            throw new WorkBookServerException("Not allowed");
        }

        private async Task<FinanceJournal> PutFinanceJournal(FinanceJournalPutParameters request, int sourceType = (int)WBFinJournalSource.Manual, bool allowAutomaticHeader = false)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            var header = await ServiceStack.OrmLite.OrmLiteReadApiAsync.SingleByIdAsync<FinanceJournalHeader>(Db, request.HeaderId);
            if(header == null)
            {
                throw new WorkBookServerException("Invalid journal header id");
            }

            if(request.CompanyId == null)
            {
                request.CompanyId = header.CompanyId;
            }

            if(request.CompanyId != null)
            {
                await CheckAccessToFinance(request.CompanyId.Value, true);
            }
            
            if(!EnumValueCheck(WBEnumsEnum.FinJournalSource, sourceType))
            {
                throw new WorkBookServerException("Invalid source type. See enum 406");
            }

            // This comparison only matters when the caller supplied a company. When it was null,
            // it was filled from the header above and always matches.
            if (header.CompanyId != request.CompanyId)
            {
                throw new WorkBookServerException("Journal header company and request company must be the same");
            }

            // Blocked headers never take new journals. Automatic headers take them only through
            // the internal in-process request that sets allowAutomaticHeader.
            if ((header.Automatic && !allowAutomaticHeader) || header.Blocked)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinCannotPerformThisActionOnAutomaticJournalHeader), MessageEnum.FinCannotPerformThisActionOnAutomaticJournalHeader);
            }

            // Only one way of creating initial entries is allowed per journal. When both flags are
            // false or null, the journal is created empty.
            if (request.UseHeaderTemplate.GetValueOrDefault() && request.AddNewEntry.GetValueOrDefault())
            {
                throw new WorkBookServerException("UseHeaderTemplate and AddNewEntry cannot be true at the samme time");
            }

            var newJournal = new FinanceJournal()
            {
                HeaderId = request.HeaderId,
                CompanyId = request.CompanyId.Value,
                GenenerationDate = DateTime.UtcNow,
                CreatedResource = UserSession.UserId,
                Booked = false,
                SourceType = sourceType,
                ApprovalStatus = 10,
                Favorite = false,
                Description = request.Description
            };

            // The journal insert and the entries created for it share one transaction, so a
            // failure while adding the blank entry or copying the template entries also removes
            // the new journal row and its insert.
            await CreateTransactionAsync(async () => //if AddNewEntry or UseHeaderTemplate generates an exception this creation should be rolled back
            {
                // Marks the current request as in-process while the sequence number is resolved,
                // so the sequence request can be reached from here as an internal call.
                var wasinprocess = Request.IsInProcessRequest();
                if (!wasinprocess)
                {
                    Request.SetInProcessRequest();
                }

                // The journal number comes from the company's finance journal sequence and is
                // drawn inside the transaction. The entry requests below use this number, not the
                // row id, to find the journal.
                var sequenceRq = new AccountSequenceNumberRequest() { CompanyId = request.CompanyId.Value, SequenceId = (int)WBAccountSequenceEnum.FinanceJournalSequence };
                var genericResponse = await ResolveAsync<GenericIntResponse>(sequenceRq);
                newJournal.JournalNumber = genericResponse.Value.Value;

                if (!wasinprocess)
                {
                    Request.ReleaseIfInProcessRequest();
                }

                // Only the listed columns are written. Other columns, such as the row id and the
                // cancelled flag, are left to the database.
                await ServiceStack.OrmLite.OrmLiteWriteExpressionsApiAsync.InsertOnlyAsync<FinanceJournal>(Db, newJournal, x => new
                {
                    x.HeaderId,
                    x.CompanyId,
                    x.JournalNumber,
                    x.GenenerationDate,
                    x.CreatedResource,
                    x.Booked,
                    x.SourceType,
                    x.ApprovalStatus,
                    x.Favorite,
                    x.Description
                });

                if (request.AddNewEntry.GetValueOrDefault())
                {
                    // The nested request must run on the same connection as this transaction.
                    // Otherwise its writes would fall outside the rollback and might wait on this
                    // transaction's locks.
                    _connectionReuser.ReuseConnection();
                    var createRq = new FinanceJournalEntryPutByJournalNumberRequest() { CompanyId = request.CompanyId.Value, JournalNumber = newJournal.JournalNumber, PostDate = request.PostingDate };
                    await ResolveAsync<FinanceJournalEntry>(createRq, "PUT");
                }
                else if (request.UseHeaderTemplate.GetValueOrDefault())
                {
                    // Copied template entries take their post and voucher dates from this value,
                    // so it is required here. The blank entry branch passes it on even when it is
                    // null.
                    if (request.PostingDate == null)
                    {
                        throw new WorkBookServerException("Posting Date is required.");
                    }
                    _connectionReuser.ReuseConnection();
                    var createRq = new FinanceJournalCopyTemplateEntriesRequest() { CompanyId = newJournal.CompanyId, JournalNumber = newJournal.JournalNumber, PostingDate = request.PostingDate.Value, VoucherNumber = request.VoucherNumber };
                    await ResolveAsync<GenericBoolResponse>(createRq, "POST"); //generate entries
                }
            });

            var newJournalRq = new FinanceJournalByJournalNumberRequest() { CompanyId = request.CompanyId.Value, JournalNumber = newJournal.JournalNumber };
            // The journal is read back after the commit instead of returning newJournal. That way
            // the caller and the notification get the values as stored, including the
            // database-assigned id.
            var newJournalResult = await ResolveAsync<FinanceJournal>(newJournalRq);  //create response from db to have the correct data types

            var ev = new FinanceJournalNotification()
            {
                Id = newJournalResult.Id,
                Journal = newJournalResult,
                Type = NotificationType.Created
            }; 
            // Subscribers are told about the creation only after the transaction has committed. A
            // rolled-back journal is therefore never announced.
            SendToChannel(ev);

            return newJournalResult;
        }
    }
}
