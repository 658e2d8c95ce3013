// Stand-in for ServiceStack's ResponseStatus/ResponseError and the IHasResponseStatus marker (no registry serves ServiceStack).
using System.Runtime.Serialization;

namespace ServiceStack {
	/// <summary>The error block of a response: code, message, stack trace and the errors per field.</summary>
	[DataContract]
	public class ResponseStatus {
		public ResponseStatus() { }
		public ResponseStatus(string errorCode) { ErrorCode = errorCode; }
		public ResponseStatus(string errorCode, string message) : this(errorCode) { Message = message; }

		[DataMember(Order = 1)] public string ErrorCode { get; set; }
		[DataMember(Order = 2)] public string Message { get; set; }
		[DataMember(Order = 3)] public string StackTrace { get; set; }
		[DataMember(Order = 4)] public List<ResponseError> Errors { get; set; }
		[DataMember(Order = 5)] public Dictionary<string, string> Meta { get; set; }
	}

	/// <summary>One error of a <see cref="ResponseStatus"/>, usually for one field.</summary>
	[DataContract]
	public class ResponseError {
		[DataMember(Order = 1)] public string ErrorCode { get; set; }
		[DataMember(Order = 2)] public string FieldName { get; set; }
		[DataMember(Order = 3)] public string Message { get; set; }
		[DataMember(Order = 4)] public Dictionary<string, string> Meta { get; set; }
	}

	/// <summary>A response DTO that carries a <see cref="ResponseStatus"/>.</summary>
	public interface IHasResponseStatus {
		ResponseStatus ResponseStatus { get; set; }
	}

	/// <summary>A request DTO that carries the session id.</summary>
	public interface IHasSessionId {
		string SessionId { get; set; }
	}

	/// <summary>A request DTO that carries a bearer token.</summary>
	public interface IHasBearerToken {
		string BearerToken { get; set; }
	}

	/// <summary>The plain error response that a service returns when its own response type has no status.</summary>
	[DataContract]
	public class ErrorResponse : IHasResponseStatus {
		[DataMember(Order = 1)] public ResponseStatus ResponseStatus { get; set; }
	}
}
