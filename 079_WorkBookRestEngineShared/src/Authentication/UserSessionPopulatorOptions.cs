/*
 * When BetaEnabled is false, every populated session gets official release state.
 */
namespace WorkBook.RestEngine.Shared.Authentication;

public class UserSessionPopulatorOptions
{
    public bool BetaEnabled { get; set; }
}
