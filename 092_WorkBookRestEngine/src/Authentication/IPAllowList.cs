/*
 * Decides whether a login from an IP address is allowed for an account type, and whether
 * two-factor authentication may be skipped. GetFor filters the IPWhitelist rows by the login flag
 * for that account type and parses each row's network address in memory. It then checks the
 * address against every parsed network. If no parsed rows remain, every address is allowed.
 */
using System.Net;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.RestEngine.Authentication;

public class IPAllowList : IIPAllowList
{
	public async Task<IPAllowListResult> GetFor(UserAccountType? accountType, IPAddress ipAddress)
	{
		var dbEntryRequest = dbConnector.Db.From<IPWhitelist>();
		if (accountType == UserAccountType.Administrator)
		{
			dbEntryRequest.Where(x => x.AllowAdministratorLogin);
		}
		else if (accountType == UserAccountType.AdvancedUser)
		{
			dbEntryRequest.Where(x => x.AllowAdvancedUserLogin);
		}
		else if (accountType == UserAccountType.BasicUser)
		{
			dbEntryRequest.Where(x => x.AllowBasicUserLogin);
		}
		else if (accountType == null)	// Contact user
		{
			dbEntryRequest.Where(x => x.AllowContactLogin);
		}
		else
		{
			// Only Administrator, AdvancedUser, BasicUser and null (contact) are handled; any
			// other account type value is rejected here.
			throw new ArgumentOutOfRangeException(nameof(accountType));
		}

		// In theory, we would just do the parsing on the SQL level. Unfortunately that would need a custom type converter,
		// which ServiceStack.OrmLite does not support.
		var dbEntries = (await dbConnector.Db.SelectAsync(dbEntryRequest))
			.Select(entry =>
			{
				bool wasParsed = IPNetwork2.TryParse(entry.NetworkAddress, out var ipNetwork);
				return wasParsed ? new { IPNetwork = ipNetwork!, entry.Disable2FA } : null;
			})
			.Where(entry => entry != null)
			.ToList();

		// Rows whose network address failed to parse were dropped above, so they do not count
		// toward this check.
		if (dbEntries.Count == 0) // If not entries exist, allow all users
		{
			return new IPAllowListResult
			{
				AllowLogin = true,
				Disable2FA = false
			};
		}

		bool allowLogin = false;
		bool? disable2FA = null;
		foreach (var entry in dbEntries)
		{
			if (entry!.IPNetwork.Contains(ipAddress))
			{
				allowLogin = true;
				// The first matching network sets the value and later matches AND into it, so 2FA
				// is skipped only if every matching network disables it; matches with true and
				// false give false, and no match leaves null, which becomes false.
				disable2FA = (disable2FA ?? true) && entry.Disable2FA;
			}
		}

		return new IPAllowListResult
		{
			AllowLogin = allowLogin,
			Disable2FA = disable2FA ?? false
		};
	}

	public IPAllowList(IDbConnector dbConnector)
	{
		this.dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
	}

	private readonly IDbConnector dbConnector;
}
