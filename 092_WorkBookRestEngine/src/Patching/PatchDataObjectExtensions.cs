using System.Dynamic;
using System.Reflection;
using System.Runtime.Serialization;
using ServiceStack;
// using WorkBook.RestEngine.Shared.ServiceModel.Requests; (namespace held by no part)
using ServiceStack.DataAnnotations;
using ServiceStack.Text;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;


namespace WorkBook.RestEngine.Patching;

/// <summary>
/// Help methods to simplify the usage of patch in APIs
/// </summary>
public static class PatchDataObjectExtensions
{
	/// <summary>
	/// Serializes every property of the input, except those marked Ignore, IgnoreDataMember or
	/// Reference, into patch strings keyed by property name.
	/// </summary>
	internal static Dictionary<string, string> CreatePatchDictionary(this object inputObject, bool ignoreDefaultValues = false)
	{
		var dictionary = new Dictionary<string, string>();

		var requestPatchProps = inputObject.GetType().GetProperties()
			.Where(x => !x.HasAttribute<IgnoreAttribute>()
				&& !x.HasAttribute<IgnoreDataMemberAttribute>()
				&& !x.HasAttribute<ReferenceAttribute>()
				);

		foreach (var prop in requestPatchProps)
		{
			var value = prop.GetValue(inputObject);
			// With ignoreDefaultValues, null and default values are skipped. Example: int 0 and
			// false are left out, so such values cannot be patched this way.
			if (ignoreDefaultValues && (value == null || value.Equals(prop.PropertyType.GetDefaultValue())))
			{
				continue;
			}

			dictionary.Add(prop.Name, PatchFieldValueSerializer.ToString(prop, value));
		}
		return dictionary;
	}

	/// <summary>
	/// Patches the object in the database using the given patch dictionary.
	/// </summary>
	/// <param name="service">Service instance.</param>
	/// <param name="userSessionProvider"></param>> <returns>Wrapped object containing the current and the original.</returns>
	public static async Task<IPatchDataObject<T>> PatchObject<T>(
		this PelreTiaService service,
		IUserSessionProvider userSessionProvider,
		Dictionary<string, string> patch,
		MessageEnum? customMessageId = null
		)
		where T : new()
	{
		var patcher = new ObjectPatcher(service, service, userSessionProvider);
		return await patcher.PatchObjectAsync<T>(patch, customMessageId);
	}
}
