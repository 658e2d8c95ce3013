/*
 * Exposes report 264's setup rows and specs to authenticated clients in the Employee role, along
 * with pick lists for the client. GetRepSetupDatas eagerly loads each row's account links and, for
 * spec numbers above 11, creates a missing row on demand before returning it. The insert, update
 * and delete methods only queue changes on the shared DataContext, and the domain service submits
 * them later. The pick lists come from a fixed list, from enum table 393, and from one company's
 * finance accounts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.BusinessLogic;

namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report264
{
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication()]
    public class Report264DomainService : WorkBookDomainService<Report264DataClassesDataContext>
    {
        public IQueryable<RepSetupData> GetRepSetupDatas(Int32 repSetupId
            , Int32 specNum) 
        {
            // The load options are set before the context's first query runs, so each returned row
            // arrives with its FromAccounts and ToAccounts already loaded.
            var dataLoadOptions = new System.Data.Linq.DataLoadOptions();
            dataLoadOptions.LoadWith<RepSetupData>(p => p.FromAccounts); 
            dataLoadOptions.LoadWith<RepSetupData>(p => p.ToAccounts);
            this.DataContext.LoadOptions = dataLoadOptions;
            var result = this.DataContext.RepSetupDatas.Where(p => p.RepSetupId == repSetupId
                && p.SpecNum == specNum);
            // Count() sends a query. If nothing is found for spec 12 or higher, for example
            // (repSetupId 5, specNum 12), a blank row is created; for specNum 11 or lower, an
            // empty result is returned as is.
            if (result.Count() == 0 && specNum > 11)
            {
                this.InsertRepSetupData(new RepSetupData()
                {
                    RepSetupId = repSetupId,
                    SpecNum = specNum
                });
                // Submitting here writes the new row at once, so the repeated query finds it; a
                // pending insert would not show up in that query.
                this.DataContext.SubmitChanges();
                result = this.DataContext.RepSetupDatas.Where(p => p.RepSetupId == repSetupId
                    && p.SpecNum == specNum);
            } 
            return result;
        }

        public void InsertRepSetupData(RepSetupData repSetupData) {
            DataContext.RepSetupDatas.InsertOnSubmit(repSetupData);
        }

        public void UpdateRepSetupData(RepSetupData currentRepSetupData) {
            // Attaching with the original from the change set lets the context compare old and new
            // values when it writes the update.
            DataContext.RepSetupDatas.Attach(currentRepSetupData, this.ChangeSet.GetOriginal(currentRepSetupData));
        }

        public void DeleteRepSetupData(RepSetupData repSetupData) {
            // The entity comes from the client, so it must be attached to this context before it
            // can be marked for deletion.
            DataContext.RepSetupDatas.Attach(repSetupData);
            DataContext.RepSetupDatas.DeleteOnSubmit(repSetupData);
        }

        public IQueryable<RepSetupSpec> GetRepSetupSpecs()
        {

            // Only specs whose RepId is 264 are returned.
            return this.DataContext.RepSetupSpecs.Where(p => p.RepId == 264);
        }

        public void InsertRepSetupSpec(RepSetupSpec repSetupSpec) {
            DataContext.RepSetupSpecs.InsertOnSubmit(repSetupSpec);
        }

        public void UpdateRepSetupSpec(RepSetupSpec currentRepSetupSpec) {
            DataContext.RepSetupSpecs.Attach(currentRepSetupSpec, this.ChangeSet.GetOriginal(currentRepSetupSpec));
        }

        public void DeleteRepSetupSpec(RepSetupSpec repSetupSpec) {
            DataContext.RepSetupSpecs.Attach(repSetupSpec);
            DataContext.RepSetupSpecs.DeleteOnSubmit(repSetupSpec);
        }


        public IQueryable<WorkBook.Server.BusinessLogic.PickList> Arguments()
        {
            return new List<WorkBook.Server.BusinessLogic.PickList>()
            {
                new WorkBook.Server.BusinessLogic.PickList()
                {
                    // Value 1 means "+" and value 2 means "-".
                    Description = "+",Value = 1
                },
                 new WorkBook.Server.BusinessLogic.PickList()
                {
                    Description = "-",Value = 2
                }
            }.AsQueryable();


        }


        public IQueryable<WorkBook.Server.BusinessLogic.PickList> DateScale()
        {
            // A null EnumVal becomes 0.
            return this.DataContext.EnumTable(393).Select(item => new WorkBook.Server.BusinessLogic.PickList()
            {
                Value = item.EnumVal ?? 0,
                Description = item.EnumDescr
            });


        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> Picklist264(Int32 compId)
        {
            // A null AccId becomes 0, and each description joins the account number and text, as
            // in "1000 - Cash".
            return this.DataContext.FinAccounts
                .Where(fin => fin.CompId == compId).Select(fin => new WorkBook.Server.BusinessLogic.PickList()
                {
                    Value = fin.AccId ?? 0,
                    Description = fin.AccNo + " - " + fin.AccDesc
                });


        }
    }
}
