using System.Collections.Concurrent;
using ServiceStack;
using ServiceStack.Web;
using WorkBook.Shared.ServiceModel.DTO.Core.Diagnostic;

namespace WorkBook.RestEngine.Diagnostics
{
    /// <summary>
    /// Tracks request statistics.
    /// </summary>
    public class RequestStatistics : IRequestStatistics
    {
        /// <summary>
        /// Keyed by each entry's own Id so concurrent requests can add and remove entries without
        /// extra locking.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, RequestStatisticsObject> _requestList =
            new ConcurrentDictionary<Guid, RequestStatisticsObject>();

        /// <summary>
        /// Adds a request to the dictionary
        /// and generates a unique request ID as part of the request statistics.
        /// </summary>
        public RequestStatisticsObject AddRequest(IRequest request, int userSession, Guid? parent = null)
        {
            RequestStatisticsObject rso = new RequestStatisticsObject()
            {
                Request = request.OperationName,
                Verb = request.Verb,
                Start = DateTime.UtcNow.Ticks,
                UserSessionId = userSession,
                Parent = parent
            };

            // The result is ignored, so a duplicate Id leaves the existing entry in place while
            // the new object is still returned.
            _requestList.TryAdd(rso.Id, rso);

            return rso;
        }

        /// <summary>
        /// Removes a request from the dictionary.
        /// </summary>
        public bool RemoveRequest(Guid guid)
        {
            return (_requestList.TryRemove(guid, out _));
        }

        /// <summary>
        /// Removes a request from the dictionary.
        /// </summary>
        public void RemoveRequest(IRequest request)
        {
            // The unboxing cast throws if the "StatisticsHashCode" item is missing or holds
            // something other than a Guid.
            var guid = (Guid)request.Items["StatisticsHashCode"];
            // The check and the removal are separate steps, and TryRemove already returns false
            // when the key is absent, so a missing key changes nothing.
            if (_requestList.ContainsKey(guid))
            {
                _requestList.TryRemove(guid, out _);
            }
        }

        /// <summary>
        /// Returns the full dictionary.
        /// </summary>
        public IEnumerable<RequestStatisticsObject> GetRequests()
        {
            // This is a live view of the dictionary: entries added or removed while a caller
            // enumerates it may or may not appear.
            return _requestList.Values;
        }
    }
}
