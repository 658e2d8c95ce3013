/*
 * Service limited to authenticated users with role "1" that returns fixed answers. The mini
 * profiler is always reported as inactive, and a run request always returns false.
 */
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core.Communication;
using WorkBook.Shared.ServiceModel.Requests.Core.Communication;

namespace WorkBook.RestService.Shared.Log
{
    [Authenticate]
    [RequiredRole("1")]
    public class LoggingService : WorkBookService
    {
        public Task<MiniProfilerStatus> Get(MiniProfilerStatusRequest request)
        {
            // Fixed status: inactive, with no resource initials.
            return Task.FromResult(new MiniProfilerStatus()
            {
                Active = false,
                ResourceInitials = null
            });
        }

        public Task<bool> Post(RunMiniProfilerRequest request)
        {
            return Task.FromResult(false);
        }
    }
}
