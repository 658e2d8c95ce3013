/*
 * Static helpers that turn dates, byte arrays and time spans into JSON text and back, one nested
 * class per type. Dates are written in a fixed format and read back through ServiceStack.Text,
 * then converted to UTC if they are not UTC already. Byte arrays and time spans go straight to
 * ServiceStack.Text.
 */
using System;
using System.Globalization;
using ServiceStack.Text;

namespace WorkBook.RestEngine.Serialization
{
	public static class JsonSerializer
	{
		public static class DateTime
		{
			public static string SerializeToString(System.DateTime dt)
			{
				// Uses the invariant culture, milliseconds and a literal 'Z'; dt is not converted
				// first, so its clock time is written as it stands.
				return dt.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'", DateTimeFormatInfo.InvariantInfo);
			}

			public static string SerializeToString(System.DateTime? dt)
			{
				// A null date gives an empty string, not JSON null.
				if (!dt.HasValue)return string.Empty;

				return SerializeToString(dt.Value);
			}

			public static object DeserializeFromString(string inputValue)
			{
				var val = ServiceStack.Text.JsonSerializer.DeserializeFromString(inputValue, typeof(System.DateTime));
				if (val is System.DateTime dt)
				{
					// Local or Unspecified values go through ToStableUniversalTime; UTC values
					// come back unchanged.
					return dt.Kind != DateTimeKind.Utc ? dt.ToStableUniversalTime() : dt;
				}

				// A result that is not a DateTime, such as null, is returned as is.
				return val;
			}
		}

		public static class ByteArray
		{
			public static string SerializeToString(byte[] bytes)
			{
				return ServiceStack.Text.JsonSerializer.SerializeToString(bytes, typeof(byte[]));
			}

			public static object DeserializeFromString(string inputValue)
			{
				return ServiceStack.Text.JsonSerializer.DeserializeFromString(inputValue, typeof(byte[]));
			}
		}

		public static class TimeSpan
		{
			public static string SerializeToString(System.TimeSpan timeSpan)
			{
				return ServiceStack.Text.JsonSerializer.SerializeToString(timeSpan, typeof(System.TimeSpan));
			}
			public static string SerializeToString(System.TimeSpan? timeSpan)
			{
				// The nullable value is serialized with the non-nullable TimeSpan type.
				return ServiceStack.Text.JsonSerializer.SerializeToString(timeSpan, typeof(System.TimeSpan));
			}

			public static object DeserializeFromString(string inputValue)
			{
				return ServiceStack.Text.JsonSerializer.DeserializeFromString(inputValue, typeof(System.TimeSpan));
			}
		}
	}
}
