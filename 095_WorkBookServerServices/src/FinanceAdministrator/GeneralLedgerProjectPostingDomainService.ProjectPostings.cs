/*
 * Main part of the project-posting domain service, open only to authenticated users in the
 * Employee role. GetFinanceProjectPostings calls the suggestion procedure and builds one numbered
 * summary row per post type. The other queries either return deferred, filtered queries over the
 * context's views, evaluated in SQL, or call posting and simulation procedures and copy or pass on
 * their rows. The invoke methods run post-date procedures and turn a positive result code into an
 * exception. Resource settings read and write the signed-in user's row with setting ID 27.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.Report;
using WorkBook.Server.Services.StorageProvider;
using WorkBook.StorageProvider;
using ceTe.DynamicPDF.Merger;
using System.IO;


namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // Only employees may use this service
    [RequiresRole("Employee")]

    // Enable the RIA Services client proxy
    [EnableClientAccess()]

    // Require that the user be authenticated.
    [RequiresAuthentication()]
    public partial class GeneralLedgerProjectPostingDomainService : WorkBookDomainService<GeneralLedgerProjectPostingDataClassesDataContext>
    {
        /// <summary>
        /// Static, so this list, outputList and resultList are shared by every instance of the
        /// service and every request, not kept per user.
        /// </summary>
        private static IList<int> errorCandidateList = new List<int>();
        /// <summary>
        /// Cleared and refilled by each GetFinanceProjectPostings call, which returns a queryable
        /// over this list.
        /// </summary>
        private static IList<FinanceProjectPosting> outputList = new List<FinanceProjectPosting>();
        private static IDictionary<int, int> resultList = new Dictionary<int, int>();


        public GeneralLedgerProjectPostingDomainService()
        {
            // DataContext.CommandTimeout is in seconds, so each SQL command may run for up to ten
            // minutes instead of the default 30 seconds before it times out.
            this.DataContext.CommandTimeout = 600;
        }

        public IQueryable<FinanceProjectPosting> GetFinanceProjectPostings(int companyId, DateTime? endDate, bool? showValue)
        {
            outputList.Clear();
            // Ordering by PostType makes the Ids assigned below follow post-type order.
            var results = DataContext.FinProjectPostingSuggestion(CurrentUser.UserID, companyId, endDate, showValue).OrderBy(r => r.PostType);

            int id = 1;
            foreach (var item in results)
            {
                FinanceProjectPosting finance1 = new FinanceProjectPosting()
                {
                    Id = id++,
                    PostType = item.PostType,
                    PostTypeDescription = item.PostTypeDescription,
                    PostRecords = item.PostRecords,
                    FirstDate = item.FirstDate,
                    LastDate = item.LastDate,
                    AmtCost = item.AmtCost,
                    AmtSale = item.AmtSale,
                    TalratorValue = item.TalratorValue,
                    FirstDateRegClosed = item.FirstDateRegClosed,
                    LastDateRegClosed = item.LastDateRegClosed
                };

                // Types with no records leave Running unset.
                if (item.PostRecords > 0)
                {
                    // PostType.Value throws if a row with records has a null PostType.
                    if (errorCandidateList.Contains(item.PostType.Value))
                    {
                        // Null marks a type found in the error list, and removing it shows the
                        // mark only once. For example, if the list holds 3 and a row with PostType
                        // 3 and 5 records arrives, Running is null and 3 is dropped, so the next
                        // call gives false.
                        finance1.Running = null;
                        errorCandidateList.Remove(item.PostType.Value);
                    }
                    else
                        finance1.Running = false;
                }

                outputList.Add(finance1);
            }

            return outputList.AsQueryable();
        }

      
        #region CRUD
        public void UpdateFinanceProjectPosting(FinanceProjectPosting updatedEntity)
        {
            
        }

    #endregion


        #region ResourceSetting
        public ResourceSetting GetResourceSettings()
        {
            // SingleOrDefault returns null when the user has no setting 27 and throws when there
            // is more than one.
            return DataContext.ResourceSettings
                .SingleOrDefault(s => s.SettingId == 27 && s.ResId == CurrentUser.UserID);
        }

        public void InsertResourceSetting(ResourceSetting newSetting)
        {

            // The setting ID and owner are set on the server, overriding anything the client sent.
            newSetting.SettingId = 27;
            newSetting.ResId = CurrentUser.UserID;
            DataContext.ResourceSettings.InsertOnSubmit(newSetting);

        }
        public void UpdateResourceSetting(ResourceSetting resource)
        {

            // Attaching with the original from the change set lets LINQ to SQL compare the two and
            // write only the changed columns on submit.
            DataContext.ResourceSettings.Attach(resource, ChangeSet.GetOriginal(resource));

        }

        public void DeleteResourceSetting(ResourceSetting resource)
        {

            // The entity arrives from the client untracked, and DeleteOnSubmit requires a tracked
            // entity, so it must be attached first.
            DataContext.ResourceSettings.Attach(resource);
            DataContext.ResourceSettings.DeleteOnSubmit(resource);

        }
        #endregion


        public IQueryable<FinProjectPosting1> GetFinProjectPosting(int compId, DateTime endDate, TypePost type)
        {
            // The voucher flag is 1 only for PostVouch.
            int outputOnly = type != TypePost.PostVouch ? 0 : 1;

            // Each flag is 1 only for its own type. For example, TypePost.PostTime gives postTime
            // = 1 and every other flag 0, so at most one flag is set.
            int? postVoucher = outputOnly, postTime = (type == TypePost.PostTime) ? 1 : 0, postMaterial = (type == TypePost.PostMat) ? 1 : 0, postRegular = (type == TypePost.PostRegu) ? 1 : 0, postSale = (type == TypePost.PostSales) ? 1 : 0, postJobClosed = (type == TypePost.PostJobClose) ? 1 : 0, postInterCompany = (type == TypePost.PostInterComp) ? 1 : 0, empIdResPoster = null;
            string empNameResPoster = null;

            var result = new List<FinProjectPosting1>();
            var resultFinProjectPosting2 = DataContext.FinProjectPosting2(CurrentUser.UserID, compId, endDate, false,
                ref postVoucher, ref postTime, ref postMaterial, ref postRegular, ref postSale, ref postJobClosed, ref postInterCompany, 0, false, false, 0, 0, false, true,
                ref empIdResPoster, ref empNameResPoster).AsQueryable();

            foreach (var item in resultFinProjectPosting2)
            {

                // Only six columns of each procedure row are copied into the result.
                FinProjectPosting1 item1 = new FinProjectPosting1()
                {
                    JournEntryId = item.JournEntryId,
                    AccDesc = item.AccDesc,
                    AccNo = item.AccNo,
                    AmountDebit = item.AmountDebit,
                    AmountCredit = item.AmountCredit,
                    Amount = item.Amount
                };
                result.Add(item1);
            }

            return result.AsQueryable();
        }
        [Invoke]
        public int JobClosureDisplayWarningCollect(int companyId, DateTime? endDate)
        {
            // A null result from the procedure becomes -1; otherwise its value is returned.
            var result = DataContext.JobClosureDisplayWarning(companyId, endDate);
            if (result == null)
                return -1;
            return result.Value;
        }


        public IQueryable<FinanceProjectPostingVoucher> GetFinanceProjectPostingVouchersByCompanyAndPostDate(int companyId, DateTime date, bool isCrossCompany)
        {
            // Deferred query evaluated in SQL. The date bound is inclusive, and vouchers are split
            // by the cross-company flag.
            return DataContext.FinanceProjectPostingVouchers.Where(v => v.CompId == companyId && v.PostDate <= date && v.IsCrossCompany == isCrossCompany);
        }

        public IQueryable<FinanceProjectPostingTimeRegistration> GetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDate(int companyId, DateTime date)
        {
            // Time registrations are cut off by PostDateSuggestion, not by a posting date.
            return DataContext.FinanceProjectPostingTimeRegistrations.Where(r => r.CompId == companyId && r.PostDateSuggestion <= date);
        }

        public IQueryable<FinanceProjectPostingTimeRegistration> GetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDateFilter(int companyId, DateTime date, int filter)
        {
            // The filter is compared with JobId, narrowing the list to one job.
            return DataContext.FinanceProjectPostingTimeRegistrations.Where(r => r.CompId == companyId && r.PostDateSuggestion <= date && r.JobId == filter);
        }

        public IQueryable<FinanceProjectPostingMaterial> GetFinanceProjectPostingMaterialsByCompanyAndPostDate(int companyId, DateTime date)
        {
            return DataContext.FinanceProjectPostingMaterials.Where(m => m.CompId == companyId && m.PostDate <= date);
        }

        public IQueryable<FinanceProjectPostingAdjustment> GetFinanceProjectPostingAdjustmentsByCompanyAndPostDate(int companyId, DateTime date)
        {
            return DataContext.FinanceProjectPostingAdjustments.Where(a => a.CompId == companyId && a.PostDate <= date);
        }

        public IQueryable<FinanceProjectPostingSalesInvoice> GetFinanceProjectPostingSalesInvoicesByCompanyAndPostDate(int companyId, DateTime date)
        {
            return DataContext.FinanceProjectPostingSalesInvoices.Where(i => i.CompId == companyId && i.PostDate <= date);
        }

        public IOrderedQueryable<FinanceProjectPostingJobClosure> GetFinanceProjectPostingJobClosuresByCompanyAndPostDate(int companyId, DateTime date)
        {
            // Closures up to and including the date, ordered by customer name and then by close
            // date.
            return DataContext.FinanceProjectPostingJobClosures.Where(i => i.CompId == companyId && i.JobCloseDate <= date).OrderBy(i => i.CustName).ThenBy(i => i.JobCloseDate);
        }

        public IOrderedQueryable<FinanceProjectPostingJobClosure> GetFinanceProjectPostingJobClosuresByCompanyAndPostDateFilter(int companyId, DateTime date, int filter)
        {
            return DataContext.FinanceProjectPostingJobClosures.Where(i => i.CompId == companyId && i.JobCloseDate <= date && i.JobID == filter).OrderBy(i => i.CustName).ThenBy(i => i.JobCloseDate);
        }




        public IQueryable<VoucherDetail> GetVoucherDetailsForItem2Type1(int companyId)
        {

            // The inner join drops invoices without a matching account.
            var results = (from ven in DataContext.VendInvs
                           join arp in DataContext.ArpAccounts on ven.VendId equals arp.ArpAccId
                           where ven.CompId == companyId && ven.VouchStat == (int)VouchStatus.Unapproved && ven.JournNo == 0
                           select new { ven.CompId, ven.VouchNo, ven.InvNo, ven.InvDate, ven.Postdate, arp.ArpAccNo, arp.ArpAccName });
            var id = 1;
            var result = new List<VoucherDetail>();
            foreach (var item in results)
            {
                // Ids follow read order; the Open part's GetVoucherDetailsForItem2Type1Or8 numbers
                // its rows the same way.
                VoucherDetail item1 = new VoucherDetail()
                {
                    Id = id,
                    CompId = item.CompId,
                    VouchNo = item.VouchNo,
                    InvNo = item.InvNo,
                    InvDate = item.InvDate,
                    Postdate = item.Postdate,
                    ArpAccNo = item.ArpAccNo,
                    ArpAccName = item.ArpAccName
                };
                id++;
                result.Add(item1);
            }


            return result.AsQueryable();
        }

        public IQueryable<MaterialEntry> GetMaterialEntriessForItem2Type3(int companyId, DateTime date)
        {
            // The let clause with DefaultIfEmpty makes a left join. Materials without a resource
            // are kept, and their RessNavn is null.
            var results = (from jme in DataContext.JobMatExps
                           join j in DataContext.Jobs
                           on jme.JobID equals j.JobID
                           where jme.JournNo == 0 && jme.PostDate <= date && j.SelID == companyId
                           let ress = (from item in DataContext.RessPostings where item.RessID == jme.RessID select item)
                           from r in ress.DefaultIfEmpty()
                           select new { j.JobID, j.JobNavn, r.RessNavn, jme.MatDate, jme.PostDate, jme.Qty, jme.MatDescription });


            int id = 1;
            var result = new List<MaterialEntry>();
            foreach (var item in results)
            {
                MaterialEntry item1 = new MaterialEntry()
                {
                    ID = id,
                    JobID = item.JobID,
                    JobNavn = item.JobNavn,
                    RessNavn = item.RessNavn,
                    MatDate = item.MatDate,
                    PostDate = item.PostDate,
                    Qty = item.Qty,
                    MatDescription = item.MatDescription
                };
                result.Add(item1);
                id++;
            }

            // Ids are given before sorting. In this in-memory sort, null resource names come
            // first, ahead of any named resource.
            return result.OrderBy(item => item.RessNavn).ThenBy(i => i.MatDate).AsQueryable();
        }

        public IQueryable<SalesInvoice> GetSalesInvoiceForItem2Type5(int companyId, DateTime date)
        {
            // Only invoiced rows are taken. The employee lookup is a left join, so EmpName is null
            // when no responsible resource matches.
            var results = (from ji in DataContext.JobInvoicePostings
                           join j in DataContext.Jobs
                           on ji.JobID equals j.JobID
                           where ji.InvoiceNumber != null && ji.PostDate <= date && ji.JournalNumber == 0 && j.SelID == companyId
                           from emp in DataContext.Emps.Where(item => item.EmpId == (int?)ji.ResponsibleResourceId).DefaultIfEmpty()
                           select new { j.JobID, j.JobNavn, ji.InvoiceNumber, ji.Title, ji.AmtNet, emp.EmpName, ji.InvoiceDate, ji.PostDate });

            int id = 1;
            var result = new List<SalesInvoice>();
            foreach (var item in results)
            {
                SalesInvoice item1 = new SalesInvoice()
                {
                    Id = id,
                    JobID = item.JobID,
                    JobNavn = item.JobNavn,
                    InvoiceNumber = item.InvoiceNumber,
                    Title = item.Title,
                    AmtNet = item.AmtNet,
                    EmpName = item.EmpName,
                    InvoiceDate = item.InvoiceDate,
                    PostDate = item.PostDate
                };
                result.Add(item1);
                id++;
            }

            // Ids follow read order and are given before the sort by invoice number and date.
            return result.OrderBy(item => item.InvoiceNumber).ThenBy(i => i.InvoiceDate).AsQueryable();
        }

        [Invoke]
        public int UpdatePostingDate(int uID, int compId, int postType, DateTime? fromDate, DateTime? toDate, DateTime? newPostDate)
        {
            var result = 0;
            // The procedure gets the signed-in user's ID.
            var meny = DataContext.FinProjectPostDateUpdate(CurrentUser.UserID, compId, postType, fromDate, toDate, newPostDate);
            // A positive code goes to ThrowExceptionFromErrorID; otherwise the method returns 0.
            if (meny > 0) // error found
                ThrowExceptionFromErrorID(meny);
            return result;
        }

        [Invoke]
        public int ResetPostingDate(int uID, int compId, int postType, DateTime fromDate, DateTime toDate)
        {
            var result = 0;
            // Same pattern as UpdatePostingDate, with the signed-in user's ID and required from
            // and to dates.
            var meny = DataContext.FinProjectPostDateReset(CurrentUser.UserID, compId, postType, fromDate, toDate);
            if (meny > 0) // error found
                ThrowExceptionFromErrorID(meny);
            return result;
        }

        public IQueryable<FinProjectPostingSimulation> GetFinProjectPostingSimulationTimeReg(int compId, DateTime? endDate)
        {

           // The fourth argument is always null here, as in every simulation call of this service.
           var results = DataContext.FinProjectPostingSimulationTimeReg(CurrentUser.UserID, compId, endDate, null).AsQueryable();
            return results;
        }

        public IQueryable<FinProjectPostingSimulation> GetFinProjectPostingSimulationMaterial(int compId, DateTime? endDate)
        {
            return DataContext.FinProjectPostingSimulationMaterial(CurrentUser.UserID, compId, endDate, null).AsQueryable();
        }

        public GetFinProjectPostingStuff GetFinProjectPostingSimulationMaterialSnot(int compId, DateTime? endDate)
        {

            // Both start as null and are set by the procedure through the ref arguments.
            int? OUT_INFO_ERRORNO = null;
            string OUT_INFO_ERRORMSG = null;

            var query = DataContext.FinProjectPostingSimulationMaterial1(CurrentUser.UserID, compId, endDate, null, ref OUT_INFO_ERRORNO, ref OUT_INFO_ERRORMSG).AsQueryable();
            var results = new List<FinProjectPostingSimulationSnot>();
            // Enumerating the query runs the procedure, and each row is copied into the client's
            // simulation type.
            foreach (var item in query)
            {
                results.Add(new FinProjectPostingSimulationSnot()
                    {
                        JournEntryId = item.JournEntryId,
                        PostText = item.PostText,
                        AccDesc = item.AccDesc,
                        AccNo = item.AccNo,
                        AccountType = item.AccountType,
                        ActivityText = item.ActivityText,
                        Amount = item.Amount,
                        CurrencyCode = item.CurrencyCode,
                        CurrencyID = item.CurrencyID,
                        EmpName = item.EmpName,
                        ErrorMsg = item.ErrorMsg,
                        ErrorNo = item.ErrorNo,
                        JobId = item.JobId,
                        JobName = item.JobName,
                        PostDate = item.PostDate,
                        RegDate = item.RegDate,
                        RespEmpId = item.RespEmpId,
                        VouchDate = item.VouchDate,
                        VouchNo = item.VouchNo
                    });
            }
            // Bundles the rows with the error number and message returned by the procedure.
            GetFinProjectPostingStuff result1 = new GetFinProjectPostingStuff()
            {
                InfoErrorMsg = OUT_INFO_ERRORMSG,
                InfoErrorNo = OUT_INFO_ERRORNO,
                Stuff = results
            };
            return result1;
        }

        public IQueryable<FinProjectPostingSimulation> GetFinProjectPostingSimulationAdjustment(int compId, DateTime? endDate)
        {
            return DataContext.FinProjectPostingSimulationAdjustment(CurrentUser.UserID, compId, endDate, null).AsQueryable();
        }

        public IQueryable<FinProjectPostingSimulation> GetFinProjectPostingSimulationSalesInvoices(int compId, DateTime? endDate)
        {
            return DataContext.FinProjectPostingSimulationSalesInvoices(CurrentUser.UserID, compId, endDate, null).AsQueryable();
        }

        public IQueryable<FinProjectPostingSimulation> GetFinProjectPostingSimulationJobClosure(int compId, DateTime? endDate)
        {
            return DataContext.FinProjectPostingSimulationJobClosure(CurrentUser.UserID, compId, endDate, null).AsQueryable();
        }

        public IQueryable<FinProjectPostingSimulation1> GetFinProjectPostingSimulationVoucher(int compId, DateTime? endDate)
        {

            // Unlike the other simulations, this procedure takes a fifth argument, also passed as
            // null.
            var results = DataContext.FinProjectPostingSimulationVoucher(CurrentUser.UserID, compId, endDate, null, null).AsQueryable();

            return results;
        }



    }
}
