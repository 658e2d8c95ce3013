/*
 * Keeps per-user, per-IP failed-login counters in IPBlacklist rows and decides lockout from them.
 * Create reads the thresholds from system variables. RegisterFailedLogin creates or bumps a row,
 * IsLockedOut compares the count with the threshold, and both treat a stale row as expired, while
 * Clear and ClearAll delete rows. IsLockedOut, RegisterFailedLogin and Clear cut names to 255
 * characters first so they match the same stored name.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using WorkBook.RestEngine.Shared.Authentication.DTO;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Providers;

namespace WorkBook.RestEngine.Shared.Authentication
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
		/// Minute-valued system variables become TimeSpans. These options stay fixed for the
		/// repository's lifetime.
		/// </summary>
		public static UserIpLockOutRepository Create(IDbConnector dbConnector, IConfigurationFromDbGetter sysVarReader, IDateTimeProvider dateTimeProvider)
		{
			return new UserIpLockOutRepository(dbConnector, dateTimeProvider,
				new UserIpLockOutOptions
				{
					MaxFailedAttempts = sysVarReader.GetSystemVariable<int>(SystemVariableEnum.LockUserThreshold),
					LockOutTimeSpan = TimeSpan.FromMinutes(sysVarReader.GetSystemVariable<int>(SystemVariableEnum.UserLockMinutes)),
					LoginAttemptsWindow = TimeSpan.FromMinutes(sysVarReader.GetSystemVariable<int>(SystemVariableEnum.LockWindowMinutes))
				});
		}


		public async Task<bool> IsLockedOut(string userLogin, IPAddress ipAddress)
		{
			// Disabled lockout and blank names never lock anyone out. An expired row is deleted
			// here as a side effect.
			if (!options.LockOutEnabled) return false;
			if (string.IsNullOrWhiteSpace(userLogin)) return false;
			userLogin = NormalizeUserLogin(userLogin);

			IPBlacklist blackListEntry = await GetBlackListEntry(userLogin, ipAddress);
			if (blackListEntry is null) return false;

			if (IsExpired(blackListEntry))
			{
				await dbConnector.Db.DeleteAsync(blackListEntry);
				return false;
			}

			// With a threshold of 5, four recorded failures still allow sign-in and the fifth
			// locks it.
			return blackListEntry.FailedAttempts >= options.MaxFailedAttempts;
		}

		public async Task RegisterFailedLogin(string userLogin, IPAddress ipAddress, IRequest request)
		{
			if (!options.LockOutEnabled) return;
			if (string.IsNullOrWhiteSpace(userLogin)) return;
			if (IPAddress.IsLoopback(ipAddress)) return;
			userLogin = NormalizeUserLogin(userLogin);

			IPBlacklist blackListEntry = await GetBlackListEntry(userLogin, ipAddress);
			if (blackListEntry is { })
			{
				// An expired row restarts at 1 instead of adding to stale failures. For example,
				// with a 10-minute window, a failure 15 minutes after the last one under the
				// threshold resets the count.
				int failedAttempts = IsExpired(blackListEntry) ? 1 : (blackListEntry.FailedAttempts + 1);

				await dbConnector.Db.ParameterizeUpdateAsync<IPBlacklist>(
					new
					{
						blackListEntry.Id,
						FailedAttempts = failedAttempts,
						LastAttempt = dateTimeProvider.UtcNow
					}
				);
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
			if (string.IsNullOrWhiteSpace(userLogin)) throw new ArgumentException($"'{nameof(userLogin)}' cannot be null or whitespace.", nameof(userLogin));
			userLogin = NormalizeUserLogin(userLogin);

			await dbConnector.Db.DeleteAsync<IPBlacklist>(x => x.IPAddress == ipAddress.ToString() && x.UserName == userLogin);
		}

		public async Task ClearAll(string userLogin)
		{
			await dbConnector.Db.DeleteAsync<IPBlacklist>(x => x.UserName == userLogin);
		}

		/// <summary>
		/// A 300-character login becomes its first 252 characters plus "...", 255 in all. Shorter
		/// names pass through unchanged.
		/// </summary>
		private static string NormalizeUserLogin(string userLogin)
		{
			return (userLogin.Length > 255 ? userLogin.Substring(0, 252) + "..." : userLogin);
		}

		/// <summary>
		/// A row at or over the threshold is a lockout that lasts LockOutTimeSpan from the last
		/// attempt. A row under it is a failure window lasting LoginAttemptsWindow. For example,
		/// with threshold 5, 15-minute lockout, 10-minute window and last attempt at 12:00: with 5
		/// failures it expires after 12:15, and with 3 failures after 12:10.
		/// </summary>
		private bool IsExpired(IPBlacklist blackListEntry)
		{
			var utcNow = dateTimeProvider.UtcNow;
			return blackListEntry.FailedAttempts >= options.MaxFailedAttempts
				? blackListEntry.LastAttempt.Add(options.LockOutTimeSpan) < utcNow
				: blackListEntry.LastAttempt.Add(options.LoginAttemptsWindow) < utcNow;
		}

		/// <summary>
		/// Matches on the address's string form and the already-normalized name.
		/// </summary>
		private async Task<IPBlacklist> GetBlackListEntry(string userLogin, IPAddress ipAddress)
		{
			return await dbConnector.Db.SingleAsync<IPBlacklist>(x => x.IPAddress == ipAddress.ToString()
			                                                          && x.UserName == userLogin);
		}
	}
}
