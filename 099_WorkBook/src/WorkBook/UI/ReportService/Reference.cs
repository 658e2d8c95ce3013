namespace WorkBook.UI.ReportService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RootGenericReportParameterContainer", Namespace="http://schemas.datacontract.org/2004/07/DevExpress.XtraReports.Service.DataContract" +
        "s")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WorkBook.UI.ReportService.GenericReportParameterContainer))]
    public class RootGenericReportParameterContainer : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.Generic.Dictionary<string, object> ParametersField;
        
        private System.Collections.ObjectModel.ObservableCollection<GenericReportParameterContainer> SubreportsField;
        
        private System.ComponentModel.PropertyChangedEventHandler EventHandler;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, object> Parameters {
            get {
                return this.ParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.ParametersField, value) != true)) {
                    this.ParametersField = value;
                    this.RaisePropertyChanged("Parameters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<WorkBook.UI.ReportService.GenericReportParameterContainer> Subreports {
            get {
                return this.SubreportsField;
            }
            set {
                if ((object.ReferenceEquals(this.SubreportsField, value) != true)) {
                    this.SubreportsField = value;
                    this.RaisePropertyChanged("Subreports");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler inlineEventHandler = this.EventHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = inlineEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    inlineEventHandler = System.Threading.Interlocked.CompareExchange(ref this.EventHandler, handler3, handler2);
                }
                while ((inlineEventHandler != handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler inlineEventHandler = this.EventHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = inlineEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    inlineEventHandler = System.Threading.Interlocked.CompareExchange(ref this.EventHandler, handler3, handler2);
                }
                while ((inlineEventHandler != handler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.EventHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenericReportParameterContainer", Namespace="http://schemas.datacontract.org/2004/07/DevExpress.XtraReports.Service.DataContract" +
        "s")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class GenericReportParameterContainer : WorkBook.UI.ReportService.RootGenericReportParameterContainer {
        
        private string SubReportNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubReportName {
            get {
                return this.SubReportNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SubReportNameField, value) != true)) {
                    this.SubReportNameField = value;
                    this.RaisePropertyChanged("SubReportName");
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="BuildStatus", Namespace="http://schemas.datacontract.org/2004/07/DevExpress.XtraReports.Service.DataContract" +
        "s")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public struct BuildStatus : System.ComponentModel.INotifyPropertyChanged {
        
        private WorkBook.UI.ReportService.DocumentId DocumentField;
        
        private WorkBook.UI.ReportService.ServiceFault FaultField;
        
        private int PageCountField;
        
        private int ProgressPositionField;
        
        private WorkBook.UI.ReportService.TaskStatus StatusField;
        
        private System.ComponentModel.PropertyChangedEventHandler EventHandler;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WorkBook.UI.ReportService.DocumentId Document {
            get {
                return this.DocumentField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentField, value) != true)) {
                    this.DocumentField = value;
                    this.RaisePropertyChanged("Document");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WorkBook.UI.ReportService.ServiceFault Fault {
            get {
                return this.FaultField;
            }
            set {
                if ((object.ReferenceEquals(this.FaultField, value) != true)) {
                    this.FaultField = value;
                    this.RaisePropertyChanged("Fault");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageCount {
            get {
                return this.PageCountField;
            }
            set {
                if ((this.PageCountField.Equals(value) != true)) {
                    this.PageCountField = value;
                    this.RaisePropertyChanged("PageCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProgressPosition {
            get {
                return this.ProgressPositionField;
            }
            set {
                if ((this.ProgressPositionField.Equals(value) != true)) {
                    this.ProgressPositionField = value;
                    this.RaisePropertyChanged("ProgressPosition");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WorkBook.UI.ReportService.TaskStatus Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler inlineEventHandler = this.EventHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = inlineEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    inlineEventHandler = System.Threading.Interlocked.CompareExchange(ref this.EventHandler, handler3, handler2);
                }
                while ((inlineEventHandler != handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler inlineEventHandler = this.EventHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = inlineEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    inlineEventHandler = System.Threading.Interlocked.CompareExchange(ref this.EventHandler, handler3, handler2);
                }
                while ((inlineEventHandler != handler2));
            }
        }
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.EventHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentData", Namespace="http://schemas.datacontract.org/2004/07/DevExpress.XtraReports.Service.DataContract" +
        "s")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class DocumentData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DevExpress.XtraPrinting.Native.AvailableExportModes AvailableExportModesField;
        
        private DevExpress.XtraPrinting.Native.DocumentMapTreeViewNode DocumentMapField;
        
        private byte[] ExportOptionsField;
        
        private System.Collections.ObjectModel.ObservableCollection<DevExpress.XtraPrinting.ExportOptionKind> HiddenOptionsField;
        
        private string NameField;
        
        private byte[] SerializedPageDataField;
        
        private System.ComponentModel.PropertyChangedEventHandler EventHandler;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DevExpress.XtraPrinting.Native.AvailableExportModes AvailableExportModes {
            get {
                return this.AvailableExportModesField;
            }
            set {
                if ((object.ReferenceEquals(this.AvailableExportModesField, value) != true)) {
                    this.AvailableExportModesField = value;
                    this.RaisePropertyChanged("AvailableExportModes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DevExpress.XtraPrinting.Native.DocumentMapTreeViewNode DocumentMap {
            get {
                return this.DocumentMapField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentMapField, value) != true)) {
                    this.DocumentMapField = value;
                    this.RaisePropertyChanged("DocumentMap");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ExportOptions {
            get {
                return this.ExportOptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.ExportOptionsField, value) != true)) {
                    this.ExportOptionsField = value;
                    this.RaisePropertyChanged("ExportOptions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<DevExpress.XtraPrinting.ExportOptionKind> HiddenOptions {
            get {
                return this.HiddenOptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.HiddenOptionsField, value) != true)) {
                    this.HiddenOptionsField = value;
                    this.RaisePropertyChanged("HiddenOptions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] SerializedPageData {
            get {
                return this.SerializedPageDataField;
            }
            set {
                if ((object.ReferenceEquals(this.SerializedPageDataField, value) != true)) {
                    this.SerializedPageDataField = value;
                    this.RaisePropertyChanged("SerializedPageData");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler inlineEventHandler = this.EventHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = inlineEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    inlineEventHandler = System.Threading.Interlocked.CompareExchange(ref this.EventHandler, handler3, handler2);
                }
                while ((inlineEventHandler != handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler inlineEventHandler = this.EventHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = inlineEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    inlineEventHandler = System.Threading.Interlocked.CompareExchange(ref this.EventHandler, handler3, handler2);
                }
                while ((inlineEventHandler != handler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.EventHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrintId", Namespace="http://schemas.datacontract.org/2004/07/DevExpress.XtraReports.Service.DataContract" +
        "s")]
    public class PrintId : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ValueField;
        
        private System.ComponentModel.PropertyChangedEventHandler EventHandler;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler inlineEventHandler = this.EventHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = inlineEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    inlineEventHandler = System.Threading.Interlocked.CompareExchange(ref this.EventHandler, handler3, handler2);
                }
                while ((inlineEventHandler != handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler inlineEventHandler = this.EventHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = inlineEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    inlineEventHandler = System.Threading.Interlocked.CompareExchange(ref this.EventHandler, handler3, handler2);
                }
                while ((inlineEventHandler != handler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.EventHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PrintStatus", Namespace="http://schemas.datacontract.org/2004/07/DevExpress.XtraReports.Service.DataContract" +
        "s")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class PrintStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private WorkBook.UI.ReportService.ServiceFault FaultField;
        
        private WorkBook.UI.ReportService.PrintId PrintIdField;
        
        private int ProgressPositionField;
        
        private WorkBook.UI.ReportService.TaskStatus StatusField;
        
        private System.ComponentModel.PropertyChangedEventHandler EventHandler;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WorkBook.UI.ReportService.ServiceFault Fault {
            get {
                return this.FaultField;
            }
            set {
                if ((object.ReferenceEquals(this.FaultField, value) != true)) {
                    this.FaultField = value;
                    this.RaisePropertyChanged("Fault");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WorkBook.UI.ReportService.PrintId PrintId {
            get {
                return this.PrintIdField;
            }
            set {
                if ((object.ReferenceEquals(this.PrintIdField, value) != true)) {
                    this.PrintIdField = value;
                    this.RaisePropertyChanged("PrintId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProgressPosition {
            get {
                return this.ProgressPositionField;
            }
            set {
                if ((this.ProgressPositionField.Equals(value) != true)) {
                    this.ProgressPositionField = value;
                    this.RaisePropertyChanged("ProgressPosition");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WorkBook.UI.ReportService.TaskStatus Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler inlineEventHandler = this.EventHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = inlineEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    inlineEventHandler = System.Threading.Interlocked.CompareExchange(ref this.EventHandler, handler3, handler2);
                }
                while ((inlineEventHandler != handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler inlineEventHandler = this.EventHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = inlineEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    inlineEventHandler = System.Threading.Interlocked.CompareExchange(ref this.EventHandler, handler3, handler2);
                }
                while ((inlineEventHandler != handler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.EventHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetExportingDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetExportingDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
}
