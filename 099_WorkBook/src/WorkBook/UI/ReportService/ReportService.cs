namespace WorkBook.UI.ReportService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SizeF", Namespace="http://schemas.datacontract.org/2004/07/System.Drawing")]
    public partial struct SizeF : System.ComponentModel.INotifyPropertyChanged {
        
        private float heightField;
        
        private float widthField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public float height {
            get {
                return this.heightField;
            }
            set {
                if ((this.heightField.Equals(value) != true)) {
                    this.heightField = value;
                    this.RaisePropertyChanged("height");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public float width {
            get {
                return this.widthField;
            }
            set {
                if ((this.widthField.Equals(value) != true)) {
                    this.widthField = value;
                    this.RaisePropertyChanged("width");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace WorkBook.UI.ReportService {
    using System.Diagnostics;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using DevExpress.Xpf.Printing.ReportService;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetPrintingDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetPrintingDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ReportServiceRestClient : System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>, WorkBook.UI.ReportService.IReportServiceRest {
        System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.BeginOperationDelegate onBeginRedirectToUrlWithFileNameDelegate;
        System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.EndOperationDelegate onEndRedirectToUrlWithFileNameDelegate;
        System.Threading.SendOrPostCallback onRedirectToUrlWithFileNameCompletedDelegate;
        System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.BeginOperationDelegate onBeginGetPrintingDocumentDelegate;
        System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.EndOperationDelegate onEndGetPrintingDocumentDelegate;
        System.Threading.SendOrPostCallback onGetPrintingDocumentCompletedDelegate;
        System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.BeginOperationDelegate onBeginOpenDelegate;
        System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.EndOperationDelegate onEndOpenDelegate;
        System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.BeginOperationDelegate onBeginCloseDelegate;
        System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.EndOperationDelegate onEndCloseDelegate;
        System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public ReportServiceRestClient() {
        }

        public ReportServiceRestClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }
        
        public ReportServiceRestClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportServiceRestClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportServiceRestClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if (httpCookieContainerManager != null) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if (httpCookieContainerManager != null) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieCo" +
                            "ntainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RedirectToUrlWithFileNameCompleted;
        
        public event System.EventHandler<GetPrintingDocumentCompletedEventArgs> GetPrintingDocumentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WorkBook.UI.ReportService.IReportServiceRest.BeginRedirectToUrlWithFileName(string exportIdValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRedirectToUrlWithFileName(exportIdValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WorkBook.UI.ReportService.IReportServiceRest.EndRedirectToUrlWithFileName(System.IAsyncResult result) {
            base.Channel.EndRedirectToUrlWithFileName(result);
        }
        
        private System.IAsyncResult OnBeginRedirectToUrlWithFileName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string exportIdValue = ((string)(inValues[0]));
            return ((WorkBook.UI.ReportService.IReportServiceRest)(this)).BeginRedirectToUrlWithFileName(exportIdValue, callback, asyncState);
        }
        
        private object[] OnEndRedirectToUrlWithFileName(System.IAsyncResult result) {
            ((WorkBook.UI.ReportService.IReportServiceRest)(this)).EndRedirectToUrlWithFileName(result);
            return null;
        }
        
        private void OnRedirectToUrlWithFileNameCompleted(object state) {
            if ((this.RedirectToUrlWithFileNameCompleted != null)) {
                WorkBook.UI.ReportService.ReportServiceRestClient.InvokeAsyncCompletedEventArgs e = ((WorkBook.UI.ReportService.ReportServiceRestClient.InvokeAsyncCompletedEventArgs)(state));
                this.RedirectToUrlWithFileNameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RedirectToUrlWithFileNameAsync(string exportIdValue) {
            this.RedirectToUrlWithFileNameAsync(exportIdValue, null);
        }
        
        public void RedirectToUrlWithFileNameAsync(string exportIdValue, object userState) {
            if ((this.onBeginRedirectToUrlWithFileNameDelegate == null)) {
                this.onBeginRedirectToUrlWithFileNameDelegate = new System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.BeginOperationDelegate(this.OnBeginRedirectToUrlWithFileName);
            }
            if ((this.onEndRedirectToUrlWithFileNameDelegate == null)) {
                this.onEndRedirectToUrlWithFileNameDelegate = new System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.EndOperationDelegate(this.OnEndRedirectToUrlWithFileName);
            }
            if ((this.onRedirectToUrlWithFileNameCompletedDelegate == null)) {
                this.onRedirectToUrlWithFileNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRedirectToUrlWithFileNameCompleted);
            }
            base.InvokeAsync(this.onBeginRedirectToUrlWithFileNameDelegate, new object[] {
                        exportIdValue}, this.onEndRedirectToUrlWithFileNameDelegate, this.onRedirectToUrlWithFileNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WorkBook.UI.ReportService.IReportServiceRest.BeginGetPrintingDocument(string fileName, string exportIdValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrintingDocument(fileName, exportIdValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] WorkBook.UI.ReportService.IReportServiceRest.EndGetPrintingDocument(System.IAsyncResult result) {
            return base.Channel.EndGetPrintingDocument(result);
        }
        
        private System.IAsyncResult OnBeginGetPrintingDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fileName = ((string)(inValues[0]));
            string exportIdValue = ((string)(inValues[1]));
            return ((WorkBook.UI.ReportService.IReportServiceRest)(this)).BeginGetPrintingDocument(fileName, exportIdValue, callback, asyncState);
        }
        
        private object[] OnEndGetPrintingDocument(System.IAsyncResult result) {
            byte[] retVal = ((WorkBook.UI.ReportService.IReportServiceRest)(this)).EndGetPrintingDocument(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPrintingDocumentCompleted(object state) {
            if ((this.GetPrintingDocumentCompleted != null)) {
                WorkBook.UI.ReportService.ReportServiceRestClient.InvokeAsyncCompletedEventArgs e = ((WorkBook.UI.ReportService.ReportServiceRestClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetPrintingDocumentCompleted(this, new WorkBook.UI.ReportService.GetPrintingDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPrintingDocumentAsync(string fileName, string exportIdValue) {
            this.GetPrintingDocumentAsync(fileName, exportIdValue, null);
        }
        
        public void GetPrintingDocumentAsync(string fileName, string exportIdValue, object userState) {
            if ((this.onBeginGetPrintingDocumentDelegate == null)) {
                this.onBeginGetPrintingDocumentDelegate = new System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.BeginOperationDelegate(this.OnBeginGetPrintingDocument);
            }
            if ((this.onEndGetPrintingDocumentDelegate == null)) {
                this.onEndGetPrintingDocumentDelegate = new System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.EndOperationDelegate(this.OnEndGetPrintingDocument);
            }
            if ((this.onGetPrintingDocumentCompletedDelegate == null)) {
                this.onGetPrintingDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrintingDocumentCompleted);
            }
            base.InvokeAsync(this.onBeginGetPrintingDocumentDelegate, new object[] {
                        fileName,
                        exportIdValue}, this.onEndGetPrintingDocumentDelegate, this.onGetPrintingDocumentCompletedDelegate, userState);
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
                WorkBook.UI.ReportService.ReportServiceRestClient.InvokeAsyncCompletedEventArgs e = ((WorkBook.UI.ReportService.ReportServiceRestClient.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.EndOperationDelegate(this.OnEndOpen);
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
                WorkBook.UI.ReportService.ReportServiceRestClient.InvokeAsyncCompletedEventArgs e = ((WorkBook.UI.ReportService.ReportServiceRestClient.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override WorkBook.UI.ReportService.IReportServiceRest CreateChannel() {
            return new ReportServiceRestClientChannel(this);
        }
        
        private class ReportServiceRestClientChannel : System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest>.ChannelBase<WorkBook.UI.ReportService.IReportServiceRest>, WorkBook.UI.ReportService.IReportServiceRest {
            
            public ReportServiceRestClientChannel(System.ServiceModel.ClientBase<WorkBook.UI.ReportService.IReportServiceRest> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginRedirectToUrlWithFileName(string exportIdValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = exportIdValue;
                System.IAsyncResult _result = base.BeginInvoke("RedirectToUrlWithFileName", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRedirectToUrlWithFileName(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RedirectToUrlWithFileName", _args, result);
            }
            
            public System.IAsyncResult BeginGetPrintingDocument(string fileName, string exportIdValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = fileName;
                _args[1] = exportIdValue;
                System.IAsyncResult _result = base.BeginInvoke("GetPrintingDocument", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGetPrintingDocument(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("GetPrintingDocument", _args, result)));
                return _result;
            }
        }
    }
}
namespace WorkBook.UI.ReportService {
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using DevExpress.Xpf.Printing.ReportService;
    
    
    [MessageContract(WrapperName="SetXamlCompatibility", WrapperNamespace="DevExpress.XtraReports.Service", IsWrapped=true)]
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class SetXamlCompatibilityRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DevExpress.XtraReports.Service", Order=0)]
        public DevExpress.Xpf.Printing.ReportService.XamlCompatibility compatibility;

        public SetXamlCompatibilityRequest() {
        }
        
        public SetXamlCompatibilityRequest(DevExpress.Xpf.Printing.ReportService.XamlCompatibility compatibility) {
            this.compatibility = compatibility;
        }
    }

    [MessageContract(WrapperName="SetXamlCompatibilityResponse", WrapperNamespace="DevExpress.XtraReports.Service", IsWrapped=true)]
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class SetXamlCompatibilityResponse {
        
        public SetXamlCompatibilityResponse() {
        }
    }

    [MessageContract(WrapperName="StartBuild", WrapperNamespace="DevExpress.XtraReports.Service", IsWrapped=true)]
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class StartBuildRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DevExpress.XtraReports.Service", Order=0)]
        public string reportTypeName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DevExpress.XtraReports.Service", Order=1)]
        public System.Collections.Generic.Dictionary<string, object> parameters;

        public StartBuildRequest() {
        }
        
        public StartBuildRequest(string reportTypeName, System.Collections.Generic.Dictionary<string, object> parameters) {
            this.reportTypeName = reportTypeName;
            this.parameters = parameters;
        }
    }

    [MessageContract(WrapperName="StartBuildResponse", WrapperNamespace="DevExpress.XtraReports.Service", IsWrapped=true)]
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class StartBuildResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DevExpress.XtraReports.Service", Order=0)]
        public DevExpress.Xpf.Printing.ReportService.DocumentId StartBuildResult;

        public StartBuildResponse() {
        }
        
        public StartBuildResponse(DevExpress.Xpf.Printing.ReportService.DocumentId StartBuildResult) {
            this.StartBuildResult = StartBuildResult;
        }
    }

    [MessageContract(WrapperName="StopBuild", WrapperNamespace="DevExpress.XtraReports.Service", IsWrapped=true)]
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class StopBuildRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DevExpress.XtraReports.Service", Order=0)]
        public DevExpress.Xpf.Printing.ReportService.DocumentId documentId;

        public StopBuildRequest() {
        }
        
        public StopBuildRequest(DevExpress.Xpf.Printing.ReportService.DocumentId documentId) {
            this.documentId = documentId;
        }
    }

    [MessageContract(WrapperName="StopBuildResponse", WrapperNamespace="DevExpress.XtraReports.Service", IsWrapped=true)]
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class StopBuildResponse {
        
        public StopBuildResponse() {
        }
    }

    [MessageContract(WrapperName="ClearDocument", WrapperNamespace="DevExpress.XtraReports.Service", IsWrapped=true)]
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class ClearDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DevExpress.XtraReports.Service", Order=0)]
        public DevExpress.Xpf.Printing.ReportService.DocumentId documentId;

        public ClearDocumentRequest() {
        }
        
        public ClearDocumentRequest(DevExpress.Xpf.Printing.ReportService.DocumentId documentId) {
            this.documentId = documentId;
        }
    }

    [MessageContract(WrapperName="ClearDocumentResponse", WrapperNamespace="DevExpress.XtraReports.Service", IsWrapped=true)]
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class ClearDocumentResponse {
        
        public ClearDocumentResponse() {
        }
    }

    [MessageContract(WrapperName="GetBuildStatus", WrapperNamespace="DevExpress.XtraReports.Service", IsWrapped=true)]
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetBuildStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DevExpress.XtraReports.Service", Order=0)]
        public DevExpress.Xpf.Printing.ReportService.DocumentId documentId;

        public GetBuildStatusRequest() {
        }
        
        public GetBuildStatusRequest(DevExpress.Xpf.Printing.ReportService.DocumentId documentId) {
            this.documentId = documentId;
        }
    }

    [MessageContract(WrapperName="GetBuildStatusResponse", WrapperNamespace="DevExpress.XtraReports.Service", IsWrapped=true)]
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetBuildStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DevExpress.XtraReports.Service", Order=0)]
        public DevExpress.Xpf.Printing.ReportService.BuildResult GetBuildStatusResult;

        public GetBuildStatusResponse() {
        }
        
        public GetBuildStatusResponse(DevExpress.Xpf.Printing.ReportService.BuildResult GetBuildStatusResult) {
            this.GetBuildStatusResult = GetBuildStatusResult;
        }
    }
}
