using System.Diagnostics;
using System.ServiceModel;

namespace WorkBook.Agent.Logic.AuthenticationService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AuthenticationServicesoapClient : System.ServiceModel.ClientBase<AuthenticationServicesoap>, AuthenticationServicesoap
    {
        public AuthenticationServicesoapClient()
        {
        }
        public AuthenticationServicesoapClient(string endpointConfigurationName) : 
            base(endpointConfigurationName)
        {
        }
        public AuthenticationServicesoapClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
        {
        }
        public AuthenticationServicesoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
        {
        }
        public AuthenticationServicesoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress)
        {
        }
        public QueryResultOfUser Login(string userName, string password, bool isPersistent, string customData)
        {
            return base.Channel.Login(userName, password, isPersistent, customData);
        }
        public QueryResultOfUser Logout()
        {
            return base.Channel.Logout();
        }
        public QueryResultOfUser GetUser()
        {
            return base.Channel.GetUser();
        }
        public ChangeSetEntry[] SubmitChanges(ChangeSetEntry[] changeSet)
        {
            return base.Channel.SubmitChanges(changeSet);
        }
    }
}
