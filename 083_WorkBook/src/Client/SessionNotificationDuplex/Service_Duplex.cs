using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace WorkBook.Client.SessionNotificationDuplex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SessionNotificationDuplex.SessionNotificationDuplexService", CallbackContract=typeof(SessionNotificationDuplexServiceCallback))]
    public interface SessionNotificationDuplexService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SessionNotificationDuplexService/Subscribe", ReplyAction="urn:SessionNotificationDuplexService/SubscribeResponse")]
        System.IAsyncResult BeginSubscribe(System.AsyncCallback callback, object asyncState);
        
        void EndSubscribe(System.IAsyncResult result);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface SessionNotificationDuplexServiceCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:SessionNotificationDuplexService/Notification")]
        void Notification(string channel, string data);
    }
}
