namespace WorkBook.Client.ErrorReporting.API {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ReportErrorV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ReportErrorV2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ReportErrorV2Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReportErrorV2Response)(this.results[0]));
            }
        }
    }
}
