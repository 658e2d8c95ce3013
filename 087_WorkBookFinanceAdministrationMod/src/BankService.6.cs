/*
 * Ensures every changed bank has a holding-account financial partner linked by BankId, then pushes
 * the bank's details onto that partner. First it reads the existing BankId-to-partner mapping.
 * From that it works out which banks have no partner yet. Inside nested RunInProcessAsync calls it
 * inserts the missing partners and records their new ids in the same map. Each bank's data is then
 * sent as a string-keyed PATCH through a CreditorPatchInternalRequest.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.Logic.Core.Logic; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Interfaces; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

namespace WorkBook.FinanceAdministration.Module.Services
{
    [Authenticate]
    public partial class BankService : WorkBookService
    {
        /// <summary>
        /// Synkroniserer bank til finansiel partner
        /// Opretter HOLDING_ACCOUNT finansiel partner hvis der ikke allerede findes en (linket via BankId)
        /// </summary>
        public async Task SynchroniseBankFinancialPartner(List<Bank> ChangedBanks)
        {
            // Starts from every changed bank; after the ExceptWith below, only banks with no
            // linked holding partner remain. For example, banks 3, 5 and 7 with 5 already linked
            // leave {3, 7}.
            var missingAccounts = new HashSet<int>(ChangedBanks.Select(x => x.Id));

            // Maps BankId to FinancialPartner Id, covering only holding accounts whose BankId is
            // set.
            var lookup = await Db.DictionaryAsync<int, int>(Db.From<FinancialPartner>().Where(x => x.AccountType == (int)AccountType.HOLDING_ACCOUNT && x.BankId != null).Select(x => new { x.BankId, x.Id }));

            missingAccounts.ExceptWith(lookup.Keys);

            await RunInProcessAsync(async () =>
                {
                    _connectionReuser.ReuseConnection();

                    await RunInProcessAsync(async () =>
                        {
                            //Update or create a financial partner so the integration can use the information
                            foreach (var bank in ChangedBanks)
                            {
                                if (missingAccounts.Contains(bank.Id))
                                {
                                    // Writes only the listed columns, and the returned key is cast
                                    // to int.
                                    int id = (int)await Db.ParameterizeInsertOnlyAsync(new FinancialPartner() { AccountNumber = bank.BankCodeShort, CompanyId = bank.CompanyId, Name = bank.Title, Internal = true, BankId = bank.Id, AccountType = (int)AccountType.HOLDING_ACCOUNT, ExemptPayWhenPaid = true }, x => new { x.AccountNumber, x.CompanyId, x.Name, x.Internal, x.BankId, x.AccountType, x.ExemptPayWhenPaid });
                                    // Recording the new id here lets lookup[bank.Id] below succeed
                                    // for newly created partners as well as existing ones.
                                    lookup.Add(bank.Id, id);
                                }

                                // Patch values are all strings, so a missing VAT id is stored as
                                // null rather than omitted.
                                var dict = new Dictionary<string, string>();

                                dict.Add("Id", lookup[bank.Id].ToString());
                                dict.Add("CreditorVATId", bank.AccountReceivablePayableVatId?.ToString());
                                dict.Add("BankRegistrationNumber", bank.RegistrationNumber);
                                dict.Add("BankAccountNumber", bank.AccountNumber);
                                dict.Add("SwiftNumber", bank.SwiftBIC);
                                dict.Add("IBANNumber", bank.IBAN);
                                // Blocked is "True" when the bank is inactive or not used as
                                // creditor. For example, Active true with UseAsCreditor false
                                // gives "True".
                                dict.Add("Blocked", (!bank.Active || !bank.UseAsCreditor).ToString());
                                dict.Add("Name", bank.Title);
                                dict.Add("AccountNumber", bank.BankCodeShort);

                                // Both Allow flags are set because the patched partner is a
                                // holding account and its AccountNumber is overwritten from
                                // BankCodeShort.
                                await ResolveAsync<FinancialPartner>(new CreditorPatchInternalRequest
                                {
                                    Patch = dict,
                                    AllowChangeAccountNumber = true,
                                    AllowEditHoldingAccount = true
                                }, "PATCH");

                            }
                        }
                    );
                }
            );
        }
    }
}
