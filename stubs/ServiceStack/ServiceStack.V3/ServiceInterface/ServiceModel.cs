// Stand-in for ServiceStack v3's ServiceStack.ServiceInterface.ServiceModel response types (no registry serves ServiceStack).
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ServiceStack.ServiceInterface.ServiceModel
{
    /// <summary>A response DTO that carries the status of its request.</summary>
    public interface IResponseStatus
    {
        ResponseStatus ResponseStatus { get; set; }
    }

    /// <summary>The error of a request: code, message, stack trace and field errors.</summary>
    [DataContract]
    public class ResponseStatus
    {
        public ResponseStatus()
        {
            Errors = new List<ResponseError>();
        }

        [DataMember(Order = 1)]
        public string ErrorCode { get; set; }

        [DataMember(Order = 2)]
        public string Message { get; set; }

        [DataMember(Order = 3)]
        public string StackTrace { get; set; }

        [DataMember(Order = 4)]
        public List<ResponseError> Errors { get; set; }
    }

    /// <summary>The error of one field.</summary>
    [DataContract]
    public class ResponseError
    {
        [DataMember(Order = 1)]
        public string ErrorCode { get; set; }

        [DataMember(Order = 2)]
        public string FieldName { get; set; }

        [DataMember(Order = 3)]
        public string Message { get; set; }
    }
}
