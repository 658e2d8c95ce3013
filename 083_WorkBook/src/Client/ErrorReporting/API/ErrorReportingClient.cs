#pragma warning disable 1591

namespace WorkBook.Client.ErrorReporting.API {
    using System;
    
    
    /// <summary>
    ///Dit is een class die is gegenereerd met behulp van Silverlight om het gebruiksvriendelijker te maken.
    ///</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ErrorReportingClient : System.ServiceModel.ClientBase<IErrorReporting>, IErrorReporting {
        
        private BeginOperationDelegate onBeginReportErrorDelegate;
        
        private EndOperationDelegate onEndReportErrorDelegate;
        
        private System.Threading.SendOrPostCallback onReportErrorCompletedDelegate;
        
        private BeginOperationDelegate onBeginReportErrorV2Delegate;
        
        private EndOperationDelegate onEndReportErrorV2Delegate;
        
        private System.Threading.SendOrPostCallback onReportErrorV2CompletedDelegate;
        
        private BeginOperationDelegate onBeginReportErrorV3Delegate;
        
        private EndOperationDelegate onEndReportErrorV3Delegate;
        
        private System.Threading.SendOrPostCallback onReportErrorV3CompletedDelegate;
        
        private BeginOperationDelegate onBeginReportErrorV4Delegate;
        
        private EndOperationDelegate onEndReportErrorV4Delegate;
        
        private System.Threading.SendOrPostCallback onReportErrorV4CompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <summary>
        ///Initialiseert een nieuwe instantie van de class <see cref="ErrorReportingClient" />.
        ///</summary>
        public ErrorReportingClient() {
        }

