// Stand-in for ServiceStack's RequiredPermission attribute (no registry serves ServiceStack).
// It carries the permissions a request DTO (or service) demands; the host's authentication filter
// requires a signed-in session and checks them against the session's permissions.
using System;

namespace ServiceStack {
	/// <summary>The caller must be signed in and have every one of the named permissions.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
	public class RequiredPermissionAttribute : Attribute {
		public RequiredPermissionAttribute(params string[] permissions) {
			RequiredPermissions = new List<string>(permissions ?? new string[0]);
		}

		public List<string> RequiredPermissions { get; set; }
	}
}
