/*
 * Outcome of an IP allow-list check, filled in by IPAllowList.GetFor.
 */
namespace WorkBook.RestEngine.Authentication;

public class IPAllowListResult
{
	public bool AllowLogin { get; set; }
	public bool Disable2FA { get; set; }
}
