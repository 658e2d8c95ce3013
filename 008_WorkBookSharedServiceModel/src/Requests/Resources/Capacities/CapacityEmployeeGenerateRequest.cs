using ServiceStack;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities {
    /// <summary>
    /// Used to generate the capacity for GSR.
    /// When employee changes the GSR the new employee must get GSR tasks assigned.
    /// Only for CP (Capacity Planning).
    /// </summary>
    [RequiredRole("Agent"), Route("/capacity/generate/gsr",
        Verbs = "POST",
        Summary = "Generate Capacity for GSR")]
    public class CapacityEmployeeGenerateRequest : IReturn<bool> {

        /// <summary>
        /// ResourceId
        /// </summary>
        public int ResourceId { get; set; }

        /// <summary>
        /// From Date
        /// </summary>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// To Date
        /// </summary>
        public DateTime ToDate { get; set; }

    }

}
