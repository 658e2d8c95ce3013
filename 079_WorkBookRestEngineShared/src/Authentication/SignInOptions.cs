using System;

namespace WorkBook.RestEngine.Shared.Authentication
{
    /// <summary>
    /// Configuration options for the sign in mechanism.
    /// </summary>
    public class SignInOptions
    {
        // This should either be null or a positive number,
        // because if less than that then all employees would
        // be ineligible for logging in
        private int? maxInactiveDays;

        /// <remarks>Use a very large value to allow passwords to never expire.</remarks>
        public TimeSpan MaxPasswordAge { get; set; }

        /// <summary>
        /// Whether to check start and end dates of employees and Dispo/Fast staff.
        /// </summary>
        public bool DisableAccessAfterEndOfEmployment { get; set; }

        /// <summary>
        /// The number of days, after which the user should not be allowed login. Null for allowing
        /// users to become inactive indefinitely.
        /// </summary>
        public int? MaxInactiveDays
        {
            get => maxInactiveDays;
            // ReSharper disable once IntroduceOptionalParameters.Global
            // Users of this class should not be concerned about this constraint
            set => maxInactiveDays = value is <= 0 ? null : value;
        }

        /// <summary>
        /// The field that should be used for matching incoming logins to user names.
        /// </summary>
        public SsoUserNameField SsoUserName { get; set; }

        /// <summary>
        /// If set, all users who do not have TOTP 2FA authentication set up will be prompted
        /// so in the next login.
        /// </summary>
        /// <remarks>
        /// The way this is communicated to the client is the same as with the notion
        /// that the user's password is about to expire.
        /// </remarks>
        public bool RequireTwoFactorSetupForEmployees { get; set; }
        
        /// <summary>
        /// Whether to support passwordless automation through API keys with personal API users.
        /// If set to false, then the API key login provider will pretend not to exist.
        /// </summary>
        public bool EnablePersonalApiKeys { get; set; }
    }
}
