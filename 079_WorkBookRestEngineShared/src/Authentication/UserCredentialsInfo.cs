/*
 * Models a user's stored credentials and decides whether that user must change their password. The
 * static factories pick one credential form: a hashed password, a plain-text password, no
 * password, or single sign-on. Each factory passes at most one of the two password forms, so
 * UsesHashedPassword and UsesPlainTextPassword are never both true for an instance built through
 * them. The private constructor rejects a blank login name for every factory. The password-age
 * checks compare the stored last-change and expiry dates against a caller-supplied current time.
 */
using System;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public class UserCredentialsInfo
    {
        /// <summary>
        /// Turns a configured day count into a maximum password age, for example 0 or -5 gives 10
        /// minutes and 40000 gives 36500 days.
        /// </summary>
        public static TimeSpan ConvertMaxPasswordAge(int days)
        {
            if (days <= 0) return TimeSpan.FromMinutes(10); // immediately expired
            return TimeSpan.FromDays(days > 36500 ? 36500 : days); // cap timeframe at ~100 years
        }

        /// <summary>
        /// Throws ArgumentNullException when no hash is given, so a hashed instance always has
        /// UsesHashedPassword true.
        /// </summary>
        public static UserCredentialsInfo WithHashedPassword(
            string loginName,
            HashedPassword hashedPassword,
            DateTime? lastPasswordChange,
            DateTime? passwordExpiryDate
            ) =>
                hashedPassword != null ? new UserCredentialsInfo(
                    loginName,
                    null,
                    hashedPassword,
                    null,
                    lastPasswordChange,
                    passwordExpiryDate
                    ) : throw new ArgumentNullException(nameof(hashedPassword));

        /// <summary>
        /// A null or empty password is rejected here, which keeps UsesPlainTextPassword true for
        /// every instance built this way.
        /// </summary>
        public static UserCredentialsInfo WithPlainTextPassword(
            string loginName,
            string plainTextPassword,
            DateTime? lastPasswordChange,
            DateTime? passwordExpiryDate
            ) =>
                !String.IsNullOrEmpty(plainTextPassword) ? new UserCredentialsInfo(
                    loginName,
                    null,
                    null,
                    plainTextPassword,
                    lastPasswordChange,
                    passwordExpiryDate
                    ) : throw new ArgumentException($"'{nameof(plainTextPassword)}' cannot be null or empty.", nameof(plainTextPassword));

        /// <summary>
        /// Builds credentials with neither password form, so both UsesHashedPassword and
        /// UsesPlainTextPassword are false; the plainTextPassword argument is not passed on.
        /// </summary>
        public static UserCredentialsInfo WithNullPassword(
            string loginName,
            string plainTextPassword,
            DateTime? lastPasswordChange,
            DateTime? passwordExpiryDate) =>
            new UserCredentialsInfo(
                loginName,
                null,
                null,
                null,
                lastPasswordChange,
                passwordExpiryDate
                );

        /// <summary>
        /// The only factory that sets UsesSso and ExternalLoginName; both dates are null, which
        /// RequiresPasswordChange never reaches because the SSO check comes first.
        /// </summary>
        public static UserCredentialsInfo WithSsoOnly(
            string loginName,
            string domainLogin) =>
            new UserCredentialsInfo(
                loginName: loginName,
                externalLoginName: domainLogin,
                hashedPassword: null,
                plainTextPassword: null,
                lastPasswordChange: null,
                passwordExpiryDate: null,
                usesSso: true
            );

        private UserCredentialsInfo(
            string loginName,
            string externalLoginName,
            HashedPassword hashedPassword,
            string plainTextPassword,
            DateTime? lastPasswordChange,
            DateTime? passwordExpiryDate,
            bool usesSso = false)
        {
            // A login name that is null, empty or only whitespace throws, whichever factory
            // called.
            if (String.IsNullOrWhiteSpace(loginName))
                throw new ArgumentException($"'{nameof(loginName)}' cannot be null or whitespace.", nameof(loginName));

            LoginName = loginName;
            ExternalLoginName = externalLoginName;
            HashedPassword = hashedPassword;
            PlainTextPassword = plainTextPassword;
            LastPasswordChange = lastPasswordChange;
            PasswordExpiryDate = passwordExpiryDate;
            UsesSso = usesSso;
        }

        public bool UsesSso { get; }

        /// <summary>The same LDAPLogin flag under the name the password rules read.</summary>
        public bool UsesLdap => UsesSso;

        public string LoginName { get; }

        public string ExternalLoginName { get; }

        public HashedPassword HashedPassword { get; }

        public bool UsesHashedPassword => HashedPassword != null;

        public string PlainTextPassword { get; }

        public bool UsesPlainTextPassword => !String.IsNullOrEmpty(PlainTextPassword);

        public DateTime? LastPasswordChange { get; }

        public DateTime? PasswordExpiryDate { get; }

        /// <summary>
        /// The checks run in order, and the first one that matches decides the result. For example,
        /// a last change 100 days before utcNow with a 90-day maximum age returns true at the age
        /// check.
        /// </summary>
        public bool RequiresPasswordChange(DateTime utcNow, TimeSpan maxPasswordAge)
        {
            // no password change for single sign on user
            if (UsesSso)
            {
                return false;
            }

            // Must come before the age check, which reads LastPasswordChange.Value.
            if (LastPasswordChange is null)
                return true; // update non-compliant pre-existing users as they login

            if (LastPasswordChange.Value.Add(maxPasswordAge) < utcNow) // a period has passed since the last change, force the user to provide a new password
                return true;

            // An expiry date at or before the last change also forces a change, so an expiry
            // recorded before a newer change still counts as expired.
            if (PasswordExpiryDate.HasValue && ((PasswordExpiryDate <= utcNow) || (PasswordExpiryDate <= LastPasswordChange.Value)))
                return true;

            return false; // password does not require changes
        }

        /// <summary>
        /// A user with no recorded change counts as having changed. For example, a change 5 days
        /// ago with a 7-day period returns true, and the same change with a 3-day period returns
        /// false.
        /// </summary>
        public bool HasChangedPasswordWithin(DateTime utcNow, TimeSpan period)
        {
            if (LastPasswordChange is null)
                return true;

            return LastPasswordChange.Value.Add(period) >= utcNow;
        }

        public bool HasChangedPasswordSince(DateTime limit, TimeSpan gracePeriod)
        {
            // Negating the grace period turns the window check into "last change at or after limit
            // plus grace"; for example, limit 10:00 with a 1 hour grace accepts changes from
            // 11:00.
            return HasChangedPasswordWithin(limit, -gracePeriod);
        }
    }
}
