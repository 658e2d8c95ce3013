/*
 * Maintains VAT return codes and checks fields of receivable/payable VAT records. Return codes can
 * be read, inserted, patched and deleted. Inserts and patches run inside a transaction, and
 * ReturnCodeCheck requires a non-blank code of at most 50 characters that no other row repeats,
 * ignoring case, with the same ReverseSign. Deletes also clear the return-code cache and log what
 * was removed. The data visualization endpoint looks up the company's currency and passes it, with
 * the date range, to a database table function.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.FinanceAdministration.LogicServices.VAT; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Responses.Core;

namespace WorkBook.FinanceAdministration.Module.Services.VAT
{
    public partial class VATService : WorkBookService
    {
        /// <summary>
        /// Rejects a null, empty or whitespace-only name first, then any name over 255 characters.
        /// For example, a 256-character name throws API_VAT_56 with {Amount} replaced by "255".
        /// </summary>
        private void ArApVatNameCheck(string vatName)
        {

            if (string.IsNullOrWhiteSpace(vatName))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.API_VAT_65), MessageEnum.API_VAT_65);
            }

            if (vatName.Length > 255)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.API_VAT_56).Replace("{Amount}", 255.ToString()),
                    MessageEnum.API_VAT_56);
            }
        }

        /// <summary>
        /// An empty string passes too, because only a length over 50 is rejected.
        /// </summary>
        private void ArApExternalCodeCheck(string externalCode)
        {
            // Code is optional.
            if (externalCode != null && externalCode.Length > 50)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.API_VAT_66).Replace("{Amount}", 50.ToString()), MessageEnum.API_VAT_66);
            }
        }

        /// <summary>
        /// Only null, 0 or 1 pass; a value such as 2 throws a server exception rather than a
        /// message exception.
        /// </summary>
        private void ArApExternalTypeCheck(int? externalType)
        {
            // ExternalType is Nullable.
            if (externalType.HasValue && (externalType != 0 && externalType != 1))
            {
                throw new WorkBookServerException("External type was set to an invalid value. Please select either debtor or creditor or leave blank. See enum 520.");
            }
        }


        /// <summary>
        /// When manualCorrection is false, no query runs. When it is true, the method throws
        /// API_VAT_67 if any record of that company already carries the manual correction flag.
        /// </summary>
        private async Task ArApManualCorrectionCheck(bool manualCorrection, int companyId)
        {
            if (manualCorrection)
            {
                var sqlExpression = Db.From<AccountReceiveableOrPayableVAT>();
                sqlExpression.Where(x => x.ManualCorrectionCode == true && x.CompanyId == companyId);

                if (await Db.ExistsAsync(sqlExpression))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.API_VAT_67), MessageEnum.API_VAT_67);
                }
            }
        }

        #region Returncodes

        [RequiredRole("Employee")]
        public async Task<List<VATReturnCode>> Get(VATReturnCodesRequest request)
        {
            // The request is not used: every return code row is returned, with no filter.
            var output = await Db.SelectAsync<VATReturnCode>();
            return output;
        }

        [RequiredRole("Employee")]
        public async Task<VATReturnCode> Get(VATReturnCodeRequest request)
        {
            // Wraps the single request in an array to reuse the batch lookup, and returns null
            // when no row has that Id.
            var obj = await Get(new[] { request });
            return obj.FirstOrDefault();
        }

        [RequiredRole("Employee")]
        public async Task<List<VATReturnCode>> Get(VATReturnCodeRequest[] request)
        {
            var sqlExpression = Db.From<VATReturnCode>();
            // Limits the select to the Ids of all given requests.
            sqlExpression.WBIn(x => x.Id, request.Select(x => x.Id));

            var output = await Db.WBSelectAsync(sqlExpression);
            return output;
        }

        [RequiredRole("2")]
        public async Task<VATReturnCode> Put(VATReturnCodeInsertRequest request)
        {
            // Access is checked before the HMRC mapping and before any transaction starts.
            await CheckAccess(CompanyEmployeeAccess.FinanceInsert);

            if (request.HMRCMappingId.HasValue)
            {
                // The mapping is only validated when one is supplied; a null mapping is stored as
                // null.
                if (!EnumValueCheck(WBEnumsEnum.VATReturnCodeHMRCMapping, request.HMRCMappingId.Value))
                {
                    throw new WorkBookServerException("Mapping to HMRC does not exist in enum.");
                }
            }

            return await CreateTransactionAsync(async () =>
            {
                // Runs inside the transaction so the serializable read in ReturnCodeCheck keeps
                // its range locks until the insert commits. This stops two concurrent inserts from
                // both passing the duplicate check.
                await ReturnCodeCheck(request.Code, request.ReverseSign);

                var newReturnCode = new VATReturnCode
                {
                    Code = request.Code,
                    Description = request.Description,
                    ReverseSign = request.ReverseSign,
                    HMRCMappingId = request.HMRCMappingId
                };

                // With identity selection on, InsertAsync returns the new identity as a long,
                // which is cast to int and set on the returned object.
                newReturnCode.Id = (int)await Db.InsertAsync(newReturnCode, true);
                return newReturnCode;
            });
        }

        [RequiredRole("2")]
        public async Task<VATReturnCode> Patch(VATReturnCodePatchRequest request)
        {
            // Builds the patch object, with the current values after the patch, before checking
            // access. The message enum is what is raised if the patch would touch more than one
            // row.
            var po = await PatchDataObjectExtensions.PatchObject<VATReturnCode>(this, _userSessionProvider, request.Patch, MessageEnum.Patch_SPECIAL_AttemptingToUpdateMultipleRowsWithAPatch);

            await CheckAccess(CompanyEmployeeAccess.FinanceInsert);
            var changes = po.GetChangedFields();

            return await CreateTransactionAsync(async () =>
            {
                // Uniqueness is only rechecked when Code or ReverseSign changed; a change to only
                // Description skips it. The row's own Id is passed so the row does not match
                // itself.
                if (changes.Contains("Code") || changes.Contains("ReverseSign"))
                {
                    await ReturnCodeCheck(po.Current.Code, po.Current.ReverseSign, po.Current.Id);
                }

                // The mapping is checked only when it changed to a non-null value; clearing it to
                // null always passes.
                if (po.Changed(x => x.HMRCMappingId))
                {
                    if (po.Current.HMRCMappingId.HasValue)
                    {
                        if (!EnumValueCheck(WBEnumsEnum.VATReturnCodeHMRCMapping, po.Current.HMRCMappingId.Value))
                        {
                            throw new WorkBookServerException("Mapping to HMRC does not exist in enum.");
                        }
                    }
                }


                return await po.Execute(true);
            });
        }

        private async Task ReturnCodeCheck(string code, bool reverseSign, int? id = null)
        {
            if (string.IsNullOrWhiteSpace(code))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.API_VAT_58), MessageEnum.API_VAT_58);
            }

            if (code.Length > 50)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.API_VAT_59).Replace("{Amount}", 50.ToString()), MessageEnum.API_VAT_59);
            }

            // The SQL Server SERIALIZABLE hint holds locks on the range read until the surrounding
            // transaction ends. The uniqueness guarantee therefore depends on callers running this
            // inside a transaction.
            var sqlExpression = Db.WBFrom<VATReturnCode>(SqlServerTableHint.Serializable);

            if (id.HasValue)
            {
                // Both sides are lower-cased, so "A1" and "a1" collide when ReverseSign matches.
                // "A1" with ReverseSign true and "A1" with false may coexist.
                sqlExpression.Where(x => x.Code.ToLower() == code.ToLower() && x.ReverseSign == reverseSign && x.Id != id.Value);
            }
            else
            {
                sqlExpression.Where(x => x.Code.ToLower() == code.ToLower() && x.ReverseSign == reverseSign);
            }

            if (await Db.ExistsAsync(sqlExpression))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.API_VAT_60), MessageEnum.API_VAT_60);
            }
        }
    

        [RequiredRole("2")]
        public async Task<GenericBoolResponse> Delete(VATReturnCodeDeleteRequest request)
        {
            // Deleting requires FinanceAdmin, while insert and patch require FinanceInsert.
            await CheckAccess(CompanyEmployeeAccess.FinanceAdmin);

            return await CreateTransactionAsync(async () =>
            {
                // The fetched row both proves the Id exists and supplies the code and description
                // for the delete log.
                var obj = await Get(new[] { new VATReturnCodeRequest { Id = request.Id } });
                if (obj.Count == 0)
                {
                    throw new WorkBookServerException("Object does not exist. You may already have deleted it");
                }

                await Db.DeleteByIdAsync<VATReturnCode>(request.Id);
                // Clears the cached return-code entries so cached lists no longer hold the deleted
                // row.
                Cache.RemoveAll(CacheKeys.VATReturnCode());

                var deleteLogRequest = new CreateDeleteObjectDescriptionRequest();
                deleteLogRequest.Title = "Slet afregningskode";
                // Each logged title is "Code - Description"; for example, Code "A1" and
                // Description "Sales" give "A1 - Sales".
                deleteLogRequest.DeleteObject = obj.Select(x => new CreateDeleteObjectDescriptionObject() { Id = x.Id, Title = x.Code + " - " + x.Description }).ToArray();
                await Post(deleteLogRequest);

                return new GenericBoolResponse();
            });
        }

        /// <summary>
        /// Writes the description of deleted objects (the delete's title and each object's id and title) to the
        /// service's log.
        /// </summary>
        private Task Post(CreateDeleteObjectDescriptionRequest request)
        {
            // Writes one structured log entry per deleted object and finishes synchronously with a
            // completed task.
            var logger = GetLogger<VATService>();
            foreach (var deleted in request.DeleteObject)
                logger.LogInformation("{Title}: {Id} {ObjectTitle} (user {UserId})", request.Title, deleted.Id, deleted.Title, UserSession.UserId);

            return Task.CompletedTask;
        }

        #endregion
    
    #region VATReturnCode

    /// <summary>
    /// There is no RequiredRole attribute here; access depends on CheckAccessToFinance for the
    /// requested company.
    /// </summary>
    public async Task<List<VATReturnCodeDataVisualization>> Get(VATReturnCodeDataVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);

            // Both dates are validated before any query runs.
            SqlParametersValidator.ValidateDateTime((request.FromDate, "FromDate"), (request.ToDate, "ToDate"));

            var sqlExpression = Db.From<Company>();
            sqlExpression.Where(x => x.Id == request.CompanyId);

            sqlExpression.Select(x => x.CurrencyID);

            // Reads the company's CurrencyID as a scalar, so the function's amounts are requested
            // in that company's currency.
            var outputCurrencyId = await Db.ScalarAsync<int>(sqlExpression);

            // Calls the table function with parameters, including the session user id.
            // VATReturnCodeId is passed as a typed null, so no single return code is supplied.
            var output = await Db.SqlListAsync<VATReturnCodeDataVisualization>(
                @"SELECT * FROM dbo.VATReturnCodeData(@UID, @CompId, @OutputCurrencyId, @FromDate, @ToDate, @VATReturnCodeId)",
                new
                {
                    UID = UserSession.UserId,
                    CompId = request.CompanyId,
                    OutputCurrencyId = outputCurrencyId,
                    FromDate = request.FromDate,
                    ToDate = request.ToDate,
                    VATReturnCodeId = (int?)null,
                });

            return output;
        }
    #endregion
    }
}
