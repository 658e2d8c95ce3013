/*
 * Decides whether an IP address may log in, and whether it may skip two-factor authentication.
 * GetFor filters the database allow-list rows by the flag matching the account type, parses each
 * row's network address, and tests the address against every parsed network. If no usable entries
 * remain, login is allowed for everyone and 2FA stays on.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using ServiceStack.OrmLite;

namespace WorkBook.RestEngine.Shared.Authentication;

public class IPAllowList : IIPAllowList
{
    private readonly IDbConnector dbConnector;

    public IPAllowList(IDbConnector dbConnector)
    {
        this.dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
    }

    public async Task<IPAllowListResult> GetFor(UserAccountType? accountType, IPAddress ipAddress)
    {
        var query = dbConnector.Db.From<IPWhitelist>();
        // A System account is checked against AllowBasicUserLogin, and a null type against
        // AllowContactLogin. Any other account type throws.
        if (accountType == UserAccountType.Administrator)
        {
            query.Where(x => x.AllowAdministratorLogin);
        }
        else if (accountType == UserAccountType.AdvancedUser)
        {
            query.Where(x => x.AllowAdvancedUserLogin);
        }
        else if (accountType == UserAccountType.System)
        {
            query.Where(x => x.AllowBasicUserLogin);
        }
        else if (accountType == null)
        {
            query.Where(x => x.AllowContactLogin);
        }
        else
        {
            throw new ArgumentOutOfRangeException(nameof(accountType));
        }

        // Rows whose NetworkAddress fails to parse are dropped silently. If every row fails, the
        // list is empty and login is left unrestricted.
        var whitelist = (await dbConnector.Db.SelectAsync(query))
            .Select(entry =>
            {
                if (!IPNetwork2.TryParse(entry.NetworkAddress, out var network))
                {
                    return null;
                }
                return new { IPNetwork = network, entry.Disable2FA };
            })
            .Where(entry => entry != null).ToList();

        if (whitelist.Count == 0)
        {
            return new IPAllowListResult()
            {
                AllowLogin = true,
                Disable2FA = false
            };
        }

        var allowLogin = false;
        // Null means that no network has matched the address yet.
        bool? disable2FA = null;
        foreach (var entry in whitelist)
        {
            if (!entry.IPNetwork.Contains(ipAddress))
            {
                continue;
            }

            allowLogin = true;
            // 2FA is skipped only if every matching network has Disable2FA set. For example,
            // matches with true and then false give true && false = false.
            disable2FA = (disable2FA ?? true) && entry.Disable2FA;
        }

        // With no match, login is refused and Disable2FA falls back to false.
        return new IPAllowListResult()
        {
            AllowLogin = allowLogin,
            Disable2FA = disable2FA ?? false
        };
    }
}

/// <summary>Result of an IP allow list processing</summary>
public class IPAllowListResult
{
    public bool AllowLogin { get; set; }
    public bool Disable2FA { get; set; }
}
