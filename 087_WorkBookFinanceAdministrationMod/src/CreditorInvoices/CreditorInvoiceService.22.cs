/*
 * Copies intercompany vouchers between two companies into a new journal as drafts. Put loads the
 * vouchers in the requested number range and the companies concurrently, then matches each voucher
 * to its counterpart in the other company. Each counterpart that is still a draft is deleted, and
 * the voucher is rewritten in its place. Failures are collected rather than thrown one at a time.
 */
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Immutable;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Extensions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    public partial class CreditorInvoiceService : WorkBookService
    {

        public async Task Put(CopyInterCompanyVouchersToNewJournalRequest request)
        {
            var vouchers = new List<CreditorInvoice>();
            var companies = new Dictionary<int, Company>();
            var companyVouchers = new Dictionary<(int? CompanyId, string VoucherNumber), IEnumerable<CreditorInvoice>>();
            var errors = new List<Exception>();
            // Both loads run at once, and each lambda assigns its result to the outer variables;
            // WhenAll waits for both before they are read.
            var tasks = new[] { Task.Run(async () => vouchers = await GetInterCompanyVouchers(request.FirstVoucherNumber, request.LastVoucherNumber)), Task.Run(async () => companies = await GetInterCompanies()) };
            await Task.WhenAll(tasks);
            if (!errors.Any())
            {
                await CopyVouchersToDrafts(vouchers, companyVouchers, companies, errors);
            }
            // companyVouchers is never filled by this method itself; only CopyVouchersToDrafts
            // receives it before these lookups.
            foreach (var voucher in vouchers)
            {
                // The counterpart key flips the company: CompanyId 2 looks in company 1, and any
                // other value (1 or null) looks in company 2. For example, voucher "A" in company
                // 1 looks up (2, "A"), and the first match is taken.
                var copyVoucher = companyVouchers.TryGetValue(((voucher.CompanyId == 2) ? 1 : 2, voucher.VoucherNumber), out var vchrs) && vchrs != null && vchrs.Any() ? vchrs.First() : null;
                if (copyVoucher == null)
                {
                    errors.Add(MessageException(MessageEnum.Can_not_find_an_intercompany_voucher_for_voucher_0, [voucher.VoucherNumber]));
                    continue;
                }
                if (copyVoucher.VoucherStatusId > (int)VoucherState.Draft)
                {
                    errors.Add(MessageException(MessageEnum.Cant_delete_journallized_voucher_number_0, [voucher.VoucherNumber]));
                    continue;
                }
                try
                {
                    await CreateTransactionAsync(async () =>
                    {
                        await Db.DeleteByIdAsync<CreditorInvoice>(copyVoucher.Id);
#pragma warning disable CS8629
                        // If the key is absent, FirstOrDefault yields a default pair whose Value
                        // is null, so the next line throws; the catch below records it.
                        var customer = companies.FirstOrDefault(x => x.Key == voucher.CompanyId).Value;
#pragma warning restore CS8629
                        voucher.CompanyId = customer.Id;
                        voucher.VoucherStatusId = (int)VoucherState.Draft;
                        // A null Period throws here and is recorded the same way.
                        voucher.PeriodNumber = request.Period!.Value;
                        voucher.JournalNumber = request.CopyJournalNumber;
                        await UpdateOrCreateVoucher(voucher);
                    });
                }
                catch(Exception ex)
                {
                    // One failing voucher is recorded without stopping the rest.
                    errors.Add(ex);
                }
            }
            if (errors.Any())
            {
                await CopyVouchersToDrafts(vouchers, companyVouchers, companies, errors);
                throw new WorkBookMessageException("Some errors happened while copying intercompany vouchers");
            }
        }

    }
}
