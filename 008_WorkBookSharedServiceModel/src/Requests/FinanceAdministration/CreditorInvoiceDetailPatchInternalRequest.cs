/*
 * Carries a name-to-value patch for a creditor invoice detail, plus switches that relax or force
 * individual checks and recalculations, to a handler that answers with the updated
 * CreditorInvoiceDetail.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {
    /// <summary>
    /// Hidden from ServiceStack metadata and accepted only through internal network access, so
    /// external callers cannot set the Skip, Allow and Force switches below.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InternalNetworkAccess)]
    public class CreditorInvoiceDetailPatchInternalRequest : IReturn<CreditorInvoiceDetail> {
        /// <summary>
        /// Maps property names to new values as strings. Every bool switch defaults to false, so a
        /// caller sets only the ones it needs.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
        public bool SkipActivityVat { get; set; }
        public bool SkipCreditorVAT { get; set; }
        public bool ForceCalcAmounts { get; set; }
        public bool ForceCalcVat { get; set; }
        public bool AllowManualTaxEdit { get; set; }
        public bool AllowChangeAccrualAccount { get; set; }
        public bool SkipPriceFactorCheck { get; set; }
        public bool AllowEditVatRate { get; set; }
        public bool AllowEditBasedOnAmount { get; set; }
        public bool SkipDimensionEditCheck { get; set; }
        public bool SkipDimensionRequiredCheck { get; set; }
        public bool SkipAccountCheck { get; set; }
        public bool ExportVATValidated { get; set; }
        public int? BasedOnAmountValue { get; set; }
        public bool SkipApprovedEditCheck { get; set; }
        public bool AllowNetCurrency { get; set; }
        public bool ForceUpdateDimensions { get; set; }
        public bool ForceAllowUpdateComment { get; set; }
        public bool SkipAccessCheck { get; set; }
    }
}
