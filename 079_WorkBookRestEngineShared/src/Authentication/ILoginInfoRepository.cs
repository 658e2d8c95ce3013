/*
 * Declares the data access that sign-in code uses: it reads login details by login name, user id,
 * SSO or domain login, or resource, and writes password, last-login and one-time-code state back.
 * Methods that depend on time take the current time as an argument.
 */
using ServiceStack.Data;
using System;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public interface ILoginInfoRepository
    {
        Task<UserLoginInfo> GetUserLoginInfo(string userLogin);
        Task<UserLoginInfo> GetUserLoginInfo(int userId);
        Task<SsoLoginInfo> GetSsoLoginInfoFromUserLogin(string userLogin);
        Task<SsoLoginInfo> GetSsoLoginInfoFromDomainLogin(string domainLogin);
        Task<ResourceImpersonationInfo> GetResourceImpersonationInfo(int resourceId);
        Task UpdateHashedPassword(int resourceId, HashedPassword hashedPassword);
        /// <summary>
        /// Returns a string, and takes the password hasher and the current time from the caller.
        /// </summary>
        Task<string> SetTemporaryPassword(int resourceId, IPasswordHasher passwordHasher, DateTime now);
        Task ChangePassword(int resourceId, string newPassword, IPasswordHasher passwordHasher, DateTime now, DateTime? expiryDate);
        Task UpdateLastLoginDate(int resourceId, DateTime utcNow);
        Task<ApiUserLoginInfo> GetApiUserLoginInfo(int resourceId);
        /// <summary>
        /// Takes a TOTP time step for a resource and answers whether that step has not already been
        /// matched.
        /// </summary>
        Task<bool> VerifyTOTPTimeStepNotAlreadyMatched(int resourceId, long timeStep);
    }
}
