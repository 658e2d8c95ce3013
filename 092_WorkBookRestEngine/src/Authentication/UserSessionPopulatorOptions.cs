/*
 * Settings for UserSessionPopulator; BetaEnabled lets a resource's own release state reach the
 * session.
 */
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.RestEngine.Authentication;

public class UserSessionPopulatorOptions
{
	public bool BetaEnabled { get; set; }
}
