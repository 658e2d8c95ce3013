// Stand-in for ServiceStack's Exclude/ExcludeMetadata attributes and Feature flags (no registry serves ServiceStack).
using System;

namespace ServiceStack {
	/// <summary>Features of the host that can be switched on or off, or that a service can be excluded from.</summary>
	[Flags]
	public enum Feature : long {
		None = 0,
		All = int.MaxValue,
		Soap = Soap11 | Soap12,
		Metadata = 1 << 0,
		PredefinedRoutes = 1 << 1,
		RequestInfo = 1 << 2,
		Json = 1 << 3,
		Xml = 1 << 4,
		Jsv = 1 << 5,
		Soap11 = 1 << 6,
		Soap12 = 1 << 7,
		Csv = 1 << 8,
		Html = 1 << 9,
		CustomFormat = 1 << 10,
		Markdown = 1 << 11,
		Razor = 1 << 12,
		ProtoBuf = 1 << 13,
		MsgPack = 1 << 14,
		Wire = 1 << 15,
		ServiceDiscovery = 1 << 16,
		Grpc = 1 << 17,
	}

	/// <summary>Leaves a service out of the named features (e.g. the metadata pages).</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class ExcludeAttribute : Attribute {
		public ExcludeAttribute(Feature feature) { Feature = feature; }
		public Feature Feature { get; set; }
	}

	/// <summary>Leaves a service out of the metadata pages and the predefined routes.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class ExcludeMetadataAttribute : ExcludeAttribute {
		public ExcludeMetadataAttribute() : base(Feature.Metadata | Feature.Soap | Feature.ServiceDiscovery) { }
	}
}
