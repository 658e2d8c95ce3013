/*
 * Exposes resource data to authenticated clients in the Employee role through a RIA Services
 * domain service over the job price LINQ to SQL data context. Query methods return either a table
 * directly or a projected list built in memory. The insert, update and delete methods only queue
 * changes on the data context, which are written when the changeset is submitted. Approver
 * management for a job price instead calls two data context methods that return an error code, and
 * any nonzero code is turned into an exception.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Linq;
    using System.Diagnostics.CodeAnalysis;

    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class RessourceDomainService : WorkBookDomainService<JobPriceDataClassesDataContext>
    {
        #region TTW Resource List
        public IQueryable<ResponsibleResource> GetResponsibleResources ()
        {
            return this.DataContext.ResponsibleResources;
        }
        public void UpdateResponsibleResource (ResponsibleResource currentResponsibleResource)
        {
            // Attaching with the original from the changeset lets LINQ to SQL compare old and new
            // values and write only the changed members; attached without the original, the entity
            // would count as unmodified.
            this.DataContext.ResponsibleResources.Attach (currentResponsibleResource, ChangeSet.GetOriginal (currentResponsibleResource));
        }
        public void InsertResponsibleResource (ResponsibleResource responsibleResource)
        {
            this.DataContext.ResponsibleResources.InsertOnSubmit (responsibleResource);
        }
        public void DeleteResponsibleResource (ResponsibleResource responsibleResource)
        {
            // A detached entity must be attached before DeleteOnSubmit, otherwise LINQ to SQL
            // rejects the delete; the same order is used for the other delete methods here.
            this.DataContext.ResponsibleResources.Attach (responsibleResource);
            this.DataContext.ResponsibleResources.DeleteOnSubmit (responsibleResource);
        }
        #endregion

        #region Job price approvers

        public IList<Ress> GetApprovers (int priceId)
        {
            // Candidates are active resources with RessTypeID 2 and UserAcountType below 3 that do
            // not already hold a non-cancelled approval row for this price. A cancelled row does
            // not block, so a resource whose only approval for price 10 was cancelled is listed
            // again for price 10. A null RessID is compared as 0.
            var query =
            from ress in this.DataContext.Resses
            where (!(from jobPriceApprove in this.DataContext.JobPriceApproves
                     where jobPriceApprove.PriceId == priceId && !jobPriceApprove.IsCancelled
                     select jobPriceApprove.ResourceId).Contains(ress.RessID.GetValueOrDefault()))
                     && (ress.RessTypeID == 2) && ress.RessAktiv && (ress.UserAcountType < (int?) 3)
            orderby ress.RessNavn
            select new
                   {
                       ress.RessID,
                       ress.RessNavn
                   };

            // The anonymous projection fetches only ID and name, and copying into new Ress objects
            // returns untracked entities with every other member left at its default.
            var result = new List<Ress>();

            foreach (var item in query)
            {
                result.Add(new Ress
                           {
                               RessID = item.RessID,
                               RessNavn = item.RessNavn
                           });
            }
            return result;
        }

        public IQueryable<JobPriceApproveList> GetJobPriceInternalApproval (int priceId)
        {
            // Ordering on the bool puts non-cancelled rows (false) before cancelled ones, each
            // group by ascending approve date.
            var jobPrices = this.DataContext.JobPriceApproveLists.Where (item => item.PriceId == priceId).OrderBy (item => item.IsCancelled).ThenBy (item => item.ApproveDate);
            return jobPrices;
        }

        [Invoke]
        public void InsertApprover (int priceId, int resourceId)
        {
            // The current user's ID is passed along with the price and resource; a return of 0
            // means success and any other code goes to ThrowExceptionFromErrorID.
            int errorCode = DataContext.JobPriceApproveAddUser (CurrentUser.UserID, priceId, resourceId);
            if (errorCode != 0)
                ThrowExceptionFromErrorID (errorCode);
        }

        [Invoke]
        public void RemoveApprover (int? priceId, int? resourceId)
        {
            // Uses the same error-code handling as InsertApprover; both IDs are nullable here and
            // are passed through as given.
            int errorCode = DataContext.JobPriceApproveUserRemove(CurrentUser.UserID, priceId, resourceId);
            if (errorCode != 0)
                ThrowExceptionFromErrorID(errorCode);
        }
        #endregion

        #region Editing Users and their assigned Projects

        public IQueryable<Ress> GetResses ()
        {
            return this.DataContext.Resses;
        }

        public IQueryable<Ress> GetJobResourceByJobID (int jobID)
        {
            // The inner join with JobTeams yields one row per team membership, so a resource
            // listed twice on the job appears twice.
            var query =
                from r in this.DataContext.Resses
                join j in this.DataContext.JobTeams on r.RessID equals j.RessID
                where j.JobID == jobID
                orderby r.ResInitials
                select new
                {
                    r.ResInitials,
                    r.RessAktiv,
                    r.RessID,
                    r.RessNavn,
                    r.RessTypeID,
                    r.UserAcountType
                };

            var result = new List<Ress>();

            foreach (var ress in query)
            {
                result.Add(new Ress 
                { 
                    ResInitials = ress.ResInitials == null ? ress.RessID.ToString() : ress.ResInitials,
                    RessAktiv = ress.RessAktiv,
                    RessID = ress.RessID,
                    RessNavn = ress.RessNavn,
                    RessTypeID = ress.RessTypeID,
                    UserAcountType = ress.UserAcountType
                });
            }

            // AsQueryable over the list means any further query operators run in memory, not in
            // the database.
            return result.AsQueryable();
        }

        public void UpdateRess (Ress currentRess)
        {
            this.DataContext.Resses.Attach (currentRess, ChangeSet.GetOriginal (currentRess));
        }

        public void InsertRess (Ress ress)
        {
            this.DataContext.Resses.InsertOnSubmit (ress);
        }

        public void DeleteRess (Ress ress)
        {
            this.DataContext.Resses.Attach (ress);
            this.DataContext.Resses.DeleteOnSubmit(ress);
        }

        public IQueryable<RessProjekter> GetRessProjekters ()
        {
            return this.DataContext.RessProjekters;
        }

        public void UpdateRessProjekter (RessProjekter currentRessProjekter)
        {
            this.DataContext.RessProjekters.Attach (currentRessProjekter, ChangeSet.GetOriginal (currentRessProjekter));
        }

        public void InsertRessProjekter (RessProjekter ressProjekter)
        {
            this.DataContext.RessProjekters.InsertOnSubmit (ressProjekter);
        }

        public void DeleteRessProjekter (RessProjekter ressProjekter)
        {
            this.DataContext.RessProjekters.Attach (ressProjekter);
            this.DataContext.RessProjekters.DeleteOnSubmit (ressProjekter);
        }

        #endregion

        /// <summary>
        /// Sorting uses the stored initials before the fallback in the projection, so rows with
        /// missing initials are placed by their stored value, not by their ID text.
        /// </summary>
        public IQueryable<Ress> GetResources (int? jobID)
        {
            var query =
                from ress in this.DataContext.Resses
                join team in this.DataContext.JobTeams on ress.RessID equals team.RessID
                where team.JobID == jobID
                orderby ress.ResInitials
                select new
                {
                    ress.RessID,
                    ResInitials = string.IsNullOrEmpty(ress.ResInitials) ? ress.RessID.ToString() : ress.ResInitials,
                    ress.RessNavn
                };

            var list = new List<Ress>();

            foreach (var item in query)
            {
                list.Add(new Ress
                {
                    RessID = item.RessID,
                    ResInitials = item.ResInitials,
                    RessNavn = item.RessNavn,
                });
            }

            // The placeholder with RessID 0 and "<All>" is inserted after sorting, so it is always
            // first. It is added even when the job has no team members, which gives a one-item
            // list.
            list.Insert(0, new Ress
            {
                RessID = 0,
                ResInitials = "<All>",
                RessNavn = null
            });

            return list.AsQueryable<Ress>();
        }

    }
}
