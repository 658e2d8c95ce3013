using System;
using System.Collections.Generic;
using System.Linq;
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

    /// <summary>
    /// Spreads cent rounding gaps over the postings of each voucher so every group sums to zero. It
    /// mutates ConsolidationAmount on the passed postings in place.
    /// </summary>
    public Result<bool> ValidateBalancePerVoucher(Company consolidationCompany, List<ConsolidationJournalPostingVoucherNumberVisualization> financePostings)
    {
        // When this system variable is false no correction is made and the postings are accepted
        // unchanged.
        var fromDb = _configurationFromDbGetter.GetSystemVariable<bool>(SystemVariableEnum.ConsolidationJournalCorrectingEntryCalculationType);
        if (fromDb == false)
        {
            return Result.Success(true);
        }

        // Groups by posting date and voucher number; postings on either interim account get their
        // own group per account, all other accounts share the null key. Groups that already sum to
        // zero are skipped.
        var groupedVouchers = financePostings
            .GroupBy(x => new { x.PostingDate, x.VoucherNumber, AccountNumber = x.ConsolidationAccountId == consolidationCompany.InterimAccountIdCreditor ? consolidationCompany.InterimAccountIdCreditor : x.ConsolidationAccountId == consolidationCompany.InterimAccountIdDebtor ? consolidationCompany.InterimAccountIdDebtor : (int?)null })
            .Where(x => x.Sum(y => y.ConsolidationAmount) != 0);
        foreach (var voucher in groupedVouchers)
        {
            decimal sumOfPostingsInVoucher = Math.Round(voucher.Sum(x => x.ConsolidationAmount ?? 0), 2);
            // A gap larger than one cent per posting is not treated as rounding. Example: 3
            // postings summing to 0.04 exceed 0.03 and fail.
            if (Math.Abs(sumOfPostingsInVoucher) > voucher.Count() * 0.01m)
                return Result.Error<bool>(66673);
            // One cent is moved per posting, largest absolute amount first, so the biggest
            // postings absorb the correction. Example: a sum of 0.02 takes 0.01 off each of the
            // two largest postings.
            foreach (ConsolidationJournalPostingVoucherNumberVisualization consolidationJournalPostingVoucherNumberVisualization in voucher.OrderByDescending(x => Math.Abs(x.ConsolidationAmount ?? 0)))
            {
                // The sign is taken from the remaining sum on every pass, so the correction always
                // moves toward zero.
                decimal correctionSum = (-0.01m * Math.Sign(sumOfPostingsInVoucher));
                sumOfPostingsInVoucher += correctionSum;
                consolidationJournalPostingVoucherNumberVisualization.ConsolidationAmount += correctionSum;

                if (sumOfPostingsInVoucher == 0)
                    break;
            }
            // Re-checks the group after the loop; a gap left over after every posting was adjusted
            // fails the voucher.
            if (Math.Round(voucher.Sum(x => x.ConsolidationAmount ?? 0), 2) != 0)
                return Result.Error<bool>(66673);
        }

        return Result.Success(true);
    }
}
