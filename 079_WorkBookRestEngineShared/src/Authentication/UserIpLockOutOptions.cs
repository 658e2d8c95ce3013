/*
 * Settings for locking out login attempts by IP; a MaxFailedAttempts of zero or less disables
 * lockout.
 */
using System;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public class UserIpLockOutOptions
    {
        public bool LockOutEnabled => MaxFailedAttempts > 0;

        public int MaxFailedAttempts { get; set; }

        public TimeSpan LockOutTimeSpan { get; set; }

        public TimeSpan LoginAttemptsWindow { get; set; }
    }
}
