/*
 * Serves the monthly purchase order list. GetJobRequests starts from one company's rows of the
 * JobReqList view and adds a Where clause for each filter the client supplies, so the whole filter
 * runs as one SQL query. The three per-company Get methods return what the procedures give for the
 * filter choices. The two invoke operations call procedures with the current user's id and pass a
 * nonzero result to ThrowExceptionFromErrorID.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    /// <summary>
    /// The monthly purchase order management (the client's Monthly PurchaseOrderManagementDomainContext): the job requests
    /// of a company and their employees, project managers and suppliers, a request's status and its accrual voucher, on
    /// the PurchaseOrderManagementDataClassesDataContext of this namespace (as the FinanceAdministrator one reads them).
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class PurchaseOrderManagementDomainService : WorkBookDomainService<PurchaseOrderManagementDataClassesDataContext>
    {
        public IQueryable<JobReqList> GetJobRequests(int companyId, int[] statusIds, int? respId, int? pmId, int? supplierId, DateTime? deliveryDate)
        {
            IQueryable<JobReqList> jobReqList = DataContext.JobReqLists.Where(x => x.CompID == companyId);

            // An empty statusIds array adds no status filter, so every status is listed, while a
            // null array throws NullReferenceException here; Contains on the array becomes an SQL
            // IN over its values.
            if (statusIds.Length > 0)
                jobReqList = jobReqList.Where(x => statusIds.Contains(x.ReqStat));

            // A null filter is skipped rather than matched against null, so null stands for any
            // value.
            if (respId != null)
                jobReqList = jobReqList.Where(x => x.RespEmpId == respId);

            if (pmId != null)
                jobReqList = jobReqList.Where(x => x.JobProjectManagerResourceId == pmId);

            if (supplierId != null)
                jobReqList = jobReqList.Where(x => x.VendorId == supplierId);

            // Strictly before: a request due at exactly deliveryDate is excluded, and so is one
            // with no delivery date.
            if (deliveryDate != null)
                jobReqList = jobReqList.Where(x => x.DeliveryDate < deliveryDate);

            // By status, then by earliest delivery date within a status; in ascending order SQL
            // Server puts null delivery dates first.
            return jobReqList.OrderBy(x => x.ReqStat).ThenBy(x => x.DeliveryDate);
        }

        public IQueryable<JobReqEmployeeResponsibleList> GetJobReqEmployeesResponsible(int companyId)
        {
            return DataContext.JobReqGetEmployeeResponsibleList(companyId);
        }

        public IQueryable<JobReqProjectManagerList> GetJobReqProjectManagers(int companyId)
        {
            return DataContext.JobReqGetProjectManagerList(companyId);
        }

        public IQueryable<JobReqResourceCreditorList> GetJobReqResourceCreditors(int companyId)
        {
            return DataContext.JobReqGetResourceCreditorList(companyId);
        }

        [Invoke]
        public void JobReqSetStat(int reqId, int newStatusId)
        {
            // Only the user, the request and the new status are given; the other three procedure
            // arguments go as empty text, null and empty text.
            int result = DataContext.JobReqSetStat(CurrentUser.UserID, reqId, newStatusId, "", null, "");
            if (result != 0)
                ThrowExceptionFromErrorID(result);
        }

        [Invoke]
        public void JobReqMakeVoucher(int reqId)
        {
            int result = DataContext.JobReqMakeVoucher(CurrentUser.UserID, reqId);
            if (result != 0)
                ThrowExceptionFromErrorID(result);
        }
    }
}
