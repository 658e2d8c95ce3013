using System;

using FennoRel.Shared.ServiceModel.Static;

namespace FennoRel.Shared.ServiceModel.Attributes
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	public class GeneratedTypeOverrideAttribute : Attribute
	{
		public GeneratedTypeOverrideAttribute(string value)
		{
			// Only names listed in GeneratedTypeOverrideType.Types are accepted, so a bad value
			// fails when the attribute is read.
			if( !GeneratedTypeOverrideType.Types.Contains(value) )
				throw new ArgumentException(value + " is not a valid override type", nameof(value));
			Value = value;
		}
		public string Value { get; set; }
	}
}
