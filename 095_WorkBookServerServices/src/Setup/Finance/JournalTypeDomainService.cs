using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// The journal type setup (the client's JournalTypeDomainContext: the journal type mapping and job closing screens):
    /// the companies with their posting journal types, a company's journal types, journals, voucher sequences and
    /// accounts, the banks, and the journal types added and deleted through dbo.FinBasicAddSetting / dbo.FinBasicDeleteSetting
    /// under the setting "JournType" (the finance module's key).
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class JournalTypeDomainService : WorkBookDomainService<JournalTypeDataClassesDataContext>
    {
        public IQueryable<Company> GetCompany()
        {
            return DataContext.Companies.OrderBy(x => x.CompName);
        }

        public void UpdateCompany(Company currentCompany)
        {
            DataContext.Companies.Attach(currentCompany, ChangeSet.GetOriginal(currentCompany));
        }

        public IQueryable<FinJournalHdr> GetFinJournalHdrs(int compId)
        {
            return DataContext.FinJournalHdrs.Where(x => x.CompId == compId).OrderBy(x => x.JournName);
        }

        public IQueryable<FinJournalHdr> GetFinJournalHdrByCompId(int compId)
        {
            return DataContext.FinJournalHdrs.Where(x => x.CompId == compId).OrderBy(x => x.JournName);
        }

        /// <summary>The journal types a company's postings can be mapped to (the blocked ones left out).</summary>
        public IQueryable<FinJournalHdr> GetFinJournalHdrByCompIdForJournalTypeMapping(int compId)
        {
            return DataContext.FinJournalHdrs.Where(x => x.CompId == compId && !x.IsBlocked).OrderBy(x => x.JournName);
        }

        public void UpdateFinJournalHdr(FinJournalHdr currentFinJournalHdr)
        {
            DataContext.FinJournalHdrs.Attach(currentFinJournalHdr, ChangeSet.GetOriginal(currentFinJournalHdr));
        }

        public IQueryable<FinJournal> GetFinJournalsByCompId(int compId)
        {
            return DataContext.FinJournals.Where(x => x.CompId == compId);
        }

        public IQueryable<FinSequence> GetFinSeq(int compId)
        {
            return DataContext.FinSequences.Where(x => x.CompId == compId);
        }

        public IQueryable<FinAcc> GetFinAccountByCompanyId(int compId, IEnumerable<int> accTypes)
        {
            var types = accTypes.ToList();
            return DataContext.FinAccs.Where(x => x.CompId == compId && types.Contains(x.AccType));
        }

        public IQueryable<BankWBAList> GetBankList()
        {
            return DataContext.GetTable<BankWBAList>().OrderBy(x => x.BankTitle);
        }

        [Invoke]
        public void FinBasicAddSetting(int compId, string journalName)
        {
            int? refId = null;
            int errorId = DataContext.FinBasicAddSetting(CurrentUser.UserID, compId, "JournType", null, journalName, ref refId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        [Invoke]
        public void FinBasicDeleteSetting(int compId, int journHdrId, string journalName)
        {
            int errorId = DataContext.FinBasicDeleteSetting(CurrentUser.UserID, compId, "JournType", journHdrId, journalName);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }
    }
}
