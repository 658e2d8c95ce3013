/*
 * Gives authenticated callers in the Employee role access to the invoice management screens
 * through a RIA domain service over the invoice management data context. Methods that return
 * IQueryable are query operations. The void methods mostly forward to stored procedures. Every
 * procedure and function call passes the caller's user id from CurrentUser. GetInvoiceManagements
 * runs the list-loading procedure before it reads the list function, so a single request fills the
 * work data and then reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Text;

using System.IO;
using WorkBook.StorageProvider.Base;
using WorkBook.Utility.Authentication;
using WorkBook.Server.Services.StorageProvider;

namespace WorkBook.Server.Services.FinanceAdministrator
{


  [EnableClientAccess]
  [RequiresAuthentication]
  [RequiresRole("Employee")]
  public partial class InvoiceManagementDomainService : WorkBookDomainService<InvoiceManagementDataClassesDataContext>
  {
        #region Queried properties

        /// <summary>
        /// Returns only departments whose SelID matches the company, ordered by AfdNavn. The query
        /// stays composable, so filtering and paging from the client run in SQL.
        /// </summary>
        public IQueryable<RessSelAfd> GetDepartmentList(int activeCompId)
        {
            return DataContext.RessSelAfds.Where(x => x.SelID == activeCompId).OrderBy(x => x.AfdNavn);
        }

        public IQueryable<Cust> GetCustomerList()
        {
            // Active customers come first, because sorting a bool in descending order puts true
            // before false. Example: active B, inactive A and active C come back as B, C, A.
            return DataContext.Custs.OrderByDescending(x => x.IsActive).ThenBy(x => x.CustName);
        }

        public IQueryable<InvAdmList> GetResponsibleList(int compId)
        {
            // Grouping on the id and name together reduces the many rows per responsible person to
            // one. A person stored under two different names still produces two entries.
            var p0 = DataContext.InvAdmLists.Where(x => x.CompId == compId).GroupBy(x => new { x.RespResId, x.RespName }).Select(group => new { group.Key.RespResId, group.Key.RespName });

            var items = new List<InvAdmList>();
            // LINQ to SQL does not allow a mapped entity to be constructed inside a query, so
            // enumerating runs the grouped SQL and the rows are built in memory. Any filtering the
            // client applies afterwards therefore runs on this list, not in SQL.
            foreach (var item in p0)
            {
                items.Add(new InvAdmList() { RespResId = item.RespResId, RespName = item.RespName });
            }

            return items.AsQueryable();
        }
        #endregion
        #region Update Methods
        /// <summary>
        /// Copies only CustOrderNoTitle and InvHeadline onto the JobInvoice found by InvId. An
        /// unknown id changes nothing and raises no error. Each field that differs is saved
        /// separately, so if both differ, two saves are issued.
        /// </summary>
        public void UpdateInvoiceManagementItem(InvoiceManagementItem invoiceManagementItem)
        {
            var jobinv = DataContext.JobInvoices.FirstOrDefault(x => x.InvoiceId == invoiceManagementItem.InvId);
            if (jobinv != null)
            {
                if (jobinv.CustOrderNoTitle != invoiceManagementItem.CustOrderNoTitle)
                {
                    jobinv.CustOrderNoTitle = invoiceManagementItem.CustOrderNoTitle;
                    DataContext.SubmitChanges();
                }
                if (jobinv.Headline != invoiceManagementItem.InvHeadline)
                {
                    jobinv.Headline = invoiceManagementItem.InvHeadline;
                    DataContext.SubmitChanges();
                }
            }
        }

        public void JobInvManChangeInvDate(int scope, DateTime invDate)
        {
            DataContext.JobInvManChangeInvDate(CurrentUser.UserID, scope, invDate);
        }

        /// <summary>
        /// The procedure overwrites p0 and p1 through its ref outputs, and they become the one
        /// entry of the dictionary, keyed by invoice id. If the id output is null, p0.Value throws.
        /// </summary>
        public Dictionary<int, string> ApprovedAddInvoiceNumber()
        {
            int? p0 = 0;
            string p1 = "";
            DataContext.JobInvManFinalizeMultiple(CurrentUser.UserID, ref p0, ref p1);

            // return InvoiceId and Invoice Number
            Dictionary<int, string> InvoiceInfo = new Dictionary<int, string>();
            InvoiceInfo.Add(p0.Value, p1);
            return InvoiceInfo;
        }
        public void SetInvoicesPrintOK(int? scope, bool? printFlag)
        {
            DataContext.JobInvManChangePrintedFlag(CurrentUser.UserID, scope, printFlag);
        }

        public void ResetPropertyChosenInvoices(int? scope, bool? electronicFileFlag)
        {
            DataContext.JobInvManChangeElectronicFileFlag(CurrentUser.UserID, scope, electronicFileFlag);
        }
        #endregion
        #region Do not query properties

        public void LoadJobInvoiceManagementList(int? companyId, int? scope, int? departmentId, int? customerId, DateTime? invoiceDateBegin, DateTime? invoiceDateEnd, int? respEmpId)
        {
            // CommandTimeout is measured in seconds, so the list procedure gets up to an hour. The
            // setting remains on this data context, so the function read in GetInvoiceManagements
            // gets the same timeout.
            DataContext.CommandTimeout = 3600;
            DataContext.JobInvoiceManagementList(CurrentUser.UserID, companyId, scope, departmentId, customerId,
                     invoiceDateBegin, invoiceDateEnd, respEmpId);
        }
        /// <summary>
        /// used to submit selected job invoice
        /// </summary>
        /// <param name="invId">invoice id</param>
        /// <param name="isSelected">if invoice be selected</param>
        /// <param name="scope">data scope</param>
        public void SubmitSelectedInvoice(int invId, bool isSelected, int scope)
        {
            // The work row is matched on invoice, caller and scope together, so the same invoice
            // can have separate selection rows for each user and each scope.
            var query = DataContext.JobInvoiceManagementWorkDatas.FirstOrDefault(x => x.InvId == invId && x.UserId == CurrentUser.UserID && x.DataScope == scope);
            if (query != null)
                query.IsSelected = isSelected;

            // This runs even when no row matched; in that case only the context's other pending
            // changes, if any, are saved.
            DataContext.SubmitChanges();
        }

        [Invoke]
        public void ChangeInvoiceSelection(int scope, bool isSelected, int? departmentId,
            int? customerId, int? responsibleId, DateTime? invDateFrom, DateTime? invDateTo, DateTime? postDateFrom,
            DateTime? postDateTo)
        {
            DataContext.JobInvoiceManagementChangeSelection(CurrentUser.UserID,
                scope, isSelected, departmentId, customerId, responsibleId, invDateFrom, invDateTo, postDateFrom,
                postDateTo);
        }

        [Invoke]
        public void ChangeWatermark(int uID, int scope, int newWatermarkId)
        {
            DataContext.JobInvoiceManagementChangeWatermark(CurrentUser.UserID, scope, newWatermarkId);
        }

        public IQueryable<RepWatermark> GetReportWatermarks()
        {
            return DataContext.RepWatermarks;
        }

        public IQueryable<JobInvExpenditurRefInvoiceListResult> GetExpendituresForInvoice(int invoiceId)
        {
            // AsQueryable wraps the result of the procedure call, so any further operators run in
            // memory rather than in SQL.
            return DataContext.JobInvExpenditurRefInvoiceList(CurrentUser.UserID, invoiceId).AsQueryable();
        }

        /// <summary>
        /// Xml values for Job Invoice
        /// </summary>
        /// <param name="invoiceIds"></param>

        public IQueryable<ArpAccountSimple> GetArpAccountSimple(int arpAccId)
        {
            return DataContext.ArpAccountSimples.Where(x => x.ArpAccId == arpAccId && x.ArpAccType == 0);
        }

        public IQueryable<CompText> GetCompText()
        {
            return DataContext.CompTexts.Where(x => x.TextId == 138);
        }
        #endregion

        #region Method configurations
        private enum Method : int
        {
            ApprovedAddInvoiceNumber,
            SetInvoicesPrintOK,
            ResetPropertyChosenInvoices
        }
        #endregion

        #region Sidebars and lists

        public IQueryable<Cust> GetCustForSideBar()
        {
            return DataContext.Custs.Where(x => x.IsActive).OrderBy(x => x.CustName);
        }

        /// <summary>
        /// The finance managers of the jobs ready for invoicing.
        /// </summary>
        public IQueryable<RessWithJob> GetFinanceForSideBar()
        {
            // The Any inside Where becomes an EXISTS subquery. A resource is listed once, no
            // matter how many ready jobs name it as finance manager.
            return DataContext.RessWithJobs.Where(r => DataContext.JobsReadyForInvoicingWithNoFinalInvoices.Any(j => j.FinanceManagerId == r.RessID)).OrderBy(r => r.RessNavn);
        }

        /// <summary>
        /// The account managers of the jobs ready for invoicing.
        /// </summary>
        public IQueryable<RessWithJob> GetAccountForSideBar()
        {
            return DataContext.RessWithJobs.Where(r => DataContext.JobsReadyForInvoicingWithNoFinalInvoices.Any(j => j.AccountManagerId == r.RessID)).OrderBy(r => r.RessNavn);
        }

        /// <summary>
        /// The project managers of the jobs ready for invoicing.
        /// </summary>
        public IQueryable<RessWithJob> GetProjectForSideBar()
        {
            return DataContext.RessWithJobs.Where(r => DataContext.JobsReadyForInvoicingWithNoFinalInvoices.Any(j => j.ProjectManagerId == r.RessID)).OrderBy(r => r.RessNavn);
        }

        /// <summary>
        /// The invoice list of the scope: dbo.JobInvoiceManagementList fills the user's work data (as
        /// LoadJobInvoiceManagementList does), whose invoices are then read.
        /// </summary>
        public IQueryable<InvoiceManagementItem> GetInvoiceManagements(int? companyId, int scope, int? departmentId, int? customerId, DateTime? invoiceDateBegin, DateTime? invoiceDateEnd, int? respEmpId)
        {
            // Runs first because the function below reads the work data this procedure fills. The
            // returned query itself runs later, when the service enumerates it.
            LoadJobInvoiceManagementList(companyId, scope, departmentId, customerId, invoiceDateBegin, invoiceDateEnd, respEmpId);
            return DataContext.GetInvoiceManagements(CurrentUser.UserID, scope);
        }

        public IQueryable<InvoiceItemsForEmail> GetInvoiceItemsForEmail(int scope)
        {
            return DataContext.GetInvoiceItemsForEmail(CurrentUser.UserID, scope);
        }

        #endregion
  }
}
