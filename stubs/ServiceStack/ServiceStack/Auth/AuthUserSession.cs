// Stand-in for ServiceStack's AuthUserSession, the default IAuthSession (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Auth;
using ServiceStack.Web;

namespace ServiceStack
{
    [DataContract]
    public class AuthUserSession : IAuthSession
    {
        public AuthUserSession()
        {
            ProviderOAuthAccess = new List<IAuthTokens>();
        }

        [DataMember(Order = 1)] public string ReferrerUrl { get; set; }
        [DataMember(Order = 2)] public string Id { get; set; }
        [DataMember(Order = 3)] public string UserAuthId { get; set; }
        [DataMember(Order = 4)] public string UserAuthName { get; set; }
        [DataMember(Order = 5)] public string UserName { get; set; }
        [DataMember(Order = 6)] public string TwitterUserId { get; set; }
        [DataMember(Order = 7)] public string TwitterScreenName { get; set; }
        [DataMember(Order = 8)] public string FacebookUserId { get; set; }
        [DataMember(Order = 9)] public string FacebookUserName { get; set; }
        [DataMember(Order = 10)] public string FirstName { get; set; }
        [DataMember(Order = 11)] public string LastName { get; set; }
        [DataMember(Order = 12)] public string DisplayName { get; set; }
        [DataMember(Order = 13)] public string Company { get; set; }
        [DataMember(Order = 14)] public string Email { get; set; }
        [DataMember(Order = 15)] public string PrimaryEmail { get; set; }
        [DataMember(Order = 16)] public string PhoneNumber { get; set; }
        [DataMember(Order = 17)] public DateTime? BirthDate { get; set; }
        [DataMember(Order = 18)] public string BirthDateRaw { get; set; }
        [DataMember(Order = 19)] public string Address { get; set; }
        [DataMember(Order = 20)] public string Address2 { get; set; }
        [DataMember(Order = 21)] public string City { get; set; }
        [DataMember(Order = 22)] public string State { get; set; }
        [DataMember(Order = 23)] public string Country { get; set; }
        [DataMember(Order = 24)] public string Culture { get; set; }
        [DataMember(Order = 25)] public string FullName { get; set; }
        [DataMember(Order = 26)] public string Gender { get; set; }
        [DataMember(Order = 27)] public string Language { get; set; }
        [DataMember(Order = 28)] public string MailAddress { get; set; }
        [DataMember(Order = 29)] public string Nickname { get; set; }
        [DataMember(Order = 30)] public string PostalCode { get; set; }
        [DataMember(Order = 31)] public string TimeZone { get; set; }
        [DataMember(Order = 32)] public string RequestTokenSecret { get; set; }
        [DataMember(Order = 33)] public DateTime CreatedAt { get; set; }
        [DataMember(Order = 34)] public DateTime LastModified { get; set; }
        [DataMember(Order = 35)] public List<string> Roles { get; set; }
        [DataMember(Order = 36)] public List<string> Permissions { get; set; }
        [DataMember(Order = 37)] public bool IsAuthenticated { get; set; }
        [DataMember(Order = 38)] public bool FromToken { get; set; }
        [DataMember(Order = 39)] public string ProfileUrl { get; set; }
        [DataMember(Order = 40)] public string Sequence { get; set; }
        [DataMember(Order = 41)] public long Tag { get; set; }
        [DataMember(Order = 42)] public string AuthProvider { get; set; }
        [DataMember(Order = 43)] public List<IAuthTokens> ProviderOAuthAccess { get; set; }
        [DataMember(Order = 44)] public Dictionary<string, string> Meta { get; set; }

        /// <summary>Authenticated by the named provider (or by any, when no name is given).</summary>
        public virtual bool IsAuthorized(string provider)
        {
            if (!IsAuthenticated)
                return false;
            if (string.IsNullOrEmpty(provider))
                return true;
            var authProvider = AuthenticateService.GetAuthProvider(provider);
            if (authProvider != null)
                return authProvider.IsAuthorized(this, ProviderOAuthAccess?.FirstOrDefault(x => x.Provider == provider));
            return string.Equals(AuthProvider, provider, StringComparison.OrdinalIgnoreCase);
        }

        public virtual bool HasPermission(string permission, IAuthRepository authRepo)
        {
            if (Permissions != null && Permissions.Contains(permission))
                return true;
            if (authRepo != null && UserAuthId != null)
                return authRepo.GetPermissions(UserAuthId)?.Contains(permission) == true;
            return false;
        }

        public virtual bool HasRole(string role, IAuthRepository authRepo)
        {
            if (Roles != null && Roles.Contains(role))
                return true;
            if (authRepo != null && UserAuthId != null)
                return authRepo.GetRoles(UserAuthId)?.Contains(role) == true;
            return false;
        }

        public virtual async Task<bool> HasRoleAsync(string role, IAuthRepositoryAsync authRepo, CancellationToken token = default)
        {
            if (Roles != null && Roles.Contains(role))
                return true;
            if (authRepo != null && UserAuthId != null)
                return (await authRepo.GetRolesAsync(UserAuthId, token).ConfigureAwait(false))?.Contains(role) == true;
            return false;
        }

        public virtual async Task<bool> HasPermissionAsync(string permission, IAuthRepositoryAsync authRepo, CancellationToken token = default)
        {
            if (Permissions != null && Permissions.Contains(permission))
                return true;
            if (authRepo != null && UserAuthId != null)
                return (await authRepo.GetPermissionsAsync(UserAuthId, token).ConfigureAwait(false))?.Contains(permission) == true;
            return false;
        }

        public virtual async Task<bool> HasAllRolesAsync(ICollection<string> requiredRoles, IAuthRepositoryAsync authRepo, IRequest req, CancellationToken token = default)
        {
            foreach (var role in requiredRoles ?? new string[0])
            {
                if (!await HasRoleAsync(role, authRepo, token).ConfigureAwait(false))
                    return false;
            }
            return true;
        }

        public virtual async Task<bool> HasAnyRolesAsync(ICollection<string> roles, IAuthRepositoryAsync authRepo, IRequest req, CancellationToken token = default)
        {
            foreach (var role in roles ?? new string[0])
            {
                if (await HasRoleAsync(role, authRepo, token).ConfigureAwait(false))
                    return true;
            }
            return false;
        }

        public virtual void OnRegistered(IRequest httpReq, IAuthSession session, IServiceBase service)
        {
        }

        public virtual Task OnAuthenticatedAsync(IServiceBase authService, IAuthSession session, IAuthTokens tokens, Dictionary<string, string> authInfo, CancellationToken token = default) =>
            Task.CompletedTask;

        public virtual Task OnLogoutAsync(IServiceBase authService, CancellationToken token = default) => Task.CompletedTask;

        public virtual void OnCreated(IRequest httpReq)
        {
        }
    }
}
