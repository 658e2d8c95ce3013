/*
 * Names, as strings, the members that hold the update resource and the update date. It can be
 * applied to a class, property or field, and it is not limited to one use.
 */
using System;

namespace WorkBook.Shared.ServiceModel.Attributes
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
	public class UpdateResourceAndDateAttribute : Attribute
	{
		/// <summary>
		/// Both names default to null when omitted, and both stay settable through the properties
		/// afterwards.
		/// </summary>
		public UpdateResourceAndDateAttribute(string resourceId = null, string updateDate = null)
		{
			this.resourceId = resourceId;
			this.updateDate = updateDate;
		}

		private string resourceId;
		public string ResourceId
		{
			get => resourceId;
			set => resourceId = value;
		}

		private string updateDate;
		public string UpdateDate
		{
			get => updateDate;
			set => updateDate = value;
		}
	}
}
