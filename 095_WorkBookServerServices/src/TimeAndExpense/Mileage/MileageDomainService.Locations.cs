/*
 * Answers client invoke calls with single lookups against DataContext: a location's address or
 * reference id by location id, a job's customer id through its project, and a default sales tax
 * from a data-context call. It also adds a trip through a data-context call and checks the status
 * code that call returns.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    /// <summary>
    /// The piece of the mileage domain service that the client's MileageDomainContext calls for a trip's locations, its
    /// customer and sales tax, and for a trip added from the task list.
    /// </summary>
    public partial class MileageDomainService
    {
        [Invoke]
        public string getLocationFromId(int locId)
        {
            // SingleOrDefault yields null when no location has this id, and throws if more than
            // one does.
            return DataContext.DriveLocations.Where(x => x.LocID == locId).Select(x => x.Address).SingleOrDefault();
        }

        [Invoke]
        public int getRefIdFromId(int locId)
        {
            // The reference is nullable, so an unknown location and a location without a reference
            // both return 0.
            return DataContext.DriveLocations.Where(x => x.LocID == locId).Select(x => x.RefAddressRessID).SingleOrDefault() ?? 0;
        }

        [Invoke]
        public int? getCustomerFromJobId(int? jobId)
        {
            // The cast to int? makes FirstOrDefault return null, not 0, when the job has no
            // matching customer.
            return (from job in DataContext.Jobs
                    join cust in DataContext.Custs on job.ProjektID equals cust.ProjectId
                    where job.JobID == jobId
                    select (int?)cust.CustId).FirstOrDefault();
        }

        [Invoke]
        public int? GetDefaultSalesTax(int jobMileageId, int? mileageRateId)
        {
            return DataContext.GetDefaultSalesTax(jobMileageId, mileageRateId);
        }

        [Invoke]
        public int? JobMileageAddFromTaskListSP(int? jobId, int userId, DateTime tripDate, int? employeePaymentSettlementType, int? startLocationId, int? endLocationId, decimal distanceOneWay, bool oneWay, string comment, long duration, int? mileageRateId)
        {
            int? jobMileageId = null;
            // A zero return is success, and the id written through ref is returned; any other code
            // goes to ThrowExceptionFromErrorID.
            int ret = DataContext.JobMileageAddFromTaskList(CurrentUser.UserID, jobId, userId, tripDate, employeePaymentSettlementType, startLocationId, endLocationId, distanceOneWay, oneWay, comment, duration, mileageRateId, ref jobMileageId);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);

            return jobMileageId;
        }
    }
}
