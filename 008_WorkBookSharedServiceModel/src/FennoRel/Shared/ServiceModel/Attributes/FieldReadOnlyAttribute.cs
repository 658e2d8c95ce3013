/*
 * Marks a property or field as read-only. IsSilent defaults to false and is fixed at construction.
 */
using System;

namespace WorkBook.Shared.ServiceModel.Attributes
{
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class FieldReadOnlyAttribute : Attribute
	{
		public FieldReadOnlyAttribute(bool silent = false)
		{
			IsSilent = silent;
		}

		public bool IsSilent { get; }
	}
}
