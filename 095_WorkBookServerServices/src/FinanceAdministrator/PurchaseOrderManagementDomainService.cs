using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.Documents;
using WorkBook.Server.Services.JobBook.JobPurchaseOrder;
// using WorkBook.Server.StorageProvider; (namespace held by no part)


namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// Domain service which supports the purchase-order requests of the Finance Administrator role.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class PurchaseOrderManagementDomainService : WorkBookDomainService<PurchaseOrderManagementDataClassesDataContext>
    {
        /// <summary>
        /// Returns the job requests of a company filtered by the given parameters.
        /// </summary>
        /// <param name="companyId">The id of the requested company</param>
        /// <param name="statusIds">Collection of the requested status Ids</param>
        /// <param name="respId">The id of the requested employee responsible</param>
        /// <param name="pmId">The id of the requested project manager</param>
        /// <param name="supplierId">The id of the supplier</param>
        /// <param name="deliveryDate">The delivery date</param>
        /// <returns>IQueryable collection of JobReqList objects</returns>
        public IQueryable<JobReqList> GetJobRequests(int companyId, int[] statusIds, int? respId, int? pmId, int? supplierId, DateTime? deliveryDate)
        {
            IQueryable<JobReqList> jobReqList = DataContext.JobReqLists.AsQueryable()
                .Where(x => x.CompID == companyId);

            if (statusIds.Length > 0)
                jobReqList = jobReqList.Where(x => statusIds.Contains(x.ReqStat));

            if (respId != null)
                jobReqList = jobReqList.Where(x => x.RespEmpId == respId);

            if (pmId != null)
                jobReqList = jobReqList.Where(x => x.JobProjectManagerResourceId == pmId);

            if (supplierId != null)
                jobReqList = jobReqList.Where(x => x.VendorId == supplierId);

            if (deliveryDate != null)
                jobReqList = jobReqList.Where(x => x.DeliveryDate < deliveryDate);

            jobReqList = jobReqList.OrderBy(x => x.DeliveryDate);
            jobReqList = jobReqList.OrderBy(x => x.ReqStat);

            return jobReqList;
        }

        /// <summary>
        /// Returns the employees which are responsible for at least one calendar-job request.
        /// </summary>
        /// <param name="companyId">The id of the requested company</param>
        /// <returns>IQueryable collection of JobReqEmployeeResponsibleList objects.
        ///          Key: Employee-Id, Name: Surname, Firstname</returns>
        public IQueryable<JobReqEmployeeResponsibleList> GetJobReqEmployeesResponsible(int companyId)
        {
            var _dataContext = DataContext;
            var jobReqEmployeeResponsibleList = _dataContext.JobReqGetEmployeeResponsibleList(companyId);

            return jobReqEmployeeResponsibleList.AsQueryable();
        }

        /// <summary>
        /// Returns the project managers of calendar-job request.
        /// </summary>
        /// <param name="companyId">The id of the requested company</param>
        /// <returns>IQueryable collection of JobReqProjectManagerList objects</returns>
        public IQueryable<JobReqProjectManagerList> GetJobReqProjectManagers(int companyId)
        {
            var _dataContext = DataContext;
            var jobReqProjectManagerList = _dataContext.JobReqGetProjectManagerList(companyId);

            return jobReqProjectManagerList.AsQueryable();
        }

        /// <summary>
        /// Returns the employees, which are creditors for at least one calendar-job request.
        /// </summary>
        /// <param name="companyId">The id of the requested company</param>
        /// <returns>IQueryable collection of JobReqResourceCreditorList objects</returns>
        public IQueryable<JobReqResourceCreditorList> GetJobReqResourceCreditors(int companyId)
        {
            return DataContext.JobReqGetResourceCreditorList(companyId).AsQueryable();
        }

        /// <summary>
        /// Sets/changes the request-status of a calendar-job request.
        /// </summary>
        /// <param name="userId">The id of the user which changes the status</param>
        /// <param name="reqIds">The ids of the requested requests</param>
        /// <param name="newStatusId">The id of the new requested status</param>
        /// <returns>void</returns>
        public void SetJobReqStatus(int userId, List<int> reqIds, int newStatusId)
        {
            int iErrID;
            foreach (int reqId in reqIds)
            {
                iErrID = DataContext.JobReqSetStat(userId, reqId, newStatusId, "", null, "");

                if (iErrID != 0)
                    ThrowExceptionFromErrorID(iErrID);
            }
        }
    }
}
