namespace WorkBook.UI.ReportService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportFormat", Namespace="http://schemas.datacontract.org/2004/07/DevExpress.XtraPrinting")]
    public enum ExportFormat : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pdf = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Htm = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mht = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rtf = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Xls = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Xlsx = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Csv = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Txt = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Image = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Xps = 9,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ReportService.IExportServiceRest")]
    public interface IExportServiceRest {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IExportServiceRest/GetExportingDocument", ReplyAction="http://tempuri.org/IExportServiceRest/GetExportingDocumentResponse")]
        System.IAsyncResult BeginGetExportingDocument(string exportIdValue, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetExportingDocument(System.IAsyncResult result);
    }
}
