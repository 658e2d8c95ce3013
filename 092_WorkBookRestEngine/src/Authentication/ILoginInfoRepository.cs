using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Sys;

namespace WorkBook.RestEngine.Authentication;

/// <summary>
/// Reads and updates what sign-in needs about a resource: credentials, SSO, impersonation,
/// passwords and TOTP replay.
/// </summary>
public interface ILoginInfoRepository
{
	Task<UserLoginInfo> GetUserLoginInfo(string userLogin);

	Task<UserLoginInfo> GetUserLoginInfo(int userId);

	Task<SsoLoginInfo> GetSsoLoginInfoFromUserLogin(string userLogin);

	Task<SsoLoginInfo> GetSsoLoginInfoFromDomainLogin(string domainLogin);

	Task<ResourceImpersonationInfo> GetResourceImpersonationInfo(int resourceId);

	Task UpdateHashedPassword(int resourceId, HashedPassword hashedPassword);

	/// <summary>
	/// Returns the generated temporary password.
	/// </summary>
	Task<string> SetTemporaryPassword(int resourceId, IPasswordHasher passwordHasher, DateTime now);

	/// <summary>
	/// A null expiry date means the new password does not expire.
	/// </summary>
	Task ChangePassword(int resourceId, string newPassword, IPasswordHasher passwordHasher, DateTime now, DateTime? expiryDate);

	Task UpdateLastLoginDate(int resourceId, DateTime utcNow);

	Task<ApiUserLoginInfo> GetApiUserLoginInfo(int resourceId);

	/// <summary>
	/// Verifies whether the provided <paramref name="timeStep"/> has been already used.
	/// </summary>
	/// <returns><code>true</code> when provided <paramref name="timeStep"/> has not been previously used.</returns>
	/// <returns><code>false</code> when the <paramref name="timeStep"></paramref> was previously used.</returns>
	Task<bool> VerifyTOTPTimeStepNotAlreadyMatched(int resourceId, long timeStep);
}
