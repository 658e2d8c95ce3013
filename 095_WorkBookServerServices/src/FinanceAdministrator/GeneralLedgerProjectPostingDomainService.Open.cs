/*
 * Adds query and invoke operations to the project-posting domain service. Open entries and running
 * postings come straight from the context as deferred queries filtered in SQL. The voucher,
 * time-entry and inter-company lists are read through joins, copied into view objects numbered
 * from 1 in read order, and returned as in-memory queryables. Any filter or paging the client adds
 * to those three lists is therefore applied to the full list in memory. The reset operation passes
 * the signed-in user's ID and a temporary journal number to a procedure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    // The project posting's lists of open entries, running postings and the details of the voucher, time and
    // inter-company posting types, for the client's ProjectPosting view.
    public partial class GeneralLedgerProjectPostingDomainService
    {
        public IQueryable<FinProjectOpenEntry> GetFinProjectOpenEntry(DateTime postDate, int posttype)
        {
            // Both conditions are evaluated in SQL. The date bound is inclusive, so entries posted
            // on postDate itself are included.
            return DataContext.FinProjectOpenEntries.Where(e => e.PostDate <= postDate && e.ExpenseType == posttype);
        }

        public IQueryable<FinProjectPostingRunningView> GetRunningProjectPostings()
        {
            // Returns the whole view unfiltered; the client's own query options are applied to it
            // in SQL.
            return DataContext.FinProjectPostingRunningViews;
        }

        [Invoke]
        public void FinProjectPostingResetRunning(int tempJournNo)
        {
            // Uses the signed-in user's ID taken on the server, never an ID from the client.
            DataContext.FinProjectPostingResetRunning(CurrentUser.UserID, tempJournNo);
        }

        /// <summary>
        /// The company's unapproved, unposted vouchers, as GetVoucherDetailsForItem2Type1 lists them, of the cross-company
        /// posting (type 8) or the others (type 1).
        /// </summary>
        public IQueryable<VoucherDetail> GetVoucherDetailsForItem2Type1Or8(int companyId, bool isCrossCompany)
        {
            // The inner join drops any invoice whose VendId matches no ArpAccId. The
            // isCrossCompany flag is the only condition beyond those of
            // GetVoucherDetailsForItem2Type1.
            var results = (from ven in DataContext.VendInvs
                           join arp in DataContext.ArpAccounts on ven.VendId equals arp.ArpAccId
                           where ven.CompId == companyId && ven.VouchStat == (int)VouchStatus.Unapproved && ven.JournNo == 0 && ven.IsCrossCompany == isCrossCompany
                           select new { ven.CompId, ven.VouchNo, ven.InvNo, ven.InvDate, ven.Postdate, arp.ArpAccNo, arp.ArpAccName });
            // Ids start at 1 and follow the order in which rows are read. The query has no ORDER
            // BY, so the same voucher may get a different Id on another call.
            var id = 1;
            var result = new List<VoucherDetail>();
            foreach (var item in results)
            {
                result.Add(new VoucherDetail()
                {
                    Id = id++,
                    CompId = item.CompId,
                    VouchNo = item.VouchNo,
                    InvNo = item.InvNo,
                    InvDate = item.InvDate,
                    Postdate = item.Postdate,
                    ArpAccNo = item.ArpAccNo,
                    ArpAccName = item.ArpAccName
                });
            }
            return result.AsQueryable();
        }

        /// <summary>The company's unposted time entries up to the date, by employee and date.</summary>
        public IQueryable<TimeEntyDetail> GetTimeEntryDetailsItem2Type2(int companyId, DateTime date)
        {
            // The inner joins drop time entries whose job or employee is missing. The company
            // filter uses the job's SelID, while the CompId copied to the result is the
            // employee's.
            var results = (from t in DataContext.TimeRegs
                           join j in DataContext.Jobs on t.JobId equals j.JobID
                           join e in DataContext.Emps on t.EmpId equals e.EmpId
                           where t.JournNo == 0 && t.PostDate <= date && j.SelID == companyId
                           select new { t.EmpId, t.JobId, t.RegDate, t.RegHrs, t.JournNo, t.PostDate, t.RegDescr, t.UpdateType, e.EmpName, e.CompId, j.JobNavn, j.SelID, t.ApprovalProjectManagerDate });
            var id = 1;
            var result = new List<TimeEntyDetail>();
            foreach (var item in results)
            {
                result.Add(new TimeEntyDetail()
                {
                    Id = id++,
                    EmpId = item.EmpId,
                    JobId = item.JobId,
                    RegDate = item.RegDate,
                    RegHrs = item.RegHrs,
                    JournNo = item.JournNo,
                    PostDate = item.PostDate,
                    RegDescr = item.RegDescr,
                    UpdateType = item.UpdateType,
                    EmpName = item.EmpName,
                    CompId = item.CompId,
                    JobNavn = item.JobNavn,
                    SelID = item.SelID,
                    IsAppr = item.ApprovalProjectManagerDate != null
                });
            }
            // Ids are given before sorting, so the sorted list need not run in sequence. For
            // example, if Bo's entry is read first (Id 1) and Al's second (Id 2), the result lists
            // Id 2 before Id 1.
            return result.OrderBy(item => item.EmpName).ThenBy(item => item.RegDate).AsQueryable();
        }

        /// <summary>
        /// The company's inter-company settlements not yet posted up to the date (dbo.JobIcSettle), with the job's and the
        /// other company's names.
        /// </summary>
        public IQueryable<CompanyTransaction> GetCompanyTransactionForItem1Type7(int companyId, DateTime date)
        {
            // The company is matched as owner. The join to Companies uses VendorCompId, so SelNavn
            // holds the vendor company's name. Settlements whose job or vendor company is missing
            // are dropped by the inner joins.
            var results = (from s in DataContext.JobIcSettles
                           join j in DataContext.Jobs on s.JobId equals j.JobID
                           join c in DataContext.Companies on s.VendorCompId equals c.CompID
                           where s.OwnerCompId == companyId && s.OwnerJournNo == 0 && s.PostDate <= date
                           select new { s, j.JobNavn, c.CompName });
            var id = 1;
            var result = new List<CompanyTransaction>();
            foreach (var item in results)
            {
                result.Add(new CompanyTransaction()
                {
                    ID = id++,
                    JobNavn = item.JobNavn,
                    PostDate = item.s.PostDate,
                    OwnerVouchNo = item.s.OwnerVouchNo,
                    OwnerJournNo = item.s.OwnerJournNo,
                    VendorVouchNo = item.s.VendorVouchNo,
                    VendorJournNo = item.s.VendorJournNo,
                    ShareAmt = item.s.ShareAmt,
                    OwnerHours = item.s.OwnerHours,
                    VendorHours = item.s.VendorHours,
                    CompShare = item.s.CompShare,
                    CompMaxAmt = item.s.CompMaxAmt,
                    CompMinAmt = item.s.CompMinAmt,
                    CompMatAmt = item.s.CompMatAmt,
                    SettledCompAmt = item.s.SettledCompAmt,
                    PostCompAmt = item.s.PostCompAmt,
                    CompCalcAmt = item.s.CompCalcAmt,
                    SelNavn = item.CompName
                });
            }
            return result.AsQueryable();
        }
    }
}
