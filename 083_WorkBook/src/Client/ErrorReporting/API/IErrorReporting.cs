using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace WorkBook.Client.ErrorReporting.API {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ErrorReporting.API.IErrorReporting")]
    public interface IErrorReporting {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IErrorReporting/ReportError", ReplyAction="http://tempuri.org/IErrorReporting/ReportErrorResponse")]
        System.IAsyncResult BeginReportError(ReportErrorRequest request, System.AsyncCallback callback, object asyncState);
        
        ReportErrorResponse EndReportError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IErrorReporting/ReportErrorV2", ReplyAction="http://tempuri.org/IErrorReporting/ReportErrorV2Response")]
        System.IAsyncResult BeginReportErrorV2(ReportErrorV2Request request, System.AsyncCallback callback, object asyncState);
        
        ReportErrorV2Response EndReportErrorV2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IErrorReporting/ReportErrorV3", ReplyAction="http://tempuri.org/IErrorReporting/ReportErrorV3Response")]
        System.IAsyncResult BeginReportErrorV3(ReportErrorV3Request request, System.AsyncCallback callback, object asyncState);
        
        ReportErrorV3Response EndReportErrorV3(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IErrorReporting/ReportErrorV4", ReplyAction="http://tempuri.org/IErrorReporting/ReportErrorV4Response")]
        System.IAsyncResult BeginReportErrorV4(ReportErrorV4Request request, System.AsyncCallback callback, object asyncState);
        
        ReportErrorV4Response EndReportErrorV4(System.IAsyncResult result);
    }
}
