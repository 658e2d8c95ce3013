/*
 * Inserts VAT return codes after validation, and holds private checks that either return quietly
 * or throw a WorkBookMessageException carrying a localized message and its MessageEnum. The
 * activity VAT and receivable/payable VAT checks mirror each other: a code must be non-blank, at
 * most 10 characters and unique per company regardless of case, and each company may hold at most
 * one manual-correction code per table. The activity VAT manual-correction check also refuses an
 * activity VAT that the company record or any of its finance accounts still references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;


namespace WorkBook.FinanceAdministration.Module.Services.VAT
{
    public partial class VATService : WorkBookService
    {
        public async Task<VATReturnCode> Post(VATReturnCodeInsertRequest request)
        {
            // Awaited before the insert so that a rejected code throws and no row is written.
            await ReturnCodeCheck(request.Code, request.ReverseSign);

            var vatReturnCode = new VATReturnCode
            {
                Code = request.Code,
                Description = request.Description,
                ReverseSign = request.ReverseSign,
                HMRCMappingId = request.HMRCMappingId
            };

            // With selectIdentity true the generated identity is returned as a long; it is cast to
            // int and stored on the object so the caller gets the new Id.
            vatReturnCode.Id = (int)await Db.InsertAsync(vatReturnCode, selectIdentity: true);
            return vatReturnCode;
        }

        #region Check Methods

        /// <summary>
        /// Runs only when manual correction is requested. It checks, in order: any existing
        /// manual-correction row in the company, then the company's two VAT fields, then finance
        /// accounts that use the given id.
        /// </summary>
        private async Task ActivityVATManualCorrectionCheck(int companyId, int? activityVATId, bool manualCorrection)
        {
            if (!manualCorrection)
            {
                return;
            }

            SqlExpression<ActivityVAT> expressionActivityVAT = Db.From<ActivityVAT>();
            expressionActivityVAT.Where(x => x.ManualCorrectionCode == true && x.CompanyId == companyId);

            bool existsActivityVAT = await ServiceStackHacks.ExistsAsync(Db, expressionActivityVAT);

            if (existsActivityVAT)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityVATManualCorrectionCodeAlreadyExists), MessageEnum.ActivityVATManualCorrectionCodeAlreadyExists);
            }

            // With no id there is no saved row yet, so nothing can reference it and the usage
            // checks are skipped.
            if (!activityVATId.HasValue)
            {
                return;
            }

            var company = await ResolveAsync(new CompanyRequest { Id = companyId });

            if (company == null)
            {
                // A missing company is raised as a server error rather than a user-facing message.
                throw new WorkBookServerException("Invalid company Id");
            }

            if (company.ActivityVATIDFinance == activityVATId.Value || company.ActVatId == activityVATId.Value)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityVATIsUsedOnCompany), MessageEnum.ActivityVATIsUsedOnCompany);
            }

            // Only number and description are selected, ordered by LineNumber, so the listed
            // accounts appear in line order.
            SqlExpression<FinanceAccount> expressionFinanceAccount = Db.From<FinanceAccount>()
                                                                       .Where(x => x.CompanyId == companyId && x.ActivityVATId == activityVATId.Value)
                                                                       .Select(x => new { x.AccountNumber, x.AccountDescription })
                                                                       .OrderBy(x => x.LineNumber);

            List<(string, string)> financeAccounts = await Db.SelectAsync<(string, string)>(expressionFinanceAccount);

            if (financeAccounts.Any())
            {
                // ¤T1¤ receives the full count and ¤T2¤ at most the first ten "number -
                // description" lines; with 12 accounts the message says 12 but lists 10.
                throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityVATIsUsedOnFinanceAccounts)
                                                       .Replace("¤T1¤", financeAccounts.Count().ToString())
                                                       .Replace("¤T2¤", string.Join(Environment.NewLine, financeAccounts.Select(x => string.Concat(x.Item1, " - ", x.Item2)).Take(10))),
                                                   MessageEnum.ActivityVATIsUsedOnFinanceAccounts);
            }
        }

        /// <summary>
        /// Pass an id when updating so the row's own code is not reported as a duplicate; leave it
        /// null for a new row.
        /// </summary>
        private async Task ActivityVATCheck(string vatCode, int companyId, int? id = null)
        {
            if (string.IsNullOrWhiteSpace(vatCode))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityVATCodeIsRequired), MessageEnum.ActivityVATCodeIsRequired);
            }

            // Length includes surrounding spaces. An 11-character code is rejected, and {Amount}
            // in the message becomes 10.
            if (vatCode.Length > 10)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityVATCodeCantExceed).Replace("{Amount}", 10.ToString()), MessageEnum.ActivityVATCodeCantExceed);
            }

            // The Serializable hint makes SQL Server keep range locks until the surrounding
            // transaction ends, so a concurrent insert of the same code waits instead of slipping
            // past this check.
            SqlExpression<ActivityVAT> expression = Db.WBFrom<ActivityVAT>(SqlServerTableHint.Serializable);

            if (id.HasValue)
            {
                // Both sides are lowered, so "ab1" matches "AB1". Excluding the row's own Id lets
                // an unchanged code be saved again.
                expression.Where(x => x.VATCode.ToLower() == vatCode.ToLower()
                                   && x.CompanyId == companyId
                                   && x.Id != id.Value);
            }
            else
            {
                expression.Where(x => x.VATCode.ToLower() == vatCode.ToLower()
                                   && x.CompanyId == companyId);
            }

            // Throws only when another matching row exists in this company.
            var exists = await ServiceStackHacks.ExistsAsync(Db, expression);

            if (exists)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityVATCodeIsAlreadyInUse), MessageEnum.ActivityVATCodeIsAlreadyInUse);
            }
        }

        /// <summary>
        /// Allows at most one manual-correction receivable/payable VAT per company; unlike the
        /// activity VAT version, there are no usage checks.
        /// </summary>
        private async Task AccountReceiveableOrPayableVATManualCorrectionCheck(int companyId, bool manualCorrection)
        {
            if (!manualCorrection)
            {
                return;
            }

            SqlExpression<AccountReceiveableOrPayableVAT> expression = Db.From<AccountReceiveableOrPayableVAT>();
            expression.Where(x => x.ManualCorrectionCode == true && x.CompanyId == companyId);

            bool exists = await ServiceStackHacks.ExistsAsync(Db, expression);

            if (exists)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccountReceiveableOrPayableVATManualCorrectionCodeAlreadyExists), MessageEnum.AccountReceiveableOrPayableVATManualCorrectionCodeAlreadyExists);
            }
        }

        /// <summary>
        /// Same rules as ActivityVATCheck, applied to the receivable/payable VAT table with its own
        /// messages.
        /// </summary>
        private async Task AccountReceiveableOrPayableVATCheck(string vatCode, int companyId, int? id = null)
        {
            if (string.IsNullOrWhiteSpace(vatCode))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccountReceiveableOrPayableVATCodeIsRequired), MessageEnum.AccountReceiveableOrPayableVATCodeIsRequired);
            }

            if (vatCode.Length > 10)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccountReceiveableOrPayableVATCodeCantExceed).Replace("{Amount}", 10.ToString()), MessageEnum.AccountReceiveableOrPayableVATCodeCantExceed);
            }

            // Serializable hint for the same reason as in ActivityVATCheck, so a concurrent
            // duplicate insert is held off until the transaction ends.
            SqlExpression<AccountReceiveableOrPayableVAT> expression = Db.WBFrom<AccountReceiveableOrPayableVAT>(SqlServerTableHint.Serializable);

            // With an id, the row being updated is left out of the match so its current code does
            // not count as a clash.
            if (id.HasValue)
            {
                expression.Where(x => x.VATCode.ToLower() == vatCode.ToLower()
                                   && x.CompanyId == companyId
                                   && x.Id != id.Value);
            }
            else
            {
                expression.Where(x => x.VATCode.ToLower() == vatCode.ToLower()
                                   && x.CompanyId == companyId);
            }

            // True when some other row in the company has the same code, ignoring case.
            var exists = await ServiceStackHacks.ExistsAsync(Db, expression);

            if (exists)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccountReceiveableOrPayableVATCodeIsAlreadyInUse), MessageEnum.AccountReceiveableOrPayableVATCodeIsAlreadyInUse);
            }
        }

        #endregion Check Methods
    }
}
