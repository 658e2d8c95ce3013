namespace WorkBook.Client.ErrorReporting.API {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ReportErrorV4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ReportErrorV4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ReportErrorV4Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReportErrorV4Response)(this.results[0]));
            }
        }
    }
}
