/*
 * Tracks failed logins per login name and IP address in the IPBlacklist table, and decides from
 * those rows whether that pair is locked out. RegisterFailedLogin creates or increments a row,
 * IsLockedOut reads it back, and Clear and ClearAll delete rows. Below the limit, a row expires
 * after the attempts window; at the limit, it expires after the lockout span. An expired row is
 * deleted on lookup or restarted at one attempt on the next failure. The per-IP methods truncate
 * login names the same way, so writes and lookups match.
 */
using System;
using System.Linq.Expressions;
using System.Net;
using System.Threading.Tasks;
using AuthenticationService;
using ServiceStack.Web;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Configuration;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Constants;


namespace WorkBook.RestEngine.Authentication
{
    public class UserIpLockOutRepository : IUserIpLockOutRepository
    {
        private readonly IDbConnector dbConnector;
        private readonly IDateTimeProvider dateTimeProvider;
        private readonly UserIpLockOutOptions options;

        public UserIpLockOutRepository(IDbConnector dbConnector, IDateTimeProvider dateTimeProvider, UserIpLockOutOptions options)
        {
            this.dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
            this.dateTimeProvider = dateTimeProvider ?? throw new ArgumentNullException(nameof(dateTimeProvider));
            this.options = options ?? throw new ArgumentNullException(nameof(options));
        }

        /// <summary>
        /// All three limits come from system variables, and both time spans are read as minutes.
        /// </summary>
        public static UserIpLockOutRepository Create(IDbConnector dbConnector, IConfigurationFromDbGetter sysVarReader, IDateTimeProvider dateTimeProvider)
        {
	        return new UserIpLockOutRepository(dbConnector, dateTimeProvider, new UserIpLockOutOptions
			{
		        MaxFailedAttempts = sysVarReader.GetSystemVariable<int>(SystemVariableEnum.SVARID_MAX_UNSUCCESSFUL_LOGINS),
		        LockOutTimeSpan = TimeSpan.FromMinutes(sysVarReader.GetSystemVariable<int>(SystemVariableEnum.SVARID_LOGINFAIL_EXPIRY_WINDOW)),
		        LoginAttemptsWindow = TimeSpan.FromMinutes(sysVarReader.GetSystemVariable<int>(SystemVariableEnum.SVARID_MAX_UNSUCCESSFUL_LOGIN_WINDOW))
	        });
        }

        public async Task<bool> IsLockedOut(string userLogin, IPAddress ipAddress)
        {
            if (!options.LockOutEnabled)
	        {
                return false;
	        }

            if (string.IsNullOrWhiteSpace(userLogin))
	        {
                return false;
	        }

            userLogin = NormalizeUserLogin(userLogin);

            var blackListEntry = await GetBlackListEntry(userLogin, ipAddress);
            if (blackListEntry == null)
	        {
                return false;
	        }

            // Deleting the expired row means the next failure inserts a fresh row starting at one.
            if (IsExpired(blackListEntry))
	        {
                await dbConnector.Db.DeleteAsync<IPBlacklist>(blackListEntry);

                return false;
	        }

            // With MaxFailedAttempts 5, the fifth failure inside the window locks the pair until
            // LockOutTimeSpan passes after that attempt.
            return blackListEntry.FailedAttempts >= options.MaxFailedAttempts;
        }

        public async Task RegisterFailedLogin(string userLogin, IPAddress ipAddress, IRequest request)
        {
            if (!options.LockOutEnabled)
	        {
                return;
	        }

            if (string.IsNullOrWhiteSpace(userLogin))
	        {
                return;
	        }

            // Failures from a loopback address are never recorded.
            if (IPAddress.IsLoopback(ipAddress))
            {
                return;
            }

            userLogin = NormalizeUserLogin(userLogin);

            var blackListEntry = await GetBlackListEntry(userLogin, ipAddress);

            if (blackListEntry != null)
	        {
                // An expired entry restarts at one instead of adding to its old count.
                int failedAttempts = IsExpired(blackListEntry) ? 1 : blackListEntry.FailedAttempts + 1;

                await dbConnector.Db.ParameterizeUpdateAsync<IPBlacklist>(new
                {
                    blackListEntry.Id,
                    FailedAttempts = failedAttempts,
                    LastAttempt = dateTimeProvider.UtcNow
                });
	        }
            else
	        {
                blackListEntry = new IPBlacklist
				{
					IPAddress = ipAddress.ToString(),
					UserName = userLogin,
					LastAttempt = dateTimeProvider.UtcNow,
					FailedAttempts = 1,
					Address = request.AbsoluteUri,
					UserAgent = request.UserAgent
				};

                await dbConnector.Db.InsertAsync(blackListEntry);
	        }
        }

        public async Task Clear(string userLogin, IPAddress ipAddress)
        {
            if (string.IsNullOrWhiteSpace(userLogin))
            {
                throw new ArgumentException("'userLogin' cannot be null or whitespace.", nameof(userLogin));
            }

            userLogin = NormalizeUserLogin(userLogin);

            await dbConnector.Db.DeleteAsync<IPBlacklist>(x => x.IPAddress == ipAddress.ToString() && x.UserName == userLogin);
        }

        public async Task ClearAll(string userLogin)
        {
            // Removes entries for every IP address; the login is compared as passed, without
            // truncation.
            await dbConnector.Db.DeleteAsync<IPBlacklist>(x => x.UserName == userLogin);
        }

        private static string NormalizeUserLogin(string userLogin)
        {
            const int maxLength = 255;

            // A 300-character login keeps its first 252 characters plus "...", giving exactly 255.
            if (userLogin.Length > maxLength)
            {
                const int stringInfoIndicator = 3;
                userLogin = userLogin[..(maxLength - stringInfoIndicator)] + "...";
            }

            return userLogin;
        }

        private bool IsExpired(IPBlacklist blackListEntry)
        {
            var utcNow = dateTimeProvider.UtcNow;

            // A row at the limit lasts LockOutTimeSpan from its last attempt; a partial count
            // lasts LoginAttemptsWindow.
            if (blackListEntry.FailedAttempts >= options.MaxFailedAttempts)
	        {
                return blackListEntry.LastAttempt.Add(options.LockOutTimeSpan) < utcNow;
	        }

            return blackListEntry.LastAttempt.Add(options.LoginAttemptsWindow) < utcNow;
        }

        private async Task<IPBlacklist> GetBlackListEntry(string userLogin, IPAddress ipAddress)
        {
	        // Callers treat a null result as no entry for this login and address.
	        return await dbConnector.Db.SingleAsync<IPBlacklist>(x => x.IPAddress == ipAddress.ToString() && x.UserName == userLogin);
        }
    }
}
