using System.Linq;

namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    /// <summary>
    /// The piece of the mileage domain service that lists the drive registrations of one mileage approval (written from
    /// its callers: the client's mileage screen loads it, and adding or duplicating a registration answers with it):
    /// the employee's rows of dbo.JobDriveReg with the job's name, its customer and the company's distance unit.
    /// </summary>
    public partial class MileageDomainService
    {
        public IQueryable<JobDriveRegistation> GetJobDriveRegistations(int driveRegApprovedID, int empId)
        {
            return from drive in DataContext.JobDriveRegs
                   where drive.DriveRegApprovedID == driveRegApprovedID && drive.RessID == empId
                   join job in DataContext.Jobs on drive.JobID equals job.JobID
                   join cust in DataContext.Custs on job.ProjektID equals cust.CustId into custs
                   from cust in custs.DefaultIfEmpty()
                   join company in DataContext.Companies on (int?)job.SelID equals company.CompID into companies
                   from company in companies.DefaultIfEmpty()
                   orderby drive.DriveDate, drive.ID
                   select new JobDriveRegistation
                   {
                       JobDriveRegID = drive.ID,
                       JobId = drive.JobID,
                       JobNavn = job.JobNavn,
                       CustId = job.ProjektID,
                       KundeNavn = cust.CustName,
                       RessId = drive.RessID,
                       DriveDate = drive.DriveDate,
                       PaySettlementType = drive.PaySettlementType,
                       LocA = drive.LocA,
                       LocB = drive.LocB,
                       Comment = drive.Comment,
                       DistanceOneWay = drive.DistanceOneWay,
                       ReturnTo = drive.ReturnTo,
                       Distance = drive.Distance,
                       ApprovedUser = drive.ApprovedUser,
                       DriveRegApprovedID = drive.DriveRegApprovedID,
                       MileageDistanceUnit = company.MileageDistanceUnit
                   };
        }
    }
}
