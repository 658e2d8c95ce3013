/*
 * In-process variant of the price-line put request. It carries every field of
 * JobPriceActivityPutRequestParameters plus nullable switches that let server-side callers bypass
 * checks or copy steps, and it returns the resulting JobPriceActivity.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    /// <summary>
    /// Restrict hides the type from metadata and limits access to in-process requests, and no route
    /// is declared, so only code running in the same process reaches it.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess, VisibleLocalhostOnly = true)]
    [OpenApiExport]
    public class JobPriceActivityPutInternalRequest : JobPriceActivityPutRequestParameters, IReturn<JobPriceActivity>
    {
        /// <summary>
        /// Each switch is nullable, and the descriptions state that an unset value behaves like
        /// false.
        /// </summary>
        [ApiMember(Name = "SkipAllowEditProfitMarginSetting", Description = "Skip the otherwise required check for edited profit margin. Defaults to false.", IsRequired = false)]
        public bool? SkipAllowEditProfitMarginSetting { get; set; }


        [ApiMember(Name = "SkipAllowEditHourlyRateSetting", Description = "Skip the otherwise required check for edited hourly rate. Defaults to false.", IsRequired = false)]
        public bool? SkipAllowEditHourlyRateSetting { get; set; }

        [ApiMember(Name = "SkipCopyDimensions", Description = "Skip copying over dimensinons. This will affect performance, but remember to copy them over after in batch. Defaults to false.", IsRequired = false)]
        public bool? SkipCopyDimensions { get; set; }

        [ApiMember(Name = "SkipCopyLineCurrency", Description = "Skip copying over line purchase currency information. Defaults to false.", IsRequired = false)]
        public bool? SkipCopyLineCurrency { get; set; }

        [ApiMember(Name = "SkipScopedActivityCheck", Description = "Skip the check for scoped activities. Defaults to false.", IsRequired = false)]
        public bool? SkipScopedActivityCheck { get; set; }
    }
}
