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

        /// <summary>
        /// Validates and saves how the voucher's net amount is spread over monthly accrual
        /// postings. Every check runs before anything is written.
        /// </summary>
        public async Task<AccrualDetail[]> Put(AccrualVoucherDetailUpdateRequest request)
        {
            var accrualDetails = request.AccrualDetails;
            if (accrualDetails == null)
            {
                throw new ArgumentNullException(nameof(request.AccrualDetails));
            }
            if (accrualDetails.Any(x => x.PostDate == null))
            {
                throw new WorkBookServerException("All rows must have a post date set");
            }
            // Rows without an amount are dropped only after the post date check, so they still
            // need a post date. They are then neither validated nor saved.
            accrualDetails = accrualDetails.Where(x => x.AmountCurrency != null).ToList();
            if (!accrualDetails.Any())
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum._0__can_not_be_empty, []), MessageEnum._0__can_not_be_empty);
            }
            var minPostDate = accrualDetails.Min(x => x.PostDate!.Value);
            var maxDate = accrualDetails.Max(x => x.PostDate!.Value);
            // This ceiling counts from today, not from the invoice date. A tighter limit based on
            // the invoice date follows when the voucher has one.
            if (maxDate > DateTime.Today.AddYears(5))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Must_be_max_1_year_from_current_date, []), MessageEnum.Must_be_max_1_year_from_current_date);
            }
            var currentVoucherDetail = await Get(new CreditorVoucherDetailRequest { Id = request.Id });
            if (currentVoucherDetail == null)
                throw MessageException(MessageEnum.Can_not_update_invoice, []);
            if (currentVoucherDetail.NetCurrencyAmount == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Invoice_can_not_have_netback_set_0, []), MessageEnum.Invoice_can_not_have_netback_set_0);
            }
            var company = await Db.SingleByIdAsync<Company>(currentVoucherDetail.CompanyId);
            if (company == null)
            {
                throw new WorkBookServerException("Company does not exist");
            }
            if (!company.Active)
            {
                throw new WorkBookServerException("Company is not active");
            }
            await CheckAccrualAccountId(request.AccrualAccountId, company.Id);
            var currentVoucher = await Get(new CreditorVoucherRequest { CompanyId = currentVoucherDetail.CompanyId, VoucherNumber = currentVoucherDetail.VoucherNumber });
            // A status above 20 or any journal number other than 0 means the voucher is treated as
            // posted, and its accruals are then locked.
            if (currentVoucher.VoucherStatusId > 20 || currentVoucher.JournalNumber != 0)
            {
                throw MessageException(MessageEnum.Can_not_update_the_accrual_for_this_voucher_it_has_been_posted, []);
            }
            if (currentVoucher.InvoiceDate != null)
            {
                var period = new DateTime(currentVoucher.InvoiceDate.Value.Year, currentVoucher.InvoiceDate.Value.Month, 1);
                // Period is the first day of the invoice month. For an invoice dated 2024-03-15,
                // post dates must fall between 2023-03-01 and 2029-03-31, the last day of that
                // month five years on.
                if (minPostDate < period.AddYears(-1) || maxDate > period.AddMonths(1).AddDays(-1).AddYears(5))
                {
                    throw MessageException(MessageEnum.All_accrual_dates_must_be_within_one_year_after_the_accrual_period_must_be_within_5_years_from_the_invoice_date, []);
                }
            }
            // Year and month are grouped together, so January 2024 and January 2025 count as
            // different months. Two rows in the same calendar month are rejected even when their
            // days differ.
            if (accrualDetails.GroupBy(x => new { x.PostDate!.Value.Year, x.PostDate.Value.Month }).Any(x => x.Count() > 1))
            {
                throw MessageException(MessageEnum.Cannot_have_more_than_one_accrual_per_month_for_each_voucher, []);
            }
            var totalAmount = accrualDetails.Sum(x => x.AmountCurrency ?? 0);
            // The comparison is exact. For example, three rows of 33.33 against a net amount of
            // 100.00 fail, and the remainder must go on one row.
            if (totalAmount != currentVoucherDetail.NetCurrencyAmount!.Value)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Sum_of_rows_0_and_total_1_does_not_match, []), MessageEnum.Sum_of_rows_0_and_total_1_does_not_match);
            }

            // All accrual rows and the account are written in one transaction, so a failure leaves
            // the earlier accrual state unchanged.
            await CreateTransactionAsync(async () =>
            {
                await UpdateAccrualDetailsAsync(currentVoucherDetail, accrualDetails, request.AccrualAccountId);
            });

            // Returns only the rows that carry an amount, which are the rows that were saved.
            return accrualDetails.ToArray();
        }

        /// <summary>
        /// Copies intercompany vouchers in the given number range into the requested journal and
        /// period as drafts. Errors are collected per voucher and then thrown together.
        /// </summary>
        public async Task Put(CopyInterCompanyVouchersToNewJournalRequest request)
        {
            var vouchers = new List<CreditorInvoice>();
            var companies = new Dictionary<int, Company>();
            var companyVouchers = new Dictionary<(int? CompanyId, string VoucherNumber), IEnumerable<CreditorInvoice>>();
            var errors = new List<Exception>();
            // Vouchers and companies load concurrently. Each task assigns only its own variable.
            var tasks = new[] { Task.Run(async () => vouchers = await GetInterCompanyVouchers(request.FirstVoucherNumber, request.LastVoucherNumber)), Task.Run(async () => companies = await GetInterCompanies()) };
            await Task.WhenAll(tasks);
            if (errors.Any())
            {
                await CopyVouchersToDrafts(vouchers, companyVouchers, companies, errors);
            }
            foreach (var voucher in vouchers)
            {
                // The counterpart voucher has the same number in the other company. Company 2 maps
                // to 1, and every other company maps to 2.
                var copyVoucher = companyVouchers.TryGetValue(((voucher.CompanyId == 2) ? 1 : 2, voucher.VoucherNumber), out var vchrs) && vchrs != null && vchrs.Any() ? vchrs.First() : null;
                if (copyVoucher == null)
                {
                    errors.Add(MessageException(MessageEnum.Can_not_find_an_intercompany_voucher_for_voucher_0, [voucher.VoucherNumber]));
                    continue;
                }
                // Only a counterpart still in draft may be replaced. Any later state is reported
                // and skipped.
                if (copyVoucher.VoucherStatusId > (int)VoucherState.Draft)
                {
                    errors.Add(MessageException(MessageEnum.Cant_delete_journallized_voucher_number_0, [voucher.VoucherNumber]));
                    continue;
                }
                await Db.DeleteByIdAsync<CreditorInvoice>(copyVoucher.Id);
                try
                {
                    await CreateTransactionAsync(async () =>
                    {
#pragma warning disable CS8629
                        var customer = companies.FirstOrDefault(x => x.Key == voucher.CompanyId).Value;
#pragma warning restore CS8629
                        voucher.CompanyId = customer.Id;
                        voucher.VoucherStatusId = (int)VoucherState.Draft;
                        voucher.PeriodNumber = request.Period!.Value;
                        voucher.JournalNumber = request.CopyJournalNumber;
                        await UpdateOrCreateVoucher(voucher);
                    });
                }
                catch(Exception ex)
                {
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
