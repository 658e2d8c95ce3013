using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using DevExpress.Xpf.Printing.ReportService;

namespace WorkBook.UI.ReportService
{
        [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [MessageContractAttribute(WrapperName = "StartPrint", WrapperNamespace = "DevExpress.XtraReports.Service", IsWrapped = true)]
        [DebuggerStepThrough()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public class StartPrintRequest {
            
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DevExpress.XtraReports.Service", Order=0)]
            public DevExpress.Xpf.Printing.ReportService.DocumentId documentId;
            public StartPrintRequest() {
            }
            
            public StartPrintRequest(DevExpress.Xpf.Printing.ReportService.DocumentId documentId) {
                this.documentId = documentId;
            }
        }
}
