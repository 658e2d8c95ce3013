using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace WorkBook.UI.ReportService
{
        [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [DebuggerStepThrough()]
        public class GetReportCompletedEventArgs : AsyncCompletedEventArgs {
            private object[] results;
            
            public GetReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            public DevExpress.Xpf.Printing.ReportService.DocumentId Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((DevExpress.Xpf.Printing.ReportService.DocumentId)(this.results[0]));
                }
            }
        }
}
