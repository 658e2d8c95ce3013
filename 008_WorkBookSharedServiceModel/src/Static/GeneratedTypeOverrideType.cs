using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Static
{
	/// <summary>
	/// The generated types that a property can be declared as with [GeneratedTypeOverride]
	/// instead of its own CLR type: the message codes, the company and system variables and the
	/// wbEnum enumerations.
	/// </summary>
	public static class GeneratedTypeOverrideType
	{
		public const string MessageType = "wb.MessageType";
		public const string CompanyVariableType = "wb.CompanyVariableType";
		public const string SystemVariableType = "wb.SystemVariableType";
		public const string EnumType = "wb.EnumType";

		/// <summary> Every name the attribute accepts </summary>
		public static readonly HashSet<string> Types = new HashSet<string>
		{
			MessageType,
			CompanyVariableType,
			SystemVariableType,
			EnumType,
		};
	}
}
