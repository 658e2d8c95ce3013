using System.Reflection;
using WorkBook.Shared.ServiceModel.RowVersion;

namespace WorkBook.RestEngine.Patching;
/// <summary>
/// Compares two objects property by property, using only properties that are both readable and
/// writable.
/// </summary>
public static class ObjectDifferenceHelper
{
	public static List<string> GetChangedFields<T>(T orgObject, T newObject)
	{
		var changeState = new List<string>();

		// Properties come from the runtime type of orgObject, so newObject must be of that same
		// type.
		foreach (var prop in orgObject.GetType().GetProperties().Where(x => x.CanWrite && x.CanRead))
		{
			if (Changed(prop, orgObject, newObject))
			{
				changeState.Add(prop.Name);
			}
		}
		return changeState;
	}

	public static bool Changed<T>(string field, T original, T current)
	{
		return Changed(typeof(T).GetProperty(field), original, current);
	}

	private static bool Changed<T>(PropertyInfo prop, T orgObject, T newObject)
	{

		// For IRowVersion types, RowVersion never counts as a change, so a differing concurrency
		// token alone does not cause a save.
		if (typeof(IRowVersion).IsAssignableFrom(typeof(T))
			&& prop.Name == nameof(IRowVersion.RowVersion))
		{
			return false;
		}
		var a = prop.GetValue(orgObject);
		var b = prop.GetValue(newObject);
		// Byte arrays are compared by content. A null array against an empty one still counts as a
		// change.
		if (prop.PropertyType == typeof(byte[])) //if property is byte array then a.Equals(b) will not return true even if values are same
		{
			if ((a != null && b != null && (((byte[])a).Length != ((byte[])b).Length || !((byte[])a).SequenceEqual((byte[])b))) || a == null ^ b == null)
			{//compare binarydata
				return true;
			}
		}
		else if ((a != null && !a.Equals(b)) || (a == null && a != b))//not byte array and values is changed or convert null to another value
		{
			return true;
		}
		return false;
	}
}
