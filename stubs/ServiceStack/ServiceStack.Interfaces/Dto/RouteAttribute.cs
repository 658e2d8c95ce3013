// Stand-in for ServiceStack's RouteAttribute (no registry serves ServiceStack).
using System;

namespace ServiceStack {
	/// <summary>
	/// Declares a REST path (and optionally the HTTP verbs) under which a request DTO is served.
	/// Path variables are written as {Name} and bound to the DTO's property of that name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public class RouteAttribute : Attribute {
		public RouteAttribute(string path) : this(path, null) { }

		public RouteAttribute(string path, string verbs) {
			Path = path;
			Verbs = verbs;
		}

		/// <summary>The verbs given as <see cref="ApplyTo"/> flags; ApplyTo.All leaves the route open to every verb.</summary>
		public RouteAttribute(string path, ApplyTo verbs) : this(path, ApplyToVerbs(verbs)) { }

		private static string ApplyToVerbs(ApplyTo verbs) {
			if (verbs == ApplyTo.All || verbs == ApplyTo.None) return null;
			var names = new List<string>();
			foreach (ApplyTo flag in Enum.GetValues(typeof(ApplyTo))) {
				if (flag == ApplyTo.None || flag == ApplyTo.All) continue;
				if ((verbs & flag) == flag) names.Add(flag.ToString().ToUpperInvariant());
			}
			return string.Join(",", names);
		}

		public string Path { get; set; }

		/// <summary>Comma-separated HTTP verbs, or null for every verb.</summary>
		public string Verbs { get; set; }

		/// <summary>The same as <see cref="Verbs"/>, as some DTOs name it.</summary>
		public string Verb { get => Verbs; set => Verbs = value; }

		public string Summary { get; set; }
		public string Notes { get; set; }
		public int Priority { get; set; }
		public string Matches { get; set; }

		/// <summary>The verbs as an upper-case list; empty when the route accepts every verb.</summary>
		public string[] GetVerbs() =>
			string.IsNullOrWhiteSpace(Verbs)
				? new string[0]
				: Verbs.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(v => v.Trim().ToUpperInvariant()).ToArray();
	}

}
