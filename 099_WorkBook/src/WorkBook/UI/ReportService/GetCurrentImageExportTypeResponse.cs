using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using DevExpress.Xpf.Printing.ReportService;

namespace WorkBook.UI.ReportService
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName = "GetCurrentImageExportTypeResponse", WrapperNamespace = "DevExpress.XtraReports.Service", IsWrapped = true)]
    [DebuggerStepThrough()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetCurrentImageExportTypeResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DevExpress.XtraReports.Service", Order=0)]
        public string GetCurrentImageExportTypeResult;
        public GetCurrentImageExportTypeResponse() {
        }

        public GetCurrentImageExportTypeResponse(string GetCurrentImageExportTypeResult) {
            this.GetCurrentImageExportTypeResult = GetCurrentImageExportTypeResult;
        }
    }
}
