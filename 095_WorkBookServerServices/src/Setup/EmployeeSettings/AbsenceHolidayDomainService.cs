/*
 * Exposes employee absence records and holiday-period balances to authenticated clients in the
 * Employee role, through a LINQ to SQL data context supplied by the base class. The filtered reads
 * run their query against the database, copy each row into a view object in memory and return that
 * list as a queryable, so any further client-side query runs over the list rather than in SQL.
 * Updates fetch the stored row by key, copy a fixed set of editable fields and submit. Deleting an
 * absence goes through a data context procedure that also receives the current user's id.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication]

    public partial class AbsenceHolidayDomainService : WorkBookDomainService<AbsenceHolidayDataClassesDataContext>
    {
        public IQueryable<RessFerieAbsenceView> GetRessFerieAbsenceViews()
        {
            return DataContext.RessFerieAbsenceViews;
        }

        /// <summary>
        /// Returns only non-deleted absences for the given resource, newest start date first. The
        /// inner join to absence codes supplies the description, and it drops any absence whose
        /// code has no match.
        /// </summary>
        public IQueryable<RessFerieAbsenceView> GetRessFerieAbsenceByRessId(int ressId)
        {
            var rfFerie = from rf in DataContext.RessFeries
                                 join ac in DataContext.AbsenceCodes on rf.AbsenceID equals ac.Id
                                 where rf.Deleted == false && rf.RessID == ressId
                                 orderby (rf.FerieBeginDate) descending
                                 select new
                                 {
                                     rf.AbsenceID,
                                     rf.Deleted,
                                     rf.FerieBeginDate,
                                     rf.FerieEndDate,
                                     rf.Ferienavn,
                                     rf.FerieType,
                                     rf.Hrs,
                                     rf.JobId,
                                     rf.RecId,
                                     rf.RessID,
                                     ac.Descr
                                 };

            List<RessFerieAbsenceView> rfas = new List<RessFerieAbsenceView>();
            // Enumerating here executes the query. The list keeps the descending start-date order
            // produced by the query.
            foreach (var rf in rfFerie)
            {
                rfas.Add(new RessFerieAbsenceView
                         {
                             AbsenceID = rf.AbsenceID,
                             FerieBeginDate = rf.FerieBeginDate,
                             FerieEndDate = rf.FerieEndDate,
                             Ferienavn = rf.Ferienavn,
                             Hrs = rf.Hrs,
                             JobId = rf.JobId,
                             RecId = rf.RecId,
                             RessID = rf.RessID,
                             Descr = rf.Descr
                         });
            }

            return rfas.AsQueryable();
        }
        public IQueryable<EmpHoliPeriodDtlView> GetEmpHoliPeriodDtlViews()
        {
            return DataContext.EmpHoliPeriodDtlViews;
        }

        public IQueryable<EmpHoliPeriodDtlView> GetEmpHoliPeriodDtlViewByEmpId(int empId)
        {

            // Excludes hidden periods. No ordering is applied, so the list order is whatever the
            // database returns.
            IQueryable<EmpHoliPeriodDtl> hpFerie = from g in DataContext.EmpHoliPeriodDtls
                     where g.HidePeriod == false && g.EmpId == empId
                     select g;

            List<EmpHoliPeriodDtlView> rfas = new List<EmpHoliPeriodDtlView>();
            foreach (EmpHoliPeriodDtl hp in hpFerie)
            {
                // QtyDayRest is derived rather than read: HoliDayQty minus HoliUsed minus
                // PayedHoliUsed, with a null used count treated as 0. For example, 25 days with 10
                // used and null paid used gives 15.
                rfas.Add(new EmpHoliPeriodDtlView
                {
                    EmpId = hp.EmpId,
                    HoliComment = hp.HoliComment,
                    HoliDayCorr = hp.HoliDayCorr,
                    HoliDayCorrContract = hp.HoliDayCorrContract,
                    HoliDayEarn = hp.HoliDayEarn,
                    HoliDayExtra = hp.HoliDayExtra,
                    HoliDayPayDeducted = hp.HoliDayPayDeducted,
                    HoliDayQty = hp.HoliDayQty,
                    HoliDayTransferred = hp.HoliDayTransferred,
                    HoliPeriodDescr = hp.HoliPeriodDescr,
                    HoliPeriodId = hp.HoliPeriodId,
                    HoliUsed = hp.HoliUsed,
                    WorkDayAverageHrs = hp.WorkDayAverageHrs,
                    IsClosed = hp.IsClosed,
                    PayedHoliUsed = hp.PayedHoliUsed,
                    TotalHoliUsed = hp.TotalHoliUsed,
                    QtyDayRest = (hp.HoliDayQty - (hp.HoliUsed  == null ? 0 : (float)hp.HoliUsed) - 
                    (hp.PayedHoliUsed == null ? 0 : (float)hp.PayedHoliUsed))
                });
            }

            return rfas.AsQueryable();
        }

        [Invoke]
        public int? EmpDeleteAbsence(int? recId, bool? noWarn)
        {
            // Forwards the record id and the no-warning flag together with the caller's user id,
            // and returns the procedure's result unchanged.
            int? res = DataContext.EmpDeleteAbsence(CurrentUser.UserID, recId, noWarn);

            return res;
        }

        public void UpdateEmpHoliPeriodDtlView(EmpHoliPeriodDtlView ehp)
        {
            // The employee and period pair identifies the row. SingleOrDefault throws if several
            // rows match. If none match, the update is skipped without any error.
            EmpHoliPeriodDtl current = DataContext.EmpHoliPeriodDtls
                .Where(e => e.EmpId == ehp.EmpId && e.HoliPeriodId == ehp.HoliPeriodId)
                .SingleOrDefault();
            if (current != null)
            {
                // Only these fields are written back. Client changes to used counts, IsClosed or
                // the derived QtyDayRest are ignored.
                current.HoliDayTransferred = ehp.HoliDayTransferred;
                current.HoliDayEarn = ehp.HoliDayEarn;
                current.HoliDayExtra = ehp.HoliDayExtra;
                current.HoliDayCorrContract = ehp.HoliDayCorrContract;
                current.HoliDayPayDeducted = ehp.HoliDayPayDeducted;
                current.HoliComment = ehp.HoliComment;
                current.HoliDayQty = ehp.HoliDayQty;
                current.WorkDayAverageHrs = ehp.WorkDayAverageHrs;
                DataContext.SubmitChanges();
            }

        }

        public void UpdateRessFerieAbsenceView(RessFerieAbsenceView rfa)
        {
            // An unknown RecId is ignored silently. Only the name field can change, so edits to
            // dates, hours or job are discarded.
            RessFerie current = DataContext.RessFeries.Where(r => r.RecId == rfa.RecId).SingleOrDefault();
            if (current != null)
            {
                current.Ferienavn = rfa.Ferienavn;
                DataContext.SubmitChanges();
            }
        }

    }
}
