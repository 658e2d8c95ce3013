/*
 * Creates, checks, books and lists consolidation journals over an IDbConnection supplied by the
 * caller. Save runs the creation procedure and then reads back the newest matching journal. Book
 * loads the journal's postings with their voucher numbers and runs ValidateBalancePerVoucher,
 * which may shift single cents between postings in memory. It then writes back only the postings
 * whose amount moved, optionally sets the transaction date, and runs the posting procedure last.
 * The remaining methods are read-only queries for the visualizations. A system variable, read on
 * every validation, switches the cent correction on or off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.Comparing;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Exceptions; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Model; (namespace held by no part)
using WorkBook.Shared.DataAccess.Repository;
// using WorkBook.Shared.ServiceModel.Attribute.Patch; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Accounting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AnnualAccounts; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CompanyBasicFinanceSettings;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Ledger; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Period; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Static;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.ConsolidationJournal;

public class ConsolidationJournalLogic : IConsolidationJournalLogic
{
    private readonly IConfigurationFromDbGetter _configurationFromDbGetter;

    public ConsolidationJournalLogic(IConfigurationFromDbGetter configurationFromDbGetter)
    {
        _configurationFromDbGetter = configurationFromDbGetter;
    }

    public Result<bool> ValidateBalancePerVoucher(Company consolidationCompany, List<ConsolidationJournalPostingVoucherNumberVisualization> financePostings)
    {
        // With this system variable off, no voucher is checked or corrected, and booking proceeds
        // with the amounts as stored.
        var fromDb = _configurationFromDbGetter.GetSystemVariable<bool>(SystemVariableEnum.ConsolidationJournalCorrectingEntryCalculationType);
        if (fromDb == false)
        {
            return Result.Success(true);
        }

        // Postings are grouped by date and voucher. They are also grouped by account, but only
        // when they sit on the company's interim creditor or debtor account; every other posting
        // of the voucher shares a null account key. A voucher with postings on both interim
        // accounts and on ordinary accounts must therefore balance in three separate groups.
        // Groups that already sum to zero are left alone.
        var groupedVouchers = financePostings
            .GroupBy(x => new { x.PostingDate, x.VoucherNumber, AccountNumber = x.ConsolidationAccountId == consolidationCompany.InterimAccountIdCreditor ? consolidationCompany.InterimAccountIdCreditor : x.ConsolidationAccountId == consolidationCompany.InterimAccountIdDebtor ? consolidationCompany.InterimAccountIdDebtor : (int?)null })
            .Where(x => x.Sum(y => y.ConsolidationAmount) != 0);
        foreach (var voucher in groupedVouchers)
        {
            // The tolerance is one cent per posting in the group, because the loop below moves
            // each posting by at most one cent. Example: 100.00, -50.00 and -49.98 sum to 0.02
            // against a tolerance of 0.03, so the group is corrected; a sum of 0.04 would return
            // error 66673.
            decimal sumOfPostingsInVoucher = Math.Round(voucher.Sum(x => x.ConsolidationAmount ?? 0), 2);
            if (Math.Abs(sumOfPostingsInVoucher) > voucher.Count() * 0.01m)
                return Result.Error<bool>(66673);
            // The largest absolute amounts absorb the cents first. Tracing the example: 100.00
            // becomes 99.99 (sum 0.01), then -50.00 becomes -50.01 (sum 0.00), and the loop stops
            // with -49.98 untouched.
            foreach (ConsolidationJournalPostingVoucherNumberVisualization consolidationJournalPostingVoucherNumberVisualization in voucher.OrderByDescending(x => Math.Abs(x.ConsolidationAmount ?? 0)))
            {
                // Math.Sign makes each step pull the sum toward zero. A sum that rounded to zero
                // gives a step of 0 and stops at the first posting.
                decimal correctionSum = (-0.01m * Math.Sign(sumOfPostingsInVoucher));
                sumOfPostingsInVoucher += correctionSum;
                // The correction lands on the passed posting objects, so groups corrected earlier
                // keep their new amounts even if a later group returns an error.
                consolidationJournalPostingVoucherNumberVisualization.ConsolidationAmount += correctionSum;

                if (sumOfPostingsInVoucher == 0)
                    break;
            }
            // The recount reads the amounts just changed on the posting objects, which Book later
            // compares against its snapshot.
            if (Math.Round(voucher.Sum(x => x.ConsolidationAmount ?? 0), 2) != 0)
                return Result.Error<bool>(66673);
        }

        return Result.Success(true);
    }

    // The journals of a company with the start of their first and the end of their last period (the columns the
    // visualization's FromDate / ToDate read).
    private const string JournalVisualizationsSql = @"SELECT cj.ConsolidationJournalId, cj.CompId, cj.ConsolidationCurrencyId, cj.JournalNumber, cj.TransactionResourceId,
       cj.TransactionDate, fromPeriod.StartDate, toPeriod.EndDate, cj.OperatingCompanyId
FROM ConsolidationJournal cj
LEFT JOIN FinPeriod fromPeriod ON fromPeriod.FinPeriodId = cj.FromFinPeriodId
LEFT JOIN FinPeriod toPeriod ON toPeriod.FinPeriodId = cj.ToFinPeriodId
WHERE cj.CompId = @CompanyId";

    // A journal's postings joined with the operating posting they carry (company, currency, journal and voucher number).
    private const string PostingVisualizationsSql = @"SELECT cjp.ConsolidationJournalPostingId, cjp.ConsolidationJournalId, cjp.OperatingPostId, fp.CompId AS OperatingCompanyId,
       cjp.OperatingAccountId, fp.CurrencyID AS OperatingCurrencyId, fp.JournNo AS OperatingJournalNumber, fp.VouchNo AS OperatingVoucherNumber,
       cjp.OperatingAmount, cjp.ConsolidationPostingJournalNumber, cjp.ConsolidationPostingId, cjp.ConsolidationAccountId,
       cjp.ConsolidationCurrencyId, cjp.ConsolidationAmount, cjp.PostDate
FROM ConsolidationJournalPosting cjp
JOIN FinPosting fp ON fp.PostId = cjp.OperatingPostId
WHERE cjp.ConsolidationJournalId = @ConsolidationJournalId
  AND (@AccountId IS NULL OR cjp.ConsolidationAccountId = @AccountId)
  AND (@PostingDate IS NULL OR cjp.PostDate = @PostingDate)";

    // A journal's postings with the voucher number of their operating posting, as the voucher balance check groups them.
    private const string VoucherPostingsSql = @"SELECT cjp.*, fp.VouchNo AS VoucherNumber
FROM ConsolidationJournalPosting cjp
JOIN FinPosting fp ON fp.PostId = cjp.OperatingPostId
WHERE cjp.ConsolidationJournalId = @ConsolidationJournalId";

    /// <summary>
    /// Returns one row per journal, consolidation account, posting date, currency and posting
    /// journal number, with that group's amounts summed.
    /// </summary>
    private const string JournalAggregationsSql = @"SELECT ConsolidationJournalId, ConsolidationAccountId, PostDate AS PostingDate, ConsolidationCurrencyId,
       SUM(ConsolidationAmount) AS ConsolidationAmount, ConsolidationPostingJournalNumber
FROM ConsolidationJournalPosting
WHERE ConsolidationJournalId = @ConsolidationJournalId
GROUP BY ConsolidationJournalId, ConsolidationAccountId, PostDate, ConsolidationCurrencyId, ConsolidationPostingJournalNumber";

    /// <summary>
    /// The procedure ConsolidationCreateAccountConsolidation (parameters as 095's ConsolidationCompanyLedgerDataClasses
    /// maps them) makes the journal and its postings; the newest journal of the pair over that range is answered.
    /// </summary>
    public async Task<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account.ConsolidationJournal> Save(ConsolidationJournalCreateRequest request, IDbConnection db, int userId)
    {
        // Nothing is read back from the procedure; the created journal is found afterwards by its
        // company pair and period range.
        using (var proc = db.SqlProc("ConsolidationCreateAccountConsolidation", new
        {
            UID = userId,
            request.ConsolidationCompanyId,
            request.OperatingCompanyId,
            FromFinPeriodId = request.FromFinancePeriodId,
            ToFinPeriodId = request.ToFinancePeriodId
        }))
        {
            await proc.ExecuteNonQueryAsync();
        }

        // Ordering by descending Id and taking one picks the latest journal when the same pair and
        // range were consolidated before. With no match, the method returns null.
        var created = db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account.ConsolidationJournal>()
            .Where(x => x.CompanyId == request.ConsolidationCompanyId && x.OperatingCompanyId == request.OperatingCompanyId
                        && x.FromFinancePeriodId == request.FromFinancePeriodId && x.ToFinancePeriodId == request.ToFinancePeriodId)
            .OrderByDescending(x => x.Id)
            .Take(1);

        return (await db.SelectAsync(created)).FirstOrDefault();
    }

    public async Task<List<ConsolidationJournalAggregationVisualization>> GetJournalAggregationVisualizations(int consolidationJournalId, IDbConnection db)
    {
        return await db.SqlListAsync<ConsolidationJournalAggregationVisualization>(JournalAggregationsSql, new { ConsolidationJournalId = consolidationJournalId });
    }

    /// <summary>
    /// Checks the balance per voucher (its cent corrections are written back to the postings), sets the journal's
    /// transaction date to the payment date when one is given, then books through the procedure ConsolidationPost.
    /// </summary>
    public async Task<List<string>> Book(int companyId, int consolidationJournalId, DateTime? paymentDate, int userId, IDbConnection db)
    {
        // The company supplies the interim creditor and debtor account ids that the voucher
        // grouping needs.
        var consolidationCompany = await db.SingleByIdAsync<Company>(companyId);
        var postings = await db.SqlListAsync<ConsolidationJournalPostingVoucherNumberVisualization>(VoucherPostingsSql, new { ConsolidationJournalId = consolidationJournalId });
        // The snapshot is taken before validation because ValidateBalancePerVoucher changes
        // ConsolidationAmount on these same objects. Comparing against it finds the postings that
        // received a cent.
        var amountsBefore = postings.ToDictionary(x => x.Id, x => x.ConsolidationAmount);

        var balance = ValidateBalancePerVoucher(consolidationCompany, postings);
        if (balance.IsError)
        {
            // Error details, when present, are returned as they are; otherwise the message id is
            // returned as the MessageEnum member name. Nothing has been written at this point.
            return balance.ErrorDetails != null && balance.ErrorDetails.Any()
                ? balance.ErrorDetails.ToList()
                : new List<string> { ((MessageEnum)balance.MessageExceptionId).ToString() };
        }

        // Only postings whose amount moved are updated, each by its own statement that sets
        // ConsolidationAmount alone.
        foreach (var corrected in postings.Where(x => x.ConsolidationAmount != amountsBefore[x.Id]))
        {
            await db.UpdateOnlyAsync(() => new ConsolidationJournalPosting { ConsolidationAmount = corrected.ConsolidationAmount }, x => x.Id == corrected.Id);
        }

        // A null payment date keeps the transaction date already stored on the journal.
        if (paymentDate != null)
        {
            await db.UpdateOnlyAsync(() => new WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account.ConsolidationJournal { TransactionDate = paymentDate }, x => x.Id == consolidationJournalId);
        }

        // Booking runs only after the corrections and the date are stored, so the procedure sees
        // the adjusted amounts. An empty returned list means success.
        using (var proc = db.SqlProc("ConsolidationPost", new { UID = userId, CompId = companyId, ConsolidationJournalId = consolidationJournalId }))
        {
            proc.AddParam("JournNo", direction: ParameterDirection.InputOutput, dbType: DbType.Int32);
            await proc.ExecuteNonQueryAsync();
        }

        return new List<string>();
    }

    public async Task<List<ConsolidationJournalVisualization>> GetVisualizations(int companyId, List<int> consolidationJournalIds, IDbConnection db)
    {
        // All journals of the company are loaded and then filtered in memory. A null or empty id
        // list returns them all, and ids of another company's journals never match.
        var journals = await db.SqlListAsync<ConsolidationJournalVisualization>(JournalVisualizationsSql, new { CompanyId = companyId });

        return consolidationJournalIds == null || consolidationJournalIds.Count == 0
            ? journals
            : journals.Where(x => consolidationJournalIds.Contains(x.Id)).ToList();
    }

    public async Task<List<ConsolidationJournalPostingVisualization>> GetPostingVisualizations(int consolidationJournalId, int? accountId, DateTime? postingDate, IDbConnection db)
    {
        // A null account id or posting date turns off that filter through the IS NULL OR clauses,
        // so passing both as null lists every posting of the journal.
        return await db.SqlListAsync<ConsolidationJournalPostingVisualization>(PostingVisualizationsSql, new
        {
            ConsolidationJournalId = consolidationJournalId,
            AccountId = accountId,
            PostingDate = postingDate
        });
    }
}
