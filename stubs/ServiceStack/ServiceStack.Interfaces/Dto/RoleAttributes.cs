// Stand-in for ServiceStack's RequiredRole / RequiresAnyRole attributes (no registry serves ServiceStack).
// They carry the roles a request DTO (or service) demands; the host's authentication filter checks
// them against the roles of the user's session.
using System;

namespace ServiceStack {
	/// <summary>The caller must have every one of the named roles.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
	public class RequiredRoleAttribute : Attribute {
		public RequiredRoleAttribute(params string[] roles) {
			RequiredRoles = new List<string>(roles ?? new string[0]);
		}

		/// <summary>Numeric roles (an enum value cast to int) stand as their digits, as "2" does.</summary>
		public RequiredRoleAttribute(params int[] roles)
			: this((roles ?? new int[0]).Select(x => x.ToString()).ToArray()) {
		}

		public List<string> RequiredRoles { get; set; }

		/// <summary>True when <paramref name="userRoles"/> holds every required role (case-insensitive).</summary>
		public bool HasAllRoles(IEnumerable<string> userRoles) {
			var have = new HashSet<string>(userRoles ?? new string[0], StringComparer.OrdinalIgnoreCase);
			return RequiredRoles.All(have.Contains);
		}
	}

	/// <summary>The caller must have at least one of the named roles.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
	public class RequiresAnyRoleAttribute : Attribute {
		public RequiresAnyRoleAttribute(params string[] roles) {
			RequiredRoles = new List<string>(roles ?? new string[0]);
		}

		public List<string> RequiredRoles { get; set; }

		/// <summary>True when <paramref name="userRoles"/> holds at least one of the roles (case-insensitive).</summary>
		public bool HasAnyRoles(IEnumerable<string> userRoles) {
			var have = new HashSet<string>(userRoles ?? new string[0], StringComparer.OrdinalIgnoreCase);
			return RequiredRoles.Count == 0 || RequiredRoles.Any(have.Contains);
		}
	}
}
