/*
 * Serves mileage and drive-registration data to authenticated employees through the shared data
 * context. Queries return IQueryable sequences over context tables or data-context functions.
 * Insert and delete methods only queue changes, which are saved when the context is submitted.
 * Many write operations call data-context methods that return an integer code, and any nonzero
 * code is raised through ThrowExceptionFromErrorID. The two update methods copy client values onto
 * the stored entity, derive the total distance from the one-way distance, and submit at once,
 * undoing specific fields when a later check fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Shared;

namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public partial class MileageDomainService : WorkBookDomainService<MileageDataClassesDataContext>
    {
        /// <summary>
        /// Returns every drive registration with no filter; the query is deferred and runs only
        /// when the caller enumerates it.
        /// </summary>
        public IQueryable<JobDriveReg> GetJobDriveReg()
        {
            var jobDriveRegistrations = (from drive in DataContext.JobDriveRegs
                                        select drive).AsQueryable();

            return jobDriveRegistrations;
        }

        /// <summary>
        /// Only queues the insert; the row is written when the context submits its changes.
        /// </summary>
        public void InsertJobDriveReg(JobDriveReg jobDriveReg)
        {
          DataContext.JobDriveRegs.InsertOnSubmit(jobDriveReg);
        }

        public void UpdateJobDriveRegistation(JobDriveRegistation currentJobDriveRegistation)
        {
           this.DataContext.GetChangeSet();
           // The original is the client-side value held in the service change set before the edit;
           // it is used below to detect a changed drive date and a newly set approval.
           JobDriveRegistation originalDriveRegistration =  ChangeSet.GetOriginal(currentJobDriveRegistation);

            // The stored row is found by JobDriveRegID; if none matches, the method does nothing
            // and raises no error.
            JobDriveReg entityToUpdate = DataContext.JobDriveRegs.Where(c => c.ID == currentJobDriveRegistation.JobDriveRegID).FirstOrDefault();
            if (entityToUpdate != null)
            {
                entityToUpdate.DriveDate = currentJobDriveRegistation.DriveDate;
                entityToUpdate.PaySettlementType = currentJobDriveRegistation.PaySettlementType;
                entityToUpdate.LocA = currentJobDriveRegistation.LocA;
                entityToUpdate.LocB = currentJobDriveRegistation.LocB;
                entityToUpdate.Comment = currentJobDriveRegistation.Comment;
                entityToUpdate.DistanceOneWay = currentJobDriveRegistation.DistanceOneWay;
                entityToUpdate.ReturnTo = currentJobDriveRegistation.ReturnTo;
                entityToUpdate.JobID = currentJobDriveRegistation.JobId;
                // Total distance doubles when ReturnTo is set, e.g. one-way 12 with ReturnTo true
                // stores 24, otherwise 12.
                entityToUpdate.Distance = entityToUpdate.ReturnTo ? currentJobDriveRegistation.DistanceOneWay * 2 : currentJobDriveRegistation.DistanceOneWay;
                entityToUpdate.ApprovedUser = currentJobDriveRegistation.ApprovedUser;

                // New values are saved before the date check, so a rejected date needs a second
                // submit to restore it.
                DataContext.SubmitChanges();
                // The vouch check runs only when the date differs from the original; a null result
                // from AllowVouchRegJob counts as not allowed through GetValueOrDefault.
                if (entityToUpdate.DriveDate != originalDriveRegistration.DriveDate)
                {
                    if (!DataContext.AllowVouchRegJob(currentJobDriveRegistation.JobId, currentJobDriveRegistation.DriveDate).GetValueOrDefault())
                    {
                        // An approval set in this same edit is withdrawn as well, so a rejected
                        // date cannot leave a freshly approved row; the other copied fields keep
                        // their new values and only the date is restored.
                        if (entityToUpdate.ApprovedUser && !originalDriveRegistration.ApprovedUser) entityToUpdate.ApprovedUser = false;
                        
                        entityToUpdate.DriveDate = originalDriveRegistration.DriveDate;
                        DataContext.SubmitChanges();
                        throw new WorkBookError(BusinessLogic.Utilities.GetMessageByID(60897));
                    }
                }
                // The approval call runs only on a false-to-true change, so saving an already
                // approved row does not repeat it.
                if (entityToUpdate.ApprovedUser && !originalDriveRegistration.ApprovedUser)
                {
                    bool? isUpdated = null;
                    try
                    {
                        int error = DataContext.DriveRegApproveUser(CurrentUser.UserID, entityToUpdate.RessID, ref isUpdated, entityToUpdate.ID);
                        if (error != 0)
                            ThrowExceptionFromErrorID(error);
                    }
                    catch (Exception ex)
                    {
                        // Any exception, including the one raised for a nonzero code, clears the
                        // approval flag and saves it before the message is rethrown as a
                        // WorkBookError.
                        entityToUpdate.ApprovedUser = false;
                        DataContext.SubmitChanges();
                        throw new WorkBookError(ex.Message);
                    }
                }
            }


        }

        public void DeleteMileageRegistration(JobDriveRegistation mileageRegistration)
        {
            // A missing row is ignored; a found row is only queued for deletion until submit.
            JobDriveReg entityToDelete = DataContext.JobDriveRegs.Where(m => m.ID == mileageRegistration.JobDriveRegID).FirstOrDefault();
            if(entityToDelete != null)
            DataContext.JobDriveRegs.DeleteOnSubmit(entityToDelete);
            
        }

        /// <summary>
        /// Ids are deleted in list order and the first nonzero code throws, so later ids in the
        /// list are not attempted.
        /// </summary>
        public void MultiMileageDelete(int userId, List<int> deleteList)
        {
            int ret = 0;
            foreach (var jobMileageId in deleteList)
            {
                ret = 0;
                ret = DataContext.JobMileageDelete(userId, jobMileageId);
                if (ret != 0)
                    ThrowExceptionFromErrorID(ret);
            }
        }

        /// <summary>
        /// After the duplicate call succeeds, the refreshed list for the approval filter and
        /// employee is returned so the client receives the new copy with the rest.
        /// </summary>
        public IQueryable<JobDriveRegistation> JobDriveRegDuplicate(int? driveRegId, int driveRegApprovedID, int empId)
        {
            int? msgID = 0;
            int error = DataContext.DriveRegDuplicate(CurrentUser.UserID, driveRegId, ref msgID);
            if (error != 0)
                ThrowExceptionFromErrorID(error);

            var jobDriveRegistations = this.GetJobDriveRegistations(driveRegApprovedID, empId);
			return jobDriveRegistations;
        }

        /// <summary>
        /// Adds a registration for the employee on the optional job as the current user, then
        /// returns the same refreshed list as JobDriveRegDuplicate.
        /// </summary>
        public IQueryable<JobDriveRegistation> JobDriveRegAdd(int empId, int? jobId, int driveRegApprovedID)
        {
            int ret = 0;
            int? id = 0;
            ret = DataContext.JobDriveRegAdd(CurrentUser.UserID, empId, jobId, ref id);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);

            var jobDriveRegistations = this.GetJobDriveRegistations(driveRegApprovedID, empId);
            return jobDriveRegistations;
        }

        public void InsertDriveLocation(DriveLocation driveLocation)
        {
            // Queued like InsertJobDriveReg and written on submit.
            DataContext.DriveLocations.InsertOnSubmit(driveLocation);
        }

        [Invoke]
        public bool VerifyUniqueLocation(DriveLocation driveLocation)
        {
            // Any location with an exactly equal Description makes the name non-unique, including
            // inactive locations, since LocActive is not filtered here.
            if (DataContext.DriveLocations.Where(q => q.Description == driveLocation.Description).Count() > 0)
            {
                return false;
            }
            return true;
        }

        public IQueryable<CustomerJobList> GetCustomerAndJob(int empId)
        {
            List<CustomerJobList> lstCustomersJobs = new List<CustomerJobList>();
            CustomerJobList cjList; 

            // The system value DriveRegBookType selects the permission flag: "2" filters on
            // VouchRegAllowed and any other value on MaterialRegAllowed. The comparison with !=
            // false lets null flags through, and the counter i gives each row in the sorted order
            // a sequential CustJobID of 1, 2, 3 and so on.
            int i = 0;
            //kolla att från context att det finns vouch för milage för denna job-access
			//kolla att från context att det finns vouch för material för denna job-access
            var dataQuery = (from data in DataContext.EmpJobAccesses
                             where data.EmpId == empId && 
                                 ((DataContext.GetSysVal("DriveRegBookType") == "2" && data.VouchRegAllowed != false) ||
                                  (DataContext.GetSysVal("DriveRegBookType") != "2" && data.MaterialRegAllowed != false))
                                 && data.CustDisplay != false
                             orderby data.CustName, data.JobID

                             select new 
                             {
                                CustId = data.CustId,
                                CustName = data.CustName,
                                JobID = data.JobID,
                                JobName = data.JobName                    
                             });

            foreach(var v in dataQuery)
            {
                i++;
                cjList = new CustomerJobList();
                cjList.CustID = v.CustId;
                cjList.CustName = v.CustName;
                cjList.JobID = v.JobID;
                // The display name prefixes the job id, e.g. job 42 named Roof becomes "42 -
                // Roof".
                cjList.JobName = v.JobID + " - " + v.JobName;
                cjList.CustJobID = i;

                lstCustomersJobs.Add(cjList);
            }
            // The list is built in memory, so any further query operators from the client run over
            // these objects rather than the database.
            return lstCustomersJobs.AsQueryable();
        }

        [Invoke]
        public void DriveRegApproveUser(int? empId, bool? isUpdated, int? jobDriveRegId)
        {
            // isUpdated is a by-value parameter passed by reference to the data context, so any
            // value it writes is not sent back to the caller.
            int result = DataContext.DriveRegApproveUser(CurrentUser.UserID, empId, ref isUpdated, jobDriveRegId);
            if (result != 0)
                ThrowExceptionFromErrorID(result);
        }

        [Invoke]
        public bool AllowVouchRegJob(int? jobId, DateTime? postDate)
        {
            // Unlike the update path, Value throws InvalidOperationException when the check
            // returns null.
            return DataContext.AllowVouchRegJob(jobId, postDate).Value;
        }

        [Invoke]
        public bool IsUniqueCompanyMileageDistanceUnit()
        {
            // True only when every company has the same unit; with no companies the distinct count
            // is 0 and the result is false, and a null unit counts as its own value.
            return (from c in this.DataContext.Companies select c.MileageDistanceUnit).Distinct().Count() == 1;
        }
		
		public Job GetJob(int jobId)
        {
            // Returns null when no job has the given id.
            var myData = (from c in this.DataContext.Jobs
                          where c.JobID == jobId
                          select c).FirstOrDefault();

            return myData;
        }


         public IQueryable<Company> GetCompanies()
         {
            return this.DataContext.Companies;
         }


        public IQueryable<JobMileageList> GetMileage(int userId, int approvalStatus)
        {
            // Any approvalStatus other than 100 filters on that status, while 100 returns all of
            // the employee's rows.
            if (approvalStatus != 100)
            {
                return this.DataContext.JobMileageLists.Where(x => x.ApprovalStatus == approvalStatus && 
                        x.EmployeeId == userId).AsQueryable();
            }
            return this.DataContext.JobMileageLists.Where(x => x.EmployeeId == userId).AsQueryable();
        }

        public bool MultipleComps()
        {
            var myData = (from item in this.DataContext.Companies
                          where item.IsActive == true 
                          select item);
            if (myData != null)
            {
                // True only when more than one company is active.
                if (myData.Count() > 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        public IQueryable<JobListForMileage> GetJobListForMileageEntryFunc(int userId)
        {
            // Returns the data-context function result for the user, deferred like the other
            // queries.
            return DataContext.GetJobListForMileageEntry(userId);
        }

        public void UpdateGetMileage(JobMileageList entity)
        {
            var employeeMileage = (from x in this.DataContext.JobMileages
                                   where x.JobMileageId == entity.JobMileageId
                                   select x).FirstOrDefault();

            if (employeeMileage != null)
            {
                #region WRK-14644
                // Both stay null unless a location lookup runs, so the stored AllowEditDistance
                // then decides whether the distance may change.
                bool? isDriveLocationDataMissing = null;
                decimal? distanceKey = null;
                // The reference distance is looked up only when start or end location changed and
                // both are set.
                if (entity.StartLocationId != employeeMileage.StartLocationId || entity.EndLocationId != employeeMileage.EndLocationId)
                {
                    if (entity.StartLocationId != null && entity.EndLocationId != null)
                    {
                        DataContext.GetDriveLocationsRefDistance(this.CurrentUser.UserID, entity.StartLocationId, entity.EndLocationId, ref distanceKey, ref isDriveLocationDataMissing);
                        // Set default value as true to not allow user to calculate distance for locations which are not in drive location list.
                        if (distanceKey == null) isDriveLocationDataMissing = true;
                    }
                }
                // Without a reference distance, the client's one-way distance is kept.
                if(distanceKey == null)
                    distanceKey = entity.DistanceOneWay;

                // When editing is not allowed, the client may not change the one-way distance;
                // e.g. stored 10, client 15, AllowEditDistance false and unchanged locations
                // throws.
                if (!(isDriveLocationDataMissing ?? employeeMileage.AllowEditDistance))
                {
                    if (employeeMileage.DistanceOneWay != entity.DistanceOneWay)
                    ThrowExceptionFromErrorID(64499);
                }
                
                #endregion WRK-14644

                employeeMileage.OneWay = entity.OneWay;
                employeeMileage.Comment = entity.Comment;
                employeeMileage.CarRegNo = entity.CarRegNo;
                employeeMileage.EmployeePaymentSettlementType = entity.EmployeePaymentSettlementType;
                employeeMileage.MileageRateId = entity.MileageRateId;
                employeeMileage.TripDate = entity.TripDate;
                employeeMileage.StartLocationId = entity.StartLocationId;
                employeeMileage.EndLocationId = entity.EndLocationId;

                // The looked-up reference distance, when found, replaces the one-way distance the
                // client sent.
                employeeMileage.DistanceOneWay = distanceKey;

                // OneWay keeps the single distance and otherwise doubles it, e.g. 15 with OneWay
                // false stores 30; a null distance gives 0.
                employeeMileage.DistanceTotal = (distanceKey ?? 0) * (entity.OneWay ? 1 : 2);
                employeeMileage.JobID = entity.JobID;
                employeeMileage.CompID = entity.CompID;
                employeeMileage.TaxId = entity.TaxId;
                employeeMileage.MileageRateId = entity.MileageRateId;
                employeeMileage.CreditorID = entity.CreditorID;
                // The lookup flag is stored so later edits of this row use it when no new lookup
                // runs.
                employeeMileage.AllowEditDistance = isDriveLocationDataMissing ?? employeeMileage.AllowEditDistance;
                this.DataContext.SubmitChanges();
            }
        }
        /// <summary>
        /// Gets DriveLocations from DB
        /// </summary>
        public IQueryable<DriveLocation> GetDriveLocations()
        {
            // Only active locations are returned, ordered by description.
            var driveLocations = (from drive in DataContext.DriveLocations
                                  where drive.LocActive == true
                                 orderby drive.Description
                                  select drive).AsQueryable();

            return driveLocations;
        }

        [Invoke]
        public int JobMileageAdd(int jobId, int userId)
        {
            int ret = 0;
            int? id = 0;

            // Adds an empty entry on the job for the given user with the optional fields null and
            // the flag false.
            ret = DataContext.JobMileageAdd(userId, jobId, null, null, null, null, null, null, false, null, ref id);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);

            // Returns 0 on success, since any nonzero code throws first.
            return ret;
        }

        [Invoke]
        public int JobMileageDelete(int jobMileageId, int userId)
        {
            int ret = 0;
            ret = DataContext.JobMileageDelete(userId, jobMileageId);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);
            return ret;
        }

        [Invoke]
        public int JobMileageChangeJob(int jobMileageId, int jobId, int userId)
        {
            int ret = 0;
            
            // Moves the mileage entry to another job for the given user; a nonzero code throws.
            ret = DataContext.JobMileageChangeJob(userId, jobMileageId, jobId);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);

            return ret;
        }

        [Invoke]
        public int JobMileageApprove(int userId, List<int> jobMileageIds)
        {
            int ret = 0;
            // Each id is approved as the current user in list order, and the first nonzero code
            // stops the loop.
            foreach (int jobMileageId in jobMileageIds)
            {
                ret = DataContext.JobMileageApprove(CurrentUser.UserID, jobMileageId);
                if (ret != 0)
                    ThrowExceptionFromErrorID(ret);
            }
            return ret;
        }

        [Invoke]
        public int? JobMatExpDuplicate(int jobMileageId)
        {
            int? newJobMileageId = null;

			// Returns the id the data context writes into newJobMileageId, which stays null if it
			// writes none.
			DataContext.JobMileageDuplicate(CurrentUser.UserID, jobMileageId, ref newJobMileageId);

            return newJobMileageId;
        }

        public IQueryable<SalesTaxCode> GetSalesTaxCodes(int salesTaxMethodId)
        {
            // Only active tax codes of the given sales tax method are returned.
            return DataContext.SalesTaxCodes.Where(x => x.SalesTaxMethodId == salesTaxMethodId && x.IsActive);
        }

        public IQueryable<MileageRate> GetMileageRates()
        {
            // Returns active rates of the current company, leaving out rates whose Comment is
            // null.
            return DataContext.MileageRates.Where(x => x.Active == true && x.CompId == this.CurrentCompanyId && x.Comment != null);
        }
    }
}
