/*
 * Copies the entry lines of a template journal into a target journal for one company. It first
 * needs an open finance period for the posting date, then the target journal's header, which names
 * the template journal to copy from. The template's entries are loaded in Id order, restamped with
 * the target's journal, voucher, dates, period and current user, and inserted one by one as
 * unbooked lines. Amounts are kept only when the header allows it.
 */
namespace WorkBook.FinanceAdministration.Module.Services.GeneralLedger
{
  using global::ServiceStack;
  using global::ServiceStack.OrmLite;
  using global::WorkBook.RestEngine;
  using global::WorkBook.Shared.Constants;
  using global::WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
  using global::WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
  using global::WorkBook.Shared.ServiceModel.Requests;
  using global::WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
  using System;
  using System.Threading.Tasks;
  using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
  using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceYears;

  public partial class FinanceJournalListService : WorkBookService
  {
    public async Task Post(FinanceJournalCopyTemplateEntriesRequest request)
    {
      // Reuse connection
      _connectionReuser.ReuseConnection();

      // Resolve the open period
      var financePeriod = await ResolveAsync<FinancePeriod>(new FinancePeriodByCompanyAndPostingDateRequest { CompanyId = request.CompanyId, PostingDate = request.PostingDate });
      // With no period for this company and posting date, the request fails before any journal
      // data is read or written.
      if (financePeriod == null)
      {
        throw MessageException(MessageEnum.FinancePeriodClosedOrMissing);
      }

      // Resolve Financejournalheader   
      var financeJournalHeader = await this.Db.SingleAsync<FinanceJournalHeader>(
          this.Db.From<FinanceJournal>()
            .Join<FinanceJournal, FinanceJournalHeader>((x, y) => x.HeaderId == y.Id)
            .Where(x => x.CompanyId == request.CompanyId && x.JournalNumber == request.JournalNumber));

      // The header is looked up by the target journal number from the request, not by the
      // template's number.
      if (financeJournalHeader == null)
      {
        throw MessageException(MessageEnum.TemplateNotFound);
      }

      // When the header names no template, the method returns without inserting anything and
      // without an error.
      if (financeJournalHeader.TemplateJournalNumber != null)
      {
        // Get FinanceJournalEntries from templatenumber
        var financeJournalEntries = await this.Db.SelectAsync(
          this.Db.From<FinanceJournalEntry>()
            .Where(x => x.CompanyId == request.CompanyId && (int?)x.JournalNumber == financeJournalHeader.TemplateJournalNumber)
            .OrderBy(x => x.Id));

        // Insert FinanceJournalEntries with given journalnumber
        foreach (var financeJournalEntry in financeJournalEntries)
        {
          // Each loaded template row is changed in memory and reused as the new row, and the
          // template's stored rows are never updated.
          financeJournalEntry.JournalNumber = request.JournalNumber;
          financeJournalEntry.PostDate = request.PostingDate;
          financeJournalEntry.VoucherDate = request.PostingDate;
          financeJournalEntry.VoucherNumber = request.VoucherNumber;
          // Every copied line is stamped with the current UTC time and the session user.
          financeJournalEntry.RegistrationDate = DateTime.UtcNow;
          financeJournalEntry.RegistrationResourceId = UserSession.UserId;
          financeJournalEntry.FinancePeriodId = financePeriod.Id;
          // Copies always start unbooked, whatever the template line's state.
          financeJournalEntry.Booked = false;

          // For example, a template line with Amount 100 is inserted with Amount null when amounts
          // are excluded, while its accounts and text are kept.
          if (!financeJournalHeader.TemplateIncludeAmounts)
          {
            financeJournalEntry.Amount = null;
            financeJournalEntry.AmountCurrency = null;
            financeJournalEntry.VATAmount = null;
            financeJournalEntry.CurrencyVATAmount = null;
          }

          // Id is not among the listed columns, so the template row's Id is not written, and
          // awaiting each insert in turn adds the rows in template Id order.
          await Db.InsertOnlyAsync(financeJournalEntry, q => new { q.CompanyId, q.JournalNumber, q.PostDate, q.VoucherNumber, q.RegistrationDate, q.VoucherDate, q.RegistrationResourceId, q.EntryType, q.AccountNumber, q.CurrencyId, q.AmountCurrency, q.Amount, q.OffsetEntryType, q.OffsetAccountNumber, q.ActivityVATId, q.AccountReceiveableOrPayableVATId, q.VATAmount, q.PostText, q.InvoiceNumber, q.CurrencyVATAmount, q.VATIsAmountIncluded, q.FinancePeriodId, q.Booked, q.InvoiceDueDate, q.PaymentInfo });
        }
      }
    }
  }
}
