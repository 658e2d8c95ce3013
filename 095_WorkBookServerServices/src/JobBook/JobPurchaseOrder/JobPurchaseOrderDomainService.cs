/*
 * Exposes a job's purchase requisitions (JobReq), their detail lines (JobReqDtl) and the lookup
 * lists the requisition screens need, over a LINQ to SQL DataContext, to authenticated callers in
 * the Employee role. Query methods return IQueryable sequences filtered by job, requisition or the
 * current user. Some lookups first run a narrow projection, materialize it and then build new
 * entity objects from it. Invoke operations either call stored procedures with CurrentUser.UserID,
 * turning a nonzero return code into ThrowExceptionFromErrorID, or insert and delete detail lines
 * and call SubmitChanges at once. The Update, Insert and Delete methods only stage changes on the
 * DataContext and never submit them themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Linq;
using Microsoft.ServiceModel.DomainServices.LinqToSql;
using WorkBook.Utility;

namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public partial class JobPurchaseOrderDomainService : WorkBookDomainService<JobPurchaseOrderDataClassesDataContext>
    {
        #region Ny dynamisk spørring

        [Invoke()]
        public int JobReqCopyContext(int jobId, int copyReqId, int? reqId, int copyOption)
        {
            // The procedure hands back the resulting requisition id through this ref argument, and
            // the method's result comes only from it; if it is still null afterwards, 0 is
            // returned.
            int? temp = reqId;
            DataContext.JobReqCopyContext(CurrentUser.UserID, jobId, ref temp, copyReqId, copyOption);
            return temp ?? default(int);
        }

        #endregion

        #region ImportField Query methods

        public IQueryable<JobReqImportDataView> GetJobReqImportDataView()
        {
            // Only rows whose ResId is the caller's user id are returned, so each employee sees
            // just their own import data.
            return DataContext.JobReqImportDataViews.Where(x => x.ResId == CurrentUser.UserID);
        }

        #endregion

        #region JobReqQuery

        public IQueryable<JobReq> GetJobReqs(int jobId)
        {
            return
                DataContext.JobReqs.Where(x => x.JobId == jobId);
        }

        #endregion

        #region Resource Query methods

        public IQueryable<Ress> GetRecipientList()
        {
            // Since && binds tighter than ||, a row needs RessAktiv and then either a type other
            // than 10 and 3, or an id listed as CustId in the caller's AccessLevel 1 ResAccesses
            // rows. So an active type 3 resource appears only when the caller holds such an access
            // row for it.
            return DataContext.Resses.Where(x => x.RessAktiv == true
                &&
                    ((int)x.RessTypeID != 10
                && (int)x.RessTypeID != 3
                 || DataContext.ResAccesses.Where(s => s.ResId == CurrentUser.UserID && s.AccessLevel == 1).Select(t => t.CustId).Contains(x.RessID)))
                .OrderBy(y => y.RessName);
        }

        #endregion


        [Invoke()]
        public decimal GetProfitMargin(int JobId, int? ActivityId, int PriceListId, DateTime PriceLookupDate)
        {
            // A null result from the database function is replaced by 1.
            decimal pm = DataContext.GetPriceExternalProfitFactor(JobId, ActivityId, null, PriceListId, PriceLookupDate).GetValueOrDefault(1);

            return pm;
        }

        public IQueryable<JobReq> GetJobReqsWithStateDesc(int? jobID, int? reqID)
        {
            // Both ids must match, so a requisition id that belongs to another job yields an empty
            // result.
            return DataContext.JobReqs.Where(jr => jr.JobId == jobID && jr.ReqId == reqID);
        }

        public IQueryable<JobReq> GetJobReqByIdQuery(int? reqId)
        {
            return
                DataContext.JobReqs.Where(r => r.ReqId == reqId);
        }

        public void UpdateJobReq(JobReq update)
        {
            // The client's modified entity is attached together with its original values from the
            // change set, which lets LINQ to SQL work out the changed columns and check
            // concurrency when changes are later submitted.
            DataContext.JobReqs.Attach(update, ChangeSet.GetOriginal(update));
        }

        public IQueryable<JobReqDtl> GetJobReqDtlsByID(int reqID)
        {
            // All rows share the same ReqId after the filter, so the ordering is effectively by
            // IndexNo.
            return
                DataContext.JobReqDtls.Where(jr => jr.ReqId == reqID).OrderBy(jr => jr.ReqId).ThenBy(jr => jr.IndexNo);
        }

        public void UpdateJobReqDtl(JobReqDtl update)
        {
            DataContext.JobReqDtls.Attach(update, ChangeSet.GetOriginal(update));
        }

        public void InsertJobReqDtl(JobReqDtl insert)
        {
            DataContext.JobReqDtls.InsertOnSubmit(insert);
        }

        public void DeleteJobReqDtl(JobReqDtl delete)
        {
            // The entity comes from the client and is not tracked, and LINQ to SQL only deletes
            // tracked entities, so it has to be attached before DeleteOnSubmit.
            DataContext.JobReqDtls.Attach(delete);
            DataContext.JobReqDtls.DeleteOnSubmit(delete);
        }

        [Invoke()]
        public void InsertStandartLines(int reqId)
        {
            // This stays a deferred query; its use in Contains below becomes a NOT IN subquery in
            // the SQL, not a separate round trip.
            var subjectsMade = DataContext.JobReqDtls.Where(x => x.ReqId == reqId).Select(x => x.Subject);
            // Single throws when the requisition id does not exist or is not unique, so nothing is
            // inserted in that case.
            int jobTypeId = DataContext.JobReqs.Single(x => x.ReqId == reqId).JobTypeId;

            // Template lines whose subject is already on the requisition are skipped. For example,
            // if the requisition has subject A and the job type defines A and B, only B is added,
            // so calling this again does not duplicate subjects.
            var standardLines = DataContext.SysJobTypeDetails.Where(sysreg => sysreg.JobTypeID == jobTypeId && !subjectsMade.Contains(sysreg.DetailEmne));

            foreach (SysJobTypeDetail item in standardLines)
            {
                // Every template line becomes a detail line that is visible on both the packing
                // list and the vendor copy.
                DataContext.JobReqDtls.InsertOnSubmit(
                    new JobReqDtl()
                    {
                        ReqId = reqId,
                        IndexNo = (int?)item.DetailIndex,
                        Subject = item.DetailEmne,
                        Contents = item.DetailOpgave,
                        PackinglistVis = true,
                        VendorVis = true
                    });
            }

            // All new lines are written in one SubmitChanges call.
            DataContext.SubmitChanges();
        }

        [Invoke()]
        public void DeleteAllDetailLines(int reqId)
        {
            // DeleteAllOnSubmit enumerates the query, loading every matching line, and then marks
            // each line for deletion.
            DataContext.JobReqDtls.DeleteAllOnSubmit(DataContext.JobReqDtls.Where(x => x.ReqId == reqId));
            DataContext.SubmitChanges();
        }

        [Invoke()]
        public void DeleteAllEmptyDetailLines(int reqId)
        {
            // Only null or zero-length Contents count as empty; a line that contains only
            // whitespace is kept.
            DataContext.JobReqDtls.DeleteAllOnSubmit(DataContext.JobReqDtls.Where(x => x.ReqId == reqId && (x.Contents == null || x.Contents == String.Empty)));
            DataContext.SubmitChanges();
        }

        [Invoke()]
        public void CopyDetailDescriptonToDetails(int detailId, int reqId)
        {
            // Only the four columns that are copied are fetched.
            var detailRows = DataContext.JobDetailDatas.Where(x => x.DetailId == detailId).Select(x => new
                                                                            {
                                                                               SubjectNum = x.SubjectNum,
                                                                               SubjectText = x.SubjectText,
                                                                               Context = x.Context,
                                                                               DisplayLine = x.DisplayLine
                                                                            });

            foreach (var dr in detailRows)
            {
                // The lines are appended without checking for existing ones, so repeating the call
                // adds the same lines again. PackinglistVis is not set here, whereas
                // InsertStandartLines sets it.
                DataContext.JobReqDtls.InsertOnSubmit(
                    new JobReqDtl()
                    {
                        ReqId = reqId,
                        Contents = dr.Context,
                        IndexNo = (int?)dr.SubjectNum,
                        Subject = dr.SubjectText,
                        VendorVis = dr.DisplayLine
                    });
            }

            DataContext.SubmitChanges();
        }

        public IQueryable<RessSelAfd> GetDepartmentSentFromByCompanyID(int selID)
        {
            return DataContext.RessSelAfds.Where(rsa => rsa.SelID == selID).OrderBy(rsa => rsa.DepartmentName);
        }

        /// <summary>
        /// IsComposable = false makes this a query that returns a single object, and the client
        /// cannot compose further operators onto it.
        /// </summary>
        [Query(IsComposable = false)]
        public CurrencyRate GetCurrencyRate(int jobId, int currencyId, DateTime perDate)
        {
            decimal? rate = null;
            DateTime? validFromDate = null;

            // The procedure fills rate and validFromDate through the ref arguments and reports
            // failure through its return code.
            int res = DataContext.GetJobCurrencyRateData(CurrentUser.UserID, jobId, currencyId, perDate, ref rate, ref validFromDate);

            if (res != 0)
            {
                ThrowExceptionFromErrorID(res);
                // This line is reached only if ThrowExceptionFromErrorID returns instead of
                // throwing.
                return null;
            }

            // A zero return code must come with both out values set; otherwise the casts from null
            // throw InvalidOperationException.
            return new CurrencyRate() { Rate = (decimal)rate, ValidFromDate = (DateTime)validFromDate };
        }

        [Invoke()]
        public Int32? GetCompanyCurrencyId(Int32 CompanyId)
        {
            // An unknown CompanyId makes SingleOrDefault return null, and reading CurrencyID then
            // throws NullReferenceException.
            return DataContext.Comps.Where(item => item.CompID == CompanyId).SingleOrDefault().CurrencyID;
        }

        public IQueryable<Job> GetJobTest()
        {
            // The related project and its customer are loaded together with each job. LINQ to SQL
            // only accepts LoadOptions before the context has run any query, so this method
            // depends on that ordering.
            var dbLoadOptions = new System.Data.Linq.DataLoadOptions();
            dbLoadOptions.LoadWith<Job>(x => x.RessProjekter);
            dbLoadOptions.LoadWith<RessProjekter>(x => x.Cust);

            DataContext.LoadOptions = dbLoadOptions;

            // The job is kept when its status is below 4 and the customer of its project has a
            // type below 3.
            var results =
            (from job in DataContext.Jobs
             where job.JobStatusID < 4 && job.RessProjekter.Cust.CustTypeId < 3
             orderby job.JobID
             select job);

            return results;


        }

        public IQueryable<Act> GetActivities()
        {
            var lcid = CurrentUser.InterfaceLCID;
            // This is an inner join, so an activity with no ActLang row for the user's interface
            // LCID is left out entirely.
            var results =
                from act in DataContext.Acts
                join actLang in DataContext.ActLangs on act.AID equals actLang.Aid
                where act.IsActive == true && actLang.LCID == lcid
                orderby act.AID
                select new
                {
                    AID = act.AID,
                    ActTxt = (actLang.ActTxt == null || actLang.ActTxt == String.Empty) ? act.ActTxt : actLang.ActTxt,
                    AllowExpReg = act.AllowExpReg
                };

            // LINQ to SQL will not construct mapped entity types inside a query, so the rows are
            // listed first and the Act objects are built in memory. Any further composition by the
            // caller also runs in memory.
            var result = results.ToList().Select(a => new Act
            {
                AID = a.AID,
                ActTxt = a.ActTxt,
                AllowExpReg = a.AllowExpReg
            }).AsQueryable();

            return result;
        }

        public IQueryable<SysJobtype> GetActiveJobType()
        {
            return DataContext.SysJobtypes.Where(jt => jt.JobtypeAktiv == true).OrderBy(jt => jt.JobtypeNavn);
        }

        public IQueryable<EmpListBasic> GetEmpListBasic()
        {
            return DataContext.EmpListBasics.Where(lb => lb.UserAcountType < 3).OrderBy(lb => lb.SortOrder).ThenBy(lb => lb.EmpName);
        }

        public IQueryable<Ress> GetSupplierAttentionPerson(int parentRessID)
        {
            // Only id and name are fetched, and the Ress objects built from them carry just those
            // two fields.
            var results = DataContext.Resses.Where(r => r.ParentResId == parentRessID && r.RessAktiv == true).OrderBy(r => r.RessName).Select(r => new
            {
                RessID = r.RessID,
                RessName = r.RessName
            });

            return results.ToList().Select(r => new Ress() { RessID = r.RessID, RessName = r.RessName }).AsQueryable();
        }

        public IQueryable<Ress> GetRessByParentRessID(int parentRessID)
        {
            // Same query and shaping as GetSupplierAttentionPerson: active children of the given
            // parent, sorted by name.
            var results = DataContext.Resses.Where(r => r.ParentResId == parentRessID && r.RessAktiv == true).OrderBy(r => r.RessName).Select(r => new
            {
                RessID = r.RessID,
                RessName = r.RessName
            });

            return results.ToList().Select(r => new Ress() { RessID = r.RessID, RessName = r.RessName }).AsQueryable();
        }

        public IQueryable<Ress> GetActiveResource()
        {
            var excludedType = new List<int> { 1, 10 };

            // The in-memory list becomes a SQL IN clause, which drops resource types 1 and 10.
            return DataContext.Resses.Where(r => r.RessAktiv == true && !excludedType.Contains((int)r.RessTypeID)).OrderBy(r => r.RessName);
        }

        public IQueryable<Job> GetJobsByJobID(int jobId)
        {
            return DataContext.Jobs.Where(j => j.JobID == jobId);
        }

        public IQueryable<SysJobTypeDetail> GetSysJobTypeDetail(int jobTypeID)
        {
            return DataContext.SysJobTypeDetails.Where(sjt => sjt.JobTypeID == jobTypeID);
        }

        public IQueryable<JobDetail> GetJobDetail(int jobID)
        {
            return DataContext.JobDetails.Where(jd => jd.JobId == jobID).OrderBy(jd => jd.Title);
        }

        public IQueryable<JobDetailData> GetJobDetailData(int detailID)
        {
            return DataContext.JobDetailDatas.Where(jdd => jdd.DetailId == detailID);
        }

        [Invoke()]
        public int? JobReqCreateNew(int? jobID, int? jobTypeID)
        {
            int? reqID = null;
            // The new requisition id comes back through reqID. A nonzero return code is passed to
            // ThrowExceptionFromErrorID.
            int res = DataContext.JobReqCreateNew(jobID, CurrentUser.UserID, ref reqID, jobTypeID);

            if (res != 0)
            {
                ThrowExceptionFromErrorID(res);
            }

            return reqID;
        }

        [Invoke()]
        public int? JobReqDuplicate(int? reqIDOld, int? jobID)
        {
            int? reqID = null;
            // The copy's id is returned through reqID, with the same return-code handling as
            // JobReqCreateNew.
            int res = DataContext.JobReqDuplicate(reqIDOld, CurrentUser.UserID, jobID, ref reqID);

            if (res != 0)
            {
                ThrowExceptionFromErrorID(res);
            }

            return reqID;
        }

        [Invoke()]
        public void JobReqCancel(int? reqID)
        {
            int res = DataContext.JobReqCancel(CurrentUser.UserID, reqID);

            if (res != 0)
            {
                ThrowExceptionFromErrorID(res);
            }
        }

        [Invoke()]
        public void JobReqSetStat(int? reqID, int newStat)
        {
            // The three trailing arguments of the procedure are always passed as null.
            int res = DataContext.JobReqSetStat(CurrentUser.UserID, reqID, newStat, null, null, null);

            if (res != 0)
            {
                ThrowExceptionFromErrorID(res);
            }
        }

        [Invoke()]
        public void JobReqDtlIndexReset(int? reqId)
        {
            DataContext.JobReqDtlIndexReset(CurrentUser.UserID, reqId);
        }

        [Invoke()]
        public void JobReqMove2Job(int? reqId, int? move2JobId)
        {
            DataContext.JobReqMove2Job(CurrentUser.UserID, reqId, move2JobId);
        }

        [Invoke()]
        public string GetResourceAddress(int? ResourceId)
        {
            return DataContext.GetResourceAddressLabel(ResourceId, true);
        }

        [Query()]
        public IQueryable<JobReqList> JobReqGetList(int? jobID)
        {
            // The procedure result is sorted by ReqId in memory after it has been read.
            return DataContext.JobReqGetList(jobID).AsQueryable().OrderBy(e => e.ReqId);
        }

        public IQueryable<SupplierList> GetSupplierList(int jobId)
        {
            return DataContext.JobReqGetSupplierList().AsQueryable();
        }

        [Invoke()]
        public SupplierDetails GetSupplierDetails(int jobId, int resId)
        {
            // A resource with no label row gets an empty string. SingleOrDefault throws if the
            // resource has more than one label row.
            var label = DataContext.ResLabels.Where(rl => rl.ResId == resId).SingleOrDefault();
            var actId = DataContext.GetResourceJobActivityId(resId);

            var sD = new SupplierDetails
            {
                ResourceId = resId,
                ActivityId = actId,
                ProfitFactor = DataContext.GetExternalProfitFactor(jobId, actId),
                ResLabel = label != null ? label.Label : String.Empty
            };

            return sD;
        }

        public IQueryable<DepartmentList> GetDepartmentList(int? jobId)
        {
            // The department rows from the procedure are ordered by DepartmentId in memory.
            return DataContext.JobGetDepartmentList(jobId).AsQueryable().AsQueryable().OrderBy(e => e.DepartmentId);
        }

        public IQueryable<CurrencyCodeList> GetCurrencyCodeList(bool showIsBlocked)
        {
            return DataContext.CurrencyIsoCodeList(showIsBlocked).AsQueryable();
        }

        public IQueryable<ActivityExternalPurchaseList> GetActivityExternalPurchaseList(bool showNonActive)
        {
            return DataContext.JobGetActivityExternalPurchaseList(showNonActive).AsQueryable();
        }

        public IQueryable<JobTypeList> GetJobTypeList(bool showNonActive)
        {
            return DataContext.GetJobTypeList(showNonActive).AsQueryable();
        }

        public IQueryable<ResponsibleList> GetResponsibleList()
        {
            // Inactive responsible persons are filtered out in memory, after the procedure has
            // returned all of them.
            return DataContext.JobReqGetResponsibleList().AsQueryable().Where(rl => rl.IsActive == true);
        }

        public IQueryable<ResSupplierContactList> GetResSupplierContactList(int? parentResourceId)
        {
            return DataContext.ResourceContactList(parentResourceId).AsQueryable();
        }

        public IQueryable<ResRecipientContactList> GetResRecipientContactList(int? parentResourceId)
        {
            return DataContext.ResourceContactList1(parentResourceId).AsQueryable();
        }

        public IQueryable<CustomerContactList> GetCustomerContactList(int? jobId)
        {
            return DataContext.JobCustomerContactList(jobId).AsQueryable();
        }

        public IQueryable<JobReqVoucherList> GetJobReqVoucherList(int? reqId)
        {
            var p = DataContext.GetJobReqVoucherList(reqId);

            return p;
        }

       
    }
}
