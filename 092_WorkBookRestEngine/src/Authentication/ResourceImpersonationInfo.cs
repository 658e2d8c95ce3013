/*
 * Pairs a required login resource with an employee record that is not checked and may therefore be
 * null; both are fixed at construction.
 */
using System;
using WorkBook.Shared.ServiceModel.DTO.Users;

namespace WorkBook.RestEngine.Authentication
{
    public class ResourceImpersonationInfo
    {
        public ResourceImpersonationInfo(UserLoginResource userLoginResource, UserEmployee userEmployee)
        {
            LoginResource = userLoginResource ?? throw new ArgumentNullException(nameof(userLoginResource));

            Employee = userEmployee;
        }

        public UserLoginResource LoginResource { get; }
        public UserEmployee Employee { get; }
    }
}
