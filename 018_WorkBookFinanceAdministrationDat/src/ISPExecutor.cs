/*
 * Declares asynchronous operations on creditor invoice headers and detail lines, such as amounts,
 * comments, VAT, dimensions, approvers, reporting currency and deletion. Most take one parameter
 * object; some return a value such as an account id, a price factor, a check result or a string.
 */
using WorkBook.FinanceAdministration.DataAccess.DTO;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.DataAccess
{
    public interface ISPExecutor
    {
        Task ExecuteVendInvAmtUpdateSP(VendInvAmtUpdateDTO command);

        Task<string> ExecuteVendInvCommentSP(VendInvCommentDTO command);

        Task ExecuteVendInvDtlSetVatSP(CreditorInvoiceDetailSetVATDTO command);

        Task<int?> GetVouchExpAccId(GetVouchExpAccIdDTO dto);

        Task<VendInvDtlCheckAccountIdResult> VendInvDtlCheckAccountID(VendInvDtlCheckAccountIdDTO dto);

        Task<VendInvDtlCheckJobIdResult> VendInvDtlCheckJobId(VendInvDtlCheckJobIdDTO dto);

        Task<decimal?> VendInvDtlCheckPriceFactorSP(VendInvDtlCheckPriceFactorDTO dto);

        Task VendInvDtlDimUpdateSP(VendInvDtlDimUpdateDTO dto);

        Task<VendInvDtlGetJobIdFromRequsitionResult> VendInvDtlGetJobIdFromRequsition(VendInvDtlGetJobIdFromRequsitionDTO dto);

        Task VendInvDtlLinetypeUpdate(VendInvDtlLinetypeUpdateDto dto);

        Task VendInvDtlSetEmpDim(VendInvDtlSetEmpDimDTO dto);

        /// <summary>
        /// VendInvDtlUpdateHdrDTO carries only the company id, voucher number and user id.
        /// </summary>
        Task VendInvDtlUpdateHdr(VendInvDtlUpdateHdrDTO dto);

        Task VendInvApproverUpdate(VendInvApproverUpdateDto dto);

        Task ApprovalSubstituteUpdate(ApprovalSubstituteUpdateDto dto);

        Task ReportingCurrencyUpdateVendInvDtl(IReadOnlyCollection<int> detailIds, int? onlyThisCurrencyId = null);

        Task VendInvDelete(VendInvDeleteDto dto);
        /// <summary>
        /// This method and ReportingCurrencyUpdateVendInvDtl are the only ones here that take plain
        /// arguments instead of a parameter object.
        /// </summary>
        Task<string> VendInvAddFileVoucher(int companyId, string voucherFileName, int userId);
    }
}
