// Stand-in for ServiceStack v3's ServiceStack.ServiceInterface.Auth user store contracts (no registry serves ServiceStack).
using System;
using System.Collections.Generic;

namespace ServiceStack.ServiceInterface.Auth
{
    /// <summary>The session of a signed-in user.</summary>
    public interface IAuthSession
    {
        string Id { get; set; }
        string UserAuthId { get; set; }
        string UserName { get; set; }
        bool IsAuthenticated { get; set; }
    }

    /// <summary>The tokens an OAuth provider issued for a user.</summary>
    public interface IOAuthTokens
    {
        string Provider { get; set; }
        string UserId { get; set; }
        string UserName { get; set; }
        string AccessToken { get; set; }
    }

    /// <summary>A user of the user store.</summary>
    public class UserAuth
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string DisplayName { get; set; }
        public string PasswordHash { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ModifiedDate { get; set; }
    }

    /// <summary>The link of a user to an OAuth provider's account.</summary>
    public class UserOAuthProvider
    {
        public int Id { get; set; }
        public int UserAuthId { get; set; }
        public string Provider { get; set; }
        public string UserId { get; set; }
        public string AccessToken { get; set; }
    }

    /// <summary>A store of users that the authentication providers ask.</summary>
    public interface IUserAuthRepository
    {
        UserAuth CreateUserAuth(UserAuth newUser, string password);
        UserAuth UpdateUserAuth(UserAuth existingUser, UserAuth newUser, string password);
        UserAuth GetUserAuthByUserName(string userNameOrEmail);
        bool TryAuthenticate(string userName, string password, out UserAuth userAuth);
        bool TryAuthenticate(Dictionary<string, string> digestHeaders, string PrivateKey, int NonceTimeOut, string sequence, out UserAuth userAuth);
        void LoadUserAuth(IAuthSession session, IOAuthTokens tokens);
        UserAuth GetUserAuth(string userAuthId);
        void SaveUserAuth(IAuthSession authSession);
        void SaveUserAuth(UserAuth userAuth);
        List<UserOAuthProvider> GetUserOAuthProviders(string userAuthId);
        UserAuth GetUserAuth(IAuthSession authSession, IOAuthTokens tokens);
        string CreateOrMergeAuthSession(IAuthSession authSession, IOAuthTokens tokens);
    }
}
