/*
 * Holds report parameter values by name and reads each one back, converted to the type the caller
 * asks for.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
	[Alias("RepParmVal")]
	public class ReportParameterValues
	{
		private Dictionary<string, object> values;
		public TResult Get<TResult>(string name)
		{
			if (!values.ContainsKey(name)) throw new Exception("Parameter " + name + " does not exist.");

			var value = values[name];
			// For a nullable target, a stored null returns null here, which keeps it away from
			// ChangeType.
			if (typeof(TResult).IsNullableType() && value == null) return default(TResult);

			// Nullable targets convert to their underlying type with invariant culture, so
			// Get<int?> on the string "5" gives 5.
			return (TResult)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(TResult)) ?? typeof(TResult), CultureInfo.InvariantCulture);
		}
	}
}
