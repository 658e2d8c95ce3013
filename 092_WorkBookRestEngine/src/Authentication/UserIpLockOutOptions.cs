/*
 * Lockout settings per login and IP; a MaxFailedAttempts of zero or less turns lockout off.
 */
using System;

namespace WorkBook.RestEngine.Authentication
{
    public class UserIpLockOutOptions
    {
        public bool LockOutEnabled => MaxFailedAttempts > 0;
        public int MaxFailedAttempts { get; set; }
        public TimeSpan LockOutTimeSpan { get; set; }
        public TimeSpan LoginAttemptsWindow { get; set; }
	}
}
