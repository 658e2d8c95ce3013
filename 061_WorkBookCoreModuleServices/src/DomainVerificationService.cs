/*
 * Keeps domain ownership checks as DomainVerification rows in the shared Db connection. Put
 * creates a row with a generated code and status 1. Post queries DNS TXT records for that domain
 * and sets status 2 when one matches the code. Get and Delete read or remove rows by id, and Put
 * and Post reuse the single-row Get, so a row must be created with Put before Post can check it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ARSoft.Tools.Net;
using ARSoft.Tools.Net.Dns;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.Core.Shared; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    [RequiredRole("Employee")]
    public class DomainVerificationService : WorkBook.RestEngine.WorkBookService
    {
        #region Gets

        /// <summary>   Gets. </summary>
        ///
        /// <param name="request">  The request. </param>
        ///
        /// <returns>   A Task{List{DomainVerification}}. </returns>
        [RequiredRole("2")]
        public async Task<List<DomainVerification>> Get(DomainVerificationsRequest request)
        {
            // The query has no filter, so every stored row is returned.
            var q = Db.From<DomainVerification>();
            return await Db.SelectAsync(q);
        }

        #endregion

        #region Gets

        /// <summary>   Gets. </summary>
        ///
        /// <param name="request">  The request. </param>
        ///
        /// <returns>   A Task{DomainVerification}. </returns>
        [RequiredRole("2")]
        public async Task<DomainVerification> Get(DomainVerificationRequest request)
        {
            // Returns null when no row has this id, which Post turns into its no-record error.
            return await Db.SingleByIdAsync<DomainVerification>(request.Id);
        }
        #endregion


        #region Delete

        /// <summary>   Deletes the given request. </summary>
        ///
        /// <param name="request">  The request. </param>
        ///
        /// <returns>   A Task{bool}. </returns>
        [RequiredRole("2")]
        public async Task<bool> Delete(DomainVerificationDeleteRequest request)
        {
            // The delete count is not checked, so true comes back even when no row had this id.
            await Db.DeleteByIdAsync<DomainVerification>(request.Id);
            return true;
        }

        #endregion

        #region Post

        /// <summary>   Puts the given request. </summary>
        ///
        /// <param name="request">  The request. </param>
        ///
        /// <returns>   A Task{DomainVerification}. </returns>
        [RequiredRole("2")]
        public async Task<DomainVerification> Put(DomainVerificationPutRequest request)
        {
            // Stops a second row from being created for a name that is already stored.
            var rec = await Db.SingleAsync<DomainVerification>(x => x.Name == request.Name);
            if (rec != null)
            {
                throw new WorkBookMessageException("A Domain verification record with the name '" + request.Name + "' already exists.");
            }

            var record = new DomainVerification();
            record.Name = request.Name;
            var guid = Guid.NewGuid();
            // A GUID is 16 bytes, which Base64 encodes as 24 characters ending in "==". Trimming
            // leaves 22, so the code is "WB=" plus 22 characters, 25 in all.
            record.ValidationCode = "WB=" + Convert.ToBase64String(guid.ToByteArray()).TrimEnd('=');
            // Post moves the status to 2 only after a DNS match, so 1 marks a row not yet matched.
            record.Status = 1;

            // selectIdentity returns the new key as a long; it is cast to int and used to reload
            // the saved row.
            int result = (int)await Db.InsertAsync(record, selectIdentity: true);

            return await Get(new DomainVerificationRequest { Id = result });
        }

        /// <summary>   Posts the given request. </summary>
        ///
        /// <param name="request">  The request. </param>
        ///
        /// <returns>   A Task{bool}. </returns>
        [RequiredRole("2")]
        public async Task<bool> Post(DomainVerificationVerifiRequest request)
        {
            var record = await Get(new DomainVerificationRequest { Id = request.Id });

            if (record == null) { throw new WorkBookMessageException(GetMessage(MessageEnum.DomainVerifySystemNoRecord), MessageEnum.DomainVerifySystemNoRecord); }

            // A name that does not parse as a DNS domain fails here before any lookup is made.
            if (!DomainName.TryParse(record.Name, out var domain))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DomainVerifySytemNameInvalid), MessageEnum.DomainVerifySytemNameInvalid);
            }

            var answer = await DnsClient.Default.ResolveAsync(domain, RecordType.Txt, RecordClass.INet);
            // Only server failure and NXDOMAIN raise this error; other return codes fall through
            // to the TXT match below, which then finds nothing.
            if (answer == null || answer.ReturnCode == ReturnCode.ServerFailure || answer.ReturnCode == ReturnCode.NxDomain)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DomainVerifySystemNoTxtRecord), MessageEnum.DomainVerifySystemNoTxtRecord);
            }

            var txtRecords = answer.AnswerRecords.OfType<TxtRecord>();
            // Each TXT value must equal the whole code, ignoring case, so extra text around the
            // code makes it fail.
            if (txtRecords != null && txtRecords.Any(x => !string.IsNullOrEmpty(x.TextData) && x.TextData.Equals(record.ValidationCode, StringComparison.InvariantCultureIgnoreCase)))
            {
                record.Status = 2;
                await Db.UpdateAsync(record);
                return true;
            }
            else
            {
                // On a mismatch the status stays unchanged and an error is thrown rather than
                // false returned.
                throw new WorkBookMessageException(GetMessage(MessageEnum.DomainVerifyFailed), MessageEnum.DomainVerifyFailed);
            }
        }

        #endregion

    }
}
