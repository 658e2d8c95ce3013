// Stand-in for ServiceStack's request and response converters of the host (no registry serves
// ServiceStack).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.Web;

namespace ServiceStack
{
    public abstract partial class ServiceStackHost
    {
        public List<Func<IRequest, object, Task<object>>> RequestConverters { get; } = new List<Func<IRequest, object, Task<object>>>();

        public List<Func<IRequest, object, Task<object>>> ResponseConverters { get; } = new List<Func<IRequest, object, Task<object>>>();

        /// <summary>Runs the request converters in turn; a null result keeps the DTO as it was.</summary>
        public virtual async Task<object> ApplyRequestConvertersAsync(IRequest req, object requestDto)
        {
            foreach (var converter in RequestConverters)
                requestDto = await converter(req, requestDto).ConfigureAwait(false) ?? requestDto;
            return requestDto;
        }

        /// <summary>Runs the response converters in turn; a null result keeps the answer as it was.</summary>
        public virtual async Task<object> ApplyResponseConvertersAsync(IRequest req, object responseDto)
        {
            foreach (var converter in ResponseConverters)
                responseDto = await converter(req, responseDto).ConfigureAwait(false) ?? responseDto;
            return responseDto;
        }
    }
}
