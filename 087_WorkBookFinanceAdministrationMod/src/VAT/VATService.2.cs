/*
 * Validates and stores two kinds of per-company VAT code records: activity VAT codes, which only
 * have private checks here, and accounts receivable/payable VAT codes, which can be listed,
 * fetched by id, inserted and deleted with a replacement. The check helpers throw
 * WorkBookMessageException with a localized message before anything is written. Insert runs the
 * duplicate-code check and the insert in one transaction, with the check read under a serializable
 * table hint. The queries load rows, then set a Visible flag on each line from a system variable
 * and a per-company variable. Delete hands the old and replacement ids to the VatReplace stored
 * procedure.
 */
using System.Linq.Expressions;
using Newtonsoft.Json.Linq;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using Microsoft.Data.SqlClient;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.Settings;
// using WorkBook.Shared.ServiceModel.DTO.WorkFlow; (namespace held by no part)
using WorkBook.Shared.Media;
using Microsoft.Extensions.Logging;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Responses;
using Role = WorkBook.Shared.Constants.Roles;

namespace WorkBook.FinanceAdministration.Module.Services.VAT;

public partial class VATService : WorkBookService {
    #region Activity VAT

    #region private methods

    /// <summary>
    /// Rejects an activity VAT code that is blank, longer than 10 characters, or already used by an
    /// activity VAT row of the same company. Codes are compared case-insensitively, so "ab1"
    /// clashes with a stored "AB1". Pass id when editing a row so that its own code is not counted
    /// as a duplicate.
    /// </summary>
    private async Task ActivityVatCodeCheck(string? vatCode, int companyId, int? id = null) {
        if (string.IsNullOrWhiteSpace(vatCode)) {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityVATCodeMissing), MessageEnum.ActivityVATCodeMissing);
        }

        // The length is checked on the raw string, so leading and trailing spaces count toward the
        // limit of 10. The message's {Amount} placeholder is filled with that limit.
        if (vatCode.Length > 10) {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityVATCodeTooLong).Replace("{Amount}", 10.ToString()), MessageEnum.ActivityVATCodeTooLong);
        }

        // check if the code already exists
        var sqlExpression = Db.WBFrom<ActivityVAT>(SqlServerTableHint.Serializable);
        // With an id, the row being edited is excluded from the match. Without one, any row in the
        // company with the same code counts.
        if (id.HasValue) {
            sqlExpression.Where(x => x.VATCode.ToLower() == vatCode.ToLower()
                                     && x.CompanyId == companyId
                                     && x.Id != id.Value);
        }
        else {
            sqlExpression.Where(x => x.VATCode.ToLower() == vatCode.ToLower()
                                     && x.CompanyId == companyId);
        }
        if (await Db.ExistsAsync(sqlExpression)) {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityVATCodeExists), MessageEnum.ActivityVATCodeExists);
        }
    }

    /// <summary>
    /// A name must be non-blank and at most 255 characters, spaces included.
    /// </summary>
    private void ActivityVatNameCheck(string? vatName) {
        if (string.IsNullOrWhiteSpace(vatName)) {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityVATNameMissing), MessageEnum.ActivityVATNameMissing);
        }

        if (vatName.Length > 255) {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityVATNameTooLong).Replace("{Amount}", 255.ToString()), MessageEnum.ActivityVATNameTooLong);
        }
    }

    /// <summary>
    /// Does nothing unless the manual correction flag is being set. When it is, the call throws if
    /// any activity VAT row of the company already carries the flag.
    /// </summary>
    private async Task ActivityManualCorrectionCheck(bool manualCorrection, int companyId, int? activityVATId = null) {
        if (!manualCorrection) return;

        var sqlExpression = Db.From<ActivityVAT>();
        sqlExpression.Where(x => x.ManualCorrectionCode == true && x.CompanyId == companyId);
        if (await Db.ExistsAsync(sqlExpression)) {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CompanyManualCorrectionCodeChecked), MessageEnum.CompanyManualCorrectionCodeChecked);
        }

        // The checks below run only when an existing row is named. That row must not be one of the
        // company's two activity VAT ids, and no finance account may reference it.
        if (!activityVATId.HasValue) return;

        var company = await ResolveAsync(new CompanyRequest { Id = companyId });
        if (company == null) {
            throw new WorkBookServerException("Invalid company Id");
        }

        if (company.ActivityVATIDFinance == activityVATId.Value || company.ActVatId == activityVATId.Value) {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityVATIDUsedByAccountingSchema), MessageEnum.ActivityVATIDUsedByAccountingSchema);
        }

        var subSqlExpression = Db.From<FinanceAccount>()
            .Where(x => x.CompanyId == companyId && x.ActivityVATId == activityVATId.Value)
            .Select(x => new { x.AccountNumber, x.AccountDescription })
            .OrderBy(x => x.LineNumber);

        // Projects each referencing account into an (AccountCode, Description) tuple, in the
        // accounts' line-number order.
        var subResult = await Db.SelectAsync<(string AccountCode, string Description)>(subSqlExpression);
        if (subResult.Any()) {
            // ¤T1¤ gets the total number of referencing accounts. ¤T2¤ gets at most the first 10
            // of them as "code - description", one per line. For example, 12 accounts give "12"
            // and a list of 10 entries.
            throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityVatCodeUsedByAccountXAmount).Replace("¤T1¤", subResult.Count().ToString()).
                Replace("¤T2¤", string.Join(Environment.NewLine, subResult.Select(x => x.AccountCode + " - " + x.Description).Take(10))), MessageEnum.ActivityVatCodeUsedByAccountXAmount);
        }
    }
    #endregion

    #endregion
    #region Account receivables and payables VAT
    #region Queries
    /// <summary>
    /// Each filter set on the request adds another condition, so the conditions combine with AND. A
    /// request with no filters returns every row of every company.
    /// </summary>
    [RequiredRole(Role.Employee)]
    public async Task<List<AccountReceiveableOrPayableVATVisualization>> Get(ARPVATsVisualizationRequest request) {
        var sqlExpression = Db.From<AccountReceiveableOrPayableVAT>();
        if (request.CompanyId.HasValue) {
            sqlExpression.Where(x => x.CompanyId == request.CompanyId.Value);
        }

        if (request.Creditor != null) {
            sqlExpression.Where(x => x.Creditor == request.Creditor.Value);
        }

        if (request.Debtor != null) {
            sqlExpression.Where(x => x.Debtor == request.Debtor.Value);
        }

        if (request.VendorInvoiceVatLine != null) {
            sqlExpression.Where(x => x.VendorInvoiceVatLine == request.VendorInvoiceVatLine.Value);
        }

        if (request.ManualCorrectionCode != null) {
            sqlExpression.Where(x => x.ManualCorrectionCode == request.ManualCorrectionCode.Value);
        }
        
        var result = await Db.WBSelectAsync<AccountReceiveableOrPayableVAT, AccountReceiveableOrPayableVATVisualization>(sqlExpression);
        var globalSetting = GetSystemVariable<bool>(SystemVariableEnum.ManualCorrectionApplicable);
        // Caches the company variable so it is read once for each distinct company in the result,
        // not once per row.
        var vatDict = new Dictionary<int, bool>();
        foreach (var x in result) {
            if (!vatDict.ContainsKey(x.CompanyId)) {
                vatDict[x.CompanyId] = GetCompanyVariable<bool>(x.CompanyId, CompanyVariableEnum.UseVendorInvoiceVatLineCode);
            }
        }

        foreach (var line in result) {
            // A row is hidden when it is a manual correction code and the system setting is off.
            // It is also hidden when it is a vendor invoice VAT line and its company's variable is
            // off. For example, ManualCorrectionCode true with the global setting false gives
            // false whatever the other flags are.
            line.Visible = (globalSetting || !line.ManualCorrectionCode) && (vatDict[line.CompanyId] || !line.VendorInvoiceVatLine);
        }

        return result;
    }

    [RequiredRole(Role.Employee)]
    public async Task<AccountReceiveableOrPayableVATVisualization> Get(ARPVATVisualizationRequest request) {
        // Wraps the single request in an array and returns the first match, or null when no row
        // has that id.
        return (await Get(new[] { request }))?.FirstOrDefault();
    }

    [RequiredRole(Role.Employee)]
    public async Task<List<AccountReceiveableOrPayableVATVisualization>> Get(ARPVATVisualizationRequest[] request) {
        // A null array is a caller error. An empty array returns an empty list without touching
        // the database.
        if (request == null) throw new ArgumentException("Request is null", nameof(request));
        if (request.Length == 0) return new List<AccountReceiveableOrPayableVATVisualization>();
        var sqlExpression = Db.From<AccountReceiveableOrPayableVAT>();
        sqlExpression.WBIn(x => x.Id, request.Select(x => x.Id));

        var result = await Db.WBSelectAsync<AccountReceiveableOrPayableVAT, AccountReceiveableOrPayableVATVisualization>(sqlExpression);
        // Same visibility rule as the filtered query above, applied to the rows selected by id.
        var globalSetting = GetSystemVariable<bool>(SystemVariableEnum.ManualCorrectionApplicable);
        var vatDict = new Dictionary<int, bool>();
        foreach (var x in result) {
            if (!vatDict.ContainsKey(x.CompanyId)) {
                vatDict[x.CompanyId] = GetCompanyVariable<bool>(x.CompanyId, CompanyVariableEnum.UseVendorInvoiceVatLineCode);
            }
        }

        foreach (var line in result) {
            line.Visible = (globalSetting || !line.ManualCorrectionCode) && (vatDict[line.CompanyId] || !line.VendorInvoiceVatLine);
        }
        return result;
    }



    #endregion
    /// <summary>
    /// Checks finance access and the name, external code and type fields before any transaction
    /// starts. Only the code check runs inside the transaction with the insert.
    /// </summary>
    [RequiredRole(Role.Finance)]
    public async Task<AccountReceiveableOrPayableVAT> Put(ARPVATInsertRequest request) {
        await CheckAccessToFinance(request.CompanyId, true);

        ArApVatNameCheck(request.VATName);
        ArApExternalCodeCheck(request.ExternalCode);
        ArApExternalTypeCheck(request.ExternalType);
        
        // A missing manual correction flag is treated as false, both here and when the row is
        // built.
        await ArApManualCorrectionCheck(request.ManualCorrectionCode ?? false, request.CompanyId);

        return await CreateTransactionAsync(async () => {
            // Runs inside the transaction so that the serializable read of existing codes and the
            // insert below belong to the same transaction.
            await ArApVatCodeCheck(request.VATCode, request.CompanyId);

            var newArAp = new AccountReceiveableOrPayableVAT {
                CompanyId = request.CompanyId,
                VATCode = request.VATCode,
                VATName = request.VATName,
                ExternalCode = request.ExternalCode,
                ExternalType = request.ExternalType,
                Creditor = request.Creditor,
                Debtor = request.Debtor,
                ManualCorrectionCode = request.ManualCorrectionCode ?? false,
                VendorInvoiceVatLine = request.VendorInvoiceVatLine ?? false
            };
            // With selectIdentity the insert returns the new identity as a long, which is cast to
            // the int key.
            newArAp.Id = (int)await Db.InsertAsync(newArAp, selectIdentity: true);

            return newArAp;
        });
    }

    [RequiredRole(Role.Finance)]
    public async Task<GenericBoolResponse> Delete(ARPVATDeleteRequest request) {
        // Both rows are read before validation. An unknown id to delete is reported as Success
        // true with Value false, not as an error.
        var toDelete = await Get(new ARPVATRequest { Id = request.Id });
        var replacement = await Get(new ARPVATRequest { Id = request.ReplacementId });
        if (toDelete == null) {
            return new GenericBoolResponse { Success = true, Value = false };
        }
        await CheckAccessToFinance(toDelete.CompanyId, true);
        // The replacement must exist, differ from the deleted code and belong to the same company.
        // It also must not be a manual correction code or a vendor invoice VAT line.
        if (replacement == null) {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ARApVatCodeNotFoundForReplacement), MessageEnum.ARApVatCodeNotFoundForReplacement);
        }

        if (replacement.Id == toDelete.Id) {
            throw new WorkBookServerException("Please select a diferent VAT AR/AP code to replace selected code with");
        }

        if (replacement.CompanyId != toDelete.CompanyId) {
            throw new WorkBookServerException("Please select a VAT AR/AP code on the same company as the code to replace");
        }
        
        if (replacement.ManualCorrectionCode) {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ARApVatCodeCannotBeManualCorrection), MessageEnum.ARApVatCodeCannotBeManualCorrection);
        }

        if (replacement.VendorInvoiceVatLine) {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ARApVatCodeCannotBeforInvoiceVatLine), MessageEnum.ARApVatCodeCannotBeforInvoiceVatLine);
        }
        
        // Passes vatType 1 with the from and to ids to the VatReplace procedure. Value true
        // reports that the procedure ran.
        using var cmd = Db.SqlProc("VatReplace", new { vatType = 1, fromVat = request.Id, toVat = request.ReplacementId });
        await cmd.ExecuteNonQueryAsync();
        return new GenericBoolResponse { Success = true, Value = true };
    }
    
    #region Private methods
    
    /// <summary>
    /// Same rules as the activity VAT code check, applied to AR/AP rows with their own messages:
    /// non-blank, at most 10 characters, and unique per company ignoring case, excluding id when
    /// given.
    /// </summary>
    private async Task ArApVatCodeCheck(string? vatCode, int companyId, int? id = null) {
        if (string.IsNullOrWhiteSpace(vatCode)) {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ARApVatCodeMissing), MessageEnum.ARApVatCodeMissing);
        }

        if (vatCode.Length > 10) {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ARApVatCodeTooLong).Replace("{Amount}", 10.ToString()), MessageEnum.ARApVatCodeTooLong);
        }

        var sqlExpression = Db.WBFrom<AccountReceiveableOrPayableVAT>(SqlServerTableHint.Serializable);
        if (id.HasValue) {
            sqlExpression.Where(x => x.VATCode.ToLower() == vatCode.ToLower()
                                     && x.CompanyId == companyId
                                     && x.Id != id.Value);
        }
        else {
            sqlExpression.Where(x => x.VATCode.ToLower() == vatCode.ToLower()
                                     && x.CompanyId == companyId);
        }
        if (await Db.ExistsAsync(sqlExpression)) {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ARApVatCodeAlreadyExists), MessageEnum.ARApVatCodeAlreadyExists);
        }
    }
    #endregion
    #endregion
}
