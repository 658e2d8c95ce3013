// Stand-in for WCF RIA Services' authentication service base (System.ServiceModel.DomainServices.Server.ApplicationServices;
// no registry serves WCF RIA Services).
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.ServiceModel.DomainServices.Hosting;

namespace System.ServiceModel.DomainServices.Server.ApplicationServices
{
    /// <summary>The user an authentication service hands to the client.</summary>
    public interface IUser
    {
        string Name { get; set; }
        IEnumerable<string> Roles { get; set; }
    }

    /// <summary>Base of the user entity: name, roles, and whether it is signed in.</summary>
    public class UserBase : IUser
    {
        [Key]
        public string Name { get; set; }

        public IEnumerable<string> Roles { get; set; }

        public bool IsAuthenticated
        {
            get { return !string.IsNullOrEmpty(Name); }
        }

        public bool IsInRole(string role)
        {
            return Roles != null && Roles.Contains(role);
        }
    }

    /// <summary>The operations of an authentication service.</summary>
    public interface IAuthentication<T> where T : IUser
    {
        T GetUser();
        T Login(string userName, string password, bool isPersistent, string customData);
        T Logout();
        void UpdateUser(T user);
    }

    /// <summary>
    /// Authentication service on ASP.NET membership, roles, profile and forms authentication.
    /// </summary>
    [EnableClientAccess]
    public abstract class AuthenticationBase<T> : DomainService, IAuthentication<T> where T : IUser, new()
    {
        [Query(IsComposable = false)]
        public T GetUser()
        {
            var principal = ServiceContext.User;
            if (principal == null || principal.Identity == null || !principal.Identity.IsAuthenticated)
            {
                return GetAnonymousUser();
            }
            return GetAuthenticatedUser(principal);
        }

        [Query(IsComposable = false)]
        public T Login(string userName, string password, bool isPersistent, string customData)
        {
            if (!ValidateUser(userName, password))
            {
                return default(T);
            }
            var principal = new GenericPrincipal(new GenericIdentity(userName, "Forms"), new string[0]);
            IssueAuthenticationToken(principal, isPersistent);
            return GetAuthenticatedUser(principal);
        }

        [Query(IsComposable = false)]
        public T Logout()
        {
            ClearAuthenticationToken();
            return GetAnonymousUser();
        }

        [Update]
        public void UpdateUser(T user)
        {
            var principal = ServiceContext.User;
            if (principal == null || principal.Identity == null || !principal.Identity.IsAuthenticated
                || !string.Equals(principal.Identity.Name, user.Name, StringComparison.Ordinal))
            {
                throw new UnauthorizedAccessException("Only the signed-in user can be updated.");
            }
            UpdateUserCore(user);
        }

        protected virtual T CreateUser()
        {
            return new T();
        }

        protected virtual T GetAnonymousUser()
        {
            var user = CreateUser();
            user.Name = string.Empty;
            user.Roles = new string[0];
            return user;
        }

        /// <summary>
        /// The user gets only its name and its roles, so profile values are not read into it. WCF
        /// RIA Services instead loads the user's profile properties into the user it returns.
        /// </summary>
        protected virtual T GetAuthenticatedUser(IPrincipal principal)
        {
            var user = CreateUser();
            user.Name = principal.Identity.Name;
            user.Roles = Roles.Enabled ? Roles.GetRolesForUser(principal.Identity.Name) : new string[0];
            return user;
        }

        protected virtual bool ValidateUser(string userName, string password)
        {
            return Membership.ValidateUser(userName, password);
        }

        protected virtual void IssueAuthenticationToken(IPrincipal principal, bool isPersistent)
        {
            FormsAuthentication.SetAuthCookie(principal.Identity.Name, isPersistent);
            if (HttpContext.Current != null)
            {
                HttpContext.Current.User = principal;
            }
        }

        protected virtual void ClearAuthenticationToken()
        {
            FormsAuthentication.SignOut();
            if (HttpContext.Current != null)
            {
                HttpContext.Current.User = new GenericPrincipal(new GenericIdentity(string.Empty), new string[0]);
            }
        }

        protected virtual void UpdateUserCore(T user)
        {
            if (HttpContext.Current == null || !ProfileManager.Enabled)
            {
                return;
            }
            var profile = HttpContext.Current.Profile;
            foreach (System.Configuration.SettingsProperty property in ProfileBase.Properties)
            {
                var member = typeof(T).GetProperty(property.Name);
                if (member != null && member.CanRead)
                {
                    profile.SetPropertyValue(property.Name, member.GetValue(user, null));
                }
            }
            profile.Save();
        }
    }
}
