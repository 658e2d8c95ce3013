using ServiceStack.Web;
using WorkBook.Shared.ServiceModel.DTO.Core.Diagnostic;

namespace WorkBook.RestEngine.Diagnostics
{
    /// <summary>
    /// Interface for request statistics for the REST Engine
    /// </summary>
    public interface IRequestStatistics
    {
        /// <summary>
        /// Adds a request to the dictionary
        /// and generates a unique request ID as part of the request statistics.
        /// </summary>
        RequestStatisticsObject AddRequest(IRequest request, int userSession, Guid? parent = null);
        /// <summary>
        /// Removes a request from the dictionary.
        /// </summary>
        bool RemoveRequest(Guid guid);
        /// <summary>
        /// Removes a request from the dictionary.
        /// </summary>
        void RemoveRequest(IRequest request);
        /// <summary>
        /// Returns the full dictionary.
        /// </summary>
        IEnumerable<RequestStatisticsObject> GetRequests();
    }
}
