namespace WorkBook.UI.ReportService {
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStatus", Namespace="http://schemas.datacontract.org/2004/07/DevExpress.Xpf.Printing.Service.DataContract" +
        "s")]
    public enum TaskStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fault = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InProgress = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ReportService.IReportService")]
    public interface IReportService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IExportService/UploadDocument", ReplyAction="http://tempuri.org/IExportService/UploadDocumentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IExportService/UploadDocumentFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        System.IAsyncResult BeginUploadDocument(byte[] stream, System.AsyncCallback callback, object asyncState);
        
        DocumentId EndUploadDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IExportService/ClearDocument", ReplyAction="http://tempuri.org/IExportService/ClearDocumentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IExportService/ClearDocumentFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        System.IAsyncResult BeginClearDocument(DocumentId documentId, System.AsyncCallback callback, object asyncState);
        
        void EndClearDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IExportService/StartExport", ReplyAction="http://tempuri.org/IExportService/StartExportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IExportService/StartExportFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        System.IAsyncResult BeginStartExport(DocumentId documentId, ExportFormat format, byte[] serializedExportOptions, System.AsyncCallback callback, object asyncState);
        
        ExportId EndStartExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IExportService/GetExportStatus", ReplyAction="http://tempuri.org/IExportService/GetExportStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IExportService/GetExportStatusFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        System.IAsyncResult BeginGetExportStatus(ExportId exportId, System.AsyncCallback callback, object asyncState);
        
        ExportStatus EndGetExportStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IExportService/GetExportedDocument", ReplyAction="http://tempuri.org/IExportService/GetExportedDocumentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IExportService/GetExportedDocumentFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        System.IAsyncResult BeginGetExportedDocument(ExportId exportId, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetExportedDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IReportService/GetReportInformation", ReplyAction="http://tempuri.org/IReportService/GetReportInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IReportService/GetReportInformationFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        System.IAsyncResult BeginGetReportInformation(string reportTypeName, System.AsyncCallback callback, object asyncState);
        
        RootReportParameterContainer EndGetReportInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IReportService/StartBuild", ReplyAction="http://tempuri.org/IReportService/StartBuildResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IReportService/StartBuildFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        System.IAsyncResult BeginStartBuild(string reportTypeName, RootGenericReportParameterContainer reportInformation, byte[] serializedPageData, System.AsyncCallback callback, object asyncState);
        
        DocumentId EndStartBuild(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IReportService/StopBuild", ReplyAction="http://tempuri.org/IReportService/StopBuildResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IReportService/StopBuildFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        System.IAsyncResult BeginStopBuild(DocumentId documentId, System.AsyncCallback callback, object asyncState);
        
        void EndStopBuild(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IReportService/GetBuildStatus", ReplyAction="http://tempuri.org/IReportService/GetBuildStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IReportService/GetBuildStatusFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        System.IAsyncResult BeginGetBuildStatus(DocumentId documentId, System.AsyncCallback callback, object asyncState);
        
        BuildStatus EndGetBuildStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IReportService/GetPage", ReplyAction="http://tempuri.org/IReportService/GetPageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IReportService/GetPageFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        System.IAsyncResult BeginGetPage(DocumentId documentId, int pageIndex, System.AsyncCallback callback, object asyncState);
        
        string EndGetPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IReportService/GetDocumentData", ReplyAction="http://tempuri.org/IReportService/GetDocumentDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IReportService/GetDocumentDataFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        System.IAsyncResult BeginGetDocumentData(DocumentId documentId, System.AsyncCallback callback, object asyncState);
        
        DocumentData EndGetDocumentData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IReportService/StartPrint", ReplyAction="http://tempuri.org/IReportService/StartPrintResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IReportService/StartPrintFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        System.IAsyncResult BeginStartPrint(DocumentId documentId, System.AsyncCallback callback, object asyncState);
        
        PrintId EndStartPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IReportService/StopPrint", ReplyAction="http://tempuri.org/IReportService/StopPrintResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IReportService/StopPrintFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        System.IAsyncResult BeginStopPrint(PrintId printId, System.AsyncCallback callback, object asyncState);
        
        void EndStopPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IReportService/GetPrintStatus", ReplyAction="http://tempuri.org/IReportService/GetPrintStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IReportService/GetPrintStatusFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        System.IAsyncResult BeginGetPrintStatus(PrintId printId, System.AsyncCallback callback, object asyncState);
        
        PrintStatus EndGetPrintStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IReportService/GetPrintDocument", ReplyAction="http://tempuri.org/IReportService/GetPrintDocumentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.FaultException), Action="http://tempuri.org/IReportService/GetPrintDocumentFaultExceptionFault", Name="FaultException", Namespace="http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        System.IAsyncResult BeginGetPrintDocument(PrintId printId, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPrintDocument(System.IAsyncResult result);
    }
}
