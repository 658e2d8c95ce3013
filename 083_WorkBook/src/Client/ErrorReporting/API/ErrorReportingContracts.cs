// Not in the first commit: the remaining types of the error-reporting service proxy (data contracts of the
// report's parts, the V2-V4 responses and the completed-event args), written in the form of the generated
// neighbours (ReportErrorRequest.cs, ReportErrorV2CompletedEventArgs.cs) with the members the client uses.
namespace WorkBook.Client.ErrorReporting.API {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ScreenShotData", Namespace="http://schemas.datacontract.org/2004/07/ErrorReporting")]
    public partial class ScreenShotData {

        [DataMemberAttribute()]
        public byte[] Data { get; set; }

        [DataMemberAttribute()]
        public string Name { get; set; }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="KeyData", Namespace="http://schemas.datacontract.org/2004/07/ErrorReporting")]
    public partial class KeyData {

        [DataMemberAttribute()]
        public string Key { get; set; }

        [DataMemberAttribute()]
        public DateTime Occurence { get; set; }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="MouseClickData", Namespace="http://schemas.datacontract.org/2004/07/ErrorReporting")]
    public partial class MouseClickData {

        [DataMemberAttribute()]
        public string Element { get; set; }

        [DataMemberAttribute()]
        public double X { get; set; }

        [DataMemberAttribute()]
        public double Y { get; set; }

        [DataMemberAttribute()]
        public DateTime Occurence { get; set; }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="DatabaseQueryesData", Namespace="http://schemas.datacontract.org/2004/07/ErrorReporting")]
    public partial class DatabaseQueryesData {

        [DataMemberAttribute()]
        public string Code { get; set; }

        [DataMemberAttribute()]
        public DateTime Occurence { get; set; }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="NavigationData", Namespace="http://schemas.datacontract.org/2004/07/ErrorReporting")]
    public partial class NavigationData {

        [DataMemberAttribute()]
        public string Address { get; set; }

        [DataMemberAttribute()]
        public DateTime Occurence { get; set; }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ReportErrorV2Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ReportErrorV2Response {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid ReportErrorV2Result;

        public ReportErrorV2Response() {
        }

        public ReportErrorV2Response(System.Guid ReportErrorV2Result) {
            this.ReportErrorV2Result = ReportErrorV2Result;
        }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ReportErrorV3Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ReportErrorV3Response {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid ReportErrorV3Result;

        public ReportErrorV3Response() {
        }

        public ReportErrorV3Response(System.Guid ReportErrorV3Result) {
            this.ReportErrorV3Result = ReportErrorV3Result;
        }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ReportErrorV4Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ReportErrorV4Response {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid ReportErrorV4Result;

        public ReportErrorV4Response() {
        }

        public ReportErrorV4Response(System.Guid ReportErrorV4Result) {
            this.ReportErrorV4Result = ReportErrorV4Result;
        }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ReportErrorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ReportErrorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ReportErrorResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReportErrorResponse)(this.results[0]));
            }
        }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ReportErrorV3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ReportErrorV3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ReportErrorV3Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReportErrorV3Response)(this.results[0]));
            }
        }
    }
}
