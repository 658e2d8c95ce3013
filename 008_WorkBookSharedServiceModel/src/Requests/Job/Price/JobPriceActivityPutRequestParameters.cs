/*
 * Shared base for the public and in-process price-line put requests. It extends the
 * JobPriceActivity DTO itself, so a request body is a full activity line plus optional flags that
 * control how price-list defaults are applied.
 */
using ServiceStack;
using System.ComponentModel;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    /// <summary>
    /// The class is abstract, so it is never sent directly; subclasses supply the route, the
    /// restrictions and the return type.
    /// </summary>
    [Description("NoTest")]
    [OpenApiExport]
    public abstract class JobPriceActivityPutRequestParameters : JobPriceActivity
    {
        [ApiMember(Name = "AddDefaultValues", Description = "Update values compared to price list. Defaults to false.", IsRequired = false)]
        public bool? AddDefaultValues { get; set; }

        /// <summary>
        /// The four UpdatePrice flags are nullable, and their descriptions say they only matter
        /// when AddDefaultValues is true, with an unset flag meaning true.
        /// </summary>
        [ApiMember(Name = "UpdatePriceHours", Description = "Set hours to default values, special case if UpdatePriceOnlyNullOrZero is set. Depends on AddDefaultValues. Defaults to true.", IsRequired = false)]
        public bool? UpdatePriceHours { get; set; }

        [ApiMember(Name = "UpdatePriceMaterials", Description = "Set materials to default value, special case if UpdatePriceOnlyNullOrZero is set. Depends on AddDefaultValues. Defaults to true.", IsRequired = false)]
        public bool? UpdatePriceMaterials { get; set; }

        [ApiMember(Name = "UpdatePriceProfitMargin", Description = "Set profit margin to default value, special case if UpdatePriceOnlyNullOrZero is set. Depends on AddDefaultValues. Defaults to true.", IsRequired = false)]
        public bool? UpdatePriceProfitMargin { get; set; }

        [ApiMember(Name = "UpdatePricePurchases", Description = "Set purchases to default value, special case if UpdatePriceOnlyNullOrZero is set. Depends on AddDefaultValues. Defaults to true.", IsRequired = false)]
        public bool? UpdatePricePurchases { get; set; }

        /// <summary>
        /// This narrows the UpdatePrice flags so that existing non-zero values are kept; an unset
        /// value means false.
        /// </summary>
        [ApiMember(Name = "UpdatePriceOnlyNullOrZero", Description = "Only update the hour and profit values where the set value is null or 0. Depends on AddDefaultValues. Defaults to false.", IsRequired = false)]
        public bool? UpdatePriceOnlyNullOrZero { get; set; }
    }
}
