using System;

using WorkBook.Shared.ServiceModel.Static;

namespace WorkBook.Shared.ServiceModel.Attributes
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	public class GeneratedTypeOverrideAttribute : Attribute
	{
		/// <summary>
		/// Some DTOs give the name as typeName; it is taken when value is not given.
		/// </summary>
		public GeneratedTypeOverrideAttribute(string value = null, string typeName = null)
		{
			value = value ?? typeName;
			// Only names listed in GeneratedTypeOverrideType.Types are accepted, so a bad value
			// fails when the attribute is read.
			if( !GeneratedTypeOverrideType.Types.Contains(value) )
				throw new ArgumentException(value + " is not a valid override type", nameof(value));
			Value = value;
		}
		public string Value { get; set; }
	}
}
