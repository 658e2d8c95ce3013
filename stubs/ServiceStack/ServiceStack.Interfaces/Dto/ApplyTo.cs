// Stand-in for ServiceStack's ApplyTo flags (no registry serves ServiceStack).
using System;

namespace ServiceStack {
	/// <summary>HTTP verbs as flags, for routes and rules that apply to several verbs at once.</summary>
	[Flags]
	public enum ApplyTo {
		None = 0,
		All = int.MaxValue,
		Get = 1 << 0,
		Post = 1 << 1,
		Put = 1 << 2,
		Delete = 1 << 3,
		Patch = 1 << 4,
		Options = 1 << 5,
		Head = 1 << 6,
	}
}
