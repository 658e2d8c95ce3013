/*
 * Reads, saves and deletes Bank records through the OrmLite connection Db inherited from
 * WorkBookService, and reads and deletes bank reconciliation headers. Deleting a bank first runs a
 * chain of existence checks over tables that carry the bank id, then looks for a finance account
 * linked to the bank, and removes the row only when both find nothing. Saving a bank checks the
 * default-bank and bank-number rules inside one transaction before inserting or updating. Deleting
 * a reconciliation header is refused when the same bank has a header with a later LatestDate;
 * otherwise import data and reconciliation lines are detached before the header row goes.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.BusinessModel.Models;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Logic.General;
using WorkBook.Report.Logic.Mapping;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Payroll;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Module.Services;

/// <summary>
/// The ServiceStack Authenticate attribute makes every operation here require an authenticated
/// session.
/// </summary>
[Authenticate]
public class BankService : WorkBookService
{
    /// <summary>
    /// Queries the tables one at a time and runs each query only while no earlier one has matched,
    /// so it returns true at the first table that references the bank and false only when all nine
    /// checks find nothing.
    /// </summary>
    private async Task<bool> ExistsUsingBankAsync( int bankId )
    {
        bool exists = await Db.ExistsAsync<FinancialPartner>( Db.From<FinancialPartner>().Where( x => x.BankId == bankId ) );
        if ( ! exists )
        {
            exists = await Db.ExistsAsync<PayMode>( Db.From<PayMode>().Where( x => x.BankId == bankId ) );
        }

        if ( ! exists )
        {
            exists = await Db.ExistsAsync<FinanceJournalHeader>( Db.From<FinanceJournalHeader>().Where( x => x.BankId == bankId ) );
        }

        if ( ! exists )
        {
            exists = await Db.ExistsAsync<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode.PaymentModeCreditorCompany>( Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode.PaymentModeCreditorCompany>().Where( x => x.BankId == bankId ) );
        }

        if ( ! exists )
        {
            exists = await Db.ExistsAsync<ABRBankReconcileRule>( Db.From<ABRBankReconcileRule>().Where( x => x.BankId == bankId ) );
        }

        if ( ! exists )
        {
            exists = await Db.ExistsAsync<ABRBankStatementImport>( Db.From<ABRBankStatementImport>().Where( x => x.BankId == bankId ) );
        }

        if ( ! exists )
        {
            exists = await Db.ExistsAsync<BankReconciliation>( Db.From<BankReconciliation>().Where( x => x.BankId == bankId ) );
        }

        if ( ! exists )
        {
            exists = await Db.ExistsAsync<BankReconciliationHeader>( Db.From<BankReconciliationHeader>().Where( x => x.BankId == bankId ) );
        }

        if ( ! exists )
        {
            // Journal entries count here only when EntryType is Dn; an AccountId that equals the
            // bank id under any other entry type does not block deletion.
            exists = await Db.ExistsAsync<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceJournalEntry>( Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceJournalEntry>().Where( x => x.AccountId == bankId && x.EntryType == (int)FinanceJournalEntryType.Dn ) );
        }

        if ( ! exists )
        {
            // Same test on the offset side of the entry, using OffsetAccountId with
            // OffsetEntryType.
            exists = await Db.ExistsAsync<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceJournalEntry>( Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceJournalEntry>().Where( x => x.OffsetAccountId == bankId && x.OffsetEntryType == (int)FinanceJournalEntryType.Dn ) );
        }

        return exists;
    }

    /// <summary>
    /// Id 0 with no row returns null without an error; any other id with no row throws WB_API_3018
    /// naming the type and the id.
    /// </summary>
    public async Task<Bank> GetAsync( int bankId )
    {
        Bank bank = await Db.SingleByIdAsync<Bank>( bankId );

        if ( bank is null
&& bankId != 0 )
        {
            throw new WorkBookException( GetMessage( MessageEnum.WB_API_3018, nameof(Bank), bankId ) );
        }

        return bank;
    }

    /// <summary>
    /// With a non-zero accountId the account must exist and the filter keeps only banks of that
    /// account whose Active equals the flag, so false returns inactive banks only. With accountId 0
    /// the Active filter applies only when active is true; for example (0, false, true) returns
    /// every bank using reconciliation, active or not.
    /// </summary>
    public async Task<List<Bank>> GetAsync( int accountId, bool active, bool useReconciliation )
    {
        if ( accountId != 0 )
        {
            FinanceAccount financeAccount = await Db.SingleByIdAsync<FinanceAccount>( accountId );
            if ( financeAccount == null )
            {
                throw new WorkBookException( GetMessage( MessageEnum.WB_API_3018, nameof(FinanceAccount), accountId ) );
            }
        }

        // Each later Where on this expression is ANDed with the earlier ones.
        SqlExpression<Bank> query = Db.From<Bank>();

        if ( accountId != 0 )
        {
            query.Where( x => x.AccountId == accountId && x.Active == active );
        }

        if ( useReconciliation )
        {
            query.Where( x => x.UseReconciliation == true );
        }

        if ( accountId == 0
&& active )
        {
            query.Where( x => x.Active == active );
        }

        var banks = await Db.SelectAsync( query );

        return banks;
    }

    /// <summary>
    /// The checks and the write share one transaction; an exception thrown before CommitAsync
    /// leaves it uncommitted when it is disposed.
    /// </summary>
    public async Task PostAsync( Bank request )
    {
        using ITransaction transaction = Db.OpenTransaction();

        // Only one default bank per account; the request's own id is excluded so re-saving the
        // current default passes.
        if ( request.Default
  &&
  await Db.ExistsAsync( Db.From<Bank>().Where( x => x.Default && x.AccountId == request.AccountId && x.Id != request.Id ) ) )
        {
            throw new WorkBookException( GetMessage( MessageEnum.WB_API_3004 ), MessageEnum.WB_API_3004 );
        }

        // A WhiteListOnly bank needs another bank with the same number to exist in any account,
        // while any other bank's number must not already exist within its own account.
        if ( request.WhiteListOnly )
        {
            if ( ! await Db.ExistsAsync( Db.From<Bank>().Where( x => x.BankNumber == request.BankNumber && x.Id != request.Id ) ) )
            {
                throw new WorkBookException( GetMessage( MessageEnum.WB_API_3005 ), MessageEnum.WB_API_3005 );
            }
        }
        else
        {
            if ( await Db.ExistsAsync( Db.From<Bank>().Where( x => x.BankNumber == request.BankNumber && x.Id != request.Id && x.AccountId == request.AccountId ) ) )
            {
                throw new WorkBookException( GetMessage( MessageEnum.WB_API_3006 ), MessageEnum.WB_API_3006 );
            }
        }

        // Id 0 means a new row: the identity returned by the insert is converted to int and
        // written back to the request, so the caller sees the new id.
        if ( request.Id == 0 )
        {
            request.Id = Convert.ToInt32( await Db.InsertAsync( request, selectIdentity: true ) );
        }
        else
        {
            await Db.UpdateAsync( request );
        }

        await transaction.CommitAsync();
    }

    public async Task DeleteAsync( int bankId )
    {
        // Usage in other tables is checked before the finance account link, so a bank that fails
        // both reports WB_API_4030.
        bool exists = await ExistsUsingBankAsync( bankId );

        if ( exists )
        {
            throw new WorkBookMessageException( GetMessage( MessageEnum.WB_API_4030 ), MessageEnum.WB_API_4030 );
        }

        // SingleAsync yields null when no account points at this bank, which is the only case that
        // allows the delete.
        FinanceAccount financeAccount = await Db.SingleAsync<FinanceAccount>( x => x.BankId == bankId );

        if ( financeAccount is not null )
        {
            throw new WorkBookMessageException( GetMessage( MessageEnum.WB_API_4031 ), MessageEnum.WB_API_4031 );
        }

        await Db.DeleteByIdAsync<Bank>( bankId );
    }

    /// <summary>
    /// Fetches a set of bank reconciliation headers.
    /// If a new bank reconciliation is to be uploaded, no headers are returned.
    /// </summary>
    /// <param name="request"></param>
    /// <returns>A set of bank reconciliation headers, if we are reconciling existing bank reconciliations.</returns>
    public async Task<PagingWrapper<BankReconciliationHeader>> GetAsync( BankReconciliationHeadersRequest request )
    {
        var query = Db.From<BankReconciliationHeader>()
                      .Where( x => x.BankId == request.BankAccountId );

        // For the Reconciliation type, headers created by ABR are excluded and the count is capped
        // at request.Take; any other type gets every header for the bank.
        if ( request.ReconciliationType == ReconciliationTypeEnum.Reconciliation )
        {
            query.Where( x => x.CreatedByABR == false );
            query.Take( request.Take );
        }

        request.ModifyQueryByRequest( x => x.OrderByDescending( y => y.EndDate ) );

        // The selected list is turned into a PagingWrapper by an implicit conversion.
        PagingWrapper<BankReconciliationHeader> headers = await Db.SelectAsync( query );

        return headers;
    }

    public async Task DeleteAsync( BankReconciliationHeaderDeleteRequest request )
    {
        BankReconciliationHeader data = await Db.SingleByIdAsync<BankReconciliationHeader>( request.Id );

        // Uses the SQL Server SERIALIZABLE table hint for this check; only the header with the
        // greatest LatestDate for its bank may be deleted, so with two headers the earlier one
        // throws WB_API_4310.
        SqlExpression<BankReconciliationHeader> exists = Db.WBFrom<BankReconciliationHeader>( SqlServerTableHint.Serializable )
                                                           .Where( x => x.BankId == data.BankId
                                                                               && x.LatestDate > data.LatestDate );

        if ( await Db.ExistsAsync( exists ) )
        {
            throw new WorkBookMessageException( GetMessage( MessageEnum.WB_API_4310 ), MessageEnum.WB_API_4310 );
        }

        SqlExpression<ABRImportData> importDataExpression = Db.From<ABRImportData>()
                                                              .Where( x => x.BankReconcileHeaderId == data.Id );

        // Import rows lose their link to the header, so they stay in place once it is deleted.
        await Db.WBUpdateOnlyAsync( new ABRImportData { BankReconcileHeaderId = null }, x => new { x.BankReconcileHeaderId }, importDataExpression );

        SqlExpression<BankReconciliation> abrExpression = Db.From<BankReconciliation>()
                                                            .Where( x => x.BankReconcileHeaderId == data.Id )
                                                            .And( x => x.Matched == false );

        // Unmatched lines of this header have ABR reset to false; matched lines keep their flag.
        // This must run before the next update, because its filter relies on BankReconcileHeaderId
        // still being set.
        await Db.WBUpdateOnlyAsync( new BankReconciliation { ABR = false }, x => new { x.ABR }, abrExpression );

        SqlExpression<BankReconciliation> bankReconciliationExpression = Db.From<BankReconciliation>()
                                                                           .Where( x => x.BankReconcileHeaderId == data.Id );

        // Every line of the header, matched or not, is then detached.
        await Db.WBUpdateOnlyAsync( new BankReconciliation { BankReconcileHeaderId = null }, x => new { x.BankReconcileHeaderId }, bankReconciliationExpression );

        // The header is removed last, after no import or reconciliation row refers to it.
        await Db.DeleteByIdAsync<BankReconciliationHeader>( request.Id );
    }
}
