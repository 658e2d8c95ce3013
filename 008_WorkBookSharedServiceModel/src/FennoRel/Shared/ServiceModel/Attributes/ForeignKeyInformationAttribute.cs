using System;

namespace WorkBook.Shared.ServiceModel.Attributes
{
	[AttributeUsage(AttributeTargets.Property)]
	public class ForeignKeyInformationAttribute : Attribute
	{
		/// <summary>
		/// When foreignKeyName is null it defaults to the type name plus Id, e.g. AgentSetup gives
		/// AgentSetupId. EnumId 0 means no enumeration header.
		/// The DTOs also name the key column foreignKey or externalKeyId, and the enumeration header
		/// headerId, type, value, LookupTypeId, extraCriteria, headerValue, additionalFilterValue or enumType (wbEnumType);
		/// each of these sets ForeignKeyName or EnumId as above. displayProperty names the property
		/// of the referenced class that is shown for the key.
		/// </summary>
		public ForeignKeyInformationAttribute(Type foreignKeyInformation, string foreignKeyName = null, string Description = "", Int32 EnumId = 0,
			string foreignKey = null, string externalKeyId = null, string displayProperty = null,
			int headerId = 0, int type = 0, int value = 0, int LookupTypeId = 0, int extraCriteria = 0, int headerValue = 0, int additionalFilterValue = 0,
			WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnumType enumType = 0)
		{
			ForeignKeyInformation = foreignKeyInformation;
			ForeignKeyName = foreignKeyName ?? foreignKey ?? externalKeyId ?? ForeignKeyInformation.Name + "Id";
			this.Description = Description;
			this.EnumId = EnumId != 0 ? EnumId : new[] { headerId, type, value, LookupTypeId, extraCriteria, headerValue, additionalFilterValue, (int)enumType }.FirstOrDefault(id => id != 0);
			DisplayProperty = displayProperty;
		}

		/// <summary>
		/// The key column named by default (as above), with the enumeration header id given
		/// directly, as some DTOs write it: ForeignKeyInformation(typeof(wbEnum), 14).
		/// </summary>
		public ForeignKeyInformationAttribute(Type foreignKeyInformation, Int32 EnumId)
			: this(foreignKeyInformation, null, "", EnumId)
		{
		}

		/// <summary>
		/// The key column and the enumeration header id, without a description:
		/// ForeignKeyInformation(typeof(wbEnum), "HeaderId", 5).
		/// </summary>
		public ForeignKeyInformationAttribute(Type foreignKeyInformation, string foreignKeyName, Int32 EnumId)
			: this(foreignKeyInformation, foreignKeyName, "", EnumId)
		{
		}

		/// <summary> Class this field refers to on the server </summary>
		public Type ForeignKeyInformation { get; set; }
		/// <summary> Property Name on Client which holds the foreign key </summary>
		public string ForeignKeyName { get; set; }
		/// <summary> The key column, as some models set it (Key = "PaymentModeId"); the same as ForeignKeyName </summary>
		public string Key { get => ForeignKeyName; set => ForeignKeyName = value; }
		/// <summary> Used for Description if type differs from the foreign key</summary>
		public string Description { get; set; }
		/// <summary>
		/// Enumeration header id used when the target is an enumeration table, as with 181 for
		/// RepeatLevel.
		/// </summary>
		public int EnumId { get; set; }
		/// <summary> The enumeration header id, as some DTOs set it (HeaderId = 2); the same as EnumId </summary>
		public int HeaderId { get => EnumId; set => EnumId = value; }
		/// <summary> The enumeration header id, as some DTOs set it (Value = 266); the same as EnumId </summary>
		public int Value { get => EnumId; set => EnumId = value; }
		/// <summary> Property of the referenced class that is shown for the key, if given </summary>
		public string DisplayProperty { get; set; }
	}
}
