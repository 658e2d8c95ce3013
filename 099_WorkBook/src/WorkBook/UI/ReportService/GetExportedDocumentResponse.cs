using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using DevExpress.Xpf.Printing.ReportService;

namespace WorkBook.UI.ReportService
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName = "GetExportedDocumentResponse", WrapperNamespace = "DevExpress.XtraReports.Service", IsWrapped = true)]
    [DebuggerStepThrough()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetExportedDocumentResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DevExpress.XtraReports.Service", Order=0)]
        public byte[] GetExportedDocumentResult;
        
        public GetExportedDocumentResponse() {
        }
        
        public GetExportedDocumentResponse(byte[] GetExportedDocumentResult) {
            this.GetExportedDocumentResult = GetExportedDocumentResult;
        }
    }
}
