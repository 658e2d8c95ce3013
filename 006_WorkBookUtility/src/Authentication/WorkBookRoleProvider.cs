/*
 * Supplies ASP.NET role checks from the Employee and PortalUser flags on a WorkBookUser fetched
 * through WorkBookMembershipProvider.GetUserFromCache. Only GetRolesForUser and IsUserInRole do
 * any work; every other member, including ApplicationName, throws NotSupportedException. Two role
 * names exist, Employee and Portal.
 */
using System;
using System.Web.Security;

namespace WorkBook.Utility.Authentication {
    public class WorkBookRoleProvider : RoleProvider {
        /// <summary>
        /// These constants are the only role names the provider recognises, and IsUserInRole
        /// matches them as exact, case-sensitive strings.
        /// </summary>
        public const string EmployeeRoleName = "Employee";
        public const string PortalRoleName = "Portal";
        public override void AddUsersToRoles(string[] usernames, string[] roleNames) {
            throw new NotSupportedException();
        }

        public override string ApplicationName {
            get {
                throw new NotSupportedException();
            }
            set {
                throw new NotSupportedException();
            }
        }

        public override void CreateRole(string roleName) {
            throw new NotSupportedException();
        }

        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole) {
            throw new NotSupportedException();
        }

        public override string[] FindUsersInRole(string roleName, string usernameToMatch) {
            throw new NotSupportedException();
        }

        public override string[] GetAllRoles() {
            throw new NotSupportedException();
        }

        public override string[] GetRolesForUser(string username) {
            // Looks the user up through the membership provider's cache, passing false as the
            // second argument.
            WorkBookUser workBookUser = WorkBookMembershipProvider.GetUserFromCache(username, false);
            // Employee is checked first, so a user with both flags gets only the Employee role
            // here, while IsUserInRole still reports Portal membership for that user.
            if (workBookUser.Employee)
            return new string[] {EmployeeRoleName};
            else if (workBookUser.PortalUser)
            return new string[] {PortalRoleName};
            // Users with neither flag get an empty array, meaning no roles.
            return new string[0];
        }

        public override string[] GetUsersInRole(string roleName) {
            throw new NotSupportedException();
        }

        public override bool IsUserInRole(string username, string roleName) {
            WorkBookUser user = WorkBookMembershipProvider.GetUserFromCache(username, false);
            // A switch on string compares ordinally, so a name differing only in case, such as
            // "employee", falls to the default and returns false.
            switch (roleName) {
                case PortalRoleName:
                    return user.PortalUser;
                case EmployeeRoleName:
                    return user.Employee;
                default:
                    return false;
            }
        }

        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames) {
            throw new NotSupportedException();
        }

        public override bool RoleExists(string roleName) {
            throw new NotSupportedException();
        }
    }

}
