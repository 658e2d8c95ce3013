/*
 * Creates a new customer or supplier account for a company, chosen by CreateDebtor. Put checks the
 * request against the database and field rules. It then runs one of two creation paths inside a
 * transaction callback: createCustomer for debtors, ValidateAndCreateNewCreditor for creditors.
 * Each path calls a stored procedure that returns the new id through an output parameter, then
 * writes the fields the procedure does not take onto the new row. After the transaction, Put sends
 * notifications and returns the row read back by id.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
// using WorkBook.FinanceAdministration.BusinessModel.Validation; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.DebtorLogic; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.GeneralLedgerAccounts; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.Logic;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Curency; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartnerOverview; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.DataAccess.Extensions;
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
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedgerAccounts; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Core; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.CreditControl; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        public async Task<FinancialPartner> Put(CreateNewAccountRequest request)
        {
            // Captured by the transaction callbacks below, so the id they produce is readable
            // after CreateTransactionAsync returns; the notifications and final read use
            // intId.Value.
            int? intId = null;

            await CheckAccessToFinance(request.CompanyId, true);

            // Only an existing company with Active set may receive a new account; a missing or
            // inactive company fails with BC023 before any other validation.
            if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<Company>().Where(x => x.Id == request.CompanyId && x.Active == true)))
                throw new WorkBookMessageException(GetMessage(MessageEnum.BC023_AttemptingUpdateRecordOnDeletedCompany));

            // A whitespace-only name counts as missing, and the name may only be left out when
            // CopySupplierResourceId is given.
            if (string.IsNullOrWhiteSpace(request.AccountName) &&
                !request.CopySupplierResourceId.HasValue)
                throw new WorkBookMessageException(GetMessage(MessageEnum.DC013_NAMEISRQIRED),
                    MessageEnum.DC013_NAMEISRQIRED);

            // Drives both the duplicate check below and the AccountTypeId in the AccountUpdated
            // event, e.g. CreateDebtor true gives CUSTOMER for both.
            int accountType = request.CreateDebtor ? (int)AccountType.CUSTOMER : (int)AccountType.SUPPLIER;

            // Account numbers are unique per company and account type, so a customer and a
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
                // Only the supplier message carries the number, by replacing the ¤T1¤ placeholder
                // with request.AccountNumber; customers get DC051 unchanged.
                throw new WorkBookMessageException(GetMessage(MessageEnum.DC052).Replace("¤T1¤", request.AccountNumber),
                    MessageEnum.DC052);
            }

            // Empty strings become null so the mutual-exclusion check treats "" as absent, and the
            // later ?? assignments keep the stored value instead of writing "".
            request.SocialSecurityNumber = string.IsNullOrEmpty(request.SocialSecurityNumber) ? null : request.SocialSecurityNumber;
            request.PublicNumber = string.IsNullOrEmpty(request.PublicNumber) ? null : request.PublicNumber;
            // A partner may carry a social security number or a public number, not both.
            if (request.SocialSecurityNumber != null && request.PublicNumber != null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.DC083), MessageEnum.DC083);

            if (request.SocialSecurityNumber != null)
            {
                // The bool result is discarded, so this step can stop the request only by
                // throwing.
                await ResolveAsync<bool>(
                new WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account.ValidateSocialSecurityNumberRequest()
                {
                    SocialSecurityNumber = request.SocialSecurityNumber
                }, "POST", null);
            }

            if (request.SalesTaxId.HasValue)
            {
                // Rejects a code that is inactive or belongs to another sales tax method than the
                // company's; see validateSalesTaxCode.
                await validateSalesTaxCode(request.SalesTaxId.Value, request.CompanyId);
            }

            // A null field gives a null length and passes; e.g. a 12-character
            // SocialSecurityNumber fails the 11 limit with "11" and the field name in the message.
            validateLengthIfNotEmpty(request.CreditorPaymentNumber?.Length, 50, "CreditorPaymentNumber");
            validateLengthIfNotEmpty(request.BankAccountNumber?.Length, 50, "BankAccountNumber");
            validateLengthIfNotEmpty(request.BankRegistrationNumber?.Length, 20, "BankRegistrationNumber");
            validateLengthIfNotEmpty(request.SWIFTNumber?.Length, 50, "SwiftNumber");
            validateLengthIfNotEmpty(request.IBANNumber?.Length, 50, "IBANNumber");
            validateLengthIfNotEmpty(request.SocialSecurityNumber?.Length, 11, "SocialSecurityNumber");

            // Payment modes are checked only for creditors; a customer's PayModeId goes to the
            // procedure unchecked.
            if (!request.CreateDebtor && request.PayModeId != null)
            {
                // The mode must exist in the creditor payment mode table, belong to the same
                // company and be active, checked in that order.
                var paymentMode = await Db.SingleAsync<PaymentModeCreditorCompany>(x => x.PaymentModeId == request.PayModeId.Value);
                if (paymentMode == null)
                {
                    throw this.MessageException(MessageEnum.ES064);
                }
                if (request.CompanyId != paymentMode.CompanyId)
                {
                    throw new WorkBookServerException("Company Id for the payment mode does not match the company Id of the creditor.");
                }
                if (!paymentMode.Active)
                    throw this.MessageException(MessageEnum.DC102);
            }

            // The procedure call and the follow-up field update of each path run in the same
            // CreateTransactionAsync callback.
            if (request.CreateDebtor)
            {
                await CreateTransactionAsync(async () =>
                {
                    intId = await createCustomer(request);
                });
            }
            else
            {
                await CreateTransactionAsync(async () =>
                {
                    intId = await ValidateAndCreateNewCreditor(Request, request);
                });
            }

            // Notifications are sent only after the transaction call has returned, and the
            // notification type matches the path taken.
            if (!request.CreateDebtor)
            {
                SendToChannel(new CreditorUpdatedNotification { Id = intId.Value, CompanyId = request.CompanyId, Type = NotificationType.Create });
            }
            else
            {
                SendToChannel(new FinanceDebtorUpdatedNotification { Id = intId.Value, CompanyId = request.CompanyId, Type = NotificationType.Create });
            }

            // A second, generic event goes to the "AccountUpdated" channel for both account types.
            SendToChannel("AccountUpdated", new { AccountId = intId.Value, CompanyId = request.CompanyId, AccountTypeId = (int)(request.CreateDebtor ? AccountType.CUSTOMER : AccountType.SUPPLIER), EventType = "Insert" });

            // Read back so the response carries the values written by both the procedure and the
            // follow-up update.
            return await Db.SingleByIdAsync<FinancialPartner>(intId);
        }

        /// <summary>
        /// Trims and length-checks the creditor fields, creates the creditor with
        /// ArpCreditorCreate, fills the bank and registration fields on the new row, and optionally
        /// registers an invoice approver; returns the new id.
        /// </summary>
        async Task<int?> ValidateAndCreateNewCreditor(IRequest httpRequest, CreateNewAccountRequest request)
        {
            // Validate maximum lengths
            Action<int?, int, string> validateMaximumLength = (length, allowed, name) =>
            {
                // A null length compares as false and passes, the same rule as
                // validateLengthIfNotEmpty.
                if (length > allowed)
                {
                    throw MessageException(Shared.Constants.MessageEnum.PleaseUseMaximumXCharactersForFieldY, allowed.ToString(), name);
                }
            };

            // Trimming comes before the length check, so surrounding spaces do not count against
            // the limits: " 12345 " becomes "12345", length 5.
            request.AccountNumber = request.AccountNumber.Trim();
            request.AccountName = request.AccountName.Trim();
            request.Contact = request.Contact.TrimAndCleanUnnecessaryWhitespaces();


            // These creditor limits are stricter than anything Put checks; the third argument is
            // the field label placed in the message.
            validateMaximumLength(request.AccountNumber.Length, 10, "Nummer");
            validateMaximumLength(request.AccountName.Length, 35, "Navn");
            validateMaximumLength(request.Contact.Length, 35, "Kontaktperson");

            // Call stored procedure
            int? intId = null;

            // Unlike the debtor procedure, this one receives the address, public number and copy
            // options directly; AccountType is always sent as 0.
            using (var command = Db.SqlProc("ArpCreditorCreate", new
            {
                UserId = UserSession.UserId,
                CompanyId = request.CompanyId,
                AccountNumber = request.AccountNumber,
                AccountName = request.AccountName,
                AccountGroupId = request.AccountGroupId,
                Contact = request.Contact,
                LanguageId = request.LanguageId,
                CurrencyId = request.CurrencyId,
                VatId = request.VatId,
                ActivityId = request.ActivityId,
                PayModeId = request.PayModeId,
                PayMethodId = request.PayMethodId,
                PayGroupId = request.PayGroupId,
                OffAccountId = request.OffAccountId,
                PayTermId = request.PayTermId,
                AccountType = 0,
                Supplier = request.Supplier,
                SalesTaxId = request.SalesTaxId,
                EmployeeCreditor = request.EmployeeCreditor,
                Address = request.Address,
                Address2 = request.Address2,
                Address3 = request.Address3,
                Zipcode = request.Zipcode,
                City = request.City,
                CountryId = request.CountryId,
                StateId = request.StateId,
                CountyId = request.CountyId,
                PublicNumber = request.PublicNumber,
                PublicRegNoCheck = request.PublicRegNoCheck,
                PublicRegNoCheckType = request.PublicRegNoCheckType,
                CopySupplierResourceId = request.CopySupplierResourceId,
                AllowDuplicateSupplierName = request.AllowDuplicateSupplierName
            }))
            {
                // The id of the new account comes back only through this output parameter, which
                // is why it is added before execution and read after it.
                var accountIdParameter = command.AddParam("ArpAccId", direction: ParameterDirection.Output, dbType: DbType.Int32);

                await command.ExecuteNonQueryAsync();

                intId = Convert.ToInt32(accountIdParameter.Value);
            }

            // Read back so the fields the procedure does not take can be set on the stored row.
            var fp = await Db.SingleByIdAsync<FinancialPartner>(intId);

            // ?? keeps what the procedure stored when a field is null; a non-null empty string,
            // other than the two numbers nulled in Put, still overwrites the stored value.
            fp.CreditorPaymentNumber = request.CreditorPaymentNumber ?? fp.CreditorPaymentNumber;
            fp.BankAccountNumber = request.BankAccountNumber ?? fp.BankAccountNumber;
            fp.BankRegistrationNumber = request.BankRegistrationNumber ?? fp.BankRegistrationNumber;
            fp.PaymentCardIdentificationNumberSetup = request.PaymentCardIdentificationNumberSetup ?? fp.PaymentCardIdentificationNumberSetup;
            fp.SwiftNumber = request.SWIFTNumber ?? fp.SwiftNumber;
            fp.IBANNumber = request.IBANNumber ?? fp.IBANNumber;
            fp.SocialSecurityNumber = request.SocialSecurityNumber ?? fp.SocialSecurityNumber;
            // Set unconditionally from EmployeeCreditor rather than through ??, so it always
            // mirrors that flag.
            fp.ExemptPayWhenPaid = request.EmployeeCreditor;

            // Only the listed columns are written, filtered by id, so columns set by the procedure
            // are left as they are.
            await Db.UpdateOnlyFieldsAsync(fp, x => new
            {
                x.CreditorPaymentNumber,
                x.BankAccountNumber,
                x.BankRegistrationNumber,
                x.PaymentCardIdentificationNumberSetup,
                x.SwiftNumber,
                x.IBANNumber,
                x.SocialSecurityNumber,
                x.ExemptPayWhenPaid
            }, x => x.Id == fp.Id);

            // The approver is registered only when one is given; the resolved result is not used.
            if (request.CreditorInvoiceApproverId != null && intId != null)
            {
                ReuseConnection();
                var result = await ResolveAsync<Shared.ServiceModel.DTO.Settings.Company.AccountReceivablePayableAccountApprover>(new Shared.ServiceModel.Requests.Settings.Company.CreditorApprovalSetupPutRequest
                {
                    CreditorId = (int)intId,
                    EmployeeId = (int)(request.CreditorInvoiceApproverId)
                }, "PUT");
            }

            return intId;
        }

        /// <summary>
        /// Creates a debtor through the stored procedure, then stores the address, registration and bank
        /// details that the procedure does not take on the new partner row.
        /// </summary>
        async Task<int?> createCustomer(CreateNewAccountRequest request)
        {
            // Follows the same procedure, output id and update pattern as the creditor path.
            int? intId = null;

            // This procedure takes no address, registration or bank fields, which is why they are
            // written afterwards; WBeSync is always 0.
            using (var command = Db.SqlProc("ArpDebtorCreate", new
            {
                UID = UserSession.UserId,
                CompId = request.CompanyId,
                ArpAccNo = request.AccountNumber,
                ArpName = request.AccountName,
                ArpGroup = request.AccountGroupId,
                Contact = request.Contact,
                DbPayTermId = request.PayTermId,
                DbVatId = request.VatId,
                CurrencyId = request.CurrencyId,
                LCID = request.LanguageId,
                DbPayModeId = request.PayModeId,
                WBeSync = 0,
                TaxCodeId = request.SalesTaxId
            }))
            {
                var accountIdParameter = command.AddParam("ArpAccId", direction: ParameterDirection.Output, dbType: DbType.Int32);

                await command.ExecuteNonQueryAsync();

                intId = Convert.ToInt32(accountIdParameter.Value);
            }

            var fp = await Db.SingleByIdAsync<FinancialPartner>(intId);

            // Customers get address and registration fields here; CreditorPaymentNumber and
            // PaymentCardIdentificationNumberSetup are length-checked or accepted by Put but not
            // stored on this path.
            fp.Address1 = request.Address ?? fp.Address1;
            fp.Address2 = request.Address2 ?? fp.Address2;
            fp.Address3 = request.Address3 ?? fp.Address3;
            fp.ZipCode = request.Zipcode ?? fp.ZipCode;
            fp.City = request.City ?? fp.City;
            fp.CountryId = request.CountryId ?? fp.CountryId;
            fp.CountryStateId = request.StateId ?? fp.CountryStateId;
            fp.CountryCountyId = request.CountyId ?? fp.CountryCountyId;
            fp.PublicRegistrationNumber = request.PublicNumber ?? fp.PublicRegistrationNumber;
            fp.PublicRegNoCheck = request.PublicRegNoCheck ?? fp.PublicRegNoCheck;
            fp.PublicRegNoCheckType = request.PublicRegNoCheckType ?? fp.PublicRegNoCheckType;
            fp.BankAccountNumber = request.BankAccountNumber ?? fp.BankAccountNumber;
            fp.BankRegistrationNumber = request.BankRegistrationNumber ?? fp.BankRegistrationNumber;
            fp.SwiftNumber = request.SWIFTNumber ?? fp.SwiftNumber;
            fp.IBANNumber = request.IBANNumber ?? fp.IBANNumber;
            fp.SocialSecurityNumber = request.SocialSecurityNumber ?? fp.SocialSecurityNumber;

            // Only these columns are updated, filtered by id, so the values the procedure wrote
            // for the other columns are kept.
            await Db.UpdateOnlyFieldsAsync(fp, x => new
            {
                x.Address1,
                x.Address2,
                x.Address3,
                x.ZipCode,
                x.City,
                x.CountryId,
                x.CountryStateId,
                x.CountryCountyId,
                x.PublicRegistrationNumber,
                x.PublicRegNoCheck,
                x.PublicRegNoCheckType,
                x.BankAccountNumber,
                x.BankRegistrationNumber,
                x.SwiftNumber,
                x.IBANNumber,
                x.SocialSecurityNumber
            }, x => x.Id == fp.Id);

            return intId;
        }

        /// <summary>
        /// A value longer than allowed is refused; an absent value (null length) passes.
        /// </summary>
        void validateLengthIfNotEmpty(int? length, int allowed, string name)
        {
            // A null length is lifted to a false comparison, so absent values always pass; a
            // length equal to allowed also passes.
            if (length > allowed)
            {
                throw MessageException(MessageEnum.PleaseUseMaximumXCharactersForFieldY, allowed.ToString(), name);
            }
        }

        /// <summary>
        /// Checks that the sales tax code is valid for the company: the join pairs each code with
        /// companies using the same sales tax method, and the filter keeps only the given code, the
        /// given company and active codes. Example: a code of method 2 for a company on method 3
        /// yields no row and fails.
        /// </summary>
        async Task validateSalesTaxCode(int salesTaxCodeId, int companyId)
        {
            // The code must be active and belong to the sales tax method of the given company.
            var query = Db
                .From<SalesTaxCodeDTO>()
                .Join<Company>((stc, c) => stc.SalesTaxMethodId == c.SalesTaxMethodID)
                .Where<SalesTaxCodeDTO, Company>((stc, c) => stc.Id == salesTaxCodeId && c.Id == companyId && stc.Active == true);

            if (await Db.ExistsAsync(query) == false)
            {
                throw MessageException(MessageEnum.SalesTaxCodeNotValidForUnit);
            }
        }
    }
}
