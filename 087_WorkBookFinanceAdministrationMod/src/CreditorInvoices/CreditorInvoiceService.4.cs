/*
 * Edits the dimension values and other fields of creditor invoice detail lines and works out which
 * dimension columns belong to a detail line type. A fixed table maps dimension numbers to
 * CreditorInvoiceDetail property names. The column lookup and the Get handler both use that table,
 * and the column lookup also filters by the active dimension setup in the database. The Get
 * handler checks the caller, the line access and the invoice state, validates the changed
 * dimension values and turns them into a name-to-value patch. It then passes that patch to the
 * single-line Patch, which works out the check flags, runs the internal patch in process and then
 * sets the costing code. ValidateFinanceAccountInPatchRequest checks the line's finance account
 * and lets a stored procedure rewrite several of the patched line's fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.Module.Extensions;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts;
using WorkBook.FinanceAdministration.Logic.FinanceAccount.Type;
// using WorkBook.FinanceAdministration.Logic.Vouchers; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.Settings.Logic.WorkTime; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.QueryModels.WorkingTimeAccounts; (namespace held by no part)
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using CreditorInvoiceDetailLineType = WorkBook.Shared.Constants.CreditorInvoiceDetailLineType;
using BackendUserType = WorkBook.Shared.Constants.Roles;
using invoiceStatusEnum = WorkBook.Shared.Constants.CreditorInvoiceStatus;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using ResultFinanceExtensions = WorkBook.FinanceAdministration.Module.Extensions.ResultFinanceExtensions;
using WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice;
// using WorkBook.FinanceAdministration.DataAccess.QueryModels.Requests; (namespace held by no part)
// using WorkBook.FinanceAdministration.DataAccess.QueryModels.DataAccessModels.CreditorInvoice; (namespace held by no part)
// using WorkBook.FinanceAdministration.DataAccess.Repositories.Account; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoiceDetails; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Voucher; (namespace held by no part)
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;
using WorkBook.FinanceAdministration.Logic;
// using WorkBook.RestEngine.Patching.Extensions; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    public partial class CreditorInvoiceService : WorkBookService
    {
        /// <summary>
        /// Builds a new dictionary on every call, so callers may change the result freely. The key
        /// is a dimension number and the value is the CreditorInvoiceDetail property that holds
        /// that dimension. Keys 1 to 10 map to the generic Dim columns and the rest map to named id
        /// columns. The key named ObjectReferenceConversationType maps to JobTypeId. The Get
        /// handler joins incoming changes against these keys.
        /// </summary>
        private static Dictionary<int, string> GetCreditorInvoiceDetailDimensionColumnsDictionary()
        {
            return new Dictionary<int, string>
            {
                { 1, nameof(CreditorInvoiceDetail.Dim1) },
                { 2, nameof(CreditorInvoiceDetail.Dim2) },
                { 3, nameof(CreditorInvoiceDetail.Dim3) },
                { 4, nameof(CreditorInvoiceDetail.Dim4) },
                { 5, nameof(CreditorInvoiceDetail.Dim5) },
                { 6, nameof(CreditorInvoiceDetail.Dim6) },
                { 7, nameof(CreditorInvoiceDetail.Dim7) },
                { 8, nameof(CreditorInvoiceDetail.Dim8) },
                { 9, nameof(CreditorInvoiceDetail.Dim9) },
                { 10, nameof(CreditorInvoiceDetail.Dim10) },
                { 11, nameof(CreditorInvoiceDetail.JobId) },
                { 12, nameof(CreditorInvoiceDetail.DivisionId) },
                { 13, nameof(CreditorInvoiceDetail.DepartmentId) },
                { 14, nameof(CreditorInvoiceDetail.ProductId) },
                { 15, nameof(CreditorInvoiceDetail.CustomerId) },
                { ObjectReferenceConversationType, nameof(CreditorInvoiceDetail.JobTypeId) },
                { 18, nameof(CreditorInvoiceDetail.PlatformId) },
                { 23, nameof(CreditorInvoiceDetail.EmployeeId) },
                { 24, nameof(CreditorInvoiceDetail.CountryId) },
                { 25, nameof(CreditorInvoiceDetail.RegionId) },
                { 26, nameof(CreditorInvoiceDetail.QualityLevelId) },
                { 27, nameof(CreditorInvoiceDetail.CustomerSegmentId) },
                { 28, nameof(CreditorInvoiceDetail.CustomerGroupId) },
                { 32, nameof(CreditorInvoiceDetail.ProfitCenterId) },
                { 33, nameof(CreditorInvoiceDetail.PracticeAreaId) },
                { 34, nameof(CreditorInvoiceDetail.ConsultingCenterId) },
                { 35, nameof(CreditorInvoiceDetail.TechnologyId) }
            };
        }

        /// <summary>
        /// Returns the property names of the dimension columns that apply to a detail line type.
        /// With no line type, it returns every column in the table. Otherwise it reads the active
        /// dimension ids for that type from the database and maps each id to its property. When
        /// exclude is true, the result becomes the complement within the full list. For example, if
        /// the query returns 1 and 11, the result is [Dim1, JobId], or every other column when
        /// exclude is true.
        /// </summary>
        private async Task<List<string>> GetCreditorInvoiceDetailDimensionColumns(int? lineType = default,
            bool exclude = default)
        {
            // The full list keeps the dictionary's insertion order. It is both the result when no
            // line type is given and the base list for the exclude inversion.
            var dimensionColumns = GetCreditorInvoiceDetailDimensionColumnsDictionary().Select(col => col.Value)
                .ToList();
            var outputColumns = new List<string>();

            if (!lineType.HasValue)
            {
                outputColumns = dimensionColumns;
            }
            else
            {
                // Validates the raw value before the switch below casts it to
                // CreditorInvoiceDetailLineType.
                this.CheckIfLineTypeIsValidEnumValue(lineType);

                var fetchAll = false;
                // Joins each DimensionStructure row to the Dimension row with the same Id. It
                // keeps only rows that have a vendor invoice detail reference column and whose
                // dimension is active, and selects just the id.
                var q = this.Db.From<DimensionStructure>();
                q.Join<Dimension>((ds, d) => ds.Id == d.Id);
                q.Where(x => x.ReferenceColumnVendInvDtl != null);
                q.Where<Dimension>(x => x.Active == true);
                q.Select(x => x.Id);
                switch ((CreditorInvoiceDetailLineType)lineType.Value)
                {
                    // The OR lets a dimension that is mandatory in project entry be included even
                    // when it is not flagged as visible there.
                    case
                        CreditorInvoiceDetailLineType
                            .WithProjectEntry: //dim is visible under project entry OR is mandatory in project entry
                        q.Where<Dimension, DimensionStructure>((d, ds) =>
                            d.CreditorInvoiceProjectEntry == true || ds.CreditorInvoiceProjectEntryOptional == false);
                        break;
                    // Both conditions must hold here, so a dimension that is mandatory for
                    // operating entry is left out.
                    case CreditorInvoiceDetailLineType
                        .WithOperatingDetails: //dim is visible under operating entry and is optional
                        q.Where<Dimension, DimensionStructure>((d, ds) =>
                            d.CreditorInvoiceOperatingEntry == true && ds.CreditorInvoiceOperatingEntryOptional == true);
                        break;
                    // For these two types no query runs and nothing is added. The result is then
                    // an empty list, or the full list when exclude is true.
                    case CreditorInvoiceDetailLineType.VatLine:
                    case CreditorInvoiceDetailLineType.FixedAsset:
                        fetchAll = true;
                        break;
                    // Reached by any line type value that none of the four cases above handles.
                    default:
                        throw new WorkBookServerException(
                            "Unexpected line type {0} encountered".Fmt(lineType.Value));
                }

                if (!fetchAll)
                {
                    // Runs the built query and returns the selected ids in database order, which
                    // also sets the order of the output columns.
                    var dbResult = await this.Db.ColumnAsync<int>(q);

                    foreach (var col in dbResult)
                    {
                        // Converts each id to its property name using the same numbers as the
                        // dictionary. Any id without a case throws, so the whole call fails if a
                        // dimension configured in the database has no column here.
                        switch (col)
                        {
                            case 1:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.Dim1));
                                break;
                            case 2:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.Dim2));
                                break;
                            case 3:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.Dim3));
                                break;
                            case 4:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.Dim4));
                                break;
                            case 5:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.Dim5));
                                break;
                            case 6:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.Dim6));
                                break;
                            case 7:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.Dim7));
                                break;
                            case 8:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.Dim8));
                                break;
                            case 9:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.Dim9));
                                break;
                            case 10:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.Dim10));
                                break;
                            case 11:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.JobId));
                                break;
                            case 12:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.DivisionId));
                                break;
                            case 13:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.DepartmentId));
                                break;
                            case 14:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.ProductId));
                                break;
                            case 15:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.CustomerId));
                                break;
                            case 17:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.JobTypeId));
                                break;
                            case 18:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.PlatformId));
                                break;
                            case 23:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.EmployeeId));
                                break;
                            case 24:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.CountryId));
                                break;
                            case 25:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.RegionId));
                                break;
                            case 26:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.QualityLevelId));
                                break;
                            case 27:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.CustomerSegmentId));
                                break;
                            case 28:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.CustomerGroupId));
                                break;
                            case 32:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.ProfitCenterId));
                                break;
                            case 33:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.PracticeAreaId));
                                break;
                            case 34:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.ConsultingCenterId));
                                break;
                            case 35:
                                outputColumns.Add(nameof(CreditorInvoiceDetail.TechnologyId));
                                break;
                            default:
                                throw new WorkBookServerException(
                                    "Unhandled dimension {0}".Fmt(col));
                        }
                    }
                }
            }

            // inverts the output
            if (exclude)
            {
                // Except keeps the order of the full list and drops every name found in
                // outputColumns.
                outputColumns = dimensionColumns.Except(outputColumns).ToList();
            }

            return outputColumns;
        }

        // Moved here from the left-out CreditorInvoiceService.2.cs (its only copy), beside the dimension columns and the line patch it runs.
        [RequiredRole("Employee")]
        public async Task<DimensionEditCheckResponse> Get(DimensionEditCheckCreditorInvoiceRequest request)
        {
            // Adds a second check on top of the role attribute. Any account type number above
            // Employee is refused with method-not-allowed.
            if (UserSession.UserAccountType > (int) UserAccountTypes.Employee)
                throw HttpError.MethodNotAllowed("Insufficient access");

            // Runs the access check on the detail line id before anything is loaded or changed.
            await _creditorInvoiceSharedLogic.CreditorInvoiceDetailAccessCheckById(new VendorInvoiceDetailAccessCheckByIdRequest
            {
                Id = request.Id
            });

            // Loads the invoice header joined to its detail lines on company and voucher number,
            // then filters to the requested detail line. If no row matches, SingleAsync gives
            // null, which is handled below.
            var qryInvDtl = GetCreditorInvoiceSqlExpression();
            qryInvDtl.Join<CreditorInvoice, CreditorInvoiceDetail>((ci, cid) => ci.CompanyId == cid.CompanyId && ci.VoucherNumber == cid.VoucherNumber);
            qryInvDtl.Where<CreditorInvoiceDetail>(x => x.Id == request.Id);
            
            var invoice = await Db.SingleAsync(qryInvDtl);

            if (invoice == null)
                throw new WorkBookServerException("Invalid creditor invoice id");

            // Once an invoice has a journal number, or its status is Cancelled or beyond, its
            // lines are refused with a user-facing message.
            if (invoice.JournalNumber != 0 || invoice.VoucherStatusId >= (int)invoiceStatusEnum.Cancelled)
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubledgerCannotBeChangedVendorInvoiceExported), MessageEnum.SubledgerCannotBeChangedVendorInvoiceExported);

            // The property pattern also rejects a null Changes. With no changes, nothing is
            // patched and only the company id is returned.
            if (request.Changes is { Count: > 0 })
            {
                // The Id entry tells the patch which detail line to update.
                var patch = new Dictionary<string, string>
                {
                    { "Id", request.Id.ToString() }
                };

                // Key 11 is JobId. It is copied into the patch directly, and a null NewValue
                // clears it. It is then removed, so the dimension value check below never sees it
                // and the join cannot add JobId a second time; a second Add of the same key would
                // throw.
                if (request.Changes.ContainsKey(11))
                {
                    patch.Add("JobId",
                        request.Changes[11].NewValue.HasValue ? request.Changes[11].NewValue.ToString() : null);
                    request.Changes.Remove(11);
                }

                    // Validates the remaining changes against the invoice's company. The returned
                    // bool is not used, so the check only matters if it throws.
                    await ResolveAsync<bool>(
                        new DimensionValuesCheckRequest {Changes = request.Changes, CompanyId = invoice.CompanyId});

                    // An inner join, so any change whose key is not in the dimension table is
                    // silently dropped. For example, changes {1: 5, 15: null} add Dim1 = "5" and
                    // CustomerId = null to the patch.
                    foreach (var x in GetCreditorInvoiceDetailDimensionColumnsDictionary().Join(
                                 request.Changes,
                                 x => x.Key,
                                 y => y.Key,
                                 (x, y) => new { DimCol = x, Change = y }))
                    {
                        var v = x.Change.Value.NewValue;
                        var val = v.HasValue ? v.ToString() : null;
                        patch.Add(x.DimCol.Value, val);
                    }
                
                // Goes through the public single-line Patch, so dimension edits get the same flag
                // logic and costing code update as direct patches.
                await Patch(new VendorInvoiceDetailPatchRequest
                {
                    Patch = patch
                });
            }

            // The response carries only the company id, whether or not anything was patched.
            var response = new DimensionEditCheckResponse
            {
                CompanyId = invoice.CompanyId,
            };
            return response;
        }
        
        [RequiresAnyRole(BackendUserType.Employee, BackendUserType.Agent)]
        public async Task<CreditorInvoiceDetail> Patch(VendorInvoiceDetailPatchRequest request)
        {
            // Wraps the patch dictionary in a patch object. Its Changed tells which fields the
            // patch alters, and Current holds the line's values.
            var po = await this.PatchObject<CreditorInvoiceDetail>(this._userSessionProvider, request.Patch);
            var skipPriceFactor = false;

            // The price factor check is skipped only when the patch sets a RequisitionId or TaskId
            // to a value. A patch that clears either field leaves the check on.
            if ((po.Changed(x => x.RequisitionId) && po.Current.RequisitionId.HasValue) ||
                (po.Changed(x => x.TaskId) && po.Current.TaskId.HasValue))
            {
                skipPriceFactor = true;
            }

            var skipAccessCheck = false;
            // Agent sessions skip the access check in the internal patch, while employees keep it.
            if (this.UserSession.IsAgent())
            {
                skipAccessCheck = true;
            }

            // The internal request receives the original patch dictionary plus the two flags
            // worked out above, and it returns the updated line.
            var output = await this.RunInProcessAsync<CreditorInvoiceDetail>(async () =>
            {
                return await this.Patch(new CreditorInvoiceDetailPatchInternalRequest
                {
                    Patch = request.Patch,
                    SkipPriceFactorCheck = skipPriceFactor,
                    SkipAccessCheck = skipAccessCheck
                });
            });

            // Runs after the internal patch so the costing code is set from the line as it is now
            // stored.
            await this.SetCostingCodeForUnbookedInvoiceDetail(output);

            return output;
        }

        [RequiresAnyRole(BackendUserType.Employee, BackendUserType.Agent)]
        public async Task<List<CreditorInvoiceDetail>> Patch(VendorInvoiceDetailPatchRequest[] requests)
        {
            // A null array throws at once, while an empty array returns an empty list.
            if (requests == null)
            {
                throw new ArgumentNullException(nameof(requests));
            }

            var results = new List<CreditorInvoiceDetail>();

            if (requests.Length == 0)
            {
                return results;
            }

            // Requests run one at a time in array order, each through the single-line Patch. An
            // exception from one ends the loop, so the later requests are not run.
            foreach (var r in requests)
            {
                results.Add(await this.Patch(r));
            }

            return results;
        }

        /// <summary>
        /// Validates and adjusts the finance account on a patched detail line, changing po.Current
        /// in place. The base account validation runs whenever an account is set, even when
        /// skipAccountCheck is true. Only the automatic-account guard and the stored procedure are
        /// skipped in that case.
        /// </summary>
        private async Task<CreditorInvoiceLineFinanceAccountValidationResult> ValidateFinanceAccountInPatchRequest(IPatchDataObject<CreditorInvoiceDetail> po,
            int? vendorId, int voucherStatusId, CreditorInvoiceTypes invoiceType, bool skipAccountCheck)
        {
            // The flag is passed to the base validation so it can take the skip into account. The
            // result is only unwrapped through GetValue with the message provider and is not kept.
            if (po.Current.AccountId.HasValue)
            {
                (await this._financeAccountTypeLogic
                    .BaseValidationForCreditorInvoice(
                        po.Current.AccountId.Value,
                        po.Current.CompanyId,
                        (CreditorInvoiceStatus)voucherStatusId,
                        invoiceType,
                        skipAccountCheck))
                    .GetValue(this._messageProvider);
            }

            // Returns before the automatic-account guard and the stored procedure, so none of the
            // line's fields are rewritten.
            if (skipAccountCheck)
            {
                return new CreditorInvoiceLineFinanceAccountValidationResult
                {
                    IsSkipped = true
                };
            }

            // The system variable is read as a string and compared to "0". The automatic-account
            // guard below only runs for that value and only when an account is set.
            if (po.Current.AccountId.HasValue &&
                this.GetSystemVariable<string>(SystemVariableEnum.FinAllow_ManualUseOfAnalyticalFinanceAccounts) ==
                0.ToString())
            {
                // Checks whether the chosen account is flagged Automatic. If it is, the line may
                // not use it and a message exception is thrown.
                var isAutomatic = await ServiceStackHacks.ExistsAsync<FinanceAccount>(this.Db,
                    this.Db.From<FinanceAccount>()
                        .Where(x => x.Id == po.Current.AccountId && x.Automatic == true));

                if (isAutomatic)
                {
                    throw this.MessageException(MessageEnum.AccountIsAutomaticAccountAndChangesNotAllowed);
                }
            }

            // The stored procedure gets the user, company, vendor and requisition as inputs.
            // Activity, goods-or-services, account and job are sent as input-output parameters, so
            // it can both read and replace them. ExternalProfitFactor is output only, with
            // precision 19 and scale 9.
            using (var sqlProc = this.Db.SqlProc("VendInvDtlCheckAccountID",
                new { SysUserId = this.UserSession.UserId, CompanyId = po.Current.CompanyId,
                    VendorId = vendorId, RequisitionId = po.Current.RequisitionId }))
            {
                var activityId = sqlProc.AddParam("Aid", po.Current.ActivityId, ParameterDirection.InputOutput, DbType.Int32);
                var goodsOrServices = sqlProc.AddParam("GoodsOrServices", po.Current.GoodsOrServices, ParameterDirection.InputOutput, DbType.Int32);
                var accountId = sqlProc.AddParam("AccId", po.Current.AccountId, ParameterDirection.InputOutput, DbType.Int32);
                var externalProfitFactor = sqlProc.AddDecimalSqlParameter("ExternalProfitFactor", null, ParameterDirection.Output, 19, 9);
                var jobId = sqlProc.AddParam(nameof(po.Current.JobId), po.Current.JobId, ParameterDirection.InputOutput, DbType.Int32);

                await sqlProc.ExecuteNonQueryAsync();

                // Every value the procedure returns overwrites po.Current, including nulls, so a
                // field it clears stays cleared. PriceFactor is replaced by the procedure's profit
                // factor.
                po.Current.JobId = jobId.ParseDbParameter<int?>();
                po.Current.ActivityId = activityId.ParseDbParameter<int?>();
                po.Current.GoodsOrServices = goodsOrServices.ParseDbParameter<int?>();
                po.Current.PriceFactor = ((SqlParameter)externalProfitFactor).ParseDbParameter<decimal?>();
                po.Current.AccountId = accountId.ParseDbParameter<int?>();

                // Uses the job, activity and account the procedure just returned, so this call
                // must come after the write-back above.
                var expenditureAccountId = await this.GetVoucherExpenditudeAccountId(po.Current.CompanyId,vendorId,po.Current.JobId, po.Current.ActivityId, po.Current.AccountId);

                // The account is replaced only when an expenditure account is found. Otherwise the
                // procedure's account stays.
                if (expenditureAccountId.HasValue)
                {
                    po.Current.AccountId = expenditureAccountId;
                }
            }

            // Returns a fixed result with BasedOnField set to 8 and both UpdateHeader and
            // CalcAmounts set to true.
            return new CreditorInvoiceLineFinanceAccountValidationResult
            {
                BasedOnField = 8,
                UpdateHeader = true,
                CalcAmounts = true
            };
        }
    }
}
