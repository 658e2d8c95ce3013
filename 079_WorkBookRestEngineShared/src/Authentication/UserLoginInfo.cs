/*
 * Holds what a login needs to know about a user: the login resource, the optional employee record
 * and the credentials. UserLoginResource decides who may log in by login name, resource type and
 * account type. It also answers questions about two-factor sign-in, API-only access, inactivity
 * and email. UserEmployee checks account expiry against a UTC day boundary that is shifted back 12
 * hours. UserLoginInfo ties these together and requires credentials only when the resource can log
 * in.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Providers;
using System;
using System.Linq;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public class UserLoginInfo
    {
        public UserLoginInfo(
            UserLoginResource userLoginResource,
            UserEmployee userEmployee,
            UserCredentialsInfo userCredentialsInfo)
        {
            // The employee may be null, but the login resource may not.
            LoginResource = userLoginResource ?? throw new ArgumentNullException(nameof(userLoginResource));
            Employee = userEmployee;

            // A resource that cannot log in may come without credentials, so CredentialsInfo can
            // be null in that case.
            if (LoginResource.CanLogIn() && userCredentialsInfo == null)
                throw new ArgumentNullException(nameof(userCredentialsInfo));

            CredentialsInfo = userCredentialsInfo;
        }

        public UserLoginResource LoginResource { get; }

        public UserEmployee Employee { get; }

        public UserCredentialsInfo CredentialsInfo { get; }
    }

    public class UserLoginResource
    {
        /// <summary>
        /// Only these four employee account types grant login access through
        /// IsEmployeeWithLoginAccess.
        /// </summary>
        private static readonly UserAccountType[] accountTypesWithAccess = new[]
        {
            UserAccountType.Staff,
            UserAccountType.Admin,
            UserAccountType.RiskManager,
            UserAccountType.AccountingFirmUser,
        };

        public string UserLogin { get; set; }

        public int ResourceId { get; set; }

        public ResourceType ResourceType { get; set; }

        public UserAccountType? AccountType { get; set; }

        //only valid when AccountType == UserAccountType.CredentialUserAccount
        public int? ApplicationAccessRoleId { get; set; }

        public bool HasApiOnlyRole { get; set; }

        public DateTime? LastLogin { get; set; }

        public string TotpSecretKey { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// Two-factor sign-in is required whenever a TOTP secret is stored.
        /// </summary>
        public bool Requires2FA => !string.IsNullOrEmpty(TotpSecretKey);

        /// <summary>
        /// Allows login for a non-empty login name together with either a group that has no account
        /// type or an employee with one of the account types listed above.
        /// </summary>
        public bool CanLogIn()
        {
            return
                !string.IsNullOrEmpty(UserLogin) &&
                ((ResourceType == ResourceType.Group && AccountType == null) ||
                IsEmployeeWithLoginAccess());
        }

        public bool WasNeverActive()
        {
            return !LastLogin.HasValue;
        }

        /// <summary>
        /// A resource that never logged in is treated as inactive for any period.
        /// </summary>
        public bool WasActiveWithin(DateTime utcNow, TimeSpan period)
        {
            if (LastLogin.HasValue)
                return LastLogin.Value.Add(period) >= utcNow;
            return false;
        }

        public bool IsEmployeeWithLoginAccess()
        {
            if (ResourceType == ResourceType.Employee && AccountType.HasValue)
                return accountTypesWithAccess.Contains(AccountType.Value);
            return false;
        }

        /// <summary>
        /// Requires all three conditions together: the API-only role, an employee resource and the
        /// CredentialUserAccount type.
        /// </summary>
        public bool IsValidApiOnlyUser()
        {
            return HasApiOnlyRole &&
                ResourceType == ResourceType.Employee &&
                AccountType == UserAccountType.CredentialUserAccount;
        }

        public bool HasEmail()
        {
            return !String.IsNullOrEmpty(Email);
        }

        /// <summary>
        /// Admin accounts and groups are exempt from inactivity.
        /// </summary>
        public bool IsExemptFromInactivity()
        {
            return AccountType == UserAccountType.Admin || ResourceType == ResourceType.Group;
        }
    }

    public class UserEmployee
    {
        public int EmployeeId { get; set; }

        public DateTime? ExpiryDate { get; set; }

        internal bool IsExpired(IDateTimeProvider dateTimeProvider)
        {
            // Expiry date is set at midnight UTC by the callers, since their context is the client's timezone.
            // The worst case scenario is PST, meaning UTC-8 (-7 during DST). So check for expiry based on UTC-12,
            // so no matter where the expiry date was set, the user will have access until midday of their timezone.

            DateTime expiryDateLimitNormalized = dateTimeProvider.UtcNow.AddHours(-12).Date;

            // A null ExpiryDate makes this lifted comparison false, so the employee is not
            // expired. For example, at 10:00 UTC the limit is the previous day's midnight, so an
            // expiry date of today's midnight is not yet expired.
            return ExpiryDate < expiryDateLimitNormalized;
        }
    }
}
