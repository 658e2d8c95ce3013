using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.Managers.Debtor;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.Exceptions;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;
using System.Data;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        public async Task Put(ResidualTransactionFinalizeRequest request)
        {

            // Set only from the JournNo output parameter, and the method throws before use if that
            // stays null, so every later .Value read is safe.
            int? journalNumber = null;
            using (var command = Db.SqlProc("ArpEqResidualMakeJournal", new
            {
                UserId = UserSession.UserId,
                CompanyId = request.CompanyId,
                PostDate = request.PostDate,
                AccountId = request.AccountId,
                Type = request.Type
            }))
            {
                var journalNumberParameter = command.AddParam("JournNo", direction: ParameterDirection.Output, dbType: DbType.Int32);

                await command.ExecuteNonQueryAsync();

                // A NULL or DBNull output means the procedure made no journal, for example when
                // nothing is queued to finalize, and that becomes a server exception.
                journalNumber = journalNumberParameter.ParseDbParameter<int?>();

                if (!journalNumber.HasValue)
                {
                    throw new WorkBookServerException("No journal number was generated when finalizing remainder transactions.");
                }
            }

            // Dimension filling runs on the new journal's entries before posting, while the
            // journal can still be changed.
            if (request.DimensionChanges.Any())
            {
                var journalEntryIds = await Db.SelectAsync<int>(Db.From<FinanceJournalEntry>()
                .Where(x => x.CompanyId == request.CompanyId && x.JournalNumber == journalNumber.Value)
                .Select(x => x.Id));

                // One ledger dimension GET is sent per journal entry, batched into a single call;
                // the results come back as one list per entry.
                var savedDimensions = await ResolveAsync<List<Shared.ServiceModel.DTO.Dimension.DimensionValue>>(
                    journalEntryIds.Select(x => new Shared.ServiceModel.Requests.Dimension.LedgerDimensionValuesRequest { Id = x }).ToArray(), "GET");

                foreach (var dimensions in savedDimensions)
                {
                    foreach (var dimension in dimensions.Data)
                    {
                        // Only empty values are filled, so a value the procedure already set is
                        // never overwritten. Keys are dimension numbers; a number absent from the
                        // map is left null.
                        if (dimension.Value == null
                            && request.DimensionChanges.ContainsKey(dimension.Number))
                        {
                            dimension.Value = request.DimensionChanges[dimension.Number];
                        }
                    }
                }

                // All entries' dimension lists are saved back, including those where nothing
                // changed.
                await ResolveAsync(savedDimensions.ToArray(), "POST");
            }

            // Posting happens last, so the posted journal carries the filled dimensions. The
            // response is not used.
            var response = await ResolveAsync<FinanceJournal>(new Shared.ServiceModel.Requests.FinanceAdministration.General.FinanceJournalPostByJournalNumberRequest
            {
                CompanyId = request.CompanyId,
                JournalNumber = journalNumber.Value,
            }, "POST");
        }

        /// <summary>
        /// Creates a creditor through the stored procedure, then stores bank and payment details on
        /// the new partner row and optionally sets its invoice approver.
        /// </summary>
        async Task ValidateAndCreateNewCreditor(IRequest httpRequest, CreateNewAccountRequest request)
        {
            // Validate maximum lengths
            Action<int?, int, string> validateMaximumLength = (length, allowed, name) =>
            {
                // A null length compares as false, so it never fails this check.
                if (length > allowed)
                {
                    throw MessageException(Shared.Constants.MessageEnum.PleaseUseMaximumXCharactersForFieldY, allowed.ToString(), name);
                }
            };

            // Trimming comes before the length checks so that surrounding spaces do not count
            // toward the limits. A null number or name would throw here.
            request.AccountNumber = request.AccountNumber.Trim();
            request.AccountName = request.AccountName.Trim();
            request.Contact = request.Contact.TrimAndCleanUnnecessaryWhitespaces();


            // For example, "  12345678901 " trims to 11 characters and is rejected against the
            // limit of 10.
            validateMaximumLength(request.AccountNumber.Length, 10, "Nummer");
            validateMaximumLength(request.AccountName.Length, 35, "Navn");
            validateMaximumLength(request.Contact.Length, 35, "Kontaktperson");

            // Call stored procedure
            int? intId = null;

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
                var accountIdParameter = command.AddParam("ArpAccId", direction: ParameterDirection.Output, dbType: DbType.Int32);

                await command.ExecuteNonQueryAsync();

                // Convert.ToInt32 turns DBNull into an exception, so intId is set whenever this
                // line completes.
                intId = Convert.ToInt32(accountIdParameter.Value);
            }

            var fp = await Db.SingleByIdAsync<FinancialPartner>(intId);

            // Null request fields keep the stored value, so the procedure's defaults survive
            // unless the request gives an explicit value.
            fp.CreditorPaymentNumber = request.CreditorPaymentNumber ?? fp.CreditorPaymentNumber;
            fp.BankAccountNumber = request.BankAccountNumber ?? fp.BankAccountNumber;
            fp.BankRegistrationNumber = request.BankRegistrationNumber ?? fp.BankRegistrationNumber;
            fp.PaymentCardIdentificationNumberSetup = request.PaymentCardIdentificationNumberSetup ?? fp.PaymentCardIdentificationNumberSetup;
            fp.SwiftNumber = request.SWIFTNumber ?? fp.SwiftNumber;
            fp.IBANNumber = request.IBANNumber ?? fp.IBANNumber;
            fp.SocialSecurityNumber = request.SocialSecurityNumber ?? fp.SocialSecurityNumber;
            // Always taken from the request, unlike the fields above, so it mirrors
            // EmployeeCreditor.
            fp.ExemptPayWhenPaid = request.EmployeeCreditor;

            // Only these columns are written, so the other partner columns from the procedure stay
            // as they are.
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

            if (request.CreditorInvoiceApproverId != null && intId != null)
            {
                // The approver call reuses this service's connection.
                ReuseConnection();
                // Runs only when an approver is given. The cast to int relies on the null check
                // just above.
                var result = await ResolveAsync<Shared.ServiceModel.DTO.Settings.Company.AccountReceivablePayableAccountApprover>(new Shared.ServiceModel.Requests.Settings.Company.CreditorApprovalSetupPutRequest
                {
                    CreditorId = (int)intId,
                    EmployeeId = (int)(request.CreditorInvoiceApproverId)
                }, "PUT");
            }
        }
    }
}
