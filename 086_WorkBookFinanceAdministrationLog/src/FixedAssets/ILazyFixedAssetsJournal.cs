/*
 * Contract for a journal that gathers fixed asset postings, reports whether it is empty, and posts
 * into a finance journal.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public interface ILazyFixedAssetsJournal
    {
        bool IsEmpty { get; }
        Task AddEntries(List<FixedAssetPostingWriteModel> entries);
        Task<FinanceJournal> PostJournal();
    }
}
