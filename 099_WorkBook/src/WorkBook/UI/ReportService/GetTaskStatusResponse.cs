using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using DevExpress.Xpf.Printing.ReportService;

namespace WorkBook.UI.ReportService
{
        [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [MessageContractAttribute(WrapperName = "GetTaskStatusResponse", WrapperNamespace = "DevExpress.XtraReports.Service", IsWrapped = true)]
        [DebuggerStepThrough()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public class GetTaskStatusResponse {
            
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DevExpress.XtraReports.Service", Order=0)]
            public DevExpress.Xpf.Printing.ReportService.ExportResult GetTaskStatusResult;
            
            public GetTaskStatusResponse() {
            }
            
            public GetTaskStatusResponse(DevExpress.Xpf.Printing.ReportService.ExportResult GetTaskStatusResult) {
                this.GetTaskStatusResult = GetTaskStatusResult;
            }
        }
}
