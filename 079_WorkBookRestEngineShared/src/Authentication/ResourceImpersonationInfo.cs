/*
 * Immutable pairing of a required login resource with an employee that may be null; the
 * constructor rejects only a null login resource.
 */
using System;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public class ResourceImpersonationInfo
    {
        public ResourceImpersonationInfo(UserLoginResource userLoginResource, UserEmployee userEmployee)
        {
            LoginResource = userLoginResource ??
                                    throw new ArgumentNullException(nameof(userLoginResource));

            Employee = userEmployee;
        }

        public UserLoginResource LoginResource { get; }

        public UserEmployee Employee { get; }
    }
}
