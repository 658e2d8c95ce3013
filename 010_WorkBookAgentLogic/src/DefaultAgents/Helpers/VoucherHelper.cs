/*
 * Registers incoming files as vendor-invoice vouchers and archives their bytes to storage.
 * AddFileVoucher gets a voucher name from a stored procedure. Callers then pass that name to
 * SetVoucherComment, which writes a comment built from the item's sender, receiver and subject,
 * and to ProcessVoucherFile, which uploads the file. The upload takes a stapling path when a
 * system value enables it and the file type is supported, and falls back to a plain upload if
 * stapling throws. All calls share one data context and one storage client.
 */
using System;
using System.Linq;
using Microsoft.Extensions.Logging;
using WorkBook.Server.Helpers;
using System.IO;

namespace WorkBook.Agent.Logic.DefaultAgents.Helpers
{
    public class VoucherHelper
    {
        private readonly ILogger _agentLogger;
        private readonly VoucherHotFolderDataClassesDataContext _dataContext;
        private readonly StorageHelper _client;

        public VoucherHelper(ILogger agentLogger, VoucherHotFolderDataClassesDataContext dataContext, StorageHelper client)
        {
            _agentLogger = agentLogger;
            _dataContext = dataContext;
            _client = client;
        }

        /// <summary>
        /// The voucher name comes back through the stored procedure's ref output. On failure the
        /// log shows whatever name was set so far, null if none, and the exception is rethrown.
        /// </summary>
        public string AddFileVoucher(string fileName, int companyId)
        {
            var voucherName = (string)null;

            try
            {
                _dataContext.VendInvAddFileVoucher(null, companyId, fileName, ref voucherName);

                _agentLogger.LogInformation("New voucher: {VoucherFileName} created from file: {FileName}", voucherName, fileName);

                return voucherName;

            }
            catch (Exception e)
            {
                _agentLogger.LogError(e, "Stored Procedure VendInvAddFileVoucher, failed for file: {VoucherFileName} / {FileName}", voucherName, fileName);

                throw;
            }
        }

        public void SetVoucherComment(ProcessFileItem fileItem, string voucherName)
        {
            // A null DescriptionId writes no comment and makes no database call.
            if (fileItem.DescriptionId == null) return;

            // The voucher number is the name without its extension, so "1234.pdf" gives "1234".
            var voucherNo = Path.GetFileNameWithoutExtension(voucherName);

            try
            {
                // Single throws if no row, or more than one row, matches the company and voucher
                // number; that exception is logged and rethrown.
                _dataContext.VendInvs.Single(x => x.CompId == fileItem.Company.CompID && x.VouchNo == voucherNo).Comment = GetVoucherComment(fileItem);

                _dataContext.SubmitChanges();

            }
            catch (Exception e)
            {
                _agentLogger.LogError(e, "Failed to set voucher comment for voucher: {VoucherNo}", voucherNo);

                throw;
            }
        }

        public void ProcessVoucherFile(ProcessFileItem fileItem, string voucherName)
        {
            var isStapling = false;

            // Stapling is tried only when the system value equals the string "2" and the helper
            // accepts the file type.
            if (_dataContext.GetSysVal("VoucherHandlingStamp") == "2" &&
                VoucherNumberStaplingHelper.SupportedFileType(voucherName))
            {
                isStapling = StapleAndUploadFile(fileItem, voucherName);
            }

            // Runs when stapling was skipped or returned false, so the file is uploaded once in
            // either case.
            if (!isStapling)
            {
                UploadFile(fileItem, voucherName);
            }
        }

        private string GetVoucherComment(ProcessFileItem fileItem)
        {
            // Value is non-null here because SetVoucherComment returns early on null. Case 4 joins
            // sender, receiver and subject with single spaces. Case 0 clears the comment to null,
            // and any value outside 0–7 falls back to the sender. Concat treats null as empty, so
            // a null sender with subject "Inv" gives " Inv".
            switch (fileItem.DescriptionId.Value)
            {
                case 0:
                    return null;

                case 1:
                    return fileItem.Sender;

                case 2:
                    return string.Concat(fileItem.Sender, " ", fileItem.Subject);

                case 3:
                    return string.Concat(fileItem.Sender, " ", fileItem.Receiver);

                case 4:
                    return string.Concat(fileItem.Sender, " ", fileItem.Receiver, " ", fileItem.Subject);

                case 5:
                    return fileItem.Receiver;

                case 6:
                    return string.Concat(fileItem.Receiver, " ", fileItem.Subject);

                case 7:
                    return fileItem.Subject;

                default:
                    return fileItem.Sender;
            }
        }

        private bool StapleAndUploadFile(ProcessFileItem fileItem, string voucherName)
        {
            _agentLogger.LogDebug("Attempt to staple file: {FileName}", voucherName);

            try
            {
                // Staple gets the voucher number and the company name. The stapled output is
                // archived under the voucher name. Exceptions become false so the caller uploads
                // the original bytes instead.
                using (var msInput = new MemoryStream(fileItem.FileData))
                using (var msOutput = VoucherNumberStaplingHelper.Staple(Path.GetFileNameWithoutExtension(voucherName), fileItem.Company.CompName, null, true, voucherName, msInput))
                {
                    _client.UploadMultipartFile(fileItem.StorageProviderId, fileItem.Company.VoucherFileArchivePath, voucherName, msOutput.ToArray());
                }

                return true;

            }
            catch (Exception e)
            {
                _agentLogger.LogError(e, "Failed to staple file: {FileName}", voucherName);

                return false;
            }
        }

        private void UploadFile(ProcessFileItem fileItem, string voucherName)
        {
            try
            {
                _client.UploadMultipartFile(fileItem.StorageProviderId, fileItem.Company.VoucherFileArchivePath, voucherName, fileItem.FileData);
            }
            catch (Exception e)
            {
                // Logs the source file name, not the voucher name, before rethrowing.
                _agentLogger.LogError(e, "Failed to copy the source file: {FileName}", fileItem.FileName);

                throw;
            }
        }

    }

    /// <summary>
    /// Carries one incoming file through VoucherHelper. Company supplies the CompID, CompName and
    /// archive path, and the message fields feed the voucher comment.
    /// </summary>
    public class ProcessFileItem
    {
        public ProcessFileItem()
        { }

        public string FileName { get; set; }

        public byte[] FileData { get; set; }

        public Comp Company { get; set; }

        public string UniqueFolderId { get; set; }

        public int StorageProviderId { get; set; }

        public string Sender { get; set; }

        public string Receiver { get; set; }

        public string Subject { get; set; }

        public int? DescriptionId { get; set; }
    }

}
