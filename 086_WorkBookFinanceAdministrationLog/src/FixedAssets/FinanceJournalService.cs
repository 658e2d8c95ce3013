/*
 * Wraps three finance journal operations as requests sent through the shared Resolver: creating a
 * journal, posting one, and getting the next voucher number. Each method fills a request object,
 * awaits ResolveAsync with the matching HTTP verb and returns the resolved value unchanged.
 * GetNextVoucherNumber needs two calls in order, because the voucher sequence is found through the
 * journal header.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
// using WorkBook.FinanceAdministration.Logic.Exceptions; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public class FinanceJournalService : IFinanceJournalService
{
    private readonly Resolver _resolver;

    public FinanceJournalService(Resolver resolver)
    {
        _resolver = resolver;
    }

    /// <summary>
    /// Sends a PUT with SourceType 10 and AllowAutomaticHeader true; only the ids, posting date and
    /// description vary per call.
    /// </summary>
    public async Task<FinanceJournal> CreateJournal(int companyId, int headerId, DateTime postingDate, string description)
    {
        return await _resolver.ResolveAsync<FinanceJournal>(new FinanceJournalPutInternalRequest
        {
            HeaderId = headerId,
            CompanyId = companyId,
            SourceType = 10,
            AllowAutomaticHeader = true,
            PostingDate = postingDate,
            Description = description
        }, HttpMethods.Put);
    }

    public async Task<FinanceJournal> PostJournal(int journalId)
    {
        return await _resolver.ResolveAsync<FinanceJournal>(new FinanceJournalPostRequest { Id = journalId }, HttpMethods.Post);
    }

    public async Task<string> GetNextVoucherNumber(int companyId, int journalTypeId)
    {
        // journalTypeId is sent as a journal header id; the header's FinanceSequenceId picks the
        // sequence that numbers vouchers.
        FinanceJournalHeader journalType = await _resolver.ResolveAsync<FinanceJournalHeader>(new FinanceJournalHeaderSingleRequest { Id = journalTypeId }, HttpMethods.Get);

        // Without an attached sequence, the method throws here, so the sequence request below is
        // never sent with a missing id.
        if (!journalType.FinanceSequenceId.HasValue)
        {
            throw new NoVoucherSequenceAttachedException();
        }

        return await _resolver.ResolveAsync<string>(new VoucherSequenceRequest { CompanyId = companyId, SequenceId = journalType.FinanceSequenceId.Value }, HttpMethods.Get);
    }
}
