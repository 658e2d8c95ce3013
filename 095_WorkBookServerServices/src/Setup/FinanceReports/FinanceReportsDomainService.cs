/*
 * Exposes the finance report setup tables to authenticated clients in the Employee role as a RIA
 * domain service over a LINQ to SQL data context. The four methods taking a Reports object create,
 * edit, duplicate or delete a report setup, and each commits its own change with SubmitChanges.
 * The entity CRUD methods only queue inserts, attaches and deletes on the DataContext and call
 * SubmitChanges nowhere. The query methods narrow their tables by the key the client passes:
 * report 308, a setup id, a group id, or a setup id with a spec number.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Web.Configuration;
using System.Web.Management;
using System.Web.Security;
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report308;

namespace WorkBook.Server.Services.Setup.FinanceReports
{
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class FinanceReportsDomainService : WorkBookDomainService<FinanceReportsDataClassesDataContext>
    {

        #region DOD
        public void InsertRepSetup(Reports rep)
        {
            // A RepId of 0 means no report is chosen, so the call returns without inserting
            // anything.
            if (rep.RepId == 0)
            {
                return;
            }
            RepSetup repSetup = new RepSetup()
            {
				CompId = rep.CompId,
                RepId = rep.RepId,
                Title = rep.Title,
                UpdateResId = CurrentUser.UserID,
                UpdateDate = DateTime.Now
            };

            // This inserts at once instead of waiting for a change-set submit, so the row exists
            // when the method returns.
            this.DataContext.RepSetups.InsertOnSubmit(repSetup);
            this.DataContext.SubmitChanges();
        }

        public void UpdateRepSetup(Reports currentRep)
        {            
            var rep = this.DataContext.Reps.Where(p => p.RepId == currentRep.RepId).FirstOrDefault();
            var repSetup = this.DataContext.RepSetups.Where(p => p.RepSetupId == currentRep.RepSetupId).FirstOrDefault();
            // Both the report and the setup must already exist; if either is missing the edit is
            // dropped silently and CompId stays unchanged.
            if (rep == null || repSetup == null)
            {
                return;
            }
            
            repSetup.RepId = currentRep.RepId;
            repSetup.Title = currentRep.Title;
            repSetup.UpdateResId = CurrentUser.UserID;
            repSetup.UpdateDate = DateTime.Now;

            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// Marked Invoke so the client can call it directly, outside the entity change set.
        /// </summary>
        [Invoke]
        public int? RepSetupDup(int dupRepSetupId)
        {
            int? newRepSetupId = null;
            // The stored procedure writes the new setup's id into the ref argument.
            this.DataContext.RepSetupDup(CurrentUser.UserID, dupRepSetupId, ref newRepSetupId);
            // Reading Value means a null output raises InvalidOperationException instead of
            // reaching the client as null.
            return newRepSetupId.Value;
        }

        public void DeleteRepSetup(Reports currentRep)
        {                        
            // An unknown RepSetupId makes this delete a no-op.
            var repSetups = this.DataContext.RepSetups.Where(p => p.RepSetupId == currentRep.RepSetupId).FirstOrDefault();
            if (repSetups == null)
            {
                return;
            }
            this.DataContext.RepSetups.DeleteOnSubmit(repSetups);
            this.DataContext.SubmitChanges();
        }
        #endregion

        public IQueryable<Rep> GetReps()
        {
            return this.DataContext.Reps;
        }

        public void InsertRep(Rep rep)
        {
            this.DataContext.Reps.InsertOnSubmit(rep);
        }

        public void UpdateRep(Rep currentRep)
        {
            // Attaching with the original copy from the change set lets LINQ to SQL compare old
            // and new values and update only the changed columns.
            this.DataContext.Reps.Attach(currentRep, this.ChangeSet.GetOriginal(currentRep));
        }

        public void DeleteRep(Rep rep)
        {
            // The entity comes from the client and is not tracked, and DeleteOnSubmit throws for
            // an unattached entity, so it is attached first.
            this.DataContext.Reps.Attach(rep);
            this.DataContext.Reps.DeleteOnSubmit(rep);
        }

        public IQueryable<RepSetup> GetRepSetups()
        {
            return this.DataContext.RepSetups;
        }

        public void InsertRepSetup(RepSetup repSetup)
        {
            this.DataContext.RepSetups.InsertOnSubmit(repSetup);
        }

        public void UpdateRepSetup(RepSetup currentRepSetup)
        {
            this.DataContext.RepSetups.Attach(currentRepSetup, this.ChangeSet.GetOriginal(currentRepSetup));
        }

        public void DeleteRepSetup(RepSetup repSetup)
        {
            this.DataContext.RepSetups.Attach(repSetup);
            this.DataContext.RepSetups.DeleteOnSubmit(repSetup);
        }

        /// <summary>Report 308's groups (its report setups).</summary>
        public IQueryable<RepSetup1> GetRepSetup1()
        {
            // The filter is built into the query, so clients can only read RepSetup1 rows with
            // RepId 308.
            return this.DataContext.GetTable<RepSetup1>().Where(s => s.RepId == 308);
        }

        public void InsertRepSetup1(RepSetup1 repSetup)
        {
            this.DataContext.GetTable<RepSetup1>().InsertOnSubmit(repSetup);
        }

        public void UpdateRepSetup1(RepSetup1 currentRepSetup)
        {
            this.DataContext.GetTable<RepSetup1>().Attach(currentRepSetup, this.ChangeSet.GetOriginal(currentRepSetup));
        }

        public void DeleteRepSetup1(RepSetup1 repSetup)
        {
            this.DataContext.GetTable<RepSetup1>().Attach(repSetup);
            this.DataContext.GetTable<RepSetup1>().DeleteOnSubmit(repSetup);
        }

        /// <summary>The accounts of every company, as report 308's account list (Report308DomainService.GetFinAccountList)
        /// names and orders them.</summary>
        public IQueryable<FinAccount2> GetFinAccount2()
        {
            // This is an inner join, so an account whose CompId has no RessSelPx row with a
            // matching SelID is left out.
            return from f in this.DataContext.GetTable<FinAccountPx>()
                   join res in this.DataContext.GetTable<RessSelPx>() on f.CompId equals res.SelID
                   orderby res.Initial, f.LineNum
                   select new FinAccount2
                   {
                       // For Initial "AB", AccNo "1000" and AccDesc "Cash", title becomes "AB -
                       // 1000 Cash".
                       AccId = f.AccId,
                       CompId = f.CompId,
                       AccNo = f.AccNo,
                       AccDesc = f.AccDesc,
                       LineNum = f.LineNum,
                       title = res.Initial + " - " + f.AccNo + " " + f.AccDesc
                   };
        }

        public IQueryable<RepSetupGrp> GetRepSetupGrp(int repSetupId)
        {
            // Returns only the groups of the setup given; an unknown id yields an empty set.
            return this.DataContext.GetTable<RepSetupGrp>().Where(g => g.RepSetupId == repSetupId);
        }

        public void InsertRepSetupGrp(RepSetupGrp repSetupGrp)
        {
            this.DataContext.GetTable<RepSetupGrp>().InsertOnSubmit(repSetupGrp);
        }

        public void UpdateRepSetupGrp(RepSetupGrp currentRepSetupGrp)
        {
            this.DataContext.GetTable<RepSetupGrp>().Attach(currentRepSetupGrp, this.ChangeSet.GetOriginal(currentRepSetupGrp));
        }

        public void DeleteRepSetupGrp(RepSetupGrp repSetupGrp)
        {
            this.DataContext.GetTable<RepSetupGrp>().Attach(repSetupGrp);
            this.DataContext.GetTable<RepSetupGrp>().DeleteOnSubmit(repSetupGrp);
        }

        public IQueryable<RepSetupGrpDtl> GetRepSetupGrpDtl(int GrpId)
        {
            // Returns the detail rows of the group given.
            return this.DataContext.GetTable<RepSetupGrpDtl>().Where(d => d.GrpId == GrpId);
        }

        public void InsertRepSetupGrpDtl(RepSetupGrpDtl repSetupGrpDtl)
        {
            this.DataContext.GetTable<RepSetupGrpDtl>().InsertOnSubmit(repSetupGrpDtl);
        }

        public void UpdateRepSetupGrpDtl(RepSetupGrpDtl currentRepSetupGrpDtl)
        {
            this.DataContext.GetTable<RepSetupGrpDtl>().Attach(currentRepSetupGrpDtl, this.ChangeSet.GetOriginal(currentRepSetupGrpDtl));
        }

        public void DeleteRepSetupGrpDtl(RepSetupGrpDtl repSetupGrpDtl)
        {
            this.DataContext.GetTable<RepSetupGrpDtl>().Attach(repSetupGrpDtl);
            this.DataContext.GetTable<RepSetupGrpDtl>().DeleteOnSubmit(repSetupGrpDtl);
        }

        /// <summary>The setup rows of a report setup's spec (dbo.RepSetupData), as the report 264 column editor reads and saves them.</summary>
        public IQueryable<RepSetupData> GetRepSetupDatas(int repSetupId, int specNum)
        {
            // Both keys must match, so the same setup returns different rows for each spec number.
            return this.DataContext.GetTable<RepSetupData>().Where(d => d.RepSetupId == repSetupId && d.SpecNum == specNum);
        }

        public void InsertRepSetupData(RepSetupData repSetupData)
        {
            this.DataContext.GetTable<RepSetupData>().InsertOnSubmit(repSetupData);
        }

        public void UpdateRepSetupData(RepSetupData currentRepSetupData)
        {
            this.DataContext.GetTable<RepSetupData>().Attach(currentRepSetupData, this.ChangeSet.GetOriginal(currentRepSetupData));
        }

        public IQueryable<PickList> ReportPicklist()
        {
            // The join yields one row per setup that uses report 264, and it yields none if no
            // setup does.
            var reps = from rep in this.DataContext.Reps
                       where rep.RepId == 264
                       join inuse in this.DataContext.RepSetups on rep.RepId equals inuse.RepId
                       select new PickList()
                       {
                           // For RepName "X" the entry reads "X (264)".
                           Value = rep.RepId,
                           Description = string.Format("{0} ({1})", rep.RepName, rep.RepId)
                       };

            // Every joined row gives the same entry, so Distinct collapses them to at most one
            // item.
            return reps.Distinct();


        } // --- ReportPicklist

    }
}
