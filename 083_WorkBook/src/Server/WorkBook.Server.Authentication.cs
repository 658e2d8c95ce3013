namespace WorkBook.Server
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// Represents the domain context for the authentication service.
    /// </summary>
    public sealed class AuthenticationContext : AuthenticationDomainContextBase
    {
        /// <summary>
        /// Creates a new instance of AuthenticationContext using the default relative service URI.
        /// </summary>
        public AuthenticationContext() : 
                this(new WebDomainClient<AuthenticationContext.IAuthenticationServiceContract>(new System.Uri("WorkBook-Server-AuthenticationService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Creates a new instance of AuthenticationDomainContext using the specified URI.
        /// </summary>
        /// <param name="serviceUri">URI to the service to use for operations.</param>
        public AuthenticationContext(System.Uri serviceUri) : 
                this(new WebDomainClient<AuthenticationContext.IAuthenticationServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Creates a new instance of AuthenticationDomainContext using the specified domain client.
        /// </summary>
        /// <param name="domainClient">Client to use for operations.</param>
        public AuthenticationContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="User"/> entity.
        /// </summary>
        public EntitySet<User> Users
        {
            get
            {
                return this.EntityContainer.GetEntitySet<User>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{User}"/> to query <see cref="User"/> entities.
        /// </summary>
        /// <returns>The <see cref="EntityQuery{User}"/> instance that represents the query that can be executed.</returns>
        public EntityQuery<User> GetUserQuery()
        {
            // The third argument false marks GetUser as a query without side effects, which is why
            // the contract sends it as a web GET.
            this.ValidateMethod("GetUserQuery", null);
            return base.CreateQuery<User>("GetUser", null, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to login a user.
        /// </summary>
        /// <returns>The <see cref="EntityQuery{TEntity}"/> instance that represents the query that can be executed.</returns>
        /// <param name="userName">The user name.</param>
        /// <param name="password">The password.</param>
        /// <param name="isPersistent">True if the authentication request should persist across sessions, otherwise false.</param>
        /// <param name="customData">The custom data.</param>
        public EntityQuery<User> LoginQuery(string userName, string password, bool isPersistent, string customData)
        {
            // The keys in the parameters dictionary have to match the parameter names of the
            // server's Login operation, because the query is sent under those names.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userName", userName);
            parameters.Add("password", password);
            parameters.Add("isPersistent", isPersistent);
            parameters.Add("customData", customData);
            this.ValidateMethod("LoginQuery", parameters);
            // The third argument true marks Login as having side effects, so it is sent as a POST
            // and the credentials stay out of the URL.
            return base.CreateQuery<User>("Login", parameters, true, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{User}"/> to logout the currently logged in user.
        /// </summary>
        /// <returns>The <see cref="EntityQuery{User}"/> instance that represents the query that can be executed.</returns>
        public EntityQuery<User> LogoutQuery()
        {
            this.ValidateMethod("LogoutQuery", null);
            // Logout also has side effects and is sent as a POST. It returns the user entity that
            // applies after logging out.
            return base.CreateQuery<User>("Logout", null, true, false);
        }
        
        /// <summary>
        /// Creates the entity container used to define the entity container, sets, and relations
        /// </summary>
        /// <returns>The initialized <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            return new AuthenticationContext.AuthenticationContextEntityContainer();
        }
        
        /// <summary>
        /// Contexts the entity container for defining the entity container, sets, and relations.
        /// </summary>
        internal sealed class AuthenticationContextEntityContainer : EntityContainer
        {
            
            public AuthenticationContextEntityContainer()
            {
                // Only the User set is registered, and it allows edits, so changes to the user's
                // properties can be sent back through SubmitChanges.
                this.CreateEntitySet<User>(EntitySetOperations.Edit);
            }
        }
        
        /// <summary>
        /// Declares the contract to the serivce.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IAuthenticationServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetUser' operation.
            /// </summary>
            /// <param name="callback">The <see cref="System.AsyncCallback"/> to invoke when the query results are available.</param>
            /// <param name="asyncState">The object used to pass state to the <paramref name="callback"/> method.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationService/GetUser", ReplyAction="http://tempuri.org/AuthenticationService/GetUserResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationService/GetUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUser(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetUser' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> that represents the asynchronous invocation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> that represents the result of the operation.</returns>
            QueryResult<User> EndGetUser(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'Login' operation.
            /// </summary>
            /// <param name="userName">The Login user name.</param>
            /// <param name="password">The Login password.</param>
            /// <param name="isPersistent">True if the login should persist across sessions.</param>
            /// <param name="customData">User defined custom login data.</param>
            /// <param name="callback">The <see cref="System.AsyncCallback"/> to invoke when the query results are available.</param>
            /// <param name="asyncState">The object used to pass state to the <paramref name="callback"/> method.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationService/Login", ReplyAction="http://tempuri.org/AuthenticationService/LoginResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationService/LoginDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginLogin(string userName, string password, bool isPersistent, string customData, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'Login' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> that represents the asynchronous invocation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> that represents the result of the operation.</returns>
            QueryResult<User> EndLogin(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'Logout' operation.
            /// </summary>
            /// <param name="callback">The <see cref="System.AsyncCallback"/> to invoke when the query results are available.</param>
            /// <param name="asyncState">The object used to pass state to the <paramref name="callback"/> method.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationService/LogoutDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationService/Logout", ReplyAction="http://tempuri.org/AuthenticationService/LogoutResponse")]
            System.IAsyncResult BeginLogout(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'Logout' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> that represents the asynchronous invocation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> that represents the result of the operation.</returns>
            QueryResult<User> EndLogout(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The collection of entity instances representing the changes to submit.</param>
            /// <param name="callback">The <see cref="System.AsyncCallback"/> to invoke when the submission results are available.</param>
            /// <param name="asyncState">The object used to pass state to the <paramref name="callback"/> method.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationService/SubmitChanges", ReplyAction="http://tempuri.org/AuthenticationService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> that represents the asynchronous invocation.</param>
            /// <returns>A collection of the entity instances containing the updated state.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
