using System;

namespace FennoRel.Shared.ServiceModel.Attributes
{
	[AttributeUsage(AttributeTargets.Property)]
	public class ForeignKeyInformationAttribute : Attribute
	{
		/// <summary>
		/// When foreignKeyName is null it defaults to the type name plus Id, e.g. AgentSetup gives
		/// AgentSetupId. EnumId 0 means no enumeration header.
		/// </summary>
		public ForeignKeyInformationAttribute(Type foreignKeyInformation, string foreignKeyName = null, string Description = "", Int32 EnumId = 0)
		{
			ForeignKeyInformation = foreignKeyInformation;
			ForeignKeyName = foreignKeyName ?? ForeignKeyInformation.Name + "Id";
			this.Description = Description;
			this.EnumId = EnumId;
		}

		/// <summary> Class this field refers to on the server </summary>
		public Type ForeignKeyInformation { get; set; }
		/// <summary> Property Name on Client which holds the foreign key </summary>
		public string ForeignKeyName { get; set; }
		/// <summary> Used for Description if type differs from the foreign key</summary>
		public string Description { get; set; }
		/// <summary>
		/// Enumeration header id used when the target is an enumeration table, as with 181 for
		/// RepeatLevel.
		/// </summary>
		public int EnumId { get; set; }
	}
}
