/*
 * Holds a user's immutable login credentials in one of three modes: LDAP, hashed password or
 * plain-text password. Each mode has its own static factory, and all three feed a private
 * constructor that rejects a blank login name. Each factory leaves the other modes' fields null or
 * false, so UsesLdap, UsesHashedPassword and UsesPlainTextPassword tell the modes apart. The
 * remaining methods compare the password-change dates with a caller-supplied current time.
 */
using System;

namespace WorkBook.RestEngine.Authentication
{
    public class UserCredentialsInfo
    {
        /// <summary>
        /// LDAP credentials carry no password or dates, so RequiresPasswordChange always returns
        /// false for them.
        /// </summary>
        public static UserCredentialsInfo UseLdap(string loginName, string externalLoginName)
        {
            return new UserCredentialsInfo(loginName, externalLoginName, true, null, null, null, null);
        }

        public static UserCredentialsInfo WithHashedPassword(string loginName, HashedPassword hashedPassword, DateTime? lastPasswordChange, DateTime? passwordExpiryDate)
        {
            if (hashedPassword == null)
	        {
                throw new ArgumentNullException(nameof(hashedPassword));
	        }

            return new UserCredentialsInfo(loginName, null, false, hashedPassword, null, lastPasswordChange, passwordExpiryDate);
        }

        /// <summary>
        /// Empty strings are refused too, because UsesPlainTextPassword treats an empty string as
        /// no password.
        /// </summary>
        public static UserCredentialsInfo WithPlainTextPassword(string loginName, string plainTextPassword, DateTime? lastPasswordChange, DateTime? passwordExpiryDate)
        {
            if (string.IsNullOrEmpty(plainTextPassword))
	        {
		        throw new ArgumentException("'plainTextPassword' cannot be null or empty.", nameof(plainTextPassword));
	        }

            return new UserCredentialsInfo(loginName, null, false, null, plainTextPassword, lastPasswordChange, passwordExpiryDate);
        }

        private UserCredentialsInfo(string loginName, string externalLoginName, bool usesLdap, HashedPassword hashedPassword, string plainTextPassword, DateTime? lastPasswordChange, DateTime? passwordExpiryDate)
        {
	        if (string.IsNullOrWhiteSpace(loginName))
	        {
				throw new ArgumentException("'loginName' cannot be null or whitespace.", nameof(loginName));
	        }

	        LoginName = loginName;
	        ExternalLoginName = externalLoginName;
	        UsesLdap = usesLdap;
	        HashedPassword = hashedPassword;
	        PlainTextPassword = plainTextPassword;
	        LastPasswordChange = lastPasswordChange;
	        PasswordExpiryDate = passwordExpiryDate;
        }

        public string LoginName { get; }
        public string ExternalLoginName { get; }
        public bool UsesLdap { get; }
        public HashedPassword HashedPassword { get; }
        public bool UsesHashedPassword => HashedPassword != null;
        public string PlainTextPassword { get; }
        public bool UsesPlainTextPassword => !string.IsNullOrEmpty(PlainTextPassword);
        public DateTime? LastPasswordChange { get; }
        public DateTime? PasswordExpiryDate { get; }

        /// <summary>
        /// A missing change date always requires a change; e.g. a change on day 0 with a 90-day max
        /// age requires one once utcNow passes day 90.
        /// </summary>
        public bool RequiresPasswordChange(DateTime utcNow, TimeSpan maxPasswordAge)
        {
            if (UsesLdap)
	        {
                return false;
	        }

            if (LastPasswordChange == null)
	        {
                return true;
	        }

            if (LastPasswordChange.Value.Add(maxPasswordAge) < utcNow)
	        {
                return true;
	        }

            // A null PasswordExpiryDate makes both lifted comparisons false, so without one only
            // the age check applies.
            return PasswordExpiryDate <= utcNow || PasswordExpiryDate <= LastPasswordChange;
        }

        /// <summary>
        /// A null change date counts as recent; e.g. a change at 10:00 with a 2-hour period stays
        /// true up to 12:00.
        /// </summary>
        public bool HasChangedPasswordWithin(DateTime utcNow, TimeSpan period)
        {
            if (LastPasswordChange == null)
	        {
                return true;
	        }

            return LastPasswordChange.Value.Add(period) >= utcNow;
        }

        public bool HasChangedPasswordSince(DateTime limit, TimeSpan gracePeriod)
        {
            // Negating the grace period means true only when the change came at least gracePeriod
            // after limit.
            return HasChangedPasswordWithin(limit, -gracePeriod);
        }
    }
}
