using System;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Filter
{
	/// <summary>
	/// The members take implicit values UserFilter 0, GlobalFilter 1 and FactoryFilter 2.
	/// </summary>
	[Flags]
	public enum FilterType
	{
		UserFilter,
		GlobalFilter,
		FactoryFilter
	}
}
