// Stand-in for ServiceStack's EmptyResponse, the answer that carries only a status (no registry
// serves ServiceStack).
using System.Runtime.Serialization;

namespace ServiceStack
{
    [DataContract]
    public class EmptyResponse : IHasResponseStatus
    {
        [DataMember(Order = 1)]
        public ResponseStatus ResponseStatus { get; set; }
    }
}
