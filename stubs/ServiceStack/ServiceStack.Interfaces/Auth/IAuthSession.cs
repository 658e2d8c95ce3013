// Stand-in for ServiceStack's ServiceStack.Auth session interfaces: IAuthSession, IAuthTokens,
// AuthTokens, IAuthRepository, IAuthRepositoryAsync, IUserAuth (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Web;

namespace ServiceStack.Auth
{
    /// <summary>The user session kept in the cache under the request's session id.</summary>
    public interface IAuthSession
    {
        /// <summary>The session id (the value of the session cookie).</summary>
        string Id { get; set; }

        string ReferrerUrl { get; set; }

        string UserAuthId { get; set; }

        string UserAuthName { get; set; }

        string UserName { get; set; }

        string DisplayName { get; set; }

        string FirstName { get; set; }

        string LastName { get; set; }

        string Email { get; set; }

        DateTime CreatedAt { get; set; }

        DateTime LastModified { get; set; }

        List<string> Roles { get; set; }

        List<string> Permissions { get; set; }

        bool IsAuthenticated { get; set; }

        /// <summary>Name of the provider that authenticated the session.</summary>
        string AuthProvider { get; set; }

        string Sequence { get; set; }

        List<IAuthTokens> ProviderOAuthAccess { get; set; }

        bool HasRole(string role, IAuthRepository authRepo);

        bool HasPermission(string permission, IAuthRepository authRepo);

        Task<bool> HasRoleAsync(string role, IAuthRepositoryAsync authRepo, CancellationToken token = default);

        Task<bool> HasPermissionAsync(string permission, IAuthRepositoryAsync authRepo, CancellationToken token = default);

        Task<bool> HasAllRolesAsync(ICollection<string> requiredRoles, IAuthRepositoryAsync authRepo, IRequest req, CancellationToken token = default);

        Task<bool> HasAnyRolesAsync(ICollection<string> roles, IAuthRepositoryAsync authRepo, IRequest req, CancellationToken token = default);

        bool IsAuthorized(string provider);

        void OnRegistered(IRequest httpReq, IAuthSession session, IServiceBase service);

        Task OnAuthenticatedAsync(IServiceBase authService, IAuthSession session, IAuthTokens tokens, Dictionary<string, string> authInfo, CancellationToken token = default);

        Task OnLogoutAsync(IServiceBase authService, CancellationToken token = default);

        void OnCreated(IRequest httpReq);
    }

    /// <summary>What an OAuth provider hands back for a user.</summary>
    public interface IAuthTokens
    {
        string Provider { get; set; }

        string UserId { get; set; }

        string AccessToken { get; set; }

        string AccessTokenSecret { get; set; }

        string RefreshToken { get; set; }

        DateTime? RefreshTokenExpiry { get; set; }

        string RequestToken { get; set; }

        string RequestTokenSecret { get; set; }

        string UserName { get; set; }

        string DisplayName { get; set; }

        string Email { get; set; }

        Dictionary<string, string> Items { get; set; }
    }

    public class AuthTokens : IAuthTokens
    {
        public string Provider { get; set; }

        public string UserId { get; set; }

        public string AccessToken { get; set; }

        public string AccessTokenSecret { get; set; }

        public string RefreshToken { get; set; }

        public DateTime? RefreshTokenExpiry { get; set; }

        public string RequestToken { get; set; }

        public string RequestTokenSecret { get; set; }

        public string UserName { get; set; }

        public string DisplayName { get; set; }

        public string Email { get; set; }

        public Dictionary<string, string> Items { get; set; } = new Dictionary<string, string>();
    }

    /// <summary>A store of user accounts; the host registers none by default.</summary>
    public interface IAuthRepository
    {
        /// <summary>
        /// In ServiceStack, GetRoles and GetPermissions belong to IManageRoles, and IAuthRepository
        /// instead loads, saves and looks up user accounts; this stub's IAuthRepository has only
        /// these two lookups.
        /// </summary>
        ICollection<string> GetRoles(string userAuthId);

        ICollection<string> GetPermissions(string userAuthId);
    }

    public interface IAuthRepositoryAsync
    {
        /// <summary>
        /// As with IAuthRepository, ServiceStack puts these two lookups on IManageRolesAsync; this
        /// stub's IAuthRepositoryAsync has nothing else.
        /// </summary>
        Task<ICollection<string>> GetRolesAsync(string userAuthId, CancellationToken token = default);

        Task<ICollection<string>> GetPermissionsAsync(string userAuthId, CancellationToken token = default);
    }
}
