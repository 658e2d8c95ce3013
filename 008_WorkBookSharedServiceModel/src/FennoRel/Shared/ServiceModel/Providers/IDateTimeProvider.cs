/*
 * Puts the current local and UTC time behind an interface.
 */
using System;

namespace WorkBook.Shared.ServiceModel.Providers
{
	public interface IDateTimeProvider
	{
		DateTime Now { get; }
		DateTime UtcNow { get; }
	}
}
