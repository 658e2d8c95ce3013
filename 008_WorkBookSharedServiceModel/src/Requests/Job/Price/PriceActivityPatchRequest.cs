/*
 * Public PATCH endpoint for editing an existing price activity line. The body carries a patch
 * dictionary, optional manual-edit flags that keep values from being overwritten by the price
 * list, and an optional nested purchase currency put request; a JobPriceActivity is returned.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    /// <summary>
    /// OpenApiExport and the route make this the HTTP-visible form. The route has no path
    /// parameter, so any identifying data has to travel in the body.
    /// </summary>
    [OpenApiExport]
    [Route("/job/price/activity/", "PATCH", Summary = "Patch update a price activity line.")]
    public class PriceActivityPatchRequest : IReturn<JobPriceActivity>
    {
        /// <summary>
        /// Declared as a body parameter, so the dictionary is sent as request content rather than
        /// as query values.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch dictionary", ParameterType = "body")]
        public Dictionary<string, string> Patch { get; set; }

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

        [ApiMember(Name = "DescriptionManuallyEdited", Description = "Flags if description has been edited manually. If true it will be included in the amount calculations", IsRequired = false)]
        public bool? DescriptionManuallyEdited { get; set; }

        /// <summary>
        /// This is a nested put request for the line's purchase currency, also sent in the body. It
        /// defaults to null, so no currency change is sent unless a caller sets it.
        /// </summary>
        [ApiMember(Name = "PurchaseCurrency", ParameterType = "body", Description = "Holds changes to the PurchaseCurrency record", IsRequired = false)]
        public JobPriceActivityPurchaseCurrencyPutRequest PurchaseCurrencyRequest { get; set; } = null;
    }
}
