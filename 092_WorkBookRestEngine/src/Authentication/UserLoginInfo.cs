/*
 * Combines a login resource, which is required, with an employee that may be null and credentials
 * that are required only when the resource can log in.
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
    /// <summary>
    /// Contains all information about a user so it can be authenticated or switched to in a session.
    /// </summary>
    public class UserLoginInfo
    {
	    public UserLoginInfo(UserLoginResource userLoginResource, UserEmployee userEmployee, UserCredentialsInfo userCredentialsInfo)
	    {
		    LoginResource = userLoginResource ?? throw new ArgumentNullException(nameof(userLoginResource));
		    Employee = userEmployee;

			// If CanLogIn returns false, CredentialsInfo may be null, and readers must allow for
			// that.
			if (LoginResource.CanLogIn() && userCredentialsInfo == null)
			{
				throw new ArgumentNullException(nameof(userCredentialsInfo));
			}

		    CredentialsInfo = userCredentialsInfo;
		}
		public UserLoginResource LoginResource { get; }
		public UserEmployee Employee { get; }
		public UserCredentialsInfo CredentialsInfo { get; }
    }
}
