using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using DevExpress.Xpf.Printing.ReportService;

namespace WorkBook.UI.ReportService
{
        [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [MessageContractAttribute(WrapperName = "StartExport", WrapperNamespace = "DevExpress.XtraReports.Service", IsWrapped = true)]
        [DebuggerStepThrough()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public class StartExportRequest {
            
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DevExpress.XtraReports.Service", Order=0)]
            public DevExpress.Xpf.Printing.ReportService.DocumentId documentId;
            
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DevExpress.XtraReports.Service", Order=1)]
            public DevExpress.Xpf.Printing.ReportService.ExportFormat format;

            public StartExportRequest() {
            }
            
            public StartExportRequest(DevExpress.Xpf.Printing.ReportService.DocumentId documentId, DevExpress.Xpf.Printing.ReportService.ExportFormat format) {
                this.documentId = documentId;
                this.format = format;
            }
        }
}
