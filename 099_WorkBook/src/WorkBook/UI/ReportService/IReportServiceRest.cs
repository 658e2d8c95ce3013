using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using DevExpress.Xpf.Printing.ReportService;

namespace WorkBook.UI.ReportService
{
        [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [ServiceContractAttribute(Namespace="DevExpress.DalratraReports.Service", ConfigurationName="ReportService.IReportServiceRest")]
        public interface IReportServiceRest {
            
            [OperationContractAttribute(AsyncPattern=true, Action="DevExpress.DalratraReports.Service/IReportServiceRest/RedirectToUrlWithFileName", ReplyAction="DevExpress.DalratraReports.Service/IReportServiceRest/RedirectToUrlWithFileNameRespons" +
                "e")]
            System.IAsyncResult BeginRedirectToUrlWithFileName(string exportIdValue, System.AsyncCallback callback, object asyncState);
            
            void EndRedirectToUrlWithFileName(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="DevExpress.DalratraReports.Service/IReportServiceRest/GetPrintingDocument", ReplyAction="DevExpress.DalratraReports.Service/IReportServiceRest/GetPrintingDocumentResponse")]
            System.IAsyncResult BeginGetPrintingDocument(string fileName, string exportIdValue, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetPrintingDocument(System.IAsyncResult result);
        }
}
