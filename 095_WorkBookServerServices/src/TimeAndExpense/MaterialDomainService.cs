/*
 * Lets authenticated clients record, edit, list and delete material registrations, and read the
 * materials, price groups and jobs open to an employee. Insert and delete only queue changes on
 * the DataContext, so they reach the database only when SubmitChanges later runs on that context,
 * while update finds the row and submits at once. The reads return deferred queries, except
 * GetCustomerAndJob, which builds a list in memory. The invoke methods call database procedures,
 * and any nonzero result becomes an exception through ThrowExceptionFromErrorID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Security;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server;
using System.Security.Principal;
using System.Data.Linq;

namespace WorkBook.Server.Services.TimeAndExpense
{
    [EnableClientAccess()]
    public class MaterialDomainService : WorkBookDomainService<MaterialDataClassesDataContext>
    {
        #region MaterialRegistration
        [RequiresAuthentication]
        public void InsertMaterialRegistration(MaterialRegistration materialRegistration)
        {
            // Copies the client's MaterialRegistration onto a new JobMatReg row; MatRegID is not
            // set here.
            JobMatReg jobMatReg = new JobMatReg();
            jobMatReg.MatDate = materialRegistration.Date;
            jobMatReg.MatID = materialRegistration.MaterialId;
            jobMatReg.MatDescription = materialRegistration.Description;
            jobMatReg.Qty = materialRegistration.Quantity;
            jobMatReg.RessApproved = materialRegistration.Approved;
            // The owner is always the signed-in user, never a value sent by the client.
            jobMatReg.RessID = this.CurrentUser.UserID;
            // RegDate is the server's day of insert, while MatDate keeps the date the client
            // chose.
            jobMatReg.RegDate = DateTime.Today;
            jobMatReg.JobID = materialRegistration.JobId;
            // Only queues the insert; nothing is written until SubmitChanges runs on this
            // DataContext.
            this.DataContext.JobMatRegs.InsertOnSubmit(jobMatReg);
        }

        [RequiresAuthentication]
        public void UpdateMaterialRegistration(MaterialRegistration currentMaterialRegistration)
        {
            // Looks up the stored row by RegId; if no row matches, the update does nothing and
            // raises no error.
            JobMatReg materialRegistration = this.DataContext.JobMatRegs
                .Where(m => m.MatRegID == currentMaterialRegistration.RegId).FirstOrDefault();
            if (materialRegistration != null)
            {
                // Only the editable fields change; owner, job and RegDate keep their stored
                // values.
                materialRegistration.MatDate = currentMaterialRegistration.Date;
                materialRegistration.MatID = currentMaterialRegistration.MaterialId;
                materialRegistration.MatDescription = currentMaterialRegistration.Description;
                materialRegistration.Qty = currentMaterialRegistration.Quantity;
                materialRegistration.RessApproved = currentMaterialRegistration.Approved;
                // Unlike insert and delete, update submits at once, which also writes any other
                // changes already pending on this context.
                this.DataContext.SubmitChanges();
            }
        }


        [RequiresAuthentication]
        public void DeleteMaterialRegistration(MaterialRegistration materialRegistration)
        {
            // A missing row is ignored, so deleting a registration twice has no effect.
            JobMatReg jobMatReg = this.DataContext.JobMatRegs
                .Where(m => m.MatRegID == materialRegistration.RegId).FirstOrDefault();
            if (jobMatReg != null)
            {
                // Queued like the insert and written on the next SubmitChanges.
                this.DataContext.JobMatRegs.DeleteOnSubmit(jobMatReg);
            }
        }

        /// <summary>
        /// The employee's product registrations (the rows of dbo.JobMatReg registered by the employee)
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<MaterialRegistration> GetMaterialRegistrations(int empId)
        {
            // Keeps a view row only if a JobMatReg row with the same id has RessID equal to empId,
            // sorted by date ascending; the database runs it when the client enumerates the
            // result.
            return from registration in this.DataContext.MaterialRegistrations
                   where this.DataContext.JobMatRegs.Any(m => m.MatRegID == registration.RegId && m.RessID == empId)
                   orderby registration.Date
                   select registration;
        }
        #endregion

        #region Material

        [RequiresAuthentication]
        public IQueryable<Material> GetMaterials()
        {
            // Sorting on description breaks ties between equal IndexNo values.
            return (from p in DataContext.Materials
                    where p.MatType == 1 && p.Active
                    orderby p.IndexNo, p.MatDescription
                    select p);
        }

        [RequiresAuthentication]
        public IQueryable<wbMatGrpDataView> GetWbMatGrpDataByMatGrpId()
        {
            // An inner join, so group rows whose MatID has no wbMats row are dropped; each result
            // holds the group's own Cost, Sale and HrsPerUnit next to the material's standard
            // values.
            var query = from grpData in DataContext.wbMatGrpDatas
                        join mat in DataContext.wbMats on grpData.MatID equals mat.MatID
                        orderby mat.IndexNo
                        select new wbMatGrpDataView
                        {
                            MatGrpID = grpData.MatGrpID,
                            MatID = grpData.MatID,
                            Sale = grpData.Sale,
                            Cost = grpData.Cost,
                            HrsPerUnit = grpData.HrsPerUnit,
                            QuoteTransType = grpData.QuoteTransType,
                            RecId = grpData.RecId,
                            UpdateDate = grpData.UpdateDate,
                            UpdateResId = grpData.UpdateResId,
                            UpdateType = grpData.UpdateType,
                            IndexNo = mat.IndexNo,
                            MatDescription = mat.MatDescription,
                            StdCost = mat.Cost,
                            StdSale = mat.Sale,
                            StdHrsPerUnit = mat.HrsPerUnit

                        };
            return query.AsQueryable();
        }


        [RequiresAuthentication]
        public IQueryable<CustomerJob> GetCustomerAndJob(int empId)
        {
            // CustJobID is a counter assigned while iterating, so the rows are read here into a
            // list instead of being returned as a deferred query.
            List<CustomerJob> jobs = new List<CustomerJob>();
            int count = 0;

            var query = from data in DataContext.EmpJobAccesses
                        where data.EmpId == empId &&
                        data.MaterialRegAllowed == true && data.CustDisplay == true
                        orderby data.CustName, data.JobID
                        select new { data.CustId, data.CustName, data.JobID, data.JobName };
            foreach (var item in query)
            {
                count++;
                CustomerJob c = new CustomerJob();
                c.CustID = item.CustId;
                c.CustName = item.CustName;
                c.JobID = item.JobID;
                // Example: job 42 named Roof gets the label "42 - Roof".
                c.JobName = item.JobID.ToString() + " - " + item.JobName;
                // Numbers rows 1, 2, 3 in the sorted order; it is not a database key, so a pair
                // can get a different id once the access rows change.
                c.CustJobID = count;
                jobs.Add(c);
            }
            return jobs.AsQueryable();
        }

        [RequiresAuthentication]
        [Invoke]
        // This method checks if a job is available to registration of products on the given date
        public bool AllowMatRegJob(int jobId, string dateSelect)
        {
            DateTime ResultDate;
            // Parsing with the invariant culture reads the string the same way on any server
            // culture; only the date part goes on to the procedure.
            if (DateTime.TryParse(dateSelect, System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.None, out ResultDate))
            {
                // Read for allow material registration on job
                return DataContext.AllowMatRegJob(jobId, ResultDate.Date).GetValueOrDefault(false);
            }
            else
            {
                // An unparsable string gives false, and so does a null result from the procedure.
                return false;
            }
        }

        /// <summary>
        /// The employee comes from the caller's argument here, while the multi version also passes
        /// the current user's id; 0 means success and any other value is an error ID.
        /// </summary>
        [RequiresAuthentication]
        [Invoke]
        public void JobMatRegAdd2JobMatExp(int matRegId, int empId)
        {
            // Call save proc program in database
            Int32 retsult = DataContext.JobMatRegAdd2JobMatExp(empId, matRegId);
            // Check result
            if (retsult != 0)
            {
                // Return error description
                this.ThrowExceptionFromErrorID(retsult);
            }
        }

        [RequiresAuthentication]
        [Invoke]
        public void JobMatRegAdd2JobMatExpMulti(int empId)
        {
            // Passed by ref, it comes back as the number of lines the procedure could not move.
            int? CountErrorID = 0;
            // Call save proc program in database
            Int32 retsult = DataContext.JobMatRegAdd2JobMatExpMulti(this.CurrentUser.UserID, empId, ref CountErrorID);
            // Check result
            if (retsult != 0)
            {
                // Return error description
                this.ThrowExceptionFromErrorID(retsult);
            }

            // Reached only after a zero return code, because a nonzero code throws first; a null
            // count compares false and raises nothing.
            if (CountErrorID > 0)
            {
                // 62315     The profit assumed for Material less than minimum requirement of Employee! (Some lines)
                this.ThrowExceptionFromErrorID(62315);
            }
        }
        #endregion
    }
}
