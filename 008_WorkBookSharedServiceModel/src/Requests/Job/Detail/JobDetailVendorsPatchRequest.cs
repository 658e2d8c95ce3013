/*
 * PATCH request whose Patch dictionary carries string key-value pairs; typed clients read the
 * reply as a JobDetailVendor.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job.Detail;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Detail
{
    [Route("/job/detail/vendors", "Patch")]
    public class JobDetailVendorsPatchRequest : IReturn<JobDetailVendor>
    {
        public Dictionary<string, string> Patch { get; set; }
    }
}
