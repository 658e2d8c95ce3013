/*
 * Describes the resource behind a login name and decides from its type, account type and roles
 * whether it may sign in or counts as an API-only user. A TOTP key marks it as needing a second
 * factor, and the activity checks compare the last login with a caller-supplied time.
 */
using System;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.UserProfiles;

namespace WorkBook.RestEngine.Authentication
{
    public class UserLoginResource
    {
        public string UserLogin { get; set; }
        public int ResourceId { get; set; }
        public ResourceType ResourceType { get; set; }
        public UserAccountType? AccountType { get; set; }
        public int? ApplicationAccessRoleId { get; set; }
        public bool HasApiOnlyRole { get; set; }
        public DateTime? LastLogin { get; set; }
        public string TotpSecretKey { get; set; }

        public bool Requires2FA => !string.IsNullOrEmpty(TotpSecretKey);

        private static readonly UserAccountType[] accountTypesWithAccess = [UserAccountType.ApiOnly];

        /// <summary>
        /// An empty login never logs in, and a User with no account type always can. Any other
        /// resource needs to be an Employee whose account type appears in accountTypesWithAccess,
        /// which holds only ApiOnly.
        /// </summary>
        public bool CanLogIn()
        {
            if (string.IsNullOrEmpty(UserLogin))
	        {
                return false;
	        }

            if (ResourceType == ResourceType.User && !AccountType.HasValue)
	        {
                return true;
	        }

            return IsEmployeeWithLoginAccess();
        }

        public bool WasNeverActive()
        {
            return !LastLogin.HasValue;
        }

        /// <summary>
        /// A resource that never logged in returns false; e.g. a login on day 1 with a 30-day
        /// period stays active through day 31.
        /// </summary>
        public bool WasActiveWithin(DateTime utcNow, TimeSpan period)
        {
            return LastLogin.HasValue && LastLogin.Value.Add(period) >= utcNow;
        }

        public bool IsEmployeeWithLoginAccess()
        {
            if (ResourceType == ResourceType.Employee)
            {
                if (AccountType.HasValue)
                {
                    return Array.Exists(accountTypesWithAccess, type => type == AccountType);
                }
            }

            return false;
        }

        /// <summary>
        /// Needs the role flag, the Employee type and the ApiOnly account type together; a missing
        /// account type uses the enum's default value.
        /// </summary>
        public bool IsValidApiOnlyUser()
        {
            if (HasApiOnlyRole)
            {
                if (ResourceType == ResourceType.Employee)
                {
                    return AccountType.GetValueOrDefault() == UserAccountType.ApiOnly;
                }
            }

            return false;
        }
    }
}
