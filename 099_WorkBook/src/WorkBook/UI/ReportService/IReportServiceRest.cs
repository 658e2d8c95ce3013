using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using DevExpress.Xpf.Printing.ReportService;

namespace WorkBook.UI.ReportService
{
        [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [ServiceContractAttribute(Namespace="DevExpress.XtraReports.Service", ConfigurationName="ReportService.IReportServiceRest")]
        public interface IReportServiceRest {
            
            [OperationContractAttribute(AsyncPattern=true, Action="DevExpress.XtraReports.Service/IReportServiceRest/RedirectToUrlWithFileName", ReplyAction="DevExpress.XtraReports.Service/IReportServiceRest/RedirectToUrlWithFileNameRespons" +
                "e")]
            System.IAsyncResult BeginRedirectToUrlWithFileName(string exportIdValue, System.AsyncCallback callback, object asyncState);
            
            void EndRedirectToUrlWithFileName(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="DevExpress.XtraReports.Service/IReportServiceRest/GetPrintingDocument", ReplyAction="DevExpress.XtraReports.Service/IReportServiceRest/GetPrintingDocumentResponse")]
            System.IAsyncResult BeginGetPrintingDocument(string fileName, string exportIdValue, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetPrintingDocument(System.IAsyncResult result);
        }
}
