/*
 * Exposes finance settings over HTTP for three record kinds: system accounts, account number
 * sequences and creditor invoice approval roles. Reads query the database directly, while patches
 * go through PatchObject, which yields the stored Original and the patched Current for validation
 * before Execute writes. Every write checks the caller's access to the owning company's settings.
 * An in-process-only endpoint hands out the next number of a sequence: it locks the sequence row,
 * advances LastUsed and skips numbers already taken by finance journals.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.Settings.Languages; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
// using WorkBook.Shared.ServiceModel.DTO.Project; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Finance;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Settings.Finance;

namespace WorkBook.Settings.Module.Services.Finance
{

    /// <summary>
    /// Service class whose handlers are chosen by request DTO type; the Authenticate attribute
    /// applies to every handler.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "<Pending>")]
    [Authenticate]
    public class FinanceSystemAccountService : WorkBookService
  {

    /// <summary>
    /// Returns null when no row has the requested id.
    /// </summary>
    public async Task<FinanceSystemAccount?> Get(FinanceSystemAccountRequest request)
    {
        return await Db.SingleByIdAsync<FinanceSystemAccount>(request.Id);
    }

    /// <summary>
    /// Lists only the accounts of the requested company; there is no cross-company listing here.
    /// </summary>
    public async Task<List<FinanceSystemAccount>> Get(FinanceSystemAccountsRequest request)
    {
        var q = Db.From<FinanceSystemAccount>()
        
            .Where(x => x.CompanyId == request.CompanyId)
            ;

        return await Db.SelectAsync(q);
    }

    [RequiredRole("2")]
    public async Task<FinanceSystemAccount> Patch(FinanceSystemAccountPatchRequest request)
    {
        // Original holds the stored row and Current the row with the patch applied; the access
        // check uses Original so a patch cannot move the check to another company.
        var po = await this.PatchObject<FinanceSystemAccount>(_userSessionProvider, request.Patch);
        await CheckAccessToSettings(po.Original.CompanyId);

        // CompanyId and SystemAccountId act as the record's identity, so a patch may only change
        // its other fields.
        if (po.Changed<int>(x => x.CompanyId))
        {
            throw new WorkBookServerException("You cannot change the company");
        }

        if (po.Changed<int>(x => x.SystemAccountId))
        {
            throw new WorkBookServerException("You cannot change the system account");
        }

        return await po.Execute();
    }
    
    public async Task<AccountSequence?> Get(AccountSequenceRequest request)
    {
        return await Db.SingleByIdAsync<AccountSequence>(request.Id);
    }


    /// <summary>
    /// The CompanyId -1 rows are always excluded, and a null CompanyId lists every other company's
    /// sequences.
    /// </summary>
    public async Task<List<AccountSequence>> Get(AccountSequencesRequest request)
    {
        var q = Db.From<AccountSequence>()
        
            .Where(x=> x.CompanyId!=-1);

        if (request.CompanyId != null)
            q.Where(x => x.CompanyId == request.CompanyId.Value);

        return await Db.SelectAsync(q);
    }

    [RequiredRole("2")]
    public async Task<AccountSequence> Patch(AccountSequencePatchRequest request)
    {
        var po = await this.PatchObject<AccountSequence>(_userSessionProvider, request.Patch);

        // Any changed field outside this list rejects the whole patch. This runs before the access
        // check, so a forbidden field fails even for a caller without access.
        var unallowedFields = po.GetChangedFields().Except(GetFieldNames<AccountSequence>(x =>new {
                SequenceStart = x.SequenceStart, SequenceEnd = x.SequenceEnd, LastUsed = x.LastUsed, Prefix = x.Prefix, Suffix = x.Suffix, NumberOfDigits = x.NumberOfDigits,   }));

        if (unallowedFields.Any())
                    throw new InvalidOperationException("The following fields cannot be modified directly:" + Environment.NewLine + unallowedFields.Join(","));
        
        await CheckAccessToSettings(po.Original.CompanyId);


        // Sequence 1 is the journal number sequence, the one wbGetSequenceNo checks against
        // FinanceJournal, and its formatting cannot be patched.
        if (po.Changed<string>(x => x.Prefix) || po.Changed<string>(x => x.Suffix) || po.Changed<int?>(x => x.NumberOfDigits))
        {

            if (po.Original.SequenceId == 1)
            {
                throw new WorkBookServerException("You cannot change prefix, suffix or numberofdigits for the sequence journal number");
            }

        }

        // Validates Current, the values after the patch. A null nullable value passes, because a
        // lifted comparison with null is false.
        if (po.Current.SequenceStart < 0 || po.Current.SequenceEnd < 0 || po.Current.LastUsed < 0 || po.Current.NumberOfDigits < 0)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.AccountSequenceCannotBeNegative));
        }

        if (po.Current.SequenceStart > po.Current.SequenceEnd)
        {
            // The message template's {0} and {1} placeholders are filled with fixed English
            // labels.
            throw new WorkBookMessageException(GetMessage(MessageEnum.StartValueCannotBeHighTheEndValue).Replace("{0}", "Start value").Replace("{1}", "end value"), MessageEnum.StartValueCannotBeHighTheEndValue);
        }

        return await po.Execute();
    }


    public async Task<List<CreditorInvoiceRoles>> Get(CreditorApprovalRolesRequest request)
    {
        var q = Db.From<CreditorInvoiceRoles>();

        
        if(request.CompanyId.HasValue)
            q.Where(x => x.CompanyId == request.CompanyId.Value);
        
        q.OrderBy(x => x.RoleId);

        return await Db.SelectAsync(q);
    }


    public async Task<CreditorInvoiceRoles?> Get(CreditorApprovalRoleRequest request)
    {
        return await Db.SingleByIdAsync<CreditorInvoiceRoles>(request.Id);
    }

    [RequiredRole("2")]
    public async Task<CreditorInvoiceRoles> Put(CreditorApprovalRolePutRequest request)
    {
        await CheckAccessToSettings(request.CompanyId);

        // The role id must exist in CreditorInvoiceRolesStructure, whose priority, move,
        // voucher-type and trigger settings become the defaults of the company's copy.
        var role = await Db.SingleByIdAsync<CreditorInvoiceRolesStructure>(request.RoleId);

        if (role == null)
        {
            throw new WorkBookServerException("Role not found!");
        }

        var approvalRole = new CreditorInvoiceRoles
        {
            RoleId = request.RoleId,
            CompanyId = request.CompanyId,
            Priority = role.Priority,
            AllowMove = role.AllowMove,
            ValidForVoucherType0 = role.ValidForVoucherType0,
            ValidForVoucherType1 = role.ValidForVoucherType1,
            ValidForVoucherType2 = role.ValidForVoucherType2,
            ValidForVoucherType3 = role.ValidForVoucherType3,
            ValidForVoucherType4 = role.ValidForVoucherType4,
            ValidForVoucherType5 = role.ValidForVoucherType5,
            TriggerLevelId = role.TriggerLevelId,
        };

        // selectIdentity makes InsertAsync return the new identity as a long, which is narrowed to
        // int for the id lookup.
        var id = Convert.ToInt32(await Db.InsertAsync(approvalRole, selectIdentity: true));

        // Re-reading returns the row as stored rather than the object built above.
        var result = await Get(new CreditorApprovalRoleRequest { Id = id });

        return result;
    }


    [RequiredRole("2")]

    public async Task<bool> Delete(CreditorApprovalRoleDeleteRequest request)
    {
        // A missing role counts as already deleted, so repeated deletes return true.
        var aRole = await Db.SingleByIdAsync<CreditorInvoiceRoles>(request.Id);

        if(aRole is null) 
            return true;

        await CheckAccessToSettings(aRole.CompanyId);  

            // The stored procedure receives the current user id and the role id and performs the
            // removal itself. Any database error propagates instead of returning false.
            using var cmd = Db.SqlProc("CreditorInvoiceApprovelDeleteRole", new { UserID = UserSession.UserId, ApprovalRoleId = request.Id }, false);
            await cmd.ExecuteNonQueryAsync();
        

        return true;

    }


    [RequiredRole("2")]
    public async Task<CreditorInvoiceRoles> Patch(CreditorApprovalRolePatchRequest request)
    {

        var po = await this.PatchObject<CreditorInvoiceRoles>(_userSessionProvider, request.Patch);
        await CheckAccessToSettings(po.Original.CompanyId);

        // Id is in the allowed list, but changing it is only accepted as far as PatchObject and
        // Execute allow.
        var unallowedFields = po.GetChangedFields().Except(GetFieldNames<CreditorInvoiceRoles>(x => new
        {
            Id = x.Id,
            Active = x.Active,
            AllowMove = x.AllowMove,
            FinalApprovalAllowed = x.FinalApprovalAllowed,
            MinimumApprovers = x.MinimumApprovers,
            Priority = x.Priority,
            ResourceId = x.ResourceId,
            TriggerAmount = x.TriggerAmount,
            DimensionRoleId = x.DimensionRoleId
        }));

        if (unallowedFields.Any())
        {
            throw new InvalidOperationException("The following fields cannot be modified directly:" + Environment.NewLine + unallowedFields.Join(","));
        }

        return await po.Execute();
    }

    public async Task<GenericIntResponse> Get(AccountSequenceNumberRequest request)
    {
        // Only in-process callers may draw numbers; HTTP clients get 405.
        if (!Request.IsInProcessRequest())
            throw HttpError.MethodNotAllowed("Internal use only");

        var result = await wbGetSequenceNo(request.SequenceId, request.CompanyId);

        return new GenericIntResponse{Success=true, Value = result};

    }

    private async Task<int> wbGetSequenceNo(int sequenceId, int companyId)
    {
        if (!Request.IsInProcessRequest())
            throw HttpError.MethodNotAllowed("Internal use only");

        // In order for this method to fail correctly. We must make sure  to read from database every time. 
        // Therefore the transaction. Due to the implementation of WorkBookDbConnectionFactory there can be an 
        // open transaction before the CreateTransactionAsync. That leeds to a nested transaction witch will not rollback the entire transaction. 
        // Which is unwanted in this senario. 

        return await CreateTransactionAsync(async () =>
        {
            // The update lock holds the sequence row until the transaction ends, so concurrent
            // callers queue here and cannot draw the same number.
            var seq = await Db.SingleAsync(Db
                                              .WBFrom<AccountSequence>(WBSqlServerTableHint.UpdateLock)
                                              .Where(x => x.SequenceId == sequenceId && x.CompanyId == companyId));
            if (seq == null)
                throw MessageException(MessageEnum.CannotFindSystemAccountInformationForGettingJournalNumber);

            // Example: LastUsed 41 gives 42; LastUsed null with SequenceStart 100 gives 100; both
            // null gives 1.
            seq.LastUsed = (seq.LastUsed + 1) ?? seq.SequenceStart ?? 1;

            // Raises a number below the start, e.g. LastUsed 6 with SequenceStart 100 becomes 100.
            // A null start leaves it unchanged.
            seq.LastUsed = seq.LastUsed < seq.SequenceStart ? seq.SequenceStart : seq.LastUsed;

            // With SequenceEnd 999 and LastUsed 999 the next draw (1000) throws. A null end never
            // throws, since the comparison is false.
            if (seq.LastUsed > seq.SequenceEnd)
                throw MessageException(MessageEnum.TooHighSequenceNumberOrNoUnusedRangesFound);

            var retry = false;

            // Only sequence 1 is handled; every other id throws before anything is written.
            switch (sequenceId)
            {

                case 1:

                    (seq.LastUsed, retry) = await checkJournalNumberUsed(companyId, seq.LastUsed.Value);

                    break;


                case 7:
                case 8:
                case 9:
                    throw new NotSupportedException();
                default:
                    throw new NotSupportedException($"Unknown sequence type {sequenceId}");
            }
            // The new LastUsed is saved even when it turns out to be taken, so the next attempt
            // starts after it.
            await (await this.PatchObject<AccountSequence>(_userSessionProvider, CreatePatchDictionary(seq, false))).Execute(false);

            if (retry)
            {
                // Example: LastUsed 41 and journal 42 exists, so 42 is stored and the retry
                // returns 43. This repeats until a free number or the end is reached.
                return await wbGetSequenceNo(sequenceId, companyId);
            }


            return seq.LastUsed.Value;
        });
    }

    /// <summary>
    /// Returns the number unchanged; retry is true when a FinanceJournal of the company already has
    /// that number.
    /// </summary>
    private async Task<(int newJournalNumber, bool retry)> checkJournalNumberUsed(int companyId, int journalNumber)
    {
        var retry = false;

        if (await Db.ExistsAsync<FinanceJournal>(x => x.CompanyId == companyId && x.JournalNumber == journalNumber))
        {
            retry = true;

            await CreateTransactionAsync(async () =>
            {
            });
        }

        return (journalNumber, retry);
    }

  }
}
