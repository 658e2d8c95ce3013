using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    /// <summary>
    /// The notes of a job price (the client's PriceCommentDomainContext, PriceComments view): a price's notes in note
    /// order, and the notes that the grid adds, edits and removes.
    /// </summary>
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class PriceCommentDomainService : WorkBookDomainService<JobPriceDataClassesDataContext>
    {
        public IQueryable<JobPriceNote> GetJobPriceNotes(int priceId)
        {
            return this.DataContext.JobPriceNotes.Where(n => n.PriceId == priceId).OrderBy(n => n.NoteNum);
        }

        public void InsertJobPriceNote(JobPriceNote jobPriceNote)
        {
            this.DataContext.JobPriceNotes.InsertOnSubmit(jobPriceNote);
        }

        public void UpdateJobPriceNote(JobPriceNote currentJobPriceNote)
        {
            this.DataContext.JobPriceNotes.Attach(currentJobPriceNote, this.ChangeSet.GetOriginal(currentJobPriceNote));
        }

        public void DeleteJobPriceNote(JobPriceNote jobPriceNote)
        {
            this.DataContext.JobPriceNotes.Attach(jobPriceNote);
            this.DataContext.JobPriceNotes.DeleteOnSubmit(jobPriceNote);
        }
    }
}
