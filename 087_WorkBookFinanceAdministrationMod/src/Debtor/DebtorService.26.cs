using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel.Validation;
using WorkBook.FinanceAdministration.Logic.DebtorLogic;
using WorkBook.FinanceAdministration.Logic.GeneralLedgerAccounts;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.Logic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Curency;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartnerOverview;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Media;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedgerAccounts;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.DTO.Settings.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.CreditControl;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        public async Task<FinancialPartner> Post(CreateNewAccountRequest request)
        {
            int? intId = null;

            await CheckAccessToFinance(request.CompanyId, true);

            // Only an active company may receive new accounts.
            if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<Company>().Where(x => x.Id == request.CompanyId && x.Active == true)))
                throw new WorkBookMessageException(GetMessage(MessageEnum.BC023_AttemptingUpdateRecordOnDeletedCompany));

            // The name may be left blank only when a supplier resource is being copied.
            if (string.IsNullOrWhiteSpace(request.AccountName) &&
                !request.CopySupplierResourceId.HasValue)
                throw new WorkBookMessageException(GetMessage(MessageEnum.DC013_NAMEISRQIRED),
                    MessageEnum.DC013_NAMEISRQIRED);

            int accountType = request.CreateDebtor ? (int)AccountType.CUSTOMER : (int)AccountType.SUPPLIER;

            // Account numbers are unique per company and per account type, so a customer and a
            // supplier in the same company may share a number.
            if (await Db.CountAsync<FinancialPartner>(x => x.CompanyId == request.CompanyId &&
                    x.AccountNumber == request.AccountNumber &&
                    x.AccountType == accountType) > 0)
            {
                if (accountType == (int)AccountType.CUSTOMER)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.DC051),
                    MessageEnum.DC051);
                }
                throw new WorkBookMessageException(GetMessage(MessageEnum.DC052).Replace("¤T1¤", request.AccountNumber),
                    MessageEnum.DC052);
            }

            // Blank strings become null so that the exclusivity check below and the later length
            // checks treat an empty value as absent rather than as a supplied number.
            request.SocialSecurityNumber = string.IsNullOrEmpty(request.SocialSecurityNumber) ? null : request.SocialSecurityNumber;
            request.PublicNumber = string.IsNullOrEmpty(request.PublicNumber) ? null : request.PublicNumber;
            // A partner may carry a social security number or a public number, but not both.
            if (request.SocialSecurityNumber != null && request.PublicNumber != null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.DC083), MessageEnum.DC083);

            if (request.SocialSecurityNumber != null)
            {
                // The validation request is expected to throw when the number is invalid; its
                // boolean result is not used.
                await ResolveAsync<bool>(
                new WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account.ValidateSocialSecurityNumberRequest()
                {
                    SocialSecurityNumber = request.SocialSecurityNumber
                }, "POST", null);
            }

            if (request.SalesTaxId.HasValue)
            {
                await validateSalesTaxCode(request.SalesTaxId.Value, request.CompanyId);
            }

            validateLengthIfNotEmpty(request.CreditorPaymentNumber?.Length, 50, "CreditorPaymentNumber");
            validateLengthIfNotEmpty(request.BankAccountNumber?.Length, 50, "BankAccountNumber");
            validateLengthIfNotEmpty(request.BankRegistrationNumber?.Length, 20, "BankRegistrationNumber");
            validateLengthIfNotEmpty(request.SWIFTNumber?.Length, 50, "SwiftNumber");
            validateLengthIfNotEmpty(request.IBANNumber?.Length, 50, "IBANNumber");
            // The limit of 11 applies to the value after blank-to-null normalization, so an empty
            // string is never measured.
            validateLengthIfNotEmpty(request.SocialSecurityNumber?.Length, 11, "SocialSecurityNumber");

            // Payment modes are checked only for suppliers; on a customer request any PayModeId is
            // not validated here.
            if (!request.CreateDebtor && request.PayModeId != null)
            {
                var paymentMode = await Db.SingleAsync<PaymentModeCreditorCompany>(x => x.PaymentModeId == request.PayModeId.Value);
                if (paymentMode == null)
                {
                    throw this.MessageException(MessageEnum.ES064);
                }
                // The payment mode must belong to the same company as the new supplier, and it
                // must also be active.
                if (request.CompanyId != paymentMode.CompanyId)
                {
                    throw new WorkBookServerException("Company Id for the payment mode does not match the company Id of the creditor.");
                }
                if (!paymentMode.Active)
                    throw this.MessageException(MessageEnum.DC102);
            }

            // Every check above runs before the transaction opens, so a rejected request writes
            // nothing.
            if (request.CreateDebtor)
            {
                await CreateTransactionAsync(async () =>
                {
                    await createCustomer(request, intId);
                });
            }
            else
            {
                await CreateTransactionAsync(async () =>
                {
                    await createCreditor(request, intId);
                });
            }

            // Notifications go out only after the transaction has completed, so listeners are not
            // told about an account that was rolled back.
            if (!request.CreateDebtor)
            {
                SendToChannel(new CreditorUpdatedNotification { Id = intId.Value, CompanyId = request.CompanyId, Type = NotificationType.Create });
            }
            else
            {
                SendToChannel(new FinanceDebtorUpdatedNotification { Id = intId.Value, CompanyId = request.CompanyId, Type = NotificationType.Create });
            }

            // This event is sent for both account types, in addition to the type-specific
            // notification above.
            SendToChannel("AccountUpdated", new { AccountId = intId.Value, CompanyId = request.CompanyId, AccountTypeId = (int)(request.CreateDebtor ? AccountType.CUSTOMER : AccountType.SUPPLIER), EventType = "Insert" });

            return await Db.SingleByIdAsync<FinancialPartner>(intId);
        }
    }
}
