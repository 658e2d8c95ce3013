/*
 * Adapts the ASP.NET Membership provider to ServiceStack's IUserAuthRepository. Only the username
 * and password overload of TryAuthenticate has a body. Every other member throws
 * NotImplementedException, so this repository can only check credentials and cannot store, load or
 * merge users or sessions.
 */
using ServiceStack.ServiceInterface.Auth;
using System;
using System.Collections.Generic;
using System.Web.Security;

namespace WorkBook.Server.App_Start
{
    public class MembershipAuthRepository : IUserAuthRepository
    {
        public string CreateOrMergeAuthSession(ServiceStack.ServiceInterface.Auth.IAuthSession authSession, ServiceStack.ServiceInterface.Auth.IOAuthTokens tokens)
        {
            // Any ServiceStack auth feature that needs to persist sessions or OAuth tokens through
            // this repository gets this exception.
            throw new NotImplementedException();
        }

        public ServiceStack.ServiceInterface.Auth.UserAuth CreateUserAuth(ServiceStack.ServiceInterface.Auth.UserAuth newUser, string password)
        {
            throw new NotImplementedException();
        }

        public ServiceStack.ServiceInterface.Auth.UserAuth GetUserAuth(ServiceStack.ServiceInterface.Auth.IAuthSession authSession, ServiceStack.ServiceInterface.Auth.IOAuthTokens tokens)
        {
            throw new NotImplementedException();
        }

        public ServiceStack.ServiceInterface.Auth.UserAuth GetUserAuth(string userAuthId)
        {
            throw new NotImplementedException();
        }

        public ServiceStack.ServiceInterface.Auth.UserAuth GetUserAuthByUserName(string userNameOrEmail)
        {
            throw new NotImplementedException();
        }

        public List<ServiceStack.ServiceInterface.Auth.UserOAuthProvider> GetUserOAuthProviders(string userAuthId)
        {
            throw new NotImplementedException();
        }

        public void LoadUserAuth(ServiceStack.ServiceInterface.Auth.IAuthSession session, ServiceStack.ServiceInterface.Auth.IOAuthTokens tokens)
        {
            throw new NotImplementedException();
        }

        public void SaveUserAuth(ServiceStack.ServiceInterface.Auth.UserAuth userAuth)
        {
            throw new NotImplementedException();
        }

        public void SaveUserAuth(ServiceStack.ServiceInterface.Auth.IAuthSession authSession)
        {
            throw new NotImplementedException();
        }

        public bool TryAuthenticate(Dictionary<string, string> digestHeaders, string PrivateKey, int NonceTimeOut, string sequence, out ServiceStack.ServiceInterface.Auth.UserAuth userAuth)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Validates the credentials through Membership, then builds a UserAuth from the Membership
        /// user record. It returns the validation result unchanged.
        /// </summary>
        public bool TryAuthenticate(string userName, string password, out ServiceStack.ServiceInterface.Auth.UserAuth userAuth)
        {
            bool result = Membership.ValidateUser(userName, password);

            if(result == true)
            {
                userAuth = new ServiceStack.ServiceInterface.Auth.UserAuth();
                var user = Membership.GetUser(userName);
                // The cast requires the provider's user key to be a boxed int. A provider with
                // non-int keys, such as Guid keys, makes this line throw InvalidCastException.
                userAuth.Id = (int)user.ProviderUserKey;
                userAuth.UserName = user.UserName;
                userAuth.Email = user.Email;
            }
            else
            {
                // On failure userAuth is set to null, so callers must check the returned bool
                // before using it.
                userAuth = null;
            }

            return result;
        }

        public ServiceStack.ServiceInterface.Auth.UserAuth UpdateUserAuth(ServiceStack.ServiceInterface.Auth.UserAuth existingUser, ServiceStack.ServiceInterface.Auth.UserAuth newUser, string password)
        {
            throw new NotImplementedException();
        }
    }
}
