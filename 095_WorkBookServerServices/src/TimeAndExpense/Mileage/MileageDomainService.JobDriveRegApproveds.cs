using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    /// <summary>
    /// The piece of the mileage domain service that lists the mileage periods of an employee (written from its caller:
    /// the client's mileage page fills its period box with them and selects the first): the open period, which the page
    /// marks with DriveRegApprovedID 0 (the registrations not yet approved), then the employee's approved periods of
    /// dbo.JobDriveRegApproved, newest first.
    /// </summary>
    public partial class MileageDomainService
    {
        public IQueryable<JobDriveRegApproved> GetJobDriveRegApproveds(int empId)
        {
            List<JobDriveRegApproved> periods = new List<JobDriveRegApproved>();
            periods.Add(new JobDriveRegApproved { DriveRegApprovedID = 0, RessID = empId });
            periods.AddRange(DataContext.GetTable<JobDriveRegApproved>()
                .Where(x => x.RessID == empId && x.DriveRegApprovedID != 0)
                .OrderByDescending(x => x.ApprovedManagerDate));
            return periods.AsQueryable();
        }
    }
}
