// Stand-in for ServiceStack's JSON helper of the JavaScript utilities (ServiceStack.Common; no
// registry serves ServiceStack). Serialises with the served ServiceStack.Text.
using ServiceStack.Text;

namespace ServiceStack {
	/// <summary>JavaScript-style JSON helper.</summary>
	public static class JSON {
		/// <summary>The JSON text of <paramref name="value"/> (a string becomes a quoted JSON string; null becomes "null").</summary>
		public static string stringify(object value) =>
			value == null ? "null" : JsonSerializer.SerializeToString(value, value.GetType());
	}
}
