/*
 * Serves a monthly finance checklist to employees who are signed in. It reads the checklist rows
 * of one finance period. The first time a period has no rows, it creates them through the data
 * context's initialize call and then reads them again. Updates record per-check done state, the
 * user who made the change, a completion time and a comment. The service also lists a company's
 * finance periods, newest first, for a picker, and lists the active companies by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Globalization;
using System.Web;
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    // Implements application logic using the MonthlyChecklistDataClassesDataContext context.
    [EnableClientAccess]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class MonthlyChecklistDomainService : WorkBookDomainService<MonthlyChecklistDataClassesDataContext>
    {

        public IQueryable<FinancePeriodCheckList> GetFinancePeriodCheckList(int activeCompanyId, int financePeriode)
        {
            List<FinancePeriodCheckList> list = new List<FinancePeriodCheckList>();

            // Rows are selected by period id alone, and each is projected with the initials of its
            // linked resource.
            IQueryable<FinPeriodCheckList> query = DataContext.FinPeriodCheckLists.Where(x => x.FinPeriodId == financePeriode);
            var qSql = from x in query
                       select new
                       {
                           FinancePeriodId = x.FinPeriodId,
                           CheckNumber = x.ChkNum,
                           Description = x.ChkDescr,
                           Comment = x.Comment,
                           DoneDate = x.IsDoneDate,
                           IsDone = x.IsDone,
                           RessInitials = x.Ress.ResInitials
                       };
            //if no period contains any checklists, initialize it now.
            if (qSql.Count() == 0)
            {
                // qSql is deferred, so the foreach below queries the database again after
                // initialization and sees the new rows. The refresh overwrites any checklist
                // entities already cached in the context with their stored values.
                InitializeFinancePeriodCheckList(activeCompanyId, financePeriode);
                DataContext.Refresh(RefreshMode.OverwriteCurrentValues, DataContext.FinPeriodCheckLists);
            }

            foreach (var item in qSql)
            {
                // Each projected row is copied into a FinancePeriodCheckList, so the caller gets
                // an in-memory list rather than a live database query.
                list.Add(new FinancePeriodCheckList()
                {
                    CheckNumber = item.CheckNumber,
                    RessInitials = item.RessInitials,
                    IsDone = item.IsDone,
                    DoneDate = item.DoneDate,
                    FinancePeriodId = item.FinancePeriodId,
                    Description = item.Description,
                    Comment = item.Comment
                }); ;
            }
            return list.AsQueryable();
        }

        public void UpdateFinancePeriodCheckList(FinancePeriodCheckList finPeriodCheck)
        {
            // The period id comes from the original client value, while the check number comes
            // from the current one. Single throws if no row, or more than one row, matches that
            // pair.
            FinancePeriodCheckList original = this.ChangeSet.GetOriginal(finPeriodCheck);
            
            FinPeriodCheckList entity = DataContext.FinPeriodCheckLists
                                        .Single(x => x.FinPeriodId == original.FinancePeriodId &&
                                                x.ChkNum == finPeriodCheck.CheckNumber);
            // The current user is written as the row's changer whether the check is being marked
            // done or undone.
            entity.IsDoneResId = CurrentUser.UserID;
            entity.IsDone = finPeriodCheck.IsDone;
            entity.Comment = finPeriodCheck.Comment;
            // The done date uses server local time when the check is done and is cleared
            // otherwise, so it always follows IsDone.
            if (entity.IsDone)
            {
                entity.IsDoneDate = DateTime.Now;
            }
            else
            {
                entity.IsDoneDate = null;
            }
            // Changes are saved here, once for each updated item.
            DataContext.SubmitChanges();
        }
        public IQueryable<FinancePeriodCombo> GetFinancePeriodCombo( int companyId)
        {
            List<FinancePeriodCombo> list = new List<FinancePeriodCombo>();
            // Text shows the start date as the year, a dash and the full month name, formatted in
            // the current user's interface culture. Ordering by start date descending puts the
            // newest period first.
            var q = DataContext.FinPeriods.Where(x => x.CompId == companyId)//active company
                                          .OrderByDescending(x => x.StartDate)
                                          .Select(x => new
                                                            {
                                                                FinancePeriodId = x.FinPeriodId,
                                                                Text = x.StartDate.ToString("yyyy - MMMM",CultureInfo.GetCultureInfo(CurrentUser.InterfaceLCID)),
                                                                Date =x.StartDate.Date
                                                            });
            foreach (var item in q)
            {
                list.Add(new FinancePeriodCombo() {
                                                      Text =item.Text,
                                                       FinancePeriodId = item.FinancePeriodId,
                                                       Date = item.Date
                                                });
            }
            return list.AsQueryable<FinancePeriodCombo>();
        }
        /// <summary>
        /// Invoke exposes initialization to clients directly. GetFinancePeriodCheckList also calls
        /// it when a period has no rows.
        /// </summary>
        [Invoke]
        public void InitializeFinancePeriodCheckList(int activeCompanyId, int financePeriodId) 
        {
            DataContext.FinPeriodCheckListInitialize(CurrentUser.UserID, activeCompanyId, financePeriodId, true);
        }

        public IQueryable<Comp> GetComp()
        {
            // Only active companies are returned, sorted by name.
            return this.DataContext.Comps.Where(c => c.IsActive).OrderBy(c => c.CompName);
        }
    }
}
