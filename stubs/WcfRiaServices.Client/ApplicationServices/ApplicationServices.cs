// Stand-in for WCF RIA Services' client application services (System.ServiceModel.DomainServices.Client.ApplicationServices:
// WebContextBase, AuthenticationService, WebAuthenticationService, FormsAuthentication, ...): no registry serves them.
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Security.Principal;

namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
    /// <summary>The application's context: the current user and the service that authenticates it.</summary>
    public abstract class WebContextBase : INotifyPropertyChanged
    {
        private static WebContextBase current;
        private AuthenticationService authentication;

        protected WebContextBase()
        {
            current = this;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The context the application made (the last one created).</summary>
        public static WebContextBase Current
        {
            get
            {
                if (current == null)
                    throw new InvalidOperationException("No web context has been created for this application.");
                return current;
            }
        }

        public AuthenticationService Authentication
        {
            get { return authentication; }
            set
            {
                if (authentication != null)
                    authentication.PropertyChanged -= OnAuthenticationPropertyChanged;
                authentication = value;
                if (authentication != null)
                    authentication.PropertyChanged += OnAuthenticationPropertyChanged;
                RaisePropertyChanged("Authentication");
                RaisePropertyChanged("User");
            }
        }

        public IPrincipal User
        {
            get { return authentication == null ? null : authentication.User; }
        }

        private void OnAuthenticationPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "User")
                RaisePropertyChanged("User");
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>The user name, password and options of a login.</summary>
    public class LoginParameters
    {
        public LoginParameters()
        {
        }

        public LoginParameters(string userName, string password)
            : this(userName, password, false, null)
        {
        }

        public LoginParameters(string userName, string password, bool isPersistent, string customData)
        {
            UserName = userName;
            Password = password;
            IsPersistent = isPersistent;
            CustomData = customData;
        }

        public string UserName { get; private set; }

        public string Password { get; private set; }

        public bool IsPersistent { get; private set; }

        public string CustomData { get; private set; }
    }

    public class AuthenticationEventArgs : EventArgs
    {
        public AuthenticationEventArgs(IPrincipal user)
        {
            User = user;
        }

        public IPrincipal User { get; private set; }
    }

    /// <summary>A running authentication operation (login, logout, load or save of the user).</summary>
    public abstract class AuthenticationOperation : OperationBase
    {
        private readonly Action<AuthenticationOperation> completeAction;

        protected AuthenticationOperation(AuthenticationService service, Action<AuthenticationOperation> completeAction, object userState)
            : base(userState)
        {
            Service = service;
            this.completeAction = completeAction;
        }

        protected AuthenticationService Service { get; private set; }

        public IPrincipal User { get; internal set; }

        protected override void InvokeCompleteAction()
        {
            if (completeAction != null)
                completeAction(this);
        }

        internal void Finish(IPrincipal user, Exception error)
        {
            User = user;
            Complete(error);
        }
    }

    public sealed class LoginOperation : AuthenticationOperation
    {
        internal LoginOperation(AuthenticationService service, LoginParameters loginParameters, Action<LoginOperation> completeAction, object userState)
            : base(service, completeAction == null ? null : new Action<AuthenticationOperation>(op => completeAction((LoginOperation)op)), userState)
        {
            LoginParameters = loginParameters;
        }

        public LoginParameters LoginParameters { get; private set; }

        /// <summary>True when the server answered with an authenticated user.</summary>
        public bool LoginSuccess
        {
            get { return !HasError && User != null && User.Identity != null && User.Identity.IsAuthenticated; }
        }
    }

    public sealed class LogoutOperation : AuthenticationOperation
    {
        internal LogoutOperation(AuthenticationService service, Action<LogoutOperation> completeAction, object userState)
            : base(service, completeAction == null ? null : new Action<AuthenticationOperation>(op => completeAction((LogoutOperation)op)), userState)
        {
        }
    }

    public sealed class LoadUserOperation : AuthenticationOperation
    {
        internal LoadUserOperation(AuthenticationService service, Action<LoadUserOperation> completeAction, object userState)
            : base(service, completeAction == null ? null : new Action<AuthenticationOperation>(op => completeAction((LoadUserOperation)op)), userState)
        {
        }
    }

    /// <summary>Authenticates the application's user and keeps it.</summary>
    public abstract class AuthenticationService : INotifyPropertyChanged
    {
        private IPrincipal user;
        private int loggingIn;
        private int loggingOut;
        private int loadingUser;
        /// <summary>
        /// This stub has no SaveUser method and nothing changes savingUser, so IsSavingUser stays
        /// false here; the library's AuthenticationService has SaveUser and SaveUserOperation.
        /// </summary>
        private int savingUser;

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<AuthenticationEventArgs> LoggedIn;

        public event EventHandler<AuthenticationEventArgs> LoggedOut;

        public IPrincipal User
        {
            get
            {
                if (user == null)
                    user = CreateDefaultUser();
                return user;
            }
        }

        public bool IsBusy
        {
            get { return IsLoggingIn || IsLoggingOut || IsLoadingUser || IsSavingUser; }
        }

        public bool IsLoggingIn
        {
            get { return loggingIn > 0; }
        }

        public bool IsLoggingOut
        {
            get { return loggingOut > 0; }
        }

        public bool IsLoadingUser
        {
            get { return loadingUser > 0; }
        }

        public bool IsSavingUser
        {
            get { return savingUser > 0; }
        }

        protected abstract IPrincipal CreateDefaultUser();

        /// <summary>Starts the login; <paramref name="done"/> gets the user (null if refused) or the error.</summary>
        protected abstract void BeginLogin(LoginParameters parameters, Action<IPrincipal, Exception> done);

        /// <summary>
        /// The library declares these as Begin and End pairs that take an AsyncCallback and return
        /// an IAsyncResult; the stub's Begin methods take a single completion callback instead.
        /// </summary>
        protected abstract void BeginLogout(Action<IPrincipal, Exception> done);

        protected abstract void BeginLoadUser(Action<IPrincipal, Exception> done);

        public LoginOperation Login(string userName, string password)
        {
            return Login(new LoginParameters(userName, password));
        }

        public LoginOperation Login(LoginParameters parameters)
        {
            return Login(parameters, null, null);
        }

        public LoginOperation Login(LoginParameters parameters, Action<LoginOperation> completeAction, object userState)
        {
            if (parameters == null)
                throw new ArgumentNullException(nameof(parameters));
            if (IsBusy)
                throw new InvalidOperationException("An authentication operation is already in progress.");
            var operation = new LoginOperation(this, parameters, completeAction, userState);
            Change(ref loggingIn, 1, "IsLoggingIn");
            BeginLogin(parameters, (principal, error) =>
            {
                Change(ref loggingIn, -1, "IsLoggingIn");
                if (error == null && principal != null)
                    SetUser(principal);
                operation.Finish(principal, error);
                if (operation.LoginSuccess)
                {
                    var handler = LoggedIn;
                    if (handler != null)
                        handler(this, new AuthenticationEventArgs(principal));
                }
            });
            return operation;
        }

        public LogoutOperation Logout(bool throwOnError)
        {
            Action<LogoutOperation> completeAction = null;
            if (!throwOnError)
                completeAction = op => { if (op.HasError) op.MarkErrorAsHandled(); };
            return Logout(completeAction, null);
        }

        public LogoutOperation Logout(Action<LogoutOperation> completeAction, object userState)
        {
            if (IsBusy)
                throw new InvalidOperationException("An authentication operation is already in progress.");
            var operation = new LogoutOperation(this, completeAction, userState);
            Change(ref loggingOut, 1, "IsLoggingOut");
            BeginLogout((principal, error) =>
            {
                Change(ref loggingOut, -1, "IsLoggingOut");
                if (error == null)
                    SetUser(principal ?? CreateDefaultUser());
                operation.Finish(User, error);
                if (error == null)
                {
                    var handler = LoggedOut;
                    if (handler != null)
                        handler(this, new AuthenticationEventArgs(User));
                }
            });
            return operation;
        }

        public LoadUserOperation LoadUser()
        {
            return LoadUser(null, null);
        }

        /// <summary>
        /// Unlike Login and Logout, this stub starts a load even while another operation is
        /// running, while the library's LoadUser throws InvalidOperationException in that case.
        /// </summary>
        public LoadUserOperation LoadUser(Action<LoadUserOperation> completeAction, object userState)
        {
            var operation = new LoadUserOperation(this, completeAction, userState);
            Change(ref loadingUser, 1, "IsLoadingUser");
            BeginLoadUser((principal, error) =>
            {
                Change(ref loadingUser, -1, "IsLoadingUser");
                if (error == null && principal != null)
                    SetUser(principal);
                operation.Finish(User, error);
            });
            return operation;
        }

        private void SetUser(IPrincipal principal)
        {
            if (!ReferenceEquals(user, principal))
            {
                user = principal;
                RaisePropertyChanged("User");
            }
        }

        private void Change(ref int counter, int delta, string propertyName)
        {
            var wasBusy = IsBusy;
            counter += delta;
            RaisePropertyChanged(propertyName);
            if (wasBusy != IsBusy)
                RaisePropertyChanged("IsBusy");
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>The domain context of an authentication domain service (Login, Logout, GetUser queries).</summary>
    public abstract class AuthenticationDomainContextBase : DomainContext
    {
        protected AuthenticationDomainContextBase(DomainClient domainClient)
            : base(domainClient)
        {
        }
    }

    /// <summary>Authenticates through an authentication domain service (its generated context's LoginQuery, LogoutQuery, GetUserQuery).</summary>
    public abstract class WebAuthenticationService : AuthenticationService
    {
        private AuthenticationDomainContextBase domainContext;

        /// <summary>The type of the generated authentication context (assembly-qualified name).</summary>
        public string DomainContextType { get; set; }

        public AuthenticationDomainContextBase DomainContext
        {
            get
            {
                if (domainContext == null)
                {
                    if (string.IsNullOrEmpty(DomainContextType))
                        throw new InvalidOperationException("DomainContextType names no authentication domain context.");
                    var type = Type.GetType(DomainContextType, true);
                    domainContext = (AuthenticationDomainContextBase)Activator.CreateInstance(type);
                }
                return domainContext;
            }
            set { domainContext = value; }
        }

        protected override IPrincipal CreateDefaultUser()
        {
            return new GenericPrincipal(new GenericIdentity(string.Empty), new string[0]);
        }

        protected override void BeginLogin(LoginParameters parameters, Action<IPrincipal, Exception> done)
        {
            RunQuery("LoginQuery", new object[] { parameters.UserName, parameters.Password, parameters.IsPersistent, parameters.CustomData }, done);
        }

        protected override void BeginLogout(Action<IPrincipal, Exception> done)
        {
            RunQuery("LogoutQuery", new object[0], done);
        }

        protected override void BeginLoadUser(Action<IPrincipal, Exception> done)
        {
            RunQuery("GetUserQuery", new object[0], done);
        }

        private void RunQuery(string queryMethod, object[] arguments, Action<IPrincipal, Exception> done)
        {
            var context = DomainContext;
            var method = context.GetType().GetMethod(queryMethod, BindingFlags.Public | BindingFlags.Instance);
            if (method == null)
                throw new InvalidOperationException(string.Format("{0} has no {1} method.", context.GetType().Name, queryMethod));
            var query = (EntityQuery)method.Invoke(context, arguments);
            var load = typeof(DomainContext).GetMethods()
                .First(m => m.Name == "Load" && m.IsGenericMethodDefinition && m.GetParameters().Length == 4 && m.GetParameters()[1].ParameterType == typeof(LoadBehavior))
                .MakeGenericMethod(query.EntityType);
            var operation = (LoadOperation)load.Invoke(context, new object[] { query, LoadBehavior.RefreshCurrent, null, null });
            operation.Completed += (s, e) =>
            {
                if (operation.HasError)
                {
                    operation.MarkErrorAsHandled();
                    done(null, operation.Error);
                    return;
                }
                done(operation.Entities.FirstOrDefault() as IPrincipal, null);
            };
        }
    }

    /// <summary>Forms (user name and password) authentication through an authentication domain service.</summary>
    public class FormsAuthentication : WebAuthenticationService
    {
    }

    /// <summary>Windows authentication through an authentication domain service.</summary>
    public class WindowsAuthentication : WebAuthenticationService
    {
    }
}
