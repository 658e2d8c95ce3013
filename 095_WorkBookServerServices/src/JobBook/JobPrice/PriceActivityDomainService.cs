/*
 * Serves job price activities, their phases and the resources on a job to authenticated clients in
 * the Employee role. Reads filter by price id. Inserts and updates fill unit prices from
 * GetJobPriceData through PriceQuote. An update changes at most one group of values, picked by
 * which fields differ from the change-set original.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.Services.JobBook.TimeAndMaterial.JobResourcesDomainService; (namespace held by no part)

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication()]
    public class PriceActivityDomainService : WorkBookDomainService<JobPriceDataClassesDataContext>
    {
        public IQueryable<JobPriceActivity> GetJobPriceActivities(int priceId)
        {
            // Load options must be on the context before it runs a query, so each activity arrives
            // with its Ress and JobPricePhase already filled.
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<JobPriceActivity>(p => p.Ress);
            loadOptions.LoadWith<JobPriceActivity>(p => p.JobPricePhase);
            DataContext.LoadOptions = loadOptions;
            // The later keys only break ties, so activities sort by phase, then line, then
            // activity id, then text.
            return DataContext.JobPriceActivities.Where(item => item.PriceId == priceId).OrderBy(item => item.PhaseNum).ThenBy(item => item.LineNum).ThenBy(item => item.AId).ThenBy(item => item.ActivityText);
        }

        public void UpdateJobPriceActivity(JobPriceActivity act)
        {
            // The original is the client's copy before the edit; comparing against it decides
            // which branch below runs.
            JobPriceActivity original = this.ChangeSet.GetOriginal(act);
            if ((act.AId != original.AId) || (act.ResId != original.ResId))
            {
                // Re-pricing replaces the four unit prices but leaves AmtNetCurr as the client
                // sent it.
                PriceQuote(act);
            }
            else
                if (act.AmtNetCurr != original.AmtNetCurr)
                {
                    // The typed net change moves into the extra sale. Example: original net 100,
                    // new net 120 and extra 5 give extra 25, and net stays 120.
                    act.ExtraSaleCurr = act.ExtraSaleCurr.GetValueOrDefault(0.0M) + (act.AmtNetCurr.GetValueOrDefault(0.0M) - original.AmtNetCurr.GetValueOrDefault(0.0M));
                }
                else
                    if ((act.TNum != original.TNum) || (act.TSaleCurr != original.TSaleCurr) || (act.MatSaleCurr != original.MatSaleCurr) || (act.ExtProfit != original.ExtProfit) || (act.ExtCostCurr != original.ExtCostCurr) || (act.ExtraSaleCurr != original.ExtraSaleCurr))
                    {
                        // Null inputs count as zero. Example: TNum 2 × TSaleCurr 50 + MatSaleCurr
                        // 10 + ExtProfit 1.2 × ExtCostCurr 100 + ExtraSaleCurr 0 gives 230.
                        act.AmtNetCurr =
                                    (
                                    (act.TNum.GetValueOrDefault(0.0M) * act.TSaleCurr.GetValueOrDefault(0.0M))
                                    +
                                    act.MatSaleCurr.GetValueOrDefault(0.0M)
                                    +
                                    (act.ExtProfit.GetValueOrDefault(0.0M) * act.ExtCostCurr.GetValueOrDefault(0.0M))
                                    +
                                    act.ExtraSaleCurr.GetValueOrDefault(0.0M)
                                    );
                    }

            // Attaching with the original lets LINQ to SQL compare the two and write only the
            // changed columns on submit.
            DataContext.JobPriceActivities.Attach(act, original);
        }

        public void InsertJobPriceActivity(JobPriceActivity act)
        {
            // A new activity takes its unit prices from its price id and activity id before it is
            // queued for insert.
            PriceQuote(act);

            DataContext.JobPriceActivities.InsertOnSubmit(act);
        }

        public void DeleteJobPriceActivity(JobPriceActivity act)
        {
            // The entity arrives detached, so it must be attached before the context can queue its
            // delete.
            DataContext.JobPriceActivities.Attach(act);
            DataContext.JobPriceActivities.DeleteOnSubmit(act);
        }

        public IQueryable<GetJobPriceActivityListResult> GetJobPriceActivityList(int priceId)
        {
            return this.DataContext.GetJobPriceActivityList(priceId);
        }

        public IQueryable<JobPricePhase> GetJobPricePhases(int priceId)
        {
            return DataContext.JobPricePhases.Where(item => item.PriceId == priceId).OrderBy(x => x.PhaseNum);
        }

        public IQueryable<Ress> GetJobResources(int jobID)
        {
            // The join yields only resources on the job's team, and the projection takes just
            // these columns.
            var ressourses = from r in DataContext.Resses
                             join j in DataContext.JobTeams on r.RessID equals j.RessID
                                where j.JobID == jobID
                                orderby r.ResInitials
                                select new
                                {
                                    ResInitials = r.ResInitials,
                                    RessAktiv=r.RessAktiv,
                                    RessID=r.RessID,
                                    RessNavn=r.RessNavn,
                                    RessTypeID=r.RessTypeID,
                                    UserAcountType=r.UserAcountType
                                };
            var list=new List<Ress>();
            foreach (var item in ressourses)
            {
                // Initials fall back to the id as text; resource 42 with no initials shows "42".
                list.Add(new Ress(){
                    ResInitials = item.ResInitials == null ? item.RessID.ToString() : item.ResInitials,
                    RessAktiv=item.RessAktiv,
                    RessID=item.RessID,
                    RessNavn=item.RessNavn,
                    RessTypeID=item.RessTypeID,
                    UserAcountType=item.UserAcountType
                });
            }
            // The query ran in the foreach, so any further operators the client adds run over this
            // in-memory list.
            return list.AsQueryable();
        }


        private void PriceQuote(JobPriceActivity act)
        {
            var data = DataContext.GetJobPriceData(act.PriceId, act.AId,null);
            // Only the first row counts; with no rows the activity keeps its current prices.
            var first = data != null ? data.FirstOrDefault() : null;
            if (first != null)
            {
                act.ExtCostCurr = first.ExtCostCurr;
                act.ExtProfit = first.ExtProfit;
                act.MatSaleCurr = first.MatSaleCurr;
                act.TSaleCurr = first.TSaleCurr;
            }
        }
    }
}
