/*
 * Marker attribute for classes with no data; by default subclasses inherit it.
 */
using System;

namespace WorkBook.Shared.ServiceModel.Attributes
{
	[AttributeUsage(AttributeTargets.Class)]
	public class UseSecondaryDb : Attribute
	{
	}
}
