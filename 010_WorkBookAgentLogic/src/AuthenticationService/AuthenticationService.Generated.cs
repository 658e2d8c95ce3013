using System;
using System.ServiceModel;

namespace WorkBook.Agent.Logic.AuthenticationService
{
    [ServiceContractAttribute(ConfigurationName="AuthenticationService.AuthenticationServicesoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface AuthenticationServicesoap
    {
        
        [OperationContractAttribute(Action="http://tempuri.org/AuthenticationServicesoap/Login", ReplyAction="http://tempuri.org/AuthenticationServicesoap/LoginResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationServicesoap/LoginDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfUser Login(string userName, string password, bool isPersistent, string customData);
        
        [OperationContractAttribute(Action="http://tempuri.org/AuthenticationServicesoap/Logout", ReplyAction="http://tempuri.org/AuthenticationServicesoap/LogoutResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationServicesoap/LogoutDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfUser Logout();
        
        [OperationContractAttribute(Action="http://tempuri.org/AuthenticationServicesoap/GetUser", ReplyAction="http://tempuri.org/AuthenticationServicesoap/GetUserResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationServicesoap/GetUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfUser GetUser();
        
        [OperationContractAttribute(Action="http://tempuri.org/AuthenticationServicesoap/SubmitChanges", ReplyAction="http://tempuri.org/AuthenticationServicesoap/SubmitChangesResponse")]
        [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationServicesoap/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        ChangeSetEntry[] SubmitChanges(ChangeSetEntry[] changeSet);
    }
}
