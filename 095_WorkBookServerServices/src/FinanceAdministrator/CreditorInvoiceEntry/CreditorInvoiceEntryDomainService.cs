/*
 * Lets clients of a WCF RIA domain service search, create, edit, copy and delete creditor invoice
 * vouchers and their detail lines, put vouchers on or off hold, change their status, and email
 * approvers. Almost every write goes through a stored procedure on the DataContext that returns an
 * integer code; any nonzero code is passed to ThrowExceptionFromErrorID, so callers see a failure
 * as an exception rather than a return value. Most methods ignore the userId argument they receive
 * and use CurrentUser.UserID instead. Header edits and detail-line edits run as ordered cascades:
 * each changed reference field is checked by its own procedure, its outputs overwrite dependent
 * fields, and detail amounts are then recalculated through CalculateVat.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;
using WorkBook.Server.DataModel;
using WorkBook.Server.BusinessLogic;
using System.Web;
using System.ServiceModel;
using System.Data.Linq;
using System.Net.Mail;
using DevExpress.XtraReports.UI;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
    /// <summary>
    /// Exposed to the RIA client by EnableClientAccess, and RequiresAuthentication rejects calls
    /// from unauthenticated users; DataContext, CurrentUser, GetBasicSetting and
    /// ThrowExceptionFromErrorID come from the WorkBookDomainService base.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class CreditorInvoiceEntryDomainService : WorkBookDomainService<CreditorInvoiceEntryDataClassesDataContext>
    {
        /// <summary>
        /// Builds one composed query over VendInvs and adds each filter only when its argument is
        /// set. A null or empty string, an empty array, a false flag or a missing id leaves that
        /// filter out, so passing nothing returns every invoice. The query is deferred, so any
        /// paging or sorting the client adds runs in SQL together with these filters.
        /// </summary>
        public IQueryable<VendInv> GetVendInv(int? compId, int[] vouchType, int[] vouchStatus, DateTime? from, 
            DateTime? to, int? creditorId, int? apporverId, string vouchNo, string invoiceNo, string comment, bool ApprovalOnHold = false, bool PaymentOnHold = false)
        {
            // Only defined here; it is used only by the join below, when apporverId is positive.
            var approver = DataContext.VendInvApprovers.Where(x => x.ResourceID == apporverId);
            IQueryable<VendInv> VendorInvoice = DataContext.VendInvs.AsQueryable();
            if (compId.HasValue)
            {
                VendorInvoice = VendorInvoice.Where(x => x.CompId == compId);
            }
            if (vouchType.Length > 0)
            {
                VendorInvoice = VendorInvoice.Where(x => vouchType.Contains(x.VouchType));
            }
            if (vouchStatus.Length > 0)
            {
                VendorInvoice = VendorInvoice.Where(x => vouchStatus.Contains(x.VouchStat));
            }
            if (from.HasValue)
            {
                // The date range is half open: from = day D and to = day D+1 selects the invoices
                // added on day D, because AddDate must be at least from and strictly less than to.
                VendorInvoice = VendorInvoice.Where(x => x.AddDate >= from);
            }
            if (to.HasValue)
            {
                VendorInvoice = VendorInvoice.Where(x => x.AddDate < to);
            }
            // A creditorId of zero or below counts as no filter, the same as null.
            if (creditorId != null && creditorId > 0)
            {
                VendorInvoice = VendorInvoice.Where(x => x.VendId == creditorId);
            }
            if (apporverId != null && apporverId > 0)
            {
                // Inner join on VouchNo, so only vouchers that have an approver row for this
                // resource remain, and a voucher appears once for each matching approver row.
                VendorInvoice =
                    from q in VendorInvoice
                    join t in approver on q.VouchNo equals t.VouchNo
                    select q;
            }
            // String.Contains becomes a SQL LIKE substring match, so "12" matches invoice numbers
            // such as "A120" as well as "12".
            if (comment != null && comment.Length > 0)
            {
                VendorInvoice = VendorInvoice.Where(x => x.Comment.Contains(comment));
            }
            if (invoiceNo != null && invoiceNo.Length > 0)
            {
                VendorInvoice = VendorInvoice.Where(x => x.InvNo.Contains(invoiceNo));
            }
            if (vouchNo != null && vouchNo.Length > 0)
            {
                VendorInvoice = VendorInvoice.Where(x => x.VouchNo.Contains(vouchNo));
            }
            // A false flag does not select vouchers that are not on hold; it leaves held and
            // unheld vouchers in the result together.
            if (ApprovalOnHold)
            {
                VendorInvoice = VendorInvoice.Where(x => x.ApprovalOnHold == true);
            }
            if (PaymentOnHold)
            {
                VendorInvoice = VendorInvoice.Where(x => x.PaymentOnHold == true);
            }

            return VendorInvoice;
        }

        /// <summary>
        /// Returns true when the delete procedure reports 0; any other code throws, so the method
        /// never returns false.
        /// </summary>
        public bool CustomDeleteVendInvList(string vouchNo, int userId, int compId)
        {
            // The userId argument is replaced, so the procedure always runs as the signed-in user.
            userId = CurrentUser.UserID;
            int result = DataContext.VendInvDelete(userId, compId, vouchNo);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return true;
        }

        /// <summary>
        /// Creates a voucher header through a single procedure and returns the numeric voucher id
        /// that the procedure writes into vouchNo.
        /// </summary>
        public int CustomAddVendInv(int userId, int compId, int creditorId, string invoiceNo, string voucherNo, DateTime invoiceDate, int currencyId, decimal? totalAmount)
        {
            userId = CurrentUser.UserID;
            int? vouchNo = null;
            // The procedure takes the voucher number by ref, so a local copy is passed; any value
            // it writes back stays in voucherNo2 and is not returned.
            string voucherNo2 = voucherNo;
            int result = DataContext.VendInvAddCreditorInvoiceSimple(userId, compId, creditorId, invoiceNo, invoiceDate, currencyId, totalAmount, ref vouchNo, ref voucherNo2);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            // Submits any pending LINQ changes once the procedure has succeeded.
            DataContext.SubmitChanges();

            return vouchNo.Value;
        }

        /// <summary>
        /// Custom update method for the RIA client: vend is the client's edited copy, and its
        /// values are copied field by field onto the row loaded from the database.
        /// </summary>
        [Update(UsingCustomMethod = true)]
        public void CustomUpdateVendInvList(WorkBook.Server.VendInv vend, int userId, int compId)
        {
            userId = CurrentUser.UserID;
            VendInv db_vict = DataContext.VendInvs.Where(x => x.RecId == vend.RecId).FirstOrDefault();
            
            int? vendorId = null, currencyId = null, payMethodId = null;
            DateTime? dueDate = null, currencyDate = null;
            int result, result2, result3, result5;
            string bankRegNo = "", bankAccNo = "", swiftNo = "", ibanNo = "";
            decimal? currentFactor = null;
            string payIdentifyingNum = "", payCreditorNum = "";

            // These fields are copied without any check; every field below is checked first and
            // written only if it changed.
            db_vict.VouchNo = vend.VouchNo;
            db_vict.InvDate = vend.InvDate;
            db_vict.AmtTotCurr = vend.AmtTotCurr;
            db_vict.Comment = vend.Comment;
            db_vict.Postdate = vend.Postdate;
            db_vict.BankRegNo = vend.BankRegNo;
            db_vict.BankAccNo = vend.BankAccNo;
            db_vict.SwiftNo = vend.SwiftNo;
            db_vict.IbanNo = vend.IbanNo;

            // A new payment method needs a new payment identifying number, which the procedure
            // derives from creditor, method and invoice number.
            if (db_vict.PayMethodId != vend.PayMethodId)
            {
                result = DataContext.VendInvCheckCreditorPayIdentifyingNum(userId, compId, vend.VendId, vend.PayMethodId, vend.InvNo, ref payIdentifyingNum);
                if (result != 0)
                {
                    ThrowExceptionFromErrorID(result);
                }
                db_vict.PayMethodId = vend.PayMethodId;
                db_vict.PayIdentifyingNum = payIdentifyingNum;
            }

        
            // Compared after the step above may have replaced PayIdentifyingNum, so a
            // payment-method change normally also sends the client's numbers through this check,
            // and the procedure may rewrite both of them.
            if (db_vict.PayIdentifyingNum != vend.PayIdentifyingNum ||
                db_vict.PayCreditorNum != vend.PayCreditorNum)
            {
                payIdentifyingNum = vend.PayIdentifyingNum;
                payCreditorNum = vend.PayCreditorNum;
                result2 = DataContext.VendInvCheckPayIdentifyingNum(userId, vend.PayMethodId, ref payIdentifyingNum, ref payCreditorNum);
                if (result2 != 0)
                {
                    ThrowExceptionFromErrorID(result2);
                }
                db_vict.PayIdentifyingNum = payIdentifyingNum;
                db_vict.PayCreditorNum = payCreditorNum;
            }

            // A currency change fetches the rate factor and rate date for the new currency and
            // stores them with it.
            if (db_vict.CurrencyId != vend.CurrencyId)
            {
                result3 = DataContext.VendInvGetCurrency(userId, compId, vend.CurrencyId, ref currencyDate, ref currentFactor);
                if (result3 != 0)
                {
                    ThrowExceptionFromErrorID(result3);
                }

                db_vict.CurrencyId = vend.CurrencyId;
                db_vict.CurrencyFactor = currentFactor;
                db_vict.CurrencyDate = currencyDate;
            }

            // Submits the edits so far before the creditor step, so they are already sent to the
            // database if that step throws.
            DataContext.SubmitChanges();
            
            // A creditor change makes the procedure return that creditor's defaults for currency,
            // due date, payment method and bank details.
            if (vend.VendId != db_vict.VendId)
            {
                result = DataContext.VendInvCheckCreditor(userId, compId, vend.VendId, vend.InvDate, ref vendorId, ref currencyId, 
                    ref dueDate, ref payMethodId, ref bankRegNo, ref bankAccNo, ref swiftNo, ref ibanNo);

                if (result != 0)
                {
                    ThrowExceptionFromErrorID(result);
                }

                // Either branch of each of these conditionals yields the procedure's value: when
                // they are equal the client's value is the same, and otherwise the procedure's
                // value is taken. The creditor's defaults therefore replace the client's values.
                db_vict.VendId = (vend.VendId == vendorId) ? vend.VendId : vendorId;
                db_vict.CurrencyId = (vend.CurrencyId == currencyId) ? vend.CurrencyId : currencyId;
                db_vict.InvDueDate = (vend.InvDueDate == dueDate) ? vend.InvDueDate : dueDate;
                db_vict.PayMethodId = (vend.PayMethodId == payMethodId) ? vend.PayMethodId : payMethodId;

                db_vict.BankRegNo = (vend.BankRegNo == bankRegNo) ? vend.BankRegNo : bankRegNo;
                db_vict.BankAccNo = (vend.BankAccNo == bankAccNo) ? vend.BankAccNo : bankAccNo;
                db_vict.SwiftNo = (vend.SwiftNo == swiftNo) ? vend.SwiftNo : swiftNo;
                db_vict.IbanNo = (vend.IbanNo == ibanNo) ? vend.IbanNo : ibanNo;

                // Both lookups run before either code is checked. Here only positive codes throw,
                // while the other steps throw on any nonzero code.
                result2 = DataContext.VendInvGetCurrency(userId, compId, db_vict.CurrencyId, ref currencyDate, ref currentFactor);
                result3 = DataContext.VendInvCheckCreditorPayIdentifyingNum(userId, compId, db_vict.VendId, db_vict.PayMethodId, db_vict.InvNo, ref payIdentifyingNum);
                if (result2 > 0)
                {
                    ThrowExceptionFromErrorID(result2);
                }
                if (result3 > 0)
                {
                    ThrowExceptionFromErrorID(result3);
                }

                DataContext.SubmitChanges();
            }
                        
            // When the stored due date differs from the client's, for example after the creditor
            // step replaced it, the client's date is applied only if VendInvGetDueDate returns a
            // date; otherwise the stored date stays.
            if (db_vict.InvDueDate != vend.InvDueDate)
            {
                DateTime? paymentTime = DataContext.VendInvGetDueDate(compId, db_vict.VendId, vend.InvDate);
                if (paymentTime.HasValue)
                    db_vict.InvDueDate = vend.InvDueDate;
            }

            if (db_vict.InvNo != vend.InvNo)
            {
                // Revalidates the payment identifying number for the new invoice number; the
                // number it returns is applied at the end of the method.
                result5 = DataContext.VendInvCheckCreditorPayIdentifyingNum(userId, compId, vend.VendId, vend.PayMethodId, vend.InvNo, ref payIdentifyingNum);
                if (result5 != 0)
                {
                    ThrowExceptionFromErrorID(result5);
                }
                db_vict.InvNo = vend.InvNo;
            }

            // payIdentifyingNum holds whatever the last step that set it left there (pay method,
            // identifying number check, creditor or invoice number), and a non-empty value wins
            // over the value stored earlier.
            if (payIdentifyingNum.Length != 0)
                db_vict.PayIdentifyingNum = payIdentifyingNum;

            DataContext.SubmitChanges();
        }

        /// <summary>
        /// Copies a voucher, or reverses it when reverse is true, through one procedure that
        /// receives the signed-in user in both of its user arguments, and returns the new voucher
        /// id.
        /// </summary>
        public int CopyVoucher(int compId, string oldVouch, string newVouch, string invoiceNo, bool reverse)
        {
            int? newVoucher = 0;
            int i = DataContext.VendInvCopy(CurrentUser.UserID, CurrentUser.UserID, compId, oldVouch, newVouch, invoiceNo, reverse, ref newVoucher);

            if (i != 0)
            {
                ThrowExceptionFromErrorID(i);
            }

            return newVoucher.Value;
        }

        /// <summary>
        /// Counts invoices that share the part of invNo before its last '/'. Example: "ABC/12"
        /// gives index 3, so the prefix is "ABC" and every invoice whose number contains "ABC" is
        /// counted; a number with no '/' returns 0.
        /// </summary>
        public int GetNextInvoiceNum(int compId, string invNo)
        {
            int index = invNo.LastIndexOf('/');
            if (index == -1)
            {
                return 0;
            }

            // Contains matches the prefix anywhere in InvNo, not only at the start.
            int count = DataContext.VendInvs.Where(x => x.InvNo.Contains(invNo.Remove(index))).Count();
            return count;
        }

        /// <summary>
        /// Adds an empty detail line to a voucher and returns the id that the procedure writes into
        /// vouchDtl.
        /// </summary>
        public int CustomAddVendInvDtl(int compId, string vouchNo)
        {
            int? vouchDtl = 0;
            int wbClientParm632 = 0;
            string com = "";

            // If setting "603" does not parse, wbClientParm632 stays 0 and the line gets an empty
            // comment; only a value of 1 copies the header's comment.
            int.TryParse(GetBasicSetting("603"), out wbClientParm632);
            if (wbClientParm632 == 1)
            {
                com = DataContext.VendInvs.FirstOrDefault(x => x.VouchNo == vouchNo).Comment;
            }

            // Apart from the voucher, the output id and the comment, every argument is null, so
            // the procedure creates the line with no job, account or amounts.
            int result = DataContext.VendInvDtlUpdate(CurrentUser.UserID, compId, vouchNo, ref vouchDtl, null, null, null, null, null, null,
                null, com, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return vouchDtl.Value;
        }

        /// <summary>
        /// Applies the client's edits to one detail line as a cascade: line type, then requisition,
        /// job, activity and account, and finally one amount or VAT field. Each reference step sets
        /// the fields that depend on it and recalculates VAT.
        /// </summary>
        [Update(UsingCustomMethod = true)]
        public void CustomUpdateVendInvDtlList(VendInvDtl vendDtl, int userId, int compId)
        {
            userId = CurrentUser.UserID;
            VendInvDtl dbEntry = DataContext.VendInvDtls.Where(x => x.RecId == vendDtl.RecId).FirstOrDefault();
            // An unknown RecId is ignored without error.
            if (dbEntry == null)
            {
                return;
            }

            // The voucher header supplies VendId to every lookup procedure below.
            VendInv vend = DataContext.VendInvs.Where(x => x.VouchNo == dbEntry.VouchNo).FirstOrDefault();
            dbEntry.Comment = vendDtl.Comment;
            dbEntry.GoodsOrServices = vendDtl.GoodsOrServices;
            // Any price factor below 1 is stored as 1. A null factor fails the comparison, so it
            // is copied as null.
            if (vendDtl.PriceFct < 1)
            {
                dbEntry.PriceFct = 1;
            }
            else
            {
                dbEntry.PriceFct = vendDtl.PriceFct;
            }
            if (dbEntry.LineType != vendDtl.LineType)
            {
                // Any line type other than 1 or 2 is treated as 1.
                if (vendDtl.LineType != 1 && vendDtl.LineType != 2)
                {
                    vendDtl.LineType = 1;
                }
                // Clearing these on the incoming copy makes the comparisons below fire: a stored
                // ReqId compared with this null runs the requisition step, and so on.
                if (vendDtl.LineType == 2)
                {
                    vendDtl.ReqId = null;
                    vendDtl.AId = null;
                    vendDtl.JobId = null;
                    vendDtl.AmtNetCurr = null;
                    vendDtl.PriceFct = null;
                }

                dbEntry.LineType = vendDtl.LineType;
                DataContext.SubmitChanges();
            }

            // These locals carry procedure outputs into the entity and are reset before each
            // lookup.
            int? jobId = null, aId = null, goodsId = null, accId = null;
            decimal? price = null;
            int result;
            // A new requisition sets job, activity, goods, account and price from the requisition,
            // then recalculates.
            if (dbEntry.ReqId != vendDtl.ReqId)
            {
                result = DataContext.VendInvDtlGetJobIdFromRequsition(userId, compId, vend.VendId, vendDtl.ReqId,
                    ref jobId, ref aId, ref goodsId, ref accId, ref price);
                if (result != 0)
                {
                    ThrowExceptionFromErrorID(result);
                }
                dbEntry.ReqId = vendDtl.ReqId;
                dbEntry.JobId = jobId;
                dbEntry.AId = aId;
                dbEntry.GoodsOrServices = goodsId;
                dbEntry.AccId = accId;
                dbEntry.PriceFct = price;
               
                dbEntry = CalculateVat(dbEntry, userId, compId, 0);
                DataContext.SubmitChanges();
                // For any line type other than 2, the method ends after the first changed
                // reference, so later steps and amount edits in the same update are not applied.
                if (dbEntry.LineType != 2) return;
            }

            if (dbEntry.JobId != vendDtl.JobId)
            {
                aId = dbEntry.AId;
                accId = goodsId = null;
                price = null;
                // aId starts from the stored activity, and the procedure may replace it for the
                // given job.
                result = DataContext.VendInvDtlCheckJobId(userId, compId, vendDtl.JobId, vend.VendId, ref aId,
                    ref goodsId, ref accId,
                 ref price);
                if (result != 0)
                {
                    ThrowExceptionFromErrorID(result);
                }

                // The looked-up values are applied only when a job was chosen; clearing the job
                // keeps the stored goods, price, account and activity.
                if (vendDtl.JobId != null)
                {
                    dbEntry.GoodsOrServices = goodsId;
                    dbEntry.PriceFct = price;
                    dbEntry.AccId = accId;
                    dbEntry.AId = aId;
                }

                dbEntry = CalculateVat(dbEntry, userId, compId, 9);

                // Choosing a job directly unlinks any requisition.
                dbEntry.ReqId = null;
                dbEntry.JobId = vendDtl.JobId;
                DataContext.SubmitChanges();
                if (dbEntry.LineType != 2) return;
            }

            if (dbEntry.AId != vendDtl.AId)
            {
                goodsId = null;
                accId = null;
                price = null;
                // Uses dbEntry.JobId, which a job step in this same call has already updated.
                result = DataContext.VendInvDtlCheckActivityId(userId, compId, dbEntry.JobId, vend.VendId, vendDtl.AId,
                    ref goodsId, ref accId, ref price);
                if (result != 0)
                {
                    ThrowExceptionFromErrorID(result);
                }

                dbEntry.GoodsOrServices = goodsId;
                dbEntry.PriceFct = price;
                dbEntry.AccId = accId;
                dbEntry.AId = vendDtl.AId;
                dbEntry = CalculateVat(dbEntry, userId, compId, 7);
                DataContext.SubmitChanges();
                if (dbEntry.LineType != 2) return;
            }

            if (dbEntry.AccId != vendDtl.AccId)
            {
                jobId = aId = goodsId = null;
                accId = vendDtl.AccId;
                price = null;
                // The stored ReqId is passed to the procedure before it is cleared below.
                result = DataContext.VendInvDtlCheckAccountID(userId, compId, vend.VendId, dbEntry.ReqId, ref jobId, 
                    ref aId, ref goodsId, ref accId, ref price);
                if (result != 0)
                {
                    ThrowExceptionFromErrorID(result);
                }

                dbEntry.JobId = jobId;
                dbEntry.AId = aId;
                dbEntry.GoodsOrServices = goodsId;
                dbEntry.AccId = accId;
                dbEntry.PriceFct = price;
                dbEntry.ReqId = null;
                // An account change always turns the line into type 2.
                dbEntry.LineType = 2;
                dbEntry = CalculateVat(dbEntry, userId, compId, 8);
                DataContext.SubmitChanges();
            }

            // Only the first changed field in this chain is applied, in the order net original
            // amount, total, ActVatId, ArpVatId; a second changed field needs another update.
            if (dbEntry.AmtNetCurrOrg != vendDtl.AmtNetCurrOrg)
            {
                dbEntry.AmtNetCurrOrg = vendDtl.AmtNetCurrOrg;
                dbEntry = CalculateVat(dbEntry, userId, compId, 1);
                DataContext.SubmitChanges();
            }
            else if (dbEntry.AmtTotCurr != vendDtl.AmtTotCurr)
            {
                dbEntry.AmtTotCurr = vendDtl.AmtTotCurr;
                dbEntry = CalculateVat(dbEntry, userId, compId, 3);
                DataContext.SubmitChanges();
            }
            else if (dbEntry.ActVatId != vendDtl.ActVatId)
            {
                dbEntry.ActVatId = vendDtl.ActVatId;
                dbEntry = CalculateVat(dbEntry, userId, compId, 5);
                DataContext.SubmitChanges();
            }
            else if (dbEntry.ArpVatId != vendDtl.ArpVatId)
            {
                dbEntry.ArpVatId = vendDtl.ArpVatId;
                dbEntry = CalculateVat(dbEntry, userId, compId, 6);
                DataContext.SubmitChanges();
            }
            else
            {
                // Still submits, so the comment, goods and price-factor edits made at the top are
                // saved.
                DataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Deletes a detail line through its procedure by RecId.
        /// </summary>
        [Delete]
        public void DeleteVendInvDtl(VendInvDtl dtl)
        {
            int result = DataContext.VendInvDtlDelete(CurrentUser.UserID, dtl.RecId);
            if (result != 0)
                ThrowExceptionFromErrorID(result);

            DataContext.SubmitChanges();
        }

        /// <summary>
        /// Sends the line's VAT codes and amounts, together with the header's creditor, currency,
        /// rate date and total, to VendInvDtlCalcAmounts, then writes the recalculated values back
        /// onto the same entity and returns it. tabletype is passed through unchanged, and each
        /// caller uses its own value.
        /// </summary>
        private VendInvDtl CalculateVat(VendInvDtl table, int userId, int compId, int tabletype)
        {
            var vend = DataContext.VendInvs.FirstOrDefault(x => x.VouchNo == table.VouchNo);

            int? arpvatid = table.ArpVatId;
            int? actvatid = table.ActVatId;
            int? reqid = table.ReqId;
            decimal? vatrate = table.VatRate;
            decimal? deductibleshare = table.DeductableShare;
            decimal? amtvat = table.AmtVat;
            decimal? amtnet = table.AmtNet;
            decimal? amttot = vend.AmtTot;
            decimal? amtvatcurr = table.AmtVatCurr;
            decimal? amtnetcurr = table.AmtNetCurr;
            decimal? amtnetCurrOrg = table.AmtNetCurrOrg;
            decimal? amttotcurr = table.AmtTotCurr;
            bool? exportvat = vend.ExportVAT;

            // LineType is cast from a nullable value, so a line without a type throws
            // InvalidOperationException here.
            int result = DataContext.VendInvDtlCalcAmounts(userId, compId, vend.VendId, vend.CurrencyId, (int)table.LineType,
                vend.CurrencyDate, table.AccId, table.AId, tabletype, ref arpvatid, ref actvatid, ref vatrate,
                ref deductibleshare, ref amtvat, ref amtnet, ref amttot, ref amtvatcurr, ref amtnetcurr, ref amtnetCurrOrg,
                ref amttotcurr, ref exportvat, ref reqid);

            if (result != 0)
                ThrowExceptionFromErrorID(result);

            // Only these outputs are written back; the returned total and export VAT flag are not
            // stored on the line.
            table.ReqId = reqid;
            table.VatRate = vatrate;
            table.ArpVatId = arpvatid;
            table.ActVatId = actvatid;
            table.AmtVat = amtvat;
            table.AmtVatCurr = amtvatcurr;
            table.AmtNet = amtnet;
            table.AmtNetCurr = amtnetcurr;
            table.AmtNetCurrOrg = amtnetCurrOrg;
            table.AmtTotCurr = amttotcurr;
            table.DeductableShare = deductibleshare;
            return table;
        }

        /// <summary>
        /// Puts each listed voucher on approval hold with the same comment. The first failing
        /// voucher throws, and the vouchers before it have already been sent to the procedure.
        /// </summary>
        public void SetApprovalOnHold(List<string> stringlist, int userId, int compId, string comment)
        {
            userId = CurrentUser.UserID;
            if (stringlist.Count() <= 0)
                return;
            foreach (string i in stringlist)
            {
                int result = DataContext.VendInvUpdateApprovalOnHold(userId, compId, i, true, comment);

                if (result != 0)
                    ThrowExceptionFromErrorID(result);
            }
        }

        public void UnholdApproval(List<string> stringlist, int userId, int compId)
        {
            userId = CurrentUser.UserID;
            if (stringlist.Count() <= 0)
                return;

            foreach (string i in stringlist)
            {
                // Releasing a hold passes a fixed text as the comment.
                int result = DataContext.VendInvUpdateApprovalOnHold(userId, compId, i, false, "UnholdApproval");
                if (result != 0)
                    ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>
        /// Same loop as the approval hold, using the payment-hold procedure.
        /// </summary>
        public void SetPaymentOnHold(List<string> stringlist, int userId, int compId, string comment)
        {
            userId = CurrentUser.UserID;
            if (stringlist.Count() <= 0)
                return;

            foreach (string i in stringlist)
            {
                int result = DataContext.VendInvUpdatePaymentOnHold(userId, compId, i, true, comment);
                if (result != 0)
                    ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>
        /// Releases payment holds one voucher at a time and passes a fixed text as the comment.
        /// </summary>
        public void UnholdPayment(List<string> stringlist, int userId, int compId)
        {
            userId = CurrentUser.UserID;
            if (stringlist.Count() <= 0)
                return;

            foreach (string i in stringlist)
            {
                int result = DataContext.VendInvUpdatePaymentOnHold(userId, compId, i, false, "UnholdPayment");
                if (result != 0)
                    ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>
        /// Sets the same status on every listed voucher and stops at the first error code.
        /// </summary>
        public void SetVendInvStatus(List<string> stringlist, int userId, int compId, int status)
        {
            userId = CurrentUser.UserID;
            if (stringlist.Count() <= 0)
                return;

            foreach (string i in stringlist)
            {
                int result = DataContext.VendInvChangeStatus(userId, compId, i, status);
                if (result != 0)
                    ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>
        /// The lookup methods from here on each wrap a single procedure or table query, filtered by
        /// company where a compId is taken.
        /// </summary>
        public IQueryable<VendInvApproveList> GetVendInvApproveList(int? compId)
        {
            return DataContext.VendInvGetApproverList(compId);
        }

        public IQueryable<CreditorList> GetArpAccount(int? compId, bool isBlocked)
        {
            return DataContext.GetArpAccountCreditorList(compId, isBlocked).AsQueryable();
        }

        public IQueryable<CurrencyCodeList> CurrencyIsoCodeList(int? compId)
        {
            return DataContext.CurrencyIsoCodeListActive(compId, false, null).AsQueryable();
        }

        public IQueryable<PayModeList> GetPayModeList()
        {
            // Returns only pay modes whose PayModeId is 2.
            return DataContext.PayModeLists.Where(x => x.PayModeId == 2);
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
            return DataContext.VendInvDtlAccountList(compId).AsQueryable();
        }

        public IQueryable<JobGetActivityExternalPurchaseList> GetJobGetActivityExternalPurchaseList()
        {
            return DataContext.JobGetActivityExternalPurchaseList(true).AsQueryable();
        }
        /// <summary>
        /// Returns a voucher's detail lines, matching both the voucher number and the company.
        /// </summary>
        public IQueryable<VendInvDtl> GetVendInvDtl(int compId, string voicherNumber)
        {
            return DataContext.VendInvDtls.Where(x => x.VouchNo == voicherNumber && x.CompId == compId);
        }
        public IQueryable<ActVat> GetActVat(int? compId)
        {
            return DataContext.ActVats.Where(x => x.CompId == compId);
        }
        public IQueryable<ArpVat> GetArpVat(int? compId)
        {
            return DataContext.ArpVats.Where(x => x.CompId == compId);
        }
        /// <summary>
        /// Asks the procedure for the next voucher number and whether the user may edit it, and
        /// returns both in one NewVoucherInfo.
        /// </summary>
        public NewVoucherInfo GetVouchNo(int userId, int compId)
        {
            userId = CurrentUser.UserID;
            string newVouchID = "";
            bool? allowEdit = true;
            NewVoucherInfo vouch = new NewVoucherInfo();
            int result = DataContext.VendInvGetVouchNo(userId, compId, ref newVouchID, ref allowEdit);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            vouch.AllowEdit = allowEdit.Value;
            vouch.VouchNo = newVouchID;
            return vouch;
        }
        /// <summary>
        /// The procedure's return code is not checked, so the caller receives whatever currencyId
        /// it leaves, starting from 0.
        /// </summary>
        public int? GetCurrencyForCreditor(int userid, int compId, int creditorId)
        {
            int? currencyId = 0;
            DateTime? currencyDate = DateTime.Now;
            DataContext.VendInvGetCurrencyId(userid, compId, creditorId, ref currencyId, ref currencyDate);
            return currencyId;
        }
        /// <summary>
        /// Returns the flag that the duplicate-check procedure writes; it starts at 0, and the
        /// procedure's return code is not checked.
        /// </summary>
        public int CheckForDuplicatedVoucherNumber(int? userId, int? compId, int? creditorId, string invoiceNo, DateTime? date)
        {
            int? result = 0;
            DataContext.VendInvCheckVendorInvoiceNumDuplicateBool(userId, compId, creditorId, invoiceNo, date, ref result);
            return result.Value;
        }
        public IQueryable<EmployeeEmailNotification> GetVoucherNotificationList(int compId, bool scope)
        {
            // The projection runs in memory over the procedure's results, and AsQueryable only
            // wraps that sequence for the RIA client.
            IEnumerable<EmployeeEmailNotification> noti_ =
                DataContext.VendInvNotificationList(CurrentUser.UserID, compId, scope).Select(
                noti => new EmployeeEmailNotification()
                {
                    EmpId = noti.ResourceID,
                    Employee = noti.EmpName,
                    Email = noti.Email,
                });
            return noti_.AsQueryable();
        }

        /// <summary>
        /// scope true selects the user's stored text with SortIndex 1 and false selects SortIndex
        /// 2; null is returned when none exists.
        /// </summary>
        public wbStdDescription GetVoucherMail(bool scope)
        {
            int index = scope ? 1 : 2;
            wbStdDescription mail = DataContext.wbStdDescriptions.FirstOrDefault(x => x.EmpId == CurrentUser.UserID && x.TxtTypeID == 8 && x.SortIndex == index);
            return mail;
        }

        /// <summary>
        /// Updates the same record that GetVoucherMail reads, and creates it first when the user
        /// has none for that scope.
        /// </summary>
        public void SaveVoucherMail(string subject, string content, bool scope)
        {
            int index = scope ? 1 : 2;
            wbStdDescription mail = DataContext.wbStdDescriptions.FirstOrDefault(x => x.EmpId == CurrentUser.UserID && x.TxtTypeID == 8 && x.SortIndex == index);
            if (mail == null)
            {
                mail = new wbStdDescription();
                mail.EmpId = CurrentUser.UserID;
                mail.TxtTypeID = 8;
                mail.SortIndex = index;
                DataContext.wbStdDescriptions.InsertOnSubmit(mail);
            }
            mail.TxtHeadline = subject;
            mail.TxtDescription = content;
            DataContext.SubmitChanges();
        }

        public void SendVoucherMail(int compId, List<int> emps, string subject, string content, int type)
        {
            // Recipients come from the notification list with scope false, reduced to the chosen
            // employee ids.
            var noti_ = DataContext.VendInvNotificationList(CurrentUser.UserID, compId, false).Where(x => emps.Contains(x.ResourceID));
            var emails = noti_.Select(c => c.Email).ToArray();
            // type 1 sends to To, 2 to Cc and 3 to Bcc; any other value leaves all three lists
            // null.
            var toRecipients = type == 1 ? emails : null;
            var ccRecipients = type == 2 ? emails : null;
            var bccRecipients = type == 3 ? emails : null;

            BusinessLogic.Utilities.SendMail(toRecipients, new MailAddress(CurrentUser.Email), ccRecipients, bccRecipients, subject, content, true, null, true);
            // Marks every approver row of the chosen employees as notified, with no filter on
            // company or voucher.
            var approver = DataContext.VendInvApprovers.Where(x => emps.Contains(x.ResourceID));
            foreach (var a in approver) a.IsNotified = 1;

            DataContext.SubmitChanges();
        }

        /// <summary>
        /// Runs the closed-jobs warning procedure, then the voucher check, in that order; neither
        /// result nor the status output is returned.
        /// </summary>
        public void VendInvCheck(int compId, string vouchNo)
        {
            DataContext.VouchApprovalClosedJobsExistWarning(compId, vouchNo);
            int? status = 0;
            DataContext.VendInvCheck(compId, vouchNo, true, true, ref status, true);
        }
    }
}
