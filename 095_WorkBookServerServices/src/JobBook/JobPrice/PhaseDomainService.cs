/*
 * Lets the client query a price's phases and the phase table rows, edit both in a grid, and run
 * three stored procedures that add, renumber and clear out phases. Queries return composable
 * IQueryable roots. The insert, update and delete methods only queue work on the shared data
 * context, which writes it when the change set is submitted. Each procedure call passes the
 * current user's id and hands a nonzero return code to ThrowExceptionFromErrorID.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    /// <summary>
    /// The phases of a job price (the client's PhaseDomainContext, Phases view): a price's phases in phase order, the
    /// phase tables, the phases that the grid adds, edits and removes, and the procedures that add, renumber and
    /// clear out phases.
    /// </summary>
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class PhaseDomainService : WorkBookDomainService<JobPriceDataClassesDataContext>
    {
        public IQueryable<JobPricePhase> GetJobPricePhases(int priceId)
        {
            // Sorted by PhaseNum in the database; a price with no phases yields an empty result,
            // not an error.
            return this.DataContext.JobPricePhases.Where(p => p.PriceId == priceId).OrderBy(p => p.PhaseNum);
        }

        public IQueryable<JobPricePhaseTable> GetJobPricePhaseTables()
        {
            // Unfiltered: every phase table row is returned.
            return this.DataContext.JobPricePhaseTables;
        }

        public void InsertJobPricePhase(JobPricePhase jobPricePhase)
        {
            this.DataContext.JobPricePhases.InsertOnSubmit(jobPricePhase);
        }

        public void UpdateJobPricePhase(JobPricePhase currentJobPricePhase)
        {
            // Attaching with the original from the change set lets LINQ to SQL compare old and new
            // values and update only the changed columns.
            this.DataContext.JobPricePhases.Attach(currentJobPricePhase, this.ChangeSet.GetOriginal(currentJobPricePhase));
        }

        public void DeleteJobPricePhase(JobPricePhase jobPricePhase)
        {
            // An entity sent from the client is not tracked by this context, and DeleteOnSubmit
            // needs a tracked entity, so it is attached first.
            this.DataContext.JobPricePhases.Attach(jobPricePhase);
            this.DataContext.JobPricePhases.DeleteOnSubmit(jobPricePhase);
        }

        [Invoke]
        public bool CheckJobPricePhaseExist(int priceId, int phaseNum)
        {
            // Translated to an EXISTS query, so no phase row is loaded.
            return this.DataContext.JobPricePhases.Any(p => p.PriceId == priceId && p.PhaseNum == phaseNum);
        }

        /// <summary>
        /// Adds a phase to the price; returns the new phase's number (the client focuses the row with it).
        /// </summary>
        [Invoke]
        public int? JobPricePhaseAdd(int? priceId)
        {
            int? phaseNum = null;
            int? recId = null;
            // The third argument is passed as null; recId is filled by the procedure but not
            // returned to the client.
            var result = this.DataContext.JobPricePhaseAdd(CurrentUser.UserID, priceId, null, ref phaseNum, ref recId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            // Null if the procedure left the phase number unset.
            return phaseNum;
        }

        [Invoke]
        public void ChangePhaseNumber(int priceId, int changeType, int? phaseRecId)
        {
            var result = this.DataContext.JobPricePhaseChangeNum(CurrentUser.UserID, priceId, changeType, phaseRecId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke]
        public void JobPricePhaseDeleteNonUsed(int priceId)
        {
            var result = this.DataContext.JobPricePhaseDeleteNonUsed(CurrentUser.UserID, priceId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        public void InsertJobPricePhaseTable(JobPricePhaseTable jobPricePhaseTable)
        {
            this.DataContext.JobPricePhaseTables.InsertOnSubmit(jobPricePhaseTable);
        }

        public void UpdateJobPricePhaseTable(JobPricePhaseTable currentJobPricePhaseTable)
        {
            this.DataContext.JobPricePhaseTables.Attach(currentJobPricePhaseTable, this.ChangeSet.GetOriginal(currentJobPricePhaseTable));
        }

        public void DeleteJobPricePhaseTable(JobPricePhaseTable jobPricePhaseTable)
        {
            this.DataContext.JobPricePhaseTables.Attach(jobPricePhaseTable);
            this.DataContext.JobPricePhaseTables.DeleteOnSubmit(jobPricePhaseTable);
        }
    }
}
