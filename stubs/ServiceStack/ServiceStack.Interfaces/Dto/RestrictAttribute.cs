// Stand-in for ServiceStack's RestrictAttribute and RequestAttributes (no registry serves ServiceStack).
using System;

namespace ServiceStack {
	/// <summary>
	/// Where a request came from and how it was sent. Groups of flags (network, security, verb,
	/// format, endpoint) are combined; a restriction passes when the request matches in every group
	/// that the restriction names.
	/// </summary>
	[Flags]
	public enum RequestAttributes : long {
		None = 0,
		Any = AnyNetworkAccessType | AnySecurityMode | AnyHttpMethod | AnyCallStyle | AnyFormat | AnyEndpoint,
		AnyNetworkAccessType = External | LocalSubnet | Localhost | InProcess | Internal,
		AnySecurityMode = Secure | InSecure,
		AnyHttpMethod = HttpHead | HttpGet | HttpPost | HttpPut | HttpDelete | HttpPatch | HttpOptions | HttpOther,
		AnyCallStyle = OneWay | Reply,
		AnyFormat = Soap11 | Soap12 | Xml | Json | Jsv | Html | ProtoBuf | Csv | MsgPack | Wire | FormatOther,
		AnyEndpoint = Http | MessageQueue | Tcp | Grpc | EndpointOther,
		InternalNetworkAccess = InProcess | Localhost | LocalSubnet | Internal,

		// Network
		InProcess = 1L << 0,
		Localhost = 1L << 1,
		LocalSubnet = 1L << 2,
		External = 1L << 3,

		// Security
		Secure = 1L << 4,
		InSecure = 1L << 5,

		// HTTP method
		HttpHead = 1L << 6,
		HttpGet = 1L << 7,
		HttpPost = 1L << 8,
		HttpPut = 1L << 9,
		HttpDelete = 1L << 10,
		HttpPatch = 1L << 11,
		HttpOptions = 1L << 12,
		HttpOther = 1L << 13,

		// Call style
		OneWay = 1L << 14,
		Reply = 1L << 15,

		// Format
		Soap11 = 1L << 16,
		Soap12 = 1L << 17,
		Xml = 1L << 18,
		Json = 1L << 19,
		Jsv = 1L << 20,
		ProtoBuf = 1L << 21,
		Csv = 1L << 22,
		Html = 1L << 23,
		MsgPack = 1L << 24,
		Wire = 1L << 25,
		FormatOther = 1L << 26,

		// Endpoint
		Http = 1L << 27,
		MessageQueue = 1L << 28,
		Tcp = 1L << 29,
		Grpc = 1L << 30,
		EndpointOther = 1L << 31,

		// Set on calls that a service makes in-process to another service (the service gateway).
		Internal = 1L << 32,
		// Set on requests for the metadata API.
		MetadataApi = 1L << 33,
	}

	/// <summary>
	/// Limits who may call a service (<see cref="AccessTo"/>) and to whom it shows in the metadata
	/// (<see cref="VisibilityTo"/>).
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false)]
	public class RestrictAttribute : Attribute {
		public RestrictAttribute() {
			AccessTo = RequestAttributes.Any;
			VisibilityTo = RequestAttributes.Any;
		}

		public RestrictAttribute(params RequestAttributes[] restrictAccessAndVisibilityToScenarios) : this() {
			if (restrictAccessAndVisibilityToScenarios != null && restrictAccessAndVisibilityToScenarios.Length > 0) {
				var all = RequestAttributes.None;
				foreach (var s in restrictAccessAndVisibilityToScenarios) all |= s;
				AccessTo = all;
				VisibilityTo = all;
			}
		}

		public RequestAttributes AccessTo { get; set; }
		public RequestAttributes VisibilityTo { get; set; }

		public bool InternalOnly {
			get => AccessTo == RequestAttributes.InternalNetworkAccess;
			set { if (value) { AccessTo = RequestAttributes.InternalNetworkAccess; VisibilityTo = RequestAttributes.InternalNetworkAccess; } }
		}

		public bool ExternalOnly {
			get => AccessTo == RequestAttributes.External;
			set { if (value) { AccessTo = RequestAttributes.External; VisibilityTo = RequestAttributes.External; } }
		}

		public bool LocalhostOnly {
			get => AccessTo == RequestAttributes.Localhost;
			set { if (value) { AccessTo = RequestAttributes.Localhost; VisibilityTo = RequestAttributes.Localhost; } }
		}

		public bool VisibleInternalOnly {
			get => VisibilityTo == RequestAttributes.InternalNetworkAccess;
			set { if (value) VisibilityTo = RequestAttributes.InternalNetworkAccess; }
		}

		public bool VisibleLocalhostOnly {
			get => VisibilityTo == RequestAttributes.Localhost;
			set { if (value) VisibilityTo = RequestAttributes.Localhost; }
		}

		public bool Hidden => VisibilityTo == RequestAttributes.None;

		/// <summary>True when any request may call the service.</summary>
		public bool HasNoAccessRestrictions => AccessTo == RequestAttributes.Any;

		/// <summary>True when the service is listed to any request.</summary>
		public bool HasNoVisibilityRestrictions => VisibilityTo == RequestAttributes.Any;

		/// <summary>True when a request with the given attributes may call the service.</summary>
		public bool CanAccess(RequestAttributes requestAttributes) => Matches(AccessTo, requestAttributes);

		/// <summary>True when the service shows in the metadata for a request with the given attributes.</summary>
		public bool CanShowTo(RequestAttributes requestAttributes) => Matches(VisibilityTo, requestAttributes);

		private static bool Matches(RequestAttributes allowed, RequestAttributes actual) {
			if (allowed == RequestAttributes.None) return false;
			RequestAttributes[] groups = {
				RequestAttributes.AnyNetworkAccessType, RequestAttributes.AnySecurityMode, RequestAttributes.AnyHttpMethod,
				RequestAttributes.AnyCallStyle, RequestAttributes.AnyFormat, RequestAttributes.AnyEndpoint,
			};
			foreach (var group in groups) {
				var allowedInGroup = allowed & group;
				var actualInGroup = actual & group;
				if (allowedInGroup == 0 || actualInGroup == 0) continue;
				if ((allowedInGroup & actualInGroup) == 0) return false;
			}
			return true;
		}
	}
}
