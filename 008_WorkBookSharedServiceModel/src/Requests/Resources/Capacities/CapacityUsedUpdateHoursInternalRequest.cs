using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants.ReadonlyAllowedVerbs;
using WorkBook.Shared.ServiceModel.DTO.Core;
namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
    // InternalRequest to update used capacity for a range of task id's in a single roundtrip
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.Internal)]
    public class CapacityUsedUpdateHoursInternalRequest : IReturn<GenericBoolResponse>
    {
        /// <summary>
        /// Nullable so a caller can leave it out and have the service fall back to its own default.
        /// </summary>
        public List<int> TaskResourceIds { get; set; }
        /// <summary>
        /// A null flag means "not set" and leaves the choice to the handler, not an explicit false.
        /// </summary>
        public bool? AllowAutomaticBookings { get; set; }
        public bool? AllowExternal { get; set; }
        public bool? OnlyStripHours { get; set; }
        public bool? SkipGSR { get; set; }
    }
}
