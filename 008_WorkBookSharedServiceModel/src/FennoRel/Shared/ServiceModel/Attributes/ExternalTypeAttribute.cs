/*
 * Class attribute that records a source string; Source can still be set after construction.
 */
using System;

namespace WorkBook.Shared.ServiceModel.Attributes
{
	[AttributeUsage(AttributeTargets.Class)]
	public class ExternalTypeAttribute : Attribute
	{
		public ExternalTypeAttribute(string source)
		{
			Source = source;
		}

		public string Source { get; set; }
	}
}
