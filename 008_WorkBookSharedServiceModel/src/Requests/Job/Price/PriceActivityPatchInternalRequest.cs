/*
 * Server-only counterpart of PriceActivityPatchRequest. It carries the same string-keyed patch
 * dictionary, manual-edit flags and optional purchase currency change, plus a switch that skips
 * the hourly rate check, and it returns a JobPriceActivity.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    /// <summary>
    /// Restrict hides the type from metadata. Unlike the internal put variant it sets no AccessTo,
    /// and no route is declared for it.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class PriceActivityPatchInternalRequest : IReturn<JobPriceActivity>
    {
        /// <summary>
        /// A string-to-string map that holds the patch. Every value is text, so conversion to typed
        /// fields is left to whatever code applies the patch.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }

        /// <summary>
        /// Each ManuallyEdited flag is nullable, so a caller can leave a flag unset rather than
        /// being forced to send false.
        /// </summary>
        [ApiMember(Name = "HoursSaleCurrencyManuallyEdited", Description = "Flags if Hours sale price has been edited manually. If true it will not be overwritten by the pricelist", IsRequired = false)]
        public bool? HoursSaleCurrencyManuallyEdited { get; set; }

        [ApiMember(Name = "MaterialSaleCurrencyManuallyEdited", Description = "Flags if material sale price has been edited manually. If true it will not be overwritten by the pricelist", IsRequired = false)]
        public bool? MaterialSaleCurrencyManuallyEdited { get; set; }

        [ApiMember(Name = "ExternalProfitManuallyEdited", Description = "Flags if external profit has been edited manually. If true it will not be overwritten by the pricelist", IsRequired = false)]
        public bool? ExternalProfitManuallyEdited { get; set; }

        [ApiMember(Name = "ExternalCostCurrencyManuallyEdited", Description = "Flags if external cost has been edited manually. If true it will not be overwritten by the pricelist", IsRequired = false)]
        public bool? ExternalCostCurrencyManuallyEdited { get; set; }

        [ApiMember(Name = "ExtraManuallyEdited", Description = "Flags if extra has been edited manually. If true it will be included in the amount calculations", IsRequired = false)]
        public bool? ExtraManuallyEdited { get; set; }

        [ApiMember(Name = "DescriptionManuallyEdited", Description = "Flags if description has been edited manually.", IsRequired = false)]
        public bool? DescriptionManuallyEdited { get; set; }

        /// <summary>
        /// It is explicitly initialized to null, so no purchase currency change travels with the
        /// patch unless a caller assigns a put request here.
        /// </summary>
        [ApiMember(Name = "PurchaseCurrency", Description = "Holds changes to the PurchaseCurrency record", IsRequired = false)]
        public JobPriceActivityPurchaseCurrencyPutRequest PurchaseCurrencyRequest { get; set; } = null;

        [ApiMember(Name = "SkipAllowEditHourlyRateSetting", Description = "Skip the otherwise required check for edited hourly rate. Defaults to false.", IsRequired = false)]
        public bool? SkipAllowEditHourlyRateSetting { get; set; }
    }
}
