// The client of the translator web service that the translation layer calls (service reference
// "BingTranslateService"), which the first commit names but lacks; written in the form of the
// generated report service client beside it. The service's address comes from the client's
// endpoint configuration (contract "BingTranslateService.LanguageService"), not from this code.
namespace WorkBook.UI.BingTranslateService {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TranslateOptions", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.MT.Web.Service.V2")]
    public class TranslateOptions : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TranslateArrayResponse", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.MT.Web.Service.V2")]
    public class TranslateArrayResponse : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TranslatedText { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://api.microsofttranslator.com/V2", ConfigurationName="BingTranslateService.LanguageService")]
    public interface LanguageService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://api.microsofttranslator.com/V2/LanguageService/TranslateArray", ReplyAction="http://api.microsofttranslator.com/V2/LanguageService/TranslateArrayResponse")]
        System.IAsyncResult BeginTranslateArray(string appId, System.Collections.ObjectModel.ObservableCollection<string> texts, string from, string to, WorkBook.UI.BingTranslateService.TranslateOptions options, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<WorkBook.UI.BingTranslateService.TranslateArrayResponse> EndTranslateArray(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TranslateArrayCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public TranslateArrayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<WorkBook.UI.BingTranslateService.TranslateArrayResponse> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<WorkBook.UI.BingTranslateService.TranslateArrayResponse>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LanguageServiceClient : System.ServiceModel.ClientBase<WorkBook.UI.BingTranslateService.LanguageService>, WorkBook.UI.BingTranslateService.LanguageService {
        
        private System.ServiceModel.ClientBase<WorkBook.UI.BingTranslateService.LanguageService>.BeginOperationDelegate onBeginTranslateArrayDelegate;
        
        private System.ServiceModel.ClientBase<WorkBook.UI.BingTranslateService.LanguageService>.EndOperationDelegate onEndTranslateArrayDelegate;
        
        private System.Threading.SendOrPostCallback onTranslateArrayCompletedDelegate;
        
        public LanguageServiceClient() {
        }
        
        public LanguageServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LanguageServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<TranslateArrayCompletedEventArgs> TranslateArrayCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WorkBook.UI.BingTranslateService.LanguageService.BeginTranslateArray(string appId, System.Collections.ObjectModel.ObservableCollection<string> texts, string from, string to, WorkBook.UI.BingTranslateService.TranslateOptions options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTranslateArray(appId, texts, from, to, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<WorkBook.UI.BingTranslateService.TranslateArrayResponse> WorkBook.UI.BingTranslateService.LanguageService.EndTranslateArray(System.IAsyncResult result) {
            return base.Channel.EndTranslateArray(result);
        }
        
        private System.IAsyncResult OnBeginTranslateArray(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string appId = ((string)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<string> texts = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[1]));
            string from = ((string)(inValues[2]));
            string to = ((string)(inValues[3]));
            WorkBook.UI.BingTranslateService.TranslateOptions options = ((WorkBook.UI.BingTranslateService.TranslateOptions)(inValues[4]));
            return ((WorkBook.UI.BingTranslateService.LanguageService)(this)).BeginTranslateArray(appId, texts, from, to, options, callback, asyncState);
        }
        
        private object[] OnEndTranslateArray(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<WorkBook.UI.BingTranslateService.TranslateArrayResponse> retVal = ((WorkBook.UI.BingTranslateService.LanguageService)(this)).EndTranslateArray(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTranslateArrayCompleted(object state) {
            if ((this.TranslateArrayCompleted != null)) {
                System.ServiceModel.ClientBase<WorkBook.UI.BingTranslateService.LanguageService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WorkBook.UI.BingTranslateService.LanguageService>.InvokeAsyncCompletedEventArgs)(state));
                this.TranslateArrayCompleted(this, new TranslateArrayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TranslateArrayAsync(string appId, System.Collections.ObjectModel.ObservableCollection<string> texts, string from, string to, WorkBook.UI.BingTranslateService.TranslateOptions options) {
            this.TranslateArrayAsync(appId, texts, from, to, options, null);
        }
        
        public void TranslateArrayAsync(string appId, System.Collections.ObjectModel.ObservableCollection<string> texts, string from, string to, WorkBook.UI.BingTranslateService.TranslateOptions options, object userState) {
            if ((this.onBeginTranslateArrayDelegate == null)) {
                this.onBeginTranslateArrayDelegate = new System.ServiceModel.ClientBase<WorkBook.UI.BingTranslateService.LanguageService>.BeginOperationDelegate(this.OnBeginTranslateArray);
            }
            if ((this.onEndTranslateArrayDelegate == null)) {
                this.onEndTranslateArrayDelegate = new System.ServiceModel.ClientBase<WorkBook.UI.BingTranslateService.LanguageService>.EndOperationDelegate(this.OnEndTranslateArray);
            }
            if ((this.onTranslateArrayCompletedDelegate == null)) {
                this.onTranslateArrayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTranslateArrayCompleted);
            }
            base.InvokeAsync(this.onBeginTranslateArrayDelegate, new object[] {
                        appId,
                        texts,
                        from,
                        to,
                        options}, this.onEndTranslateArrayDelegate, this.onTranslateArrayCompletedDelegate, userState);
        }
    }
}
