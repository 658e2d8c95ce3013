using System;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Filter
{
	/// <summary>
	/// Flags with values 0, 1 and 2: UserFilter is 0 and cannot be tested as a bit, and
	/// GlobalFilter with FactoryFilter gives 3.
	/// </summary>
	[Flags]
	public enum FilterType
	{
		UserFilter,
		GlobalFilter,
		FactoryFilter,
		// Names 031's FilterSettingsService uses for the same three kinds: a preset of the caller (User), a shared
		// preset without owner (Generic) and a factory preset from FilterFactorySettings (WorkBook).
		User = UserFilter,
		Generic = GlobalFilter,
		WorkBook = FactoryFilter
	}
}
