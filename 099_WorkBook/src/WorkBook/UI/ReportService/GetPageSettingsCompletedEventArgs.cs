using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace WorkBook.UI.ReportService
{
        [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [DebuggerStepThrough()]
        public class GetPageSettingsCompletedEventArgs : AsyncCompletedEventArgs {
            private object[] results;
            
            public GetPageSettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            public DevExpress.Xpf.Printing.ReportService.PageSettings Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((DevExpress.Xpf.Printing.ReportService.PageSettings)(this.results[0]));
                }
            }
        }
}
