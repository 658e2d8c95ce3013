/*
 * Handles three creditor-invoice operations on the shared DataContext: deleting invoices, copying
 * a voucher, and emailing approvers. Deleting and copying first change the invoice rows, then move
 * or copy the voucher file in the company's archive through the storage provider configured for
 * that company. The mail operation sends to the selected approvers and, only when sending
 * succeeds, flags their approver rows as notified.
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


    public partial class CreditorInvoiceEntryDomainService
    {
        /// <summary>
        /// The ids in vouchNo are matched against RecId, not VouchNo. Ids with no matching invoice
        /// are skipped. Each invoice is deleted before its archived file is moved.
        /// </summary>
        [Invoke]
        public void CustomDeleteVendInvList(List<int> vouchNo, int userId, int compId)
        {
            foreach (var vouch in vouchNo)
            {
                VendInv currentVendInv = DataContext.VendInvs.FirstOrDefault(x => x.RecId == vouch);
                if (currentVendInv != null)
                {
                    DataContext.VendInvDelete(userId, currentVendInv.CompId, currentVendInv.VouchNo);

                    // Single throws unless exactly one company row matches the invoice's CompId.
                    var comp = DataContext.Comps.Single(x => x.CompID == currentVendInv.CompId);

                    // The file is moved only if its name passes IsRelativeArchiveFileName and the
                    // company has both a storage provider and an archive path; otherwise the file
                    // is left in place.
                    if (currentVendInv.VoucherFileName != null && IsRelativeArchiveFileName(currentVendInv.VoucherFileName))
                    {
                        if (comp.VoucherFileArchivePathStorageProviderId != null && !string.IsNullOrEmpty(comp.VoucherFileArchivePath))
                        {
                            var g = StorageProviderDomainService.GetStorageProvider(comp.VoucherFileArchivePathStorageProviderId);
                            
                            
                            if (g.DirectoryExist(Path.Combine(comp.VoucherFileArchivePath, "Deleted")).Value == false)
                            {
                                g.CreateDirectory(Path.Combine(comp.VoucherFileArchivePath, "Deleted"));
                            }

                            // The target name is the voucher number, an underscore, the current
                            // UTC time as ddMMyyyy_HHmmss, then the original extension, such as
                            // 1234_<timestamp>.pdf for 1234.pdf. Repeated deletions of one voucher
                            // number therefore differ whenever they happen in different seconds.
                            g.MoveFile(Path.Combine(comp.VoucherFileArchivePath, currentVendInv.VoucherFileName), Path.Combine(comp.VoucherFileArchivePath, "Deleted", string.Format("{0}_{1:ddMMyyyy_HHmmss}{2}", currentVendInv.VouchNo, DateTime.UtcNow, Path.GetExtension(currentVendInv.VoucherFileName))));
                        }
                    }
                }
            }
        }

        public int CopyVoucher(int compId, string oldVouch, string newVouch, string invoiceNo, bool reverse, bool copyVoucher, bool setPostingDate)
        {

            // Copies VendInv and VendInvDtl in DB
            int? voucher = 0;

            // The value written back through the ref argument becomes this method's return value.
            DataContext.VendInvCopy(CurrentUser.UserID, CurrentUser.UserID, compId, oldVouch, newVouch, invoiceNo, reverse, setPostingDate, ref voucher);

            // Single throws unless exactly one invoice carries each voucher number, since neither
            // query filters by company.
            var oldVoucher = DataContext.VendInvs.Single(x => x.VouchNo == oldVouch);
            var newVendInv = DataContext.VendInvs.Single(x => x.VouchNo == newVouch);


            // Without copyVoucher, or when the old invoice has no file, only the row copy is done.
            if (copyVoucher && oldVoucher.VoucherFileName != null)
            {
                Comp c = DataContext.Comps.Single(x => x.CompID == oldVoucher.CompId);
                int? pid = c.VoucherFileArchivePathStorageProviderId;

                string searchDir = c.VoucherFileArchivePath;


                if (!string.IsNullOrEmpty(searchDir) && pid != null)
                {
                    var p = StorageProviderDomainService.GetStorageProvider(pid.Value);

                    // Both the old file name and the new name built from newVouch are checked
                    // before either is combined with the archive path.
                    if (!IsRelativeArchiveFileName(oldVoucher.VoucherFileName) || !IsRelativeArchiveFileName(newVouch + Path.GetExtension(oldVoucher.VoucherFileName)))
                    {
                        throw new DomainException("Invalid voucher file name: " + oldVoucher.VoucherFileName);
                    }

                    // For newVouch 5678 and an old file 1234.pdf, the destination is 5678.pdf in
                    // the same archive folder.
                    string destF = Path.Combine(searchDir, newVouch + Path.GetExtension(oldVoucher.VoucherFileName));
                    string sourceF = Path.Combine(searchDir, oldVoucher.VoucherFileName);
                    var v = p.CopyFile(sourceF, destF);

                    if (v.HasError)
                    {
                        throw new WorkBookMessageException(String.Format(this.GetMessageByID(64459), v.ErrorMessage), 64459);
                    }

                    // The new invoice's file name is set and submitted only after the file copy
                    // reports no error.
                    newVendInv.VoucherFileName = newVouch + Path.GetExtension(oldVoucher.VoucherFileName);

                    // hämta src och dest path
                    // Kopiera filerna
                    DataContext.SubmitChanges();
                }

            }


            return voucher.Value;
        }

        /// <summary>
        /// type picks the header for every recipient: 1 for To, 2 for Cc, 3 for Bcc. Any other
        /// value leaves all three null.
        /// </summary>
        public void SendVoucherMail(int compId, List<int> emps, string subject, string content, int type)
        {
            var x = from user in DataContext.VendInvNotificationList(CurrentUser.UserID, compId, false, null, null).Where(u => emps.Contains(u.ResourceID))
                    select user;
            var recivers = x.Select(c => c.Email).ToArray();

            string[] to = null, cc = null, bcc = null;

            if (type == 1) { to = recivers; }
            if (type == 2) { cc = recivers; }
            if (type == 3) { bcc = recivers; }

            try
            {
                // The asynchronous send is awaited synchronously. Settings come from AppSettings,
                // and the sender is the current user's email.
                WorkBook.Utility.Utilities.SendMail(to, subject, content, BusinessLogic.Utilities.GetConnectionString(true, false), key => System.Configuration.ConfigurationManager.AppSettings[key], false, CurrentUser.Email, null, cc, bcc, null, null).GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                // Any send failure is rethrown with message 64347, so no approver is marked as
                // notified.
                throw new WorkBookMessageException(this.GetMessageByID(64347) + Environment.NewLine + e.Message);
            }

            // Set isNotified to true
            foreach (var user in DataContext.VendInvApprovers.Where(z => emps.Contains(z.ResourceID)))
            {
                user.IsNotified = true; // for VendInvApprove..
            }

            DataContext.SubmitChanges();
        }

    }
}
