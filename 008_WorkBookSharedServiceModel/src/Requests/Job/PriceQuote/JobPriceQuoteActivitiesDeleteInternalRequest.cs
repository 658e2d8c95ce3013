/*
 * Internal request, hidden from metadata, that removes price quote lines by id and returns
 * nothing.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote
{
    [ServiceStack.Restrict(VisibilityTo = ServiceStack.RequestAttributes.None)]
    public class JobPriceQuoteActivitiesDeleteInternalRequest : ServiceStack.IReturnVoid
    {
        /// <summary>
        /// A HashSet, so a repeated id counts only once.
        /// </summary>
        [ServiceStack.ApiMember(Name = "Ids", ParameterType = "Query", Description = "List of lines IDs to delete.")]
        public HashSet<int> Ids { get; set; }
        
        /// <summary>
        /// Null when unset, which the description treats as false.
        /// </summary>
        [ServiceStack.ApiMember(Name = "SkipNotification", ParameterType = "Query", 
            Description = "Skip notification, defaults to false.")]
        public bool? SkipNotification { get; set; }
    }
}
