/*
 * Serves creditor invoice headers (VendInv) and their lines (VendInvDtl) to authenticated
 * employees. Reads build filtered LINQ to SQL queries on the shared DataContext. Most writes go
 * through stored procedures that return an error code, which is handed to
 * ThrowExceptionFromErrorID when nonzero (or positive, for a few calls). After a procedure has
 * changed a row, the cached entity is reloaded with DataContext.Refresh before further edits. Line
 * edits run through CustomUpdateVendInvDtlList, which finds the changed field, lets a procedure
 * validate or derive related fields, recalculates amounts through CalculateVat and then updates
 * the header with VendInvDtlUpdateHeader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.Caching;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Data; (namespace held by no part)
using WorkBook.Utility;
using System.Linq.Expressions;

using WorkBook.Server.Services;
using System.IO;
using WorkBook.Server.Services.StorageProvider;
using WorkBook.Utility.Authentication;
// using WorkBook.Server.Utilities; (namespace held by no part)
using System.Data.Linq;
using System.Data.Linq.SqlClient;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{


    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public partial class CreditorInvoiceEntryDomainService : WorkBookDomainService<CreditorInvoiceEntryDataClassesDataContext>
    {
        /// <summary>
        /// Filters are stacked one Where at a time; a null, empty or false filter adds no
        /// restriction. For example, vouchType {1, 2} with an empty vouchStatus returns invoices of
        /// type 1 or 2 in any status. Both arrays must be non-null, because their Length is read.
        /// </summary>
        public IQueryable<VendInv> GetVendInv(int? compId, int[] vouchType, int[] vouchStatus, DateTime? from, DateTime? to, int? creditorId, int? apporverId, string vouchNo, string invoiceNo, string comment, bool ApprovalOnHold, bool PaymentOnHold, string specificVoucher)
        {
            List<VendInv> tmplist = new List<VendInv>();

            // LoadWith makes ArpAccount, both pay-mode rows and the method's PayMethod arrive with
            // the same query. LINQ to SQL refuses new LoadOptions once the context has returned
            // query results, so this has to run before any other query in the request.
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<VendInv>(x => x.ArpAccount);
            loadOptions.LoadWith<VendInv>(x => x.PayModeCrMethod);
            loadOptions.LoadWith<VendInv>(x => x.PayModeCrComp);
            loadOptions.LoadWith<PayModeCrMethod>(x => x.PayMethod);
            this.DataContext.LoadOptions = loadOptions;

            IQueryable<VendInv> query;

            // An exact voucher number narrows the start set, but every other filter below still
            // applies to it.
            if (string.IsNullOrEmpty(specificVoucher))
            {
               query =
                  from x in DataContext.VendInvs
                  select x;
            }
            else
            {
                query = DataContext.VendInvs.Where(x => x.VouchNo.Equals(specificVoucher)).AsQueryable();
            }

            if (compId.HasValue)
            {
                query = query.Where(x => x.CompId == compId);
            }

            // An empty array means any type; a non-empty one becomes an SQL IN list through
            // Contains.
            if (vouchType.Length > 0)
            {
                query = query.Where(x => vouchType.Contains(x.VouchType));
            }

            if (vouchStatus.Length > 0)
            {
                query = query.Where(x => vouchStatus.Contains(x.VouchStat));
            }

            // The lower bound is inclusive and the upper bound exclusive. For example, from 1
            // March and to 1 April takes every Postdate in March, including 31 March late in the
            // day, and nothing of 1 April.
            if (from.HasValue)
            {
                query = query.Where(x => x.Postdate >= from);
            }

            if (to.HasValue)
            {
                query = query.Where(x => x.Postdate < to);
            }

            // A creditorId of zero or below is treated like null, so no creditor filter is
            // applied.
            if (creditorId.HasValue)
            {
                if (creditorId > 0)
                {
                    query = query.Where(x => x.VendId == creditorId);
                }
            }

            // Contains becomes an SQL LIKE with wildcards on both sides, so any substring of the
            // comment matches.
            if (!string.IsNullOrEmpty(comment))
            {
                query = query.Where(x => x.Comment.Contains(comment));
            }

            if (!string.IsNullOrEmpty(invoiceNo))
            {
                query = query.Where(x => x.InvNo.Contains(invoiceNo));
            }

            if (!string.IsNullOrEmpty(vouchNo))
            {
                query = query.Where(x => x.VouchNo.Contains(vouchNo));
            }

            // Only true narrows the set to held invoices; false does not restrict to invoices that
            // are not held.
            if (ApprovalOnHold)
            {
                query = query.Where(x => x.ApprovalOnHold == true);

            }

            if (PaymentOnHold)
            {
                query = query.Where(x => x.PaymentOnHold == true);
            }


            if (apporverId.HasValue)
            {
                if (apporverId > 0)
                {
                    // With an approver, the query built so far is executed and matched in memory
                    // against the procedure's voucher list by VouchNo and the requested compId.
                    // The early return means the pay-mode filter further down is not applied on
                    // this path.
                    List<GetVendInvForApprovalList2Result> apporverVouches = DataContext.GetVendInvForApprovalList2(apporverId).ToList();

                    // for each vendinv check weather its in this list or not
                    foreach (VendInv item in query)
                    {
                        if (apporverVouches.FirstOrDefault(x => (x.VouchNo == item.VouchNo && x.CompId == compId)) != null)
                        {
                            tmplist.Add(item);
                        }
                    }
                    return tmplist.AsQueryable();
                }
            }

            // Keeps an invoice when either pay-mode row is missing, or when both rows share
            // PayModeTypeId. A method of type 2 paired with a company mode of type 3 is dropped.
            query = query.Where(x => x.PayModeCrMethod == null || x.PayModeCrComp == null || x.PayModeCrMethod.PayModeTypeId == x.PayModeCrComp.PayModeTypeId);

            return query;
        }

        /// <summary>
        /// A company-wide variant of GetVendInv: there is no company filter, the dates filter
        /// InvDate rather than Postdate, Comp is loaded instead of PayModeCrMethod, and no pay-mode
        /// type filter is applied at the end.
        /// </summary>
        public IQueryable<VendInv> GetVendInvAllComps(int[] vouchType, int[] vouchStatus, DateTime? from, DateTime? to, int? creditorId, int? apporverId, string vouchNo, string invoiceNo, string comment, string specificVoucher, bool ApprovalOnHold = false, bool PaymentOnHold = false)
        {
            List<VendInv> tmplist = new List<VendInv>();

            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<VendInv>(x => x.ArpAccount);
            loadOptions.LoadWith<VendInv>(x => x.PayModeCrComp);
            loadOptions.LoadWith<PayModeCrMethod>(x => x.PayMethod);
            loadOptions.LoadWith<VendInv>(x => x.Comp);
            DataContext.LoadOptions = loadOptions;
            this.DataContext.LoadOptions = loadOptions;

            IQueryable<VendInv> query;

            if (string.IsNullOrEmpty(specificVoucher))
            {
                query =
                   from x in DataContext.VendInvs
                   select x;
            }
            else
            {
                query = DataContext.VendInvs.Where(x => x.VouchNo.Equals(specificVoucher)).AsQueryable();
            }

            if (vouchType.Length > 0)
            {
                query = query.Where(x => vouchType.Contains(x.VouchType));
            }

            if (vouchStatus.Length > 0)
            {
                query = query.Where(x => vouchStatus.Contains(x.VouchStat));
            }

            if (from.HasValue)
            {
                query = query.Where(x => x.InvDate >= from);
            }

            if (to.HasValue)
            {
                query = query.Where(x => x.InvDate < to);
            }

            if (creditorId.HasValue)
            {
                if (creditorId > 0)
                {
                    query = query.Where(x => x.VendId == creditorId);
                }
            }

            if (!string.IsNullOrEmpty(comment))
            {
                query = query.Where(x => x.Comment.Contains(comment));
            }

            if (!string.IsNullOrEmpty(invoiceNo))
            {
                query = query.Where(x => x.InvNo.Contains(invoiceNo));
            }

            if (!string.IsNullOrEmpty(vouchNo))
            {
                query = query.Where(x => x.VouchNo.Contains(vouchNo));
            }

            if (ApprovalOnHold)
            {
                query = query.Where(x => x.ApprovalOnHold == true);

            }

            if (PaymentOnHold)
            {
                query = query.Where(x => x.PaymentOnHold == true);
            }


            if (apporverId.HasValue)
            {
                if (apporverId > 0)
                {
                    List<GetVendInvForApprovalList2Result> apporverVouches = DataContext.GetVendInvForApprovalList2(apporverId).ToList();

                    // for each vendinv check weather its in this list or not
                    foreach (VendInv item in query)
                    {
                        // Matching is by VouchNo alone, so equal voucher numbers in different
                        // companies all pass.
                        if (apporverVouches.FirstOrDefault(x => (x.VouchNo == item.VouchNo)) != null)
                        {
                            tmplist.Add(item);
                        }
                    }
                    return tmplist.AsQueryable();
                }
            }

            return query;
        }

        /// <summary>
        /// A null file name clears the link; any other value must pass IsRelativeArchiveFileName or
        /// a DomainException is raised. Single throws unless exactly one invoice matches. A linked
        /// expense entry gets the same receipt file, and one SubmitChanges writes both rows.
        /// </summary>
        [Invoke]
        public void AttachVoucherFileNameToVendInv(string filename, string vouchNo, int compId)
        {
            if (filename != null && !IsRelativeArchiveFileName(filename))
            {
                throw new DomainException("Invalid voucher file name: " + filename);
            }

            var vendInv = DataContext.VendInvs.Single(x => x.VouchNo == vouchNo && x.CompId == compId);
            vendInv.VoucherFileName = filename;

            if (vendInv.ExpenseEntryId != null)
            {
                var exp = DataContext.ExpenseEntries.Single(x => x.RecID == vendInv.ExpenseEntryId);
                exp.ReceiptFile = filename;
            }
            DataContext.SubmitChanges();
        }

        /// <summary>
        /// Accepts only non-empty, relative names without invalid path characters and without a
        /// ".." segment. For example, "2021/inv.pdf" passes, while "../inv.pdf" and "C:\inv.pdf"
        /// fail. "a..b/inv.pdf" passes, because only a whole segment equal to ".." is rejected.
        /// </summary>
        private static bool IsRelativeArchiveFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || fileName.IndexOfAny(Path.GetInvalidPathChars()) >= 0 || Path.IsPathRooted(fileName))
            {
                return false;
            }

            return !fileName.Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).Any(s => s == "..");
        }

        
        /// <summary>
        /// The procedure creates the invoice and reports the new voucher through the ref arguments.
        /// _voucherNo is a copy, so the caller's string is not changed. outVouchNo.Value throws if
        /// the procedure leaves it null.
        /// </summary>
        public int CustomAddVendInv(int userId, int compId, int creditorId, string invoiceNo, string voucherNo, DateTime invoiceDate, int currencyId, decimal? totalAmount, string description)
        {
            int? outVouchNo = null;
            string _voucherNo = voucherNo;

            int rtn = this.DataContext.VendInvAddCreditorInvoiceSimple(userId, compId, creditorId, invoiceNo, invoiceDate, currencyId, totalAmount, ref outVouchNo, ref _voucherNo, 1, description); 

            if (rtn != 0)
            {
                ThrowExceptionFromErrorID(rtn);
            }

            DataContext.SubmitChanges();

            return outVouchNo.Value;
        }

        // Update VandInv table calling update stored procedures 
        public void UpdateVendInv(VendInv vend)
        {
            DateTime? invDueDate = null;
            DateTime? currencyDate = null;
            decimal? currencyAid = null;
            string PayIdentifyingNum = "";
            string PayCreditorNum = "";

            int rtn = 0;

            // Get old voucher entryEntry
            VendInv vendOldEntry = DataContext.VendInvs.Where(x => x.RecId == vend.RecId).FirstOrDefault();

            // An unknown RecId returns without error and without saving anything.
            if (vendOldEntry == null)
            {
                return;
            }

            // Set some values
            int userid = CurrentUser.UserID;
            // Company for the amount, pay and currency procedures below. The invoice-date and
            // invoice-number procedures take vend.CompId instead.
            int? compId = CurrentCompanyId;
            bool changedInvDate = false;

            // Plain fields are copied onto the tracked entity; the first SubmitChanges below
            // writes them.
            vendOldEntry.VouchNo = vend.VouchNo;
            vendOldEntry.Comment = vend.Comment;
            vendOldEntry.InvDueDate = vend.InvDueDate;
            vendOldEntry.Postdate = vend.Postdate;
            vendOldEntry.BankRegNo = vend.BankRegNo;
            vendOldEntry.BankAccNo = vend.BankAccNo;
            vendOldEntry.SwiftNo = vend.SwiftNo;
            vendOldEntry.IbanNo = vend.IbanNo;
            vendOldEntry.PayModeId = vend.PayModeId;

            // A changed, non-null invoice date overrides the Postdate copied above, so the post
            // date follows the new invoice date.
            if (vendOldEntry.InvDate != vend.InvDate)
            {
                if (vend.InvDate != null)
                {
                    vendOldEntry.Postdate = vend.InvDate.Value;
                }
            }

            if (vendOldEntry.InvDate != vend.InvDate)
            {
                changedInvDate = true;

                // The procedure changes the stored invoice date. Refresh with KeepChanges then
                // reloads the columns not assigned in memory and keeps the assignments made above.
                DataContext.VendInvChangeInvoiceDate(CurrentUser.UserID, vend.CompId, vend.VouchNo, vend.InvDate);

                // Need to refresh the entity to reflect the internal changes in DB VendInv
                DataContext.Refresh(RefreshMode.KeepChanges, vendOldEntry); // "vendOldEntry" entity is refeeshed fromDB
            }

            // There are three cases. A given due date that equals the stored one, with the invoice
            // date unchanged, is kept. A due date that differs from the entity's is replaced on
            // the client object by the entity's. Otherwise (a null due date, or a changed invoice
            // date) it is recomputed from the creditor and the new invoice date, and a null result
            // leaves it as it was.
            if (vend.InvDueDate != null && changedInvDate == false && vend.InvDueDate == vendOldEntry.InvDueDate)
            {
            }
            else if (vend.InvDueDate != vendOldEntry.InvDueDate)
            {
                vend.InvDueDate = vendOldEntry.InvDueDate;
            }
            else
            {
                invDueDate = DataContext.VendInvGetDueDate(compId, vendOldEntry.VendId, vend.InvDate);
                if (invDueDate != null)
                {
                    vendOldEntry.InvDueDate = invDueDate;
                }
            }

            // Only a positive return code counts as an error here. After the refresh, the
            // recomputed currency total is copied back onto the client object.
            if (vendOldEntry.AmtTotCurrOrg != vend.AmtTotCurrOrg)
            {
                rtn = DataContext.VendInvUpdateTotalAmount(CurrentUser.UserID, compId, vendOldEntry.VouchNo, vendOldEntry.RecId, vend.AmtTotCurrOrg);

                if (rtn > 0)
                {
                    ThrowExceptionFromErrorID(rtn);
                }

                // Need to refresh the entity to reflect the internal changes in DB VendInv
                DataContext.Refresh(RefreshMode.KeepChanges, vendOldEntry); // "vendOldEntry" entity is refeeshed fromDB

                vend.AmtTotCurr = vendOldEntry.AmtTotCurr;
            }

            // A new pay method makes the procedure validate the creditor's identifying number for
            // that method and return the number to store.
            if (vendOldEntry.PayMethodId != vend.PayMethodId)
            {
                rtn = DataContext.VendInvCheckCreditorPayIdentifyingNum(userid, compId, vend.VendId, vend.PayMethodId, vend.InvNo, ref PayIdentifyingNum);

                if (rtn != 0)
                {
                    ThrowExceptionFromErrorID(rtn);
                }

                vendOldEntry.PayMethodId = vend.PayMethodId;
                vendOldEntry.PayIdentifyingNum = PayIdentifyingNum;
            }

            // The procedure validates both numbers and may rewrite them through ref; the stored
            // values are the rewritten ones.
            if (vendOldEntry.PayIdentifyingNum != vend.PayIdentifyingNum || vendOldEntry.PayCreditorNum != vend.PayCreditorNum)
            {
                PayIdentifyingNum = vend.PayIdentifyingNum;
                PayCreditorNum = vend.PayCreditorNum;

                rtn = DataContext.VendInvCheckPayIdentifyingNum(userid, vend.PayMethodId, ref PayIdentifyingNum,
                                                                             ref PayCreditorNum);

                if (rtn != 0)
                {
                    ThrowExceptionFromErrorID(rtn);
                }

                vendOldEntry.PayIdentifyingNum = PayIdentifyingNum;
                vendOldEntry.PayCreditorNum = PayCreditorNum;
            }

            // The procedure supplies the rate date and rate, and the factor is the rate divided by
            // 100. For example, a rate of 745.50 gives 7.455, and a null rate leaves the factor
            // null.
            if (vendOldEntry.CurrencyId != vend.CurrencyId)
            {
                rtn = DataContext.VendInvGetCurrency(userid, compId, vend.CurrencyId, ref currencyDate, ref currencyAid);

                if (rtn != 0) ThrowExceptionFromErrorID(rtn);

                vendOldEntry.CurrencyId = vend.CurrencyId;
                vendOldEntry.CurrencyFactor = (currencyAid == null) ? (decimal?)null : (currencyAid / 100);
                vendOldEntry.CurrencyDate = currencyDate;
            }

            // Saving here means the creditor and invoice-number procedures below act on a row that
            // already holds the new fields.
            DataContext.SubmitChanges();

            // Call stored procedure to update the VendInv table
            if (vendOldEntry.VendId != vend.VendId)
            {
                // Comparing against the entity's VendId is valid because plain assignment never
                // changed it; only the procedure changes the creditor.
                DataContext.VendInvChangeCreditor(CurrentUser.UserID, compId, vend.VouchNo, vend.VendId);
            }

            if (vendOldEntry.InvNo != vend.InvNo)
            {
                DataContext.VendInvChangeInvoiceNumber(CurrentUser.UserID, vend.CompId, vend.VouchNo, vend.InvNo);
            }

            // For some unknown reason this unless statement could be true. So a cludge fix has been added to prevent setting PayIdentifying to null if it has already been set by code above.
            if (PayIdentifyingNum != null && PayIdentifyingNum.Length > 0)
            {
                // PayIdentifyingNum starts empty, so it is non-empty only when one of the two pay
                // checks above set it.
                vendOldEntry.PayIdentifyingNum = PayIdentifyingNum;
            }

            DataContext.SubmitChanges();
        }


        /// <summary>
        /// Counts invoices whose number contains everything before the last '/'. For example,
        /// "AB/12/7" counts every invoice containing "AB/12", in any company. A blank number or one
        /// without '/' gives 0.
        /// </summary>
        public int GetNextInvoiceNum(int compId, string invNo)
        {

            if (string.IsNullOrWhiteSpace(invNo))
            {
                return 0;
            }

            int last = invNo.LastIndexOf('/');

            if (last == -1)
            {
                return 0;
            }

            int count = DataContext.VendInvs.Where(x => x.InvNo.Contains(invNo.Remove(last))).Count();

            return count;
        }

        [Invoke]
        public void VendInvReject(int CompId, string VouchNo, string Comment)
        {
            // Passes the current user and the comment to the reject procedure.
            this.DataContext.VendInvReject(this.CurrentUser.UserID, CompId, VouchNo, Comment);
        }

        [Invoke]
        public int CustomAddVendInvDtl(int compId, string vouchNo)
        {
            string comment = "";
            int? jobId, aId, accId;

            decimal? priceFct;
            int? rtn = 0;

            VendInv vendInv = DataContext.VendInvs.Where(x => x.VouchNo == vouchNo).FirstOrDefault();

            if (vendInv == null)
            {
                return 0;
            }

            ArpAccount arpAccount = DataContext.ArpAccounts.Where(x => x.ArpAccId == vendInv.VendId).FirstOrDefault();

            // Null when the creditor has no ArpAccount row; the procedure then receives NULL.
            int? arpAccId = (arpAccount == null) ? (int?)null : arpAccount.ArpAccId;

            int returnCode = DataContext.VendInvDtlAddLine(CurrentUser.UserID, compId, vouchNo, arpAccId, ref rtn);

            if (returnCode != 0)
            {
                ThrowExceptionFromErrorID(returnCode);
            }

            VendInvDtl entity = DataContext.VendInvDtls.Where(x => x.RecId == rtn).FirstOrDefault();

            // The procedure builds the default line comment into the ref string.
            DataContext.VendInvDtlComment(CurrentUser.UserID, compId, arpAccount.ArpAccId, vouchNo, vendInv.InvNo, ref comment);

            entity.Comment = comment;

            if (entity != null && arpAccount != null)
            {
                // Tax state, county and code come from the creditor's defaults.
                entity.StateId = arpAccount.CountryStateId;
                entity.CountyId = arpAccount.CountryCountyId;
                entity.TaxCodeId = arpAccount.SalesTaxCodeId;
            }

            jobId = null;
            aId = entity.AId;

            priceFct = null;
            accId = entity.AccId;

            // The ref outputs are the goods/services id, the activity and the price factor. The
            // first output is stored in GoodsOrServices, not in JobId.
            returnCode = DataContext.VendInvDtlCheckActivityId(CurrentUser.UserID, compId, entity.JobId, vendInv.VendId, entity.AId, ref jobId, ref aId, ref priceFct);
            if (returnCode != 0)
            {
                ThrowExceptionFromErrorID(returnCode);
            }

            // Need to refresh the entity to reflect the internal changes in DB (datacontext not synced)
            DataContext.Refresh(RefreshMode.KeepChanges, entity);

            entity.GoodsOrServices = jobId;
            entity.PriceFct = priceFct;
            // AccId goes back to the value read before the refresh, so the activity check cannot
            // change the account.
            entity.AccId = accId;

            // Case 7 is the same one the activity-change branch of CustomUpdateVendInvDtlList
            // passes.
            entity = CalculateVat(entity, CurrentUser.UserID, compId, 7);

            DataContext.SubmitChanges();

            return rtn.Value;
        }

        [Update(UsingCustomMethod = true)]
        public void CustomUpdateVendInvDtlList(VendInvDtl vendDtl, int userId)
        {
            int compId = vendDtl.CompId;
            // The header is matched by voucher number and company; its VendId feeds the procedures
            // below, so it must exist.
            VendInv vendInv = DataContext.VendInvs.Where(x => x.VouchNo == vendDtl.VouchNo && x.CompId == vendDtl.CompId).FirstOrDefault();
            SalesTaxCode salesTax;

            decimal? priceFactor;
            int? jobId, aId, goodsOrService, accId;
            int rtn;

            VendInvDtl dbEntry = DataContext.VendInvDtls.Where(x => x.RecId == vendDtl.RecId).FirstOrDefault();

            // An unknown RecId ends the call without error.
            if (dbEntry == null) return;

            // Determine if columns was edited by the user
            dbEntry.Dim1 = vendDtl.Dim1;
            dbEntry.Dim2 = vendDtl.Dim2;
            dbEntry.Dim3 = vendDtl.Dim3;
            dbEntry.Dim4 = vendDtl.Dim4;
            dbEntry.Dim5 = vendDtl.Dim5;
            dbEntry.Dim6 = vendDtl.Dim6;
            dbEntry.Dim7 = vendDtl.Dim7;
            dbEntry.Dim8 = vendDtl.Dim8;
            dbEntry.Dim9 = vendDtl.Dim9;
            dbEntry.Dim10 = vendDtl.Dim10;
            dbEntry.DivisionId = vendDtl.DivisionId;
            dbEntry.DepId = vendDtl.DepId;
            dbEntry.ProductId = vendDtl.ProductId;
            dbEntry.ProjectId = vendDtl.ProjectId;

            dbEntry.JobTypeId = vendDtl.JobTypeId;
            dbEntry.PlatformId = vendDtl.PlatformId;
            dbEntry.CountryId = vendDtl.CountryId;
            dbEntry.RegionId = vendDtl.RegionId;
            dbEntry.QualityLevelId = vendDtl.QualityLevelId;
            dbEntry.CustGroupID = vendDtl.CustGroupID;
            dbEntry.CustSegmentID = vendDtl.CustSegmentID;
            dbEntry.ProfitCenterId = vendDtl.ProfitCenterId;
            dbEntry.PracticeAreaId = vendDtl.PracticeAreaId;
            dbEntry.ConsultingCenterId = vendDtl.ConsultingCenterId;
            dbEntry.TechnologyId = vendDtl.TechnologyId;

            //User may update comment
            dbEntry.Comment = vendDtl.Comment;

            if (dbEntry.GoodsOrServices != vendDtl.GoodsOrServices)
            {
                dbEntry.GoodsOrServices = vendDtl.GoodsOrServices;
            }

            // 	'<<-- Recalculate Vat if Taxcode change.  -->>
            if (dbEntry.TaxCodeId != vendDtl.TaxCodeId)
            {
                // A tax code change is recalculated with case 5 and ends the call, so no later
                // field of the same edit is looked at.
                dbEntry.TaxCodeId = vendDtl.TaxCodeId;
                dbEntry = CalculateVat(dbEntry, userId, compId, 5);
                return;
            }

            // 	'<<-- Recalculate Vat if Salestax Code change.  -->>
            if (dbEntry.StateId != vendDtl.StateId)
            {
                // Clearing the client's county forces the county branch to run for a stored
                // county. For example, going from state 5 with county 12 to state 7 compares
                // county 12 with null, then looks up the tax code for state 7 with no county.
                vendDtl.CountyId = null;
                dbEntry.StateId = vendDtl.StateId;
            }

            if (dbEntry.CountyId != vendDtl.CountyId)
            {
                dbEntry.CountyId = vendDtl.CountyId;
                // Takes the first tax code for the county and state; when none exists, the line's
                // tax code becomes null before recalculation.
                salesTax = DataContext.SalesTaxCodes.Where(x => x.CountyId == dbEntry.CountyId && x.StateId == dbEntry.StateId).FirstOrDefault();

                if (salesTax != null)
                {
                    dbEntry.TaxCodeId = salesTax.TaxCodeId;
                }
                else
                {
                    dbEntry.TaxCodeId = null;
                }

                dbEntry = CalculateVat(dbEntry, userId, compId, 5);
            }

            if (dbEntry.PriceFct != vendDtl.PriceFct)
            {
                priceFactor = vendDtl.PriceFct;
                // The procedure may adjust the requested factor through ref, and the adjusted
                // value is stored.
                DataContext.VendInvDtlCheckPriceFactor(CurrentUser.UserID, vendDtl.RecId, ref priceFactor);
                dbEntry.PriceFct = priceFactor;

                dbEntry = CalculateVat(dbEntry, userId, compId, 0);
            }

            // AqLineType - Direkte Konti(1), Leverandørordrer(2)
            if (dbEntry.LineType != vendDtl.LineType)
            {
                // The line type change clears activity, job and requisition on both objects, so
                // the branches below see equal values and skip. Any type other than 1 or 2 becomes
                // 1.
                var c = DataContext.Comps.Where(x => x.CompID == vendDtl.CompId).FirstOrDefault();
                // <<-- Clear all Jobtype fields on linetype change
                dbEntry.AId = null;
                vendDtl.AId = null;
                dbEntry.JobId = null;
                vendDtl.JobId = null;
                dbEntry.ReqId = null;
                vendDtl.ReqId = null;

                if (vendDtl.LineType != 1 && vendDtl.LineType != 2)
                {
                    vendDtl.LineType = 1;
                }

                if (vendDtl.LineType == 2)
                {
                    if (c != null)
                    {
                        // Type 2 takes the company's ActivityVATIDFinance, other types its
                        // ActVatId. Either value is placed on the client object, so the ActVatId
                        // branch further down compares it with the stored one.
                        vendDtl.ActVatId = c.ActivityVATIDFinance;
                    }
                }
                else
                {
                    if (c != null)
                    {
                        vendDtl.ActVatId = c.ActVatId;
                    }
                }

                dbEntry.LineType = vendDtl.LineType;

                DataContext.VendInvDtlLinetypeUpdate(CurrentUser.UserID, vendDtl.RecId, vendDtl.LineType);

                // Need to refresh the entity to reflect the internal changes in DB (datacontext not synced)
                DataContext.Refresh(RefreshMode.KeepChanges, dbEntry);

                // Saves the refreshed line after the line-type procedure.
                DataContext.SubmitChanges();
            }

            if (dbEntry.ReqId != vendDtl.ReqId)
            {
                jobId = null;
                aId = null;
                goodsOrService = null;
                accId = null;
                priceFactor = null;

                // The requisition drives the line: job, activity, goods/services, account and
                // price factor all come from the procedure and replace the stored values.
                rtn = DataContext.VendInvDtlGetJobIdFromRequsition(userId, compId, vendInv.VendId, vendDtl.ReqId, ref jobId, ref aId, ref goodsOrService, ref accId, ref priceFactor);

                if (rtn != 0) ThrowExceptionFromErrorID(rtn);

                dbEntry.ReqId = vendDtl.ReqId;
                dbEntry.JobId = jobId;
                dbEntry.AId = aId;
                dbEntry.GoodsOrServices = goodsOrService;
                dbEntry.AccId = accId;
                dbEntry.PriceFct = priceFactor;

                dbEntry = CalculateVat(dbEntry, userId, compId, 0);

                DataContext.SubmitChanges();

                // After every save that can change line amounts, the header is refreshed from the
                // voucher.
                VendInvDtlUpdateHeader(vendDtl.CompId, vendDtl.VouchNo);

                if (dbEntry.LineType != 2)
                {
                    return;
                }
            }

            if ((dbEntry.JobId) != (vendDtl.JobId))
            {
                // The current activity seeds the ref argument. When the new JobId is null, the
                // procedure's outputs are not applied, but the account is still re-derived and the
                // requisition cleared.
                aId = dbEntry.AId;
                accId = null;
                goodsOrService = null;
                priceFactor = null;
                rtn = DataContext.VendInvDtlCheckJobId(userId, compId, vendDtl.JobId, vendInv.VendId, ref aId, ref goodsOrService, ref accId, ref priceFactor);
                if (rtn != 0)
                {
                    ThrowExceptionFromErrorID(rtn);
                }

                DataContext.Refresh(RefreshMode.KeepChanges, dbEntry);

                if (vendDtl.JobId != null)
                {
                    dbEntry.GoodsOrServices = goodsOrService;
                    dbEntry.PriceFct = priceFactor;
                    dbEntry.AccId = accId;
                    dbEntry.AId = aId;

                }
                // The expense account is derived from creditor, job, activity and current account,
                // and the result replaces AccId even when it is null.
                accId = DataContext.GetVouchExpAccId(compId, vendInv.VendId, dbEntry.JobId, dbEntry.AId, dbEntry.AccId);
                dbEntry.AccId = accId;

                dbEntry = CalculateVat(dbEntry, userId, compId, 9);
                dbEntry.ReqId = null;

                // JobId is assigned after CalculateVat, whose KeepChanges refresh does not touch
                // it.
                dbEntry.JobId = vendDtl.JobId;

                DataContext.SubmitChanges();

                VendInvDtlUpdateHeader(vendDtl.CompId, vendDtl.VouchNo);

                if (dbEntry.LineType != 2)
                {
                    return;
                }
            }

            // When a requisition is set (non-null and non-zero), the activity check's outputs are
            // not applied. Otherwise AccId is set to null, so GetVouchExpAccId derives the account
            // from creditor, job and activity alone.
            if (dbEntry.AId != vendDtl.AId)
            {
                jobId = null;
                aId = null;
                accId = null;
                priceFactor = null;

                rtn = DataContext.VendInvDtlCheckActivityId(userId, compId, dbEntry.JobId, vendInv.VendId, vendDtl.AId, ref jobId, ref aId, ref priceFactor);

                if (rtn != 0) ThrowExceptionFromErrorID(rtn);

                if (vendDtl.ReqId == null || vendDtl.ReqId == 0)
                {
                    // need to refresh entity so we write what our results but also what the user has decided to change
                    DataContext.Refresh(RefreshMode.KeepChanges, dbEntry);

                    dbEntry.GoodsOrServices = jobId;
                    dbEntry.PriceFct = priceFactor;
                    dbEntry.AccId = accId;
                    dbEntry.AId = vendDtl.AId;

                }
                accId = DataContext.GetVouchExpAccId(compId, vendInv.VendId, dbEntry.JobId, dbEntry.AId, dbEntry.AccId);
                dbEntry.AccId = accId;

                dbEntry = CalculateVat(dbEntry, userId, compId, 7);

                DataContext.SubmitChanges();

                VendInvDtlUpdateHeader(vendDtl.CompId, vendDtl.VouchNo);

                if (dbEntry.LineType != 2)
                {
                    return;
                }
            }

            if (dbEntry.AccId != vendDtl.AccId)
            {
                // The client's values seed the ref arguments, together with the stored
                // requisition; the procedure may adjust all five.
                jobId = vendDtl.JobId;
                aId = vendDtl.AId;
                accId = vendDtl.AccId;
                goodsOrService = vendDtl.GoodsOrServices;
                priceFactor = null;

                rtn = DataContext.VendInvDtlCheckAccountID(userId, compId, vendInv.VendId, dbEntry.ReqId, ref jobId, ref aId, ref goodsOrService, ref accId, ref priceFactor);

                if (rtn != 0) ThrowExceptionFromErrorID(rtn);

                DataContext.Refresh(RefreshMode.KeepChanges, dbEntry);

                dbEntry.JobId = jobId;
                dbEntry.AId = aId;
                dbEntry.GoodsOrServices = goodsOrService;
                dbEntry.AccId = accId;
                dbEntry.PriceFct = priceFactor;
                int? erpAccId;

                erpAccId = DataContext.GetVouchExpAccId(compId, vendInv.VendId, dbEntry.JobId, dbEntry.AId, dbEntry.AccId);

                // Unlike the job and activity branches, a null derived account keeps the
                // procedure's AccId.
                if (erpAccId != null)
                {
                    dbEntry.AccId = erpAccId;
                }
                dbEntry = CalculateVat(dbEntry, userId, compId, 8);

                DataContext.SubmitChanges();

                VendInvDtlUpdateHeader(vendDtl.CompId, vendDtl.VouchNo);

                return;
            }

            if (dbEntry.AmtNetCurrOrg != vendDtl.AmtNetCurrOrg)
            {
                // BasedOnAmount records which amount drives the calculation: 0 for an edited net
                // amount here, 1 for an edited total below.
                dbEntry.BasedOnAmount = 0;
                dbEntry.AmtNetCurrOrg = vendDtl.AmtNetCurrOrg;
                dbEntry = CalculateVat(dbEntry, userId, compId, 1);

                DataContext.SubmitChanges();

                VendInvDtlUpdateHeader(vendDtl.CompId, vendDtl.VouchNo);

                return;
            }

            if (dbEntry.AmtTotCurr != vendDtl.AmtTotCurr)
            {
                dbEntry.BasedOnAmount = 1;
                dbEntry.AmtTotCurr = vendDtl.AmtTotCurr;
                dbEntry = CalculateVat(dbEntry, userId, compId, 3);

                DataContext.SubmitChanges();

                VendInvDtlUpdateHeader(vendDtl.CompId, vendDtl.VouchNo);

                return;
            }

            if (dbEntry.ActVatId != vendDtl.ActVatId)
            {
                dbEntry.ActVatId = vendDtl.ActVatId;
                dbEntry = CalculateVat(dbEntry, userId, compId, 5);

                DataContext.SubmitChanges();

                VendInvDtlUpdateHeader(vendDtl.CompId, vendDtl.VouchNo);

                return;
            }

            if (dbEntry.ArpVatId != vendDtl.ArpVatId)
            {
                dbEntry.ArpVatId = vendDtl.ArpVatId;
                dbEntry = CalculateVat(dbEntry, userId, compId, 6);

                DataContext.SubmitChanges();

                VendInvDtlUpdateHeader(vendDtl.CompId, vendDtl.VouchNo);

                return;
            }

            // Apply empdim when edited (not for columns)
            if (dbEntry.EmpId != vendDtl.EmpId)
            {
                // Saved first so the employee-dimension procedure sees the new EmpId.
                dbEntry.EmpId = vendDtl.EmpId;
                DataContext.SubmitChanges();

                DataContext.VendInvDtlSetEmpDim(CurrentUser.UserID, vendDtl.CompId, vendDtl.VouchNo, vendDtl.RecId, vendDtl.EmpId);

                // Need to refresh the entity to reflect the internal changes in DB (datacontext not synced)
                DataContext.Refresh(RefreshMode.OverwriteCurrentValues, dbEntry);

                // Copies every null or value-type property onto the client object so it shows the
                // new dimensions. A non-null string is a reference type and is skipped, and so is
                // a loaded association.
                System.Reflection.PropertyInfo[] properties = dbEntry.GetType().GetProperties();
                foreach (var property in properties)
                {
                    object val = property.GetValue(dbEntry, null);
                    if (val == null)
                    {
                        property.SetValue(vendDtl, val, null);
                        continue;
                    }
                    if (!val.GetType().IsClass)
                    {
                        property.SetValue(vendDtl, val, null);
                    }
                }

                DataContext.SubmitChanges();
            }

            // Branches that fall through to here save the remaining copied fields, such as
            // dimensions and comment.
            DataContext.Refresh(RefreshMode.KeepChanges, dbEntry);
            DataContext.SubmitChanges();
        }

        public void UpdateVendInvDtl(VendInvDtl dtl)
        {
        }

        private void VendInvDtlUpdateHeader(int compId, string vouchno)
        {
            // Only a positive return code counts as an error.
            int rtn = DataContext.VendInvDtlUpdateHdr(CurrentUser.UserID, compId, vouchno);

            if (rtn > 0)
            {
                ThrowExceptionFromErrorID(rtn);
            }
        }

        [Delete()]
        public void DeleteVendInvDtl(VendInvDtl dtl)
        {
            // After the procedure deletes the line, SubmitChanges saves any other pending tracked
            // changes.
            int rtn = DataContext.VendInvDtlDelete(CurrentUser.UserID, dtl.RecId);

            if (rtn != 0)
            {
                ThrowExceptionFromErrorID(rtn);
            }

            DataContext.SubmitChanges();
        }

        /// <summary>
        /// Returns the voucher's lines in the company, either all of them or only recId when it is
        /// given. The company must exist, because its SalesTaxMethodID is read.
        /// </summary>
        public IQueryable<VendInvDtl> GetVendInvDtl(int compId, string voicherNumber, int? recId)
        {
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<VendInvDtl>(x => x.SalesTaxCode);
            loadOptions.LoadWith<VendInvDtl>(x => x.CountryCounty);
            loadOptions.LoadWith<VendInvDtl>(x => x.CountryState);
            loadOptions.LoadWith<VendInvDtl>(x => x.ArpVat);
            loadOptions.LoadWith<VendInvDtl>(x => x.ActVat);
            loadOptions.LoadWith<VendInvDtl>(x => x.VatHdr);
            loadOptions.LoadWith<VendInvDtl>(x => x.FinAccount);
            DataContext.LoadOptions = loadOptions;

            var comp = DataContext.Comps.Where(x => x.CompID == compId).FirstOrDefault();

            IQueryable<VendInvDtl> query =
                from x in DataContext.VendInvDtls
                where x.VouchNo == voicherNumber && x.CompId == compId && (recId == null || x.RecId == recId)
                select x;

            // Under sales-tax methods 1 and 2, lines missing a state or tax code get the company's
            // out-of-state defaults, but only when the creditor's country equals the company's.
            // Each fill is saved immediately.
            if (comp.SalesTaxMethodID == 1 || comp.SalesTaxMethodID == 2)
            {
                // The header is matched by voucher number alone; no header gives an empty result.
                var vendinv = DataContext.VendInvs.Where(x => x.VouchNo == voicherNumber).FirstOrDefault();

                if (vendinv == null)
                {
                    return (new List<VendInvDtl>()).AsQueryable();
                }

                var arpAccount = DataContext.ArpAccounts.Where(x => x.ArpAccId == vendinv.VendId).FirstOrDefault();

                foreach (var entity in query)
                {
                    if (arpAccount == null)
                    {
                        // Without a creditor row there is nothing to compare, so the filling
                        // stops.
                        break;
                    }

                    if (entity.StateId == null)
                    {
                        if (arpAccount.CountryId != null && arpAccount.CountryId == comp.CountryId)
                        {
                            entity.StateId = comp.DefaultOutOfState_StateId;
                            DataContext.SubmitChanges();
                        }
                    }
                    if (entity.TaxCodeId == null)
                    {
                        if (arpAccount.CountryId != null && arpAccount.CountryId == comp.CountryId)
                        {
                            entity.TaxCodeId = comp.DefaultOutOfState_TaxId;
                            DataContext.SubmitChanges();
                        }
                    }
                }
            }

            return query;
        }

        public IQueryable<VendInvDtlSalesTax> GetSalesTaxForVendInvDtl(int compId, string voucherNo, int recId)
        {
            // The VAT procedure runs before the tax rows are read, so the rows reflect a fresh
            // calculation.
            int rtn = DataContext.VendInvDtlSetVat(CurrentUser.UserID, compId, voucherNo, recId, 2, true, 2);


            if (rtn > 0)
            {
                ThrowExceptionFromErrorID(rtn);
            }

            var query = DataContext.VendInvDtlSalesTaxes.Where(x => x.VouchNo.Equals(voucherNo) && x.VouchdtlId == recId);

            var vendInvDtl = DataContext.VendInvDtls.Where(x => x.RecId == recId).FirstOrDefault();

            if (vendInvDtl != null)
            {
                // The display fields are set on tracked rows. The context's identity cache returns
                // the same instances when the query runs again for the caller, so the values reach
                // it. For example, a TaxAmount of 20 with Deductable 0.5 gives 10; a null
                // Deductable counts as 1 and gives 20.
                foreach (var entity in query)
                {
                    entity.tmpamt = vendInvDtl.AmtNetCurrOrg;
                    decimal taxamt = entity.TaxAmount ?? 0;
                    decimal deduct = entity.Deductable ?? 1;
                    entity.tmpdeductableamount = taxamt * deduct;
                    entity.taxamount = entity.TaxAmount;
                }
            }

            return query;
        }

        /// <summary>
        /// A missing tax row or parent line ends the call silently.
        /// </summary>
        public void UpdateSalesTaxForVendInvDtl(VendInvDtlSalesTax tax)
        {
            var entity = DataContext.VendInvDtlSalesTaxes.Where(x => x.RecId == tax.RecId).FirstOrDefault();

            if (entity == null) { return; }

            var parent = DataContext.VendInvDtls.Where(x => x.RecId == tax.VouchdtlId).FirstOrDefault();

            if (parent == null) { return; }

            // If edited by user he wants to edit the amount
            if (tax.TaxAmountEdited != null)
            {
                // Only an explicit false from the client marks the amount as edited; null or true
                // leaves the stored flag as it is.
                if (!tax.TaxAmountEdited.Value)
                {
                    entity.TaxAmountEdited = true;
                }
            }

            // The amount comes from the lower-case taxamount field, which GetSalesTaxForVendInvDtl
            // fills.
            entity.TaxAmount = tax.taxamount;
            entity.Deductable = tax.Deductable;
            entity.TaxRate = tax.TaxRate;

            DataContext.SubmitChanges();

            parent.TaxManualEdited = 1;

            // Saving the flag first means the stored row carries it when the amount procedure
            // runs. The flag is set again afterwards and saved.
            DataContext.SubmitChanges();
            parent = CalculateVat(parent, CurrentUser.UserID, parent.CompId, 3);
            parent.TaxManualEdited = 1;
            DataContext.SubmitChanges();
        }

        [Invoke]
        public void ResetSalesTaxForVendInvDtl(int recId, int compId)
        {
            var vendInvTax = DataContext.VendInvDtls.Where(x => x.RecId == recId).FirstOrDefault();

            if (vendInvTax != null)
            {
                vendInvTax.TaxManualEdited = 0;

                DataContext.SubmitChanges();

                vendInvTax = CalculateVat(vendInvTax, CurrentUser.UserID, compId, 3);

                DataContext.SubmitChanges();
            }

            var temp = DataContext.VendInvDtlSalesTaxes.Where(x => x.VouchdtlId == recId);

            foreach (var tax in temp)
            {
                tax.TaxAmountEdited = false;
            }

            DataContext.SubmitChanges();
        }

        /// <summary>
        /// Reloads the line and passes its values and the header's values by ref to the amount
        /// procedure, along with the caller's case number and BasedOnAmount. The outputs are
        /// written back onto the same line instance, which is returned. The header total and export
        /// flag are inputs only and are not stored. The header is matched by voucher number alone
        /// and must exist.
        /// </summary>
        private VendInvDtl CalculateVat(VendInvDtl table, int userId, int compId, int tabletype)
        {
            DataContext.Refresh(RefreshMode.KeepChanges, table);

            VendInv vendInv = DataContext.VendInvs.Where(x => x.VouchNo == table.VouchNo).FirstOrDefault();

            var arpVatId = table.ArpVatId;
            var actVatId = table.ActVatId;
            var reqId = table.ReqId;
            var vatRate = table.VatRate;
            var deductableShare = table.DeductableShare;
            var amountVat = table.AmtVat;
            var amtNet = table.AmtNet;
            var amtTot = vendInv.AmtTot;

            var amountVatCurr = table.AmtVatCurr;
            var amtNetCurr = table.AmtNetCurr; //Amtnet = AmtNetCurrOrg = currency basis
            var amtNetCurrOrg = table.AmtNetCurrOrg;
            var amountTotCurr = table.AmtTotCurr;

            var taxcodeId = table.TaxCodeId;
            var priceFactor = table.PriceFct;

            var amountSale = table.AmtSale;
            var amountSaleCurr = table.AmtSaleCurr;

            bool? isExportVat = null;
            isExportVat = vendInv.ExportVAT;

            int rtn = DataContext.VendInvDtlCalcAmounts(userId, compId, vendInv.VendId, vendInv.CurrencyId, table.LineType,
                                        vendInv.CurrencyDate, table.AccId, table.AId, table.RecId, tabletype, table.BasedOnAmount,
                                        ref arpVatId, ref actVatId, ref vatRate, ref deductableShare, ref amountVat, ref amtNet, ref amtTot,
                                        ref amountVatCurr, ref amtNetCurr, ref amtNetCurrOrg, ref amountTotCurr, ref isExportVat,
                                        ref reqId, ref taxcodeId, ref priceFactor, ref amountSale, ref amountSaleCurr);

            if (rtn != 0)
            {
                ThrowExceptionFromErrorID(rtn);
            }

            table.ReqId = reqId;
            table.VatRate = vatRate;
            table.ArpVatId = arpVatId;
            table.ActVatId = actVatId;
            table.AmtVat = amountVat;
            table.AmtVatCurr = amountVatCurr;
            table.AmtNet = amtNet;
            table.AmtNetCurr = amtNetCurr;
            table.TaxCodeId = taxcodeId;
            table.AmtNetCurrOrg = amtNetCurrOrg;
            table.AmtTotCurr = amountTotCurr;
            table.DeductableShare = deductableShare;
            table.AmtSaleCurr = amountSaleCurr;
            table.AmtSale = amountSale;
            table.PriceFct = priceFactor;

            return table;
        }

        /// <summary>
        /// The company and voucher come from each invoice row, and unknown RecIds are skipped. The
        /// first failing code stops the loop, and earlier invoices keep their new state.
        /// </summary>
        public void SetApprovalOnHold(List<int> intList, int userId, int compId, string comment)
        {
            if (intList.Count > 0)
            {
                VendInv entity;
                int rtn;

                foreach (var item in intList)
                {
                    var tmp = item;
                    entity = DataContext.VendInvs.FirstOrDefault(x => x.RecId == tmp);

                    if (entity == null) continue;

                    rtn = DataContext.VendInvUpdateApprovalOnHold(userId, entity.CompId, entity.VouchNo, true, comment);

                    if (rtn != 0)
                    {
                        ThrowExceptionFromErrorID(rtn);
                    }
                }
            }
        }
        public void UnholdApproval(List<int> intList, int userId, int compId)
        {
            if (intList.Count > 0)
            {
                VendInv entity;
                int rtn;

                foreach (var item in intList)
                {
                    var tmp = item;
                    entity = DataContext.VendInvs.FirstOrDefault(x => x.RecId == tmp);

                    if (entity == null) continue;

                    // The fixed text is passed as the comment when the hold is lifted.
                    rtn = DataContext.VendInvUpdateApprovalOnHold(userId, entity.CompId, entity.VouchNo, false, "UnholdApproval");

                    if (rtn != 0)
                    {
                        ThrowExceptionFromErrorID(rtn);
                    }
                }
            }
        }

        /// <summary>
        /// Works like SetApprovalOnHold, but for the payment hold.
        /// </summary>
        public void SetPaymentOnHold(List<int> intList, int userId, int compId, string comment)
        {
            if (intList.Count > 0)
            {
                VendInv entity;
                int rtn;

                foreach (var item in intList)
                {
                    var tmp = item;
                    entity = DataContext.VendInvs.FirstOrDefault(x => x.RecId == tmp);

                    if (entity == null) continue;

                    rtn = DataContext.VendInvUpdatePaymentOnHold(userId, entity.CompId, entity.VouchNo, true, comment);

                    if (rtn != 0)
                    {
                        ThrowExceptionFromErrorID(rtn);
                    }
                }
            }
        }
        /// <summary>
        /// Works like UnholdApproval, but for the payment hold, with its own fixed comment.
        /// </summary>
        public void UnholdPayment(List<int> intList, int userId, int compId)
        {
            if (intList.Count > 0)
            {
                VendInv entity;
                int rtn;

                foreach (var item in intList)
                {
                    var tmp = item;
                    entity = DataContext.VendInvs.FirstOrDefault(x => x.RecId == tmp);

                    if (entity == null) continue;

                    rtn = DataContext.VendInvUpdatePaymentOnHold(userId, entity.CompId, entity.VouchNo, false, "UnholdPayment");

                    if (rtn != 0)
                    {
                        ThrowExceptionFromErrorID(rtn);
                    }
                }
            }
        }


        [Invoke]
        public int SetVendInvStatus(List<int> intlist, int userId, int compId, int? status)
        {
            if (intlist.Count() <= 0)
            {
                return 0;
            }

            VendInv vendInv;
            string comment;
            int rtn;

            foreach (int tmp in intlist)
            {
                vendInv = DataContext.VendInvs.Where(x => x.RecId == tmp).FirstOrDefault();

                if (vendInv == null)
                {
                    return 0;
                }

                comment = "";

                rtn = DataContext.VendInvChangeStatus(userId, vendInv.CompId, vendInv.VouchNo, ref status, ref comment);

                if (rtn != 0)
                {
                    // A procedure message takes precedence: it is raised as a
                    // WorkBookMessageException with the code; otherwise the code alone is used.
                    if (!string.IsNullOrEmpty(comment))
                    {
                        throw new WorkBookMessageException(comment, rtn);
                    }
                    else
                    {
                        ThrowExceptionFromErrorID(rtn);
                    }
                }
            }

            return 1;
        }

        public IQueryable<SalesTaxCode> GetSalesTaxCode()
        {
            return DataContext.SalesTaxCodes;
        }

        public IQueryable<CountryCounty> GetCountryCounty()
        {
            return DataContext.CountryCounties;
        }

        public IQueryable<CountryState> GetCountryState()
        {
            return DataContext.CountryStates;
        }

        [Invoke]
        public int? ForceVoucerApproval(string voucher, int compid, string message)
        {
            int? rtn;

            rtn = null;

            DataContext.VendInvForceApprove(CurrentUser.UserID, compid, voucher, ref rtn, message);

            // A result the procedure leaves null is returned as 0.
            return rtn ?? 0;
        }

        public IQueryable<GetCreditorListResult> GetCreditorList(int CompId)
        {
            return DataContext.GetCreditorList(CompId, false, true).AsQueryable();
        }

        public void SetNewCreditor(int compId, string vouchNo, int newCreditor)
        {
            DataContext.VendInvChangeCreditor(CurrentUser.UserID, compId, vouchNo, newCreditor);
        }

        public IQueryable<VendInvApproveList> GetVendInvApproveList(int? compId)
        {
            return DataContext.VendInvGetApproverList(compId);
        }

        public IQueryable<ArpAccount> GetArpAccount(int? compId, bool isBlocked, int type = -1)
        {
            // The default type of -1 means any creditor type; blocked status always filters.
            if (type == -1)
                return DataContext.ArpAccounts.Where(x => x.CompId == compId && x.IsBlocked == isBlocked).AsQueryable();

            return DataContext.ArpAccounts.Where(x => x.CompId == compId && x.ArpAccType == type && x.IsBlocked == isBlocked).AsQueryable();
        }

        public IQueryable<CurrencyCodeList> CurrencyIsoCodeList(int? compId)
        {
            return DataContext.CurrencyIsoCodeListActive(compId, false, null).AsQueryable();
        }

        public IQueryable<PayMethod> GetPayModeList()
        {
            return DataContext.PayMethods;
        }

        /// <summary>
        /// Load options must be set before any query in the request has returned results.
        /// </summary>
        public IQueryable<PayModeCrMethod> GetPayModeCrMethod()
        {
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<PayModeCrMethod>(x => x.PayMethod);
            DataContext.LoadOptions = loadOptions;

            var entities = DataContext.PayModeCrMethods;

            return entities;

        }

        public IQueryable<PayMethod> GetPayModeListFromPayModeId(int? payModeId)
        {
            return DataContext.PayMethods.Where(x => x.PayMethodId == payModeId);
        }

        public IQueryable<JobReqList> GetJobReqList(int? compId)
        {
            return DataContext.VendInvDtlJobReqList(compId).AsQueryable();
        }

        public IQueryable<JobNameList> GetJobNameList(int? compId)
        {
            return DataContext.VendInvDtlJobList(compId).AsQueryable();
        }

        public IQueryable<VendInvDtlAccountList> GetVendInvDtlAccountList(int? compId)
        {
            return DataContext.VendInvDtlAccountList(compId).OrderBy(x => x.AccNo).AsQueryable();
        }
        public IQueryable<JobGetActivityExternalPurchaseList> GetJobGetActivityExternalPurchaseList()
        {
            return DataContext.JobGetActivityExternalPurchaseList(true).AsQueryable();
        }

        public IQueryable<ActVat> GetActVat(int? compId)
        {
            return DataContext.ActVats.Where(x => x.CompId == compId);
        }

        public IQueryable<ArpVat> GetArpVat(int? compId)
        {
            return DataContext.ArpVats.Where(x => x.CompId == compId);
        }

        public IQueryable<VatHdr> GetVatHeaders(int compId)
        {
            return DataContext.VatHdrs.Where(x => x.CompId == compId);
        }

        public IQueryable<PayModeCrComp> GetPayModeCrComp(int compId)
        {
            return DataContext.PayModeCrComps.Where(x => x.IsActive && x.CompId == compId);
        }

        public NewVoucherInfo GetVouchNo(int userId, int compId)
        {
            string rtnVouch = null;
            bool? allow = true;

            NewVoucherInfo res = new NewVoucherInfo();

            // allow starts as true; allow.Value throws if the procedure sets it to null.
            int rtn = DataContext.VendInvGetVouchNo(userId, compId, ref rtnVouch, ref allow);

            if (rtn != 0)
            {
                ThrowExceptionFromErrorID(rtn);
            }

            if (rtnVouch == null)
            {
                // A null voucher number reaches the client as an empty string.
                rtnVouch = "";
            }

            res.AllowEdit = allow.Value;
            res.VouchNo = rtnVouch;

            return res;
        }

        public int? GetCurrencyForCreditor(int userid, int compId, int creditorId)
        {
            // The currency starts at 0 and the date at now as inputs; only the currency output is
            // returned.
            int? currencyId = 0;
            DateTime? dateTime = System.DateTime.Now;

            DataContext.VendInvGetCurrencyId(userid, compId, creditorId, ref currencyId, ref dateTime);

            return currencyId;
        }

        public int CheckForDuplicatedVoucherNumber(int? userId, int? compId, int? creditorId, string invoiceNo, DateTime? date)
        {
            int? result = 0;

            // result starts at 0; .Value throws if the procedure writes null.
            DataContext.VendInvCheckVendorInvoiceNumDuplicateBool(userId, compId, creditorId, invoiceNo, date, ref result);

            return result.Value;
        }

        public IQueryable<EmployeeEmailNotification> GetVoucherNotificationList(int compId, int scope, string vendInvIds)
        {
            var test = from noti in DataContext.VendInvNotificationList(CurrentUser.UserID, compId, false, scope, vendInvIds)
                       select new EmployeeEmailNotification()
                               {
                                   EmpId = noti.ResourceID,
                                   Employee = noti.EmpName,
                                   Email = noti.Email,
                                   DoSendMail = noti.DoSendMail != 0
                               };

            return test.AsQueryable();
        }

        // Voucher mail txt
        public wbStdDescription GetVoucherMail(bool scope)
        {
            // Each user has two mail texts of text type 8: scope true uses SortIndex 1, false uses
            // 2. When none exists, null is returned.
            int s = (scope) ? 1 : 2;

            var entity = DataContext.wbStdDescriptions.
                                                       FirstOrDefault(x => x.EmpId == CurrentUser.UserID && x.TxtTypeID == 8 && x.SortIndex == s);

            return entity;
        }

        public void SaveVoucherMail(string subject, string content, bool scope)
        {
            var index = (scope) ? 1 : 2;
            var entity = DataContext.wbStdDescriptions.
                                    FirstOrDefault(x => x.EmpId == CurrentUser.UserID && x.TxtTypeID == 8 && x.SortIndex == index);

            // Creates the text row on first save and updates it afterwards, so each user keeps one
            // row per scope.
            if (entity == null)
            {
                entity = new wbStdDescription();
                entity.EmpId = CurrentUser.UserID;
                entity.TxtTypeID = 8;
                entity.SortIndex = index;
                DataContext.wbStdDescriptions.InsertOnSubmit(entity);
            }

            entity.TxtHeadline = subject;
            entity.TxtDescription = content;
            DataContext.SubmitChanges();
        }


        public void VendInvCheck(int compId, string vouchNo)
        {

            DataContext.VouchApprovalClosedJobsExistWarning(compId, vouchNo);

            int? msgid = 0;

            // The message id output is discarded.
            DataContext.VendInvCheck(compId, vouchNo, true, true, ref msgid, true);
        }

        public IQueryable<DetailedSalesTax> GetDetailedSalesTax(int vendInvDtlId, int CompId)
        {
            List<DetailedSalesTax> tax_list = new List<DetailedSalesTax>();

            VendInvDtl vendInvDtl = this.DataContext.VendInvDtls.Where(x => x.RecId == vendInvDtlId && x.CompId == CompId).FirstOrDefault();

            // The line must exist in the given company; otherwise a DomainException names the id.
            if (vendInvDtl == null)
            {
                throw new DomainException("Record not found in the Database. Id : " + vendInvDtlId);
            }

            VendInv vendInv = this.DataContext.VendInvs.Where(x => x.VouchNo == vendInvDtl.VouchNo && x.CompId == vendInvDtl.CompId).FirstOrDefault();

            // Each procedure row is copied field by field into a DetailedSalesTax.
            ISingleResult<GetSalesTaxLinesAdvanceDataResult> result = this.DataContext.GetSalesTaxLinesAdvanceData(vendInvDtl.RecId);

            foreach (GetSalesTaxLinesAdvanceDataResult t in result)
            {
                DetailedSalesTax tax = new DetailedSalesTax();
                tax.Deductable = t.Deductable;
                tax.TaxAmount = t.TaxAmount;
                tax.TaxCode = t.TaxCode;
                tax.TaxName = t.TaxName;
                tax.TaxRate = t.TaxRate;

                tax_list.Add(tax);
            }

            return tax_list.AsQueryable();
        }

        [Invoke]
        public int VendInvDtlDuplicateLineSP(List<int> recIdsToCopy)
        {
            int? rtn = null;

            foreach (var item in recIdsToCopy)
            {
                DataContext.VendInvDtlDuplicateLine(CurrentUser.UserID, item, ref rtn);
            }

            return rtn ?? 0;
        }

        // Get users name from users id
        [Invoke]
        public string GetUser(int? id)
        {
            // SingleOrDefault throws if more than one row has the id; no row returns an empty
            // name.
            Ress tt = DataContext.Resses.SingleOrDefault(p => p.RessID == id);

            if (tt == null)
            {
                return "";
            }

            return tt.RessNavn;
        }

        public IQueryable<FinSeq> GetFinSeq(int compId)
        {
            return DataContext.FinSeqs.Where(x => x.CompId == compId);
        }

        [Invoke]
        public bool CheckVendInv(string vouchNo)
        {
            // A substring match: "12" also finds "112" and "120".
            return DataContext.VendInvs.Any(x => x.VouchNo.Contains(vouchNo));
        }
    }
}
