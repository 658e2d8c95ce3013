using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Internal message (no route), one pair of InsertJobIsDirtyCurrencyRequest: marks the jobs that a rate change of one
    /// currency in one currency table touches as needing recalculation from FromDate.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.LocalSubnet | RequestAttributes.MessageQueue, VisibilityTo = RequestAttributes.None)]
    [ExcludeMetadata]
    public class InsertJobIsDirtyRateRequest : IReturnVoid
    {
        public int CurrencyTableId { get; set; }
        public int CurrencyId { get; set; }
        public DateTime FromDate { get; set; }
    }
}
