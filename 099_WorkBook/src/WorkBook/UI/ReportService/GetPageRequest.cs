using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using DevExpress.Xpf.Printing.ReportService;

namespace WorkBook.UI.ReportService
{
        [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [MessageContractAttribute(WrapperName = "GetPage", WrapperNamespace = "DevExpress.XtraReports.Service", IsWrapped = true)]
        [DebuggerStepThrough()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public class GetPageRequest {
            
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DevExpress.XtraReports.Service", Order=0)]
            public DevExpress.Xpf.Printing.ReportService.DocumentId documentId;
            
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DevExpress.XtraReports.Service", Order=1)]
            public int pageIndex;

            public GetPageRequest() {
            }
            
            public GetPageRequest(DevExpress.Xpf.Printing.ReportService.DocumentId documentId, int pageIndex) {
                this.documentId = documentId;
                this.pageIndex = pageIndex;
            }
        }

}
