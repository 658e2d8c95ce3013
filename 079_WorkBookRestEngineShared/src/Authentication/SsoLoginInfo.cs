/*
 * Pairs the login record found for an SSO name with that user's employee record. The constructor
 * rejects a null for either one.
 */
using System;

namespace WorkBook.RestEngine.Shared.Authentication
{
	public class SsoLoginInfo
	{
		public SsoLoginInfo(UserLoginResource userLoginResource, UserEmployee userEmployee)
		{
			LoginResource = userLoginResource ?? throw new ArgumentNullException(nameof(userLoginResource));
			Employee = userEmployee ?? throw new ArgumentNullException(nameof(userEmployee));
		}

		public UserLoginResource LoginResource { get; }

		public UserEmployee Employee { get; }
	}
}