        /// <summary>
        ///Initialiseert een nieuwe instantie van de class <see cref="ErrorReportingClient" />.
        ///</summary>
        public ErrorReportingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        ///Initialiseert een nieuwe instantie van de class <see cref="ErrorReportingClient" />.
        ///</summary>
        public ErrorReportingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        ///Initialiseert een nieuwe instantie van de class <see cref="ErrorReportingClient" />.
        ///</summary>
        public ErrorReportingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        ///Initialiseert een nieuwe instantie van de class <see cref="ErrorReportingClient" />.
        ///</summary>
        public ErrorReportingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Haalt de <see cref="CookieContainer"/> van het kanaal op of stelt deze in
        /// via de <see cref="ClientBase&lt;TChannel&gt;.InnerChannel"/>.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">
        /// Het HttpCookieContainerBindingElement is niet gevonden in de binding.
        /// </exception>
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainer" +
                            "BindingElement.");
                }
            }
        }
        
        /// <summary>
        ///Die gebeurtenis wordt gebruikt door het refereren van het asynchrone patroon.
        ///</summary>
        public event System.EventHandler<ReportErrorCompletedEventArgs> ReportErrorCompleted;
        
        /// <summary>
        ///Die gebeurtenis wordt gebruikt door het refereren van het asynchrone patroon.
        ///</summary>
        public event System.EventHandler<ReportErrorV2CompletedEventArgs> ReportErrorV2Completed;
        
        /// <summary>
        ///Die gebeurtenis wordt gebruikt door het refereren van het asynchrone patroon.
        ///</summary>
        public event System.EventHandler<ReportErrorV3CompletedEventArgs> ReportErrorV3Completed;
        
        /// <summary>
        ///Die gebeurtenis wordt gebruikt door het refereren van het asynchrone patroon.
        ///</summary>
        public event System.EventHandler<ReportErrorV4CompletedEventArgs> ReportErrorV4Completed;
        
        /// <summary>
        ///Die gebeurtenis wordt gebruikt door het refereren van het asynchrone patroon.
        ///</summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        ///Die gebeurtenis wordt gebruikt door het refereren van het asynchrone patroon.
        ///</summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IErrorReporting.BeginReportError(ReportErrorRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReportError(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReportErrorResponse IErrorReporting.EndReportError(System.IAsyncResult result) {
            return base.Channel.EndReportError(result);
        }
        
        private System.IAsyncResult OnBeginReportError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ReportErrorRequest request = ((ReportErrorRequest)(inValues[0]));
            return ((IErrorReporting)(this)).BeginReportError(request, callback, asyncState);
        }
        
        private object[] OnEndReportError(System.IAsyncResult result) {
            ReportErrorResponse retVal = ((IErrorReporting)(this)).EndReportError(result);
            return new object[] {
                    retVal};
        }
        
        private void OnReportErrorCompleted(object state) {
            if ((this.ReportErrorCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ReportErrorCompleted(this, new ReportErrorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Dit is een convenience-methode, gegenereerd door Silverlight om het asynchrone patroon te vereenvoudigen.
        ///</summary>
        public void ReportErrorAsync(ReportErrorRequest request) {
            this.ReportErrorAsync(request, null);
        }
        
        /// <summary>
        ///Dit is een convenience-methode, gegenereerd door Silverlight om het asynchrone patroon te vereenvoudigen.
        ///</summary>
        public void ReportErrorAsync(ReportErrorRequest request, object userState) {
            if ((this.onBeginReportErrorDelegate == null)) {
                this.onBeginReportErrorDelegate = new BeginOperationDelegate(this.OnBeginReportError);
            }
            if ((this.onEndReportErrorDelegate == null)) {
                this.onEndReportErrorDelegate = new EndOperationDelegate(this.OnEndReportError);
            }
            if ((this.onReportErrorCompletedDelegate == null)) {
                this.onReportErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReportErrorCompleted);
            }
            base.InvokeAsync(this.onBeginReportErrorDelegate, new object[] {
                        request}, this.onEndReportErrorDelegate, this.onReportErrorCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IErrorReporting.BeginReportErrorV2(ReportErrorV2Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReportErrorV2(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReportErrorV2Response IErrorReporting.EndReportErrorV2(System.IAsyncResult result) {
            return base.Channel.EndReportErrorV2(result);
        }
        
        private System.IAsyncResult OnBeginReportErrorV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ReportErrorV2Request request = ((ReportErrorV2Request)(inValues[0]));
            return ((IErrorReporting)(this)).BeginReportErrorV2(request, callback, asyncState);
        }
        
        private object[] OnEndReportErrorV2(System.IAsyncResult result) {
            ReportErrorV2Response retVal = ((IErrorReporting)(this)).EndReportErrorV2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnReportErrorV2Completed(object state) {
            if ((this.ReportErrorV2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ReportErrorV2Completed(this, new ReportErrorV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Dit is een convenience-methode, gegenereerd door Silverlight om het asynchrone patroon te vereenvoudigen.
        ///</summary>
        public void ReportErrorV2Async(ReportErrorV2Request request) {
            this.ReportErrorV2Async(request, null);
        }
        
        /// <summary>
        ///Dit is een convenience-methode, gegenereerd door Silverlight om het asynchrone patroon te vereenvoudigen.
        ///</summary>
        public void ReportErrorV2Async(ReportErrorV2Request request, object userState) {
            if ((this.onBeginReportErrorV2Delegate == null)) {
                this.onBeginReportErrorV2Delegate = new BeginOperationDelegate(this.OnBeginReportErrorV2);
            }
            if ((this.onEndReportErrorV2Delegate == null)) {
                this.onEndReportErrorV2Delegate = new EndOperationDelegate(this.OnEndReportErrorV2);
            }
            if ((this.onReportErrorV2CompletedDelegate == null)) {
                this.onReportErrorV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReportErrorV2Completed);
            }
            base.InvokeAsync(this.onBeginReportErrorV2Delegate, new object[] {
                        request}, this.onEndReportErrorV2Delegate, this.onReportErrorV2CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IErrorReporting.BeginReportErrorV3(ReportErrorV3Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReportErrorV3(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReportErrorV3Response IErrorReporting.EndReportErrorV3(System.IAsyncResult result) {
            return base.Channel.EndReportErrorV3(result);
        }
        
        private System.IAsyncResult OnBeginReportErrorV3(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ReportErrorV3Request request = ((ReportErrorV3Request)(inValues[0]));
            return ((IErrorReporting)(this)).BeginReportErrorV3(request, callback, asyncState);
        }
        
        private object[] OnEndReportErrorV3(System.IAsyncResult result) {
            ReportErrorV3Response retVal = ((IErrorReporting)(this)).EndReportErrorV3(result);
            return new object[] {
                    retVal};
        }
        
        private void OnReportErrorV3Completed(object state) {
            if ((this.ReportErrorV3Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ReportErrorV3Completed(this, new ReportErrorV3CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Dit is een convenience-methode, gegenereerd door Silverlight om het asynchrone patroon te vereenvoudigen.
        ///</summary>
        public void ReportErrorV3Async(ReportErrorV3Request request) {
            this.ReportErrorV3Async(request, null);
        }
        
        /// <summary>
        ///Dit is een convenience-methode, gegenereerd door Silverlight om het asynchrone patroon te vereenvoudigen.
        ///</summary>
        public void ReportErrorV3Async(ReportErrorV3Request request, object userState) {
            if ((this.onBeginReportErrorV3Delegate == null)) {
                this.onBeginReportErrorV3Delegate = new BeginOperationDelegate(this.OnBeginReportErrorV3);
            }
            if ((this.onEndReportErrorV3Delegate == null)) {
                this.onEndReportErrorV3Delegate = new EndOperationDelegate(this.OnEndReportErrorV3);
            }
            if ((this.onReportErrorV3CompletedDelegate == null)) {
                this.onReportErrorV3CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReportErrorV3Completed);
            }
            base.InvokeAsync(this.onBeginReportErrorV3Delegate, new object[] {
                        request}, this.onEndReportErrorV3Delegate, this.onReportErrorV3CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IErrorReporting.BeginReportErrorV4(ReportErrorV4Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReportErrorV4(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReportErrorV4Response IErrorReporting.EndReportErrorV4(System.IAsyncResult result) {
            return base.Channel.EndReportErrorV4(result);
        }
        
        private System.IAsyncResult OnBeginReportErrorV4(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ReportErrorV4Request request = ((ReportErrorV4Request)(inValues[0]));
            return ((IErrorReporting)(this)).BeginReportErrorV4(request, callback, asyncState);
        }
        
        private object[] OnEndReportErrorV4(System.IAsyncResult result) {
            ReportErrorV4Response retVal = ((IErrorReporting)(this)).EndReportErrorV4(result);
            return new object[] {
                    retVal};
        }
        
        private void OnReportErrorV4Completed(object state) {
            if ((this.ReportErrorV4Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ReportErrorV4Completed(this, new ReportErrorV4CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Dit is een convenience-methode, gegenereerd door Silverlight om het asynchrone patroon te vereenvoudigen.
        ///</summary>
        public void ReportErrorV4Async(ReportErrorV4Request request) {
            this.ReportErrorV4Async(request, null);
        }
        
        /// <summary>
        ///Dit is een convenience-methode, gegenereerd door Silverlight om het asynchrone patroon te vereenvoudigen.
        ///</summary>
        public void ReportErrorV4Async(ReportErrorV4Request request, object userState) {
            if ((this.onBeginReportErrorV4Delegate == null)) {
                this.onBeginReportErrorV4Delegate = new BeginOperationDelegate(this.OnBeginReportErrorV4);
            }
            if ((this.onEndReportErrorV4Delegate == null)) {
                this.onEndReportErrorV4Delegate = new EndOperationDelegate(this.OnEndReportErrorV4);
            }
            if ((this.onReportErrorV4CompletedDelegate == null)) {
                this.onReportErrorV4CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReportErrorV4Completed);
            }
            base.InvokeAsync(this.onBeginReportErrorV4Delegate, new object[] {
                        request}, this.onEndReportErrorV4Delegate, this.onReportErrorV4CompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Dit is een convenience-methode, gegenereerd door Silverlight om het asynchrone patroon te vereenvoudigen.
        ///</summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        ///Dit is een convenience-methode, gegenereerd door Silverlight om het asynchrone patroon te vereenvoudigen.
        ///</summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///Dit is een convenience-methode, gegenereerd door Silverlight om het asynchrone patroon te vereenvoudigen.
        ///</summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        ///Dit is een convenience-methode, gegenereerd door Silverlight om het asynchrone patroon te vereenvoudigen.
        ///</summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IErrorReporting CreateChannel() {
            return new ErrorReportingClientChannel(this);
        }
        
        private class ErrorReportingClientChannel : ChannelBase<IErrorReporting>, IErrorReporting {
            
            public ErrorReportingClientChannel(System.ServiceModel.ClientBase<IErrorReporting> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginReportError(ReportErrorRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ReportError", _args, callback, asyncState);
                return _result;
            }
            
            public ReportErrorResponse EndReportError(System.IAsyncResult result) {
                object[] _args = new object[0];
                ReportErrorResponse _result = ((ReportErrorResponse)(base.EndInvoke("ReportError", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginReportErrorV2(ReportErrorV2Request request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ReportErrorV2", _args, callback, asyncState);
                return _result;
            }
            
            public ReportErrorV2Response EndReportErrorV2(System.IAsyncResult result) {
                object[] _args = new object[0];
                ReportErrorV2Response _result = ((ReportErrorV2Response)(base.EndInvoke("ReportErrorV2", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginReportErrorV3(ReportErrorV3Request request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ReportErrorV3", _args, callback, asyncState);
                return _result;
            }
            
            public ReportErrorV3Response EndReportErrorV3(System.IAsyncResult result) {
                object[] _args = new object[0];
                ReportErrorV3Response _result = ((ReportErrorV3Response)(base.EndInvoke("ReportErrorV3", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginReportErrorV4(ReportErrorV4Request request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ReportErrorV4", _args, callback, asyncState);
                return _result;
            }
            
            public ReportErrorV4Response EndReportErrorV4(System.IAsyncResult result) {
                object[] _args = new object[0];
                ReportErrorV4Response _result = ((ReportErrorV4Response)(base.EndInvoke("ReportErrorV4", _args, result)));
                return _result;
            }
        }
    }
}
#pragma warning restore 1591
