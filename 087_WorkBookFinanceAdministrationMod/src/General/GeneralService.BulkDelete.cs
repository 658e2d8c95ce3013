/*
 * Bulk-deletes finance journal entries together with what hangs off them, then tells the
 * voucher-number sequence service which numbers were freed. Before deleting anything, it reads
 * each entry's payment proposal link and the voucher numbers grouped by numbering sequence. That
 * voucher query joins through the entries, so it has to run while they still exist. It then
 * removes the equalization rows in one statement. Each entry is then handled in turn: its archived
 * voucher file, its payment proposal and settlements, and the entry row. Each affected sequence
 * receives one update request at the end.
 */
using System.Net;
using ServiceStack;
using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Purchasing;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Static;
using ConflictException = WorkBook.Shared.ServiceModel.Exceptions.ConflictException;

namespace WorkBook.FinanceAdministration.Module.Services.General;

public partial class GeneralService : WorkBookService
{
    public async Task DeleteBulk(Requests.Finance.NewJournalBulkRequest request)
    {
        // An empty id list returns at once, so no queries, deletions or sequence updates happen.
        if (!request.FinanceJournalEntryIds.Any())
        {
            return;
        }

        // Maps each found entry id to its payment proposal id, or null when there is none.
        // Requested ids with no row are absent from this dictionary, so every later step works
        // only on existing entries.
        var list = await Db.DictionaryAsync<int, int?>(
            Db.From<FinanceJournalEntry>()
                .WBIn(x => x.Id, request.FinanceJournalEntryIds)
                .Select(x => new {x.Id, x.FinancialPartnerPaymentProposalId}));
        var SuccessIds = new List<int>();

        // Yields distinct (sequence id, voucher number) pairs, skipping headers without a
        // sequence. For example, entries 1 and 2 that share voucher "A" in sequence 3 produce a
        // single (3, "A") pair.
        var headers = await Db.WBSelectAsync<FinanceJournalHeader, (int, string)>(
            Db.From<FinanceJournalHeader>()
                .Join<FinanceJournal>((x, y) => x.Id == y.HeaderId)
                .Join<FinanceJournal, FinanceJournalEntry>((x, y) => x.JournalNumber == y.JournalNumber && x.CompanyId == y.CompanyId)
                .WBIn<FinanceJournalHeader, FinanceJournalEntry>(x => x.Id, list.Select(x => x.Key))
                .Where(x => x.FinanceSequenceId != null)
                .Select<FinanceJournalHeader, FinanceJournalEntry>((x, y) => new {x.FinanceSequenceId, VoucherNumber = y.VoucherNumber})
                .GroupBy<FinanceJournalHeader, FinanceJournalEntry>((x, y) => new {x.FinanceSequenceId, VoucherNumber = y.VoucherNumber}));

        // Turns the pairs into sequence id mapped to that sequence's voucher numbers, so each
        // sequence gets one update call.
        var dic = headers.GroupBy(x => x.Item1).ToDictionary(x => x.Key, y => y.Select(z => z.Item2));
        
        var equalsToDelete = Db.From<FinanceJournalEqualization>()
            .WBIn(x => x.FinanceJournalEntryId, list.Keys)
            .Select(x => x.Id);
        // Equalization rows that reference any of the entries are deleted in a single statement,
        // ahead of the entries themselves.
        await Db.ParameterizeDeleteAsync(equalsToDelete, true);

        foreach (var item in list)
        {
            var entry = await Db.SingleByIdAsync<FinanceJournalEntry>(item.Key);

            if (entry is not null && !string.IsNullOrEmpty(entry.VoucherFileName))
            {
                var company = await Db.SingleAsync(Db.From<Company>().Where(x => x.Id == entry.CompanyId));
                // The archived file is only touched when the company has both an archive path and
                // a storage provider. Otherwise the entry is still deleted and the file is left
                // alone.
                if (company is not null && !string.IsNullOrEmpty(company.VoucherFileArchivePath) && company.VoucherFileArchivePathStorageProviderId != null)
                {
                    var path = company.VoucherFileArchivePath;
                    if (!string.IsNullOrEmpty(entry.VoucherSubPath)) path = DocumentStaticMethods.PathCombine(path, entry.VoucherSubPath);
                    try
                    {
                        // A HEAD request checks that the file exists, and only a 200 status leads
                        // to the DELETE. A NotFound error is swallowed so that a missing file does
                        // not block the entry's deletion. Any other error propagates and stops the
                        // remaining loop.
                        var result = await ResolveAsync<HttpResult>(new DocumentsFileRequest()
                        {
                            Id = company.VoucherFileArchivePathStorageProviderId.Value,
                            DirectoryPath = path,
                            FileName = entry.VoucherFileName
                        }, HttpMethods.Head);

                        if (result?.Status == (int)HttpStatusCode.OK)
                        {
                            await ResolveAsync<HttpResult>(new DocumentsFileRequest()
                            {
                                Id = company.VoucherFileArchivePathStorageProviderId.Value,
                                DirectoryPath = path,
                                FileName = entry.VoucherFileName
                            }, HttpMethods.Delete);
                        }
                    }
                    catch (HttpError e) when (e.Status == (int)HttpStatusCode.NotFound)
                    {
                    }
                }
            }

            // The linked payment proposal and its settlements are deleted only for entries that
            // carry a proposal id.
            if (item.Value is not null)
            {
                await Db.DeleteAsync<FinancialPartnerPaymentProposal>(x => x.Id == item.Value);
                await Db.DeleteAsync<FinancialPartnerPaymentProposalSettlement>(x => x.FinancialPartnerPaymentProposalId == item.Value);
            }

            await Db.ParameterizeDeleteAsync(Db.From<FinanceJournalEntry>().Where(x => x.Id == item.Key), true);
            SuccessIds.Add(item.Key);
        }

        _connectionReuser.ReuseConnection();
        foreach (var dicItem in dic)
        {
            // Sends each sequence the voucher numbers collected before the deletions.
            var response = await ResolveAsync<bool>(
                new VoucherNumberUninterruptedSequenceUpdateRequest()
                {
                    SequenceId = dicItem.Key,
                    VoucherNumbers = dicItem.Value.ToList()
                });
        }
    }
}
