namespace WorkBook.License.Server {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://license.workbook.net", ConfigurationName="Server.ILicense")]
    public interface ILicense {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://license.workbook.net/ILicense/GetLicenseKey", ReplyAction="http://license.workbook.net/ILicense/GetLicenseKeyResponse")]
        byte[] GetLicenseKey(string subscriptionId, string productName, WorkBook.License.Shared.HardwareInfo hardwareInfo, WorkBook.License.Shared.DatabaseInfo databaseInfo);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LicenseClient : System.ServiceModel.ClientBase<ILicense>, ILicense {
        
        public LicenseClient() {
        }
        
        public LicenseClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LicenseClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicenseClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicenseClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public byte[] GetLicenseKey(string subscriptionId, string productName, WorkBook.License.Shared.HardwareInfo hardwareInfo, WorkBook.License.Shared.DatabaseInfo databaseInfo) {
            return base.Channel.GetLicenseKey(subscriptionId, productName, hardwareInfo, databaseInfo);
        }
    }
}
