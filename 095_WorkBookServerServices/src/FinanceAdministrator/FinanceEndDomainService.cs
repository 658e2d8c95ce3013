/*
 * Exposes financial-year administration to authenticated clients in the Employee role through a
 * FinancialEndDataClassesDataContext. Query methods filter companies, years, periods, accounts and
 * financial-end rows by company and year, while Invoke methods wrap stored procedures that create,
 * delete, rename, close, reverse and cancel. Each integer-returning procedure wrapper treats a
 * nonzero result as an error code and passes it to ThrowExceptionFromErrorID before returning it.
 * Closure, reversal and cancellation calls also send CurrentUser.UserID as the UID parameter.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    #region Usings

    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Linq.Expressions;

    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    // using WorkBook.Server.Services.Utility; (namespace held by no part)

    #endregion

    [EnableClientAccessAttribute]
    [RequiresAuthenticationAttribute]
    [RequiresRoleAttribute("Employee")]
    public class FinanceEndDomainService : WorkBookDomainService<FinancialEndDataClassesDataContext>
    {
        #region FinancialEnd

        public CompanyEntity GetCompany(int compId)
        {
            // FirstOrDefault yields null when no company has this id, so callers must handle a
            // missing company.
            return this.DataContext.CompanyEntities.Where(c => c.CompID == compId).FirstOrDefault();
        }

        public IQueryable<FinYear> GetFinYearsByCompId(int compId)
        {
            // FinYearNo is a string column, so years come back in the database's text order rather
            // than by FinYearIdx or StartDate.
            return this.DataContext.FinYears.Where(f => f.CompId == compId).OrderBy(f => f.FinYearNo);
        }

        [Invoke]
        public int FinYearClosure(
            int? compId,
            int finYearId,
            int? finPeriodId,
            string vouchno,
            int? equityAccId,
            int? operatingAccId,
            string description,
            bool? bookAndClose)
        {
            int r = this.DataContext.FinYearClosure(CurrentUser.UserID,
                compId,
                finYearId,
                finPeriodId,
                vouchno,
                equityAccId,
                operatingAccId,
                description,
                bookAndClose);

            // A return of 0 means success; any other value is an error id translated by the base
            // service.
            if (r != 0)
                this.ThrowExceptionFromErrorID(r);

            return r;
        }

        [Invoke]
        public int FinCreateYear(int? compId, int? finYearIdx, string finYearNo, DateTime? startDate, DateTime? endDate)
        {
            int r = this.DataContext.FinCreateYear(compId, finYearIdx, finYearNo, startDate, endDate);

            if (r != 0)
                this.ThrowExceptionFromErrorID(r);

            return r;
        }

        [Invoke]
        public int FinDeleteYear(int? finYearId)
        {
            int r = this.DataContext.FinDeleteYear(finYearId);

            if (r != 0)
                this.ThrowExceptionFromErrorID(r);

            return r;
        }

        /// <summary>
        /// Lets an entity delete from the client run through the FinDeleteYear procedure, which
        /// uses only the year's id.
        /// </summary>
        public void DeleteFinYear(FinYear finYear)
        {
            this.FinDeleteYear(finYear.FinYearId);
        }

        public FinYear FinPeriodMove(int? compId, int? finPeriodId)
        {
            // Single requires exactly one row from the procedure and throws on zero or several
            // rows.
            return this.DataContext.FinPeriodMove(finPeriodId, compId).Single();
        }

        public void FinYearRename(int? compId, int? finYearId, string finYearNo)
        {
            // The renamed row is discarded, but Single still enforces that the procedure returned
            // exactly one row.
            this.DataContext.FinYearRename(finYearId, compId, finYearNo).Single();
        }

        [Invoke]
        public int FinYearClosureReverse(int? compId, int? journNo)
        {
            // BookAndClose is fixed to false for a reversal, unlike FinYearClosure, where the
            // caller chooses it.
            int r = this.DataContext.FinYearClosureReverse(
                CurrentUser.UserID,
                compId,
                journNo,
                false);

            if (r != 0)
                this.ThrowExceptionFromErrorID(r);

            return r;
        }

        public void UpdateFinancialEndEntity(FinancialEndEntity financialEndEndtity)
        {
        }

        public IQueryable<FinAccountEntity> FinAccountEntityByCompId(int compId)
        {
            return this.DataContext.FinAccountEntities.Where(f => f.CompId == compId).OrderBy(f => f.AccNo).AsQueryable();
        }

        public IQueryable<FinPeriod> FinPeriodByCompId(int compId, int finYearId)
        {
            // Only periods flagged AllowFinPosting are returned; FinPeriodByYearId below returns
            // every period of the year.
            return this.DataContext.FinPeriods.Where(f => f.CompId == compId && f.FinYearId == finYearId && f.AllowFinPosting);
        }

        public void UpdateFinPeriod(FinPeriod currentFinPeriod)
        {
        }

        public IQueryable<FinPeriod> FinPeriodByYearId(int compId, int finYearId)
        {
            return this.DataContext.FinPeriods.Where(f => f.CompId == compId && f.FinYearId == finYearId);
        }

        [Invoke]
        public int CountFinJournal(int finYearId)
        {
            // The join counts one row per matching closure-log entry, so a journal logged twice
            // for the same year counts twice.
            return
                (from finJour in this.DataContext.FinJournals
                 join finyear in this.DataContext.FinYearClosureLogs on finJour.JournNo equals finyear.JournNo
                 where
                     finJour.IsCancelled == false && finyear.FinYearId == finYearId
                 select finJour)
                .Count();
        }

        [Invoke]
        public int CountFinJournalAndPeriod(int finYearId, int periodId)
        {
            // Same count as CountFinJournal but narrowed to closure-log rows for one period.
            return
                (from finJour in this.DataContext.FinJournals
                 join finyear in this.DataContext.FinYearClosureLogs on finJour.JournNo equals finyear.JournNo
                 where
                     finJour.IsCancelled == false && finyear.FinYearId == finYearId && finyear.PeriodID == periodId
                 select finJour)
                .Count();
        }

        [Invoke]
        public bool CheckFinJournalIsBlock(int journNo)
        {
            FinJournal finJour = this.DataContext.FinJournals.Where(c => c.JournNo == journNo).FirstOrDefault();
            // A journal number that does not exist is reported as not booked.
            if (finJour != null)
            {
                return finJour.IsBooked;
            }
            return false;
        }

        [Invoke]
        public int ApproveFinancialYearClosure(int? compId, int? journNo)
        {
            // Entries are deleted first, then the journal is cancelled with the same compId and
            // journNo, each result checked in turn.
            int r = this.DataContext.FinDeleteJournalEntries(compId, journNo);
            if (r != 0)
                this.ThrowExceptionFromErrorID(r);

            r = this.DataContext.FinJournalCancel(CurrentUser.UserID, journNo, compId);
            if (r != 0)
                this.ThrowExceptionFromErrorID(r);

            return r;
        }
        [Invoke]
        public int GetMaxFinPeriod(int compId, int yearId)
        {
            // Max over an empty set of periods throws in LINQ to SQL; for periods numbered 1 to 12
            // it yields 12, and the next query fetches that period's id.
            int maxFinPeridNo = this.DataContext.FinPeriods.Where(f => (f.FinYearId == yearId) && (f.CompId == compId)).Max(d => d.FinPeriodNo);
            FinPeriod FinPeriodMaxNo = this.DataContext.FinPeriods.Where(c => (c.FinYearId == yearId) && (c.CompId == compId) && (c.FinPeriodNo == maxFinPeridNo)).FirstOrDefault();
            return FinPeriodMaxNo.FinPeriodId;
        }
        [Invoke]
        public int GetMinFinPeriod(int compId, int yearId)
        {
            // Mirror of GetMaxFinPeriod: for periods numbered 1 to 12, Min yields 1 and the id of
            // period 1 is returned.
            int minFinPeridNo = this.DataContext.FinPeriods.Where(f => (f.FinYearId == yearId) && (f.CompId == compId)).Min(d => d.FinPeriodNo);
            FinPeriod FinPeridMinNo = this.DataContext.FinPeriods.Where(c => (c.FinYearId == yearId) && (c.CompId == compId) && (c.FinPeriodNo == minFinPeridNo)).FirstOrDefault();
            return FinPeridMinNo.FinPeriodId;
        }
        #endregion FinancialEnd
        private GeneralLedgerEntryDataClassesDataContext gereralDataContext = CreateDataContext<GeneralLedgerEntryDataClassesDataContext>(true);

        public IQueryable<FinancialEndEntity> GetFinancialEnd(int compId, int yearId)
        {
            // Rows are filtered by both company and year; no ordering is applied.
            return DataContext.FinancialEndEntities.Where(f => f.CompId == compId && f.FinYearId == yearId);
        }

        /// <summary>
        /// The next voucher number of the company's default sequence (dbo.FinGetVouchSeq without a sequence).
        /// </summary>
        [Invoke]
        public string FinGetVouchSeq(int compid)
        {
            // vouchNo starts empty and is filled through the ref parameter by the procedure; the
            // two trailing nulls leave its other inputs unset.
            string vouchNo = string.Empty;
            int errorNo = DataContext.FinGetVouchSeq(compid, null, ref vouchNo, null, null);
            if (errorNo != 0)
                ThrowExceptionFromErrorID(errorNo);
            return vouchNo;
        }
    }
}
