namespace WorkBook.Client.ErrorReporting.API {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System;
    
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ReportError", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ReportErrorRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string application;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string LicenseKey;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int majorVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int minorVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int buildNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int revisionNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string operatingSystem;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string browserName;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string browserVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string exception;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public string stacktrace;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public System.DateTime occurence;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
        public ScreenShotData[] screenshots;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=13)]
        public KeyData[] keys;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=14)]
        public MouseClickData[] mouseClicks;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=15)]
        public DatabaseQueryesData[] database;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=16)]
        public NavigationData[] navigationEvents;
        
        public ReportErrorRequest() {
        }
        
        public ReportErrorRequest(string application, string LicenseKey, int majorVersion, int minorVersion, int buildNumber, int revisionNumber, string operatingSystem, string browserName, string browserVersion, string exception, string stacktrace, System.DateTime occurence, ScreenShotData[] screenshots, KeyData[] keys, MouseClickData[] mouseClicks, DatabaseQueryesData[] database, NavigationData[] navigationEvents) {
            this.application = application;
            this.LicenseKey = LicenseKey;
            this.majorVersion = majorVersion;
            this.minorVersion = minorVersion;
            this.buildNumber = buildNumber;
            this.revisionNumber = revisionNumber;
            this.operatingSystem = operatingSystem;
            this.browserName = browserName;
            this.browserVersion = browserVersion;
            this.exception = exception;
            this.stacktrace = stacktrace;
            this.occurence = occurence;
            this.screenshots = screenshots;
            this.keys = keys;
            this.mouseClicks = mouseClicks;
            this.database = database;
            this.navigationEvents = navigationEvents;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ReportErrorResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ReportErrorResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid ReportErrorResult;
        
        public ReportErrorResponse() {
        }
        
        public ReportErrorResponse(System.Guid ReportErrorResult) {
            this.ReportErrorResult = ReportErrorResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ReportErrorV2", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ReportErrorV2Request {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string application;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string LicenseKey;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string databaseName;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int majorVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int minorVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int buildNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public int revisionNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string operatingSystem;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string browserName;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string browserVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public string exception;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public string stacktrace;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
        public System.DateTime occurence;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=13)]
        public ScreenShotData[] screenshots;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=14)]
        public KeyData[] keys;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=15)]
        public MouseClickData[] mouseClicks;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=16)]
        public DatabaseQueryesData[] database;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=17)]
        public NavigationData[] navigationEvents;
        
        public ReportErrorV2Request() {
        }
        
        public ReportErrorV2Request(string application, string LicenseKey, string databaseName, int majorVersion, int minorVersion, int buildNumber, int revisionNumber, string operatingSystem, string browserName, string browserVersion, string exception, string stacktrace, System.DateTime occurence, ScreenShotData[] screenshots, KeyData[] keys, MouseClickData[] mouseClicks, DatabaseQueryesData[] database, NavigationData[] navigationEvents) {
            this.application = application;
            this.LicenseKey = LicenseKey;
            this.databaseName = databaseName;
            this.majorVersion = majorVersion;
            this.minorVersion = minorVersion;
            this.buildNumber = buildNumber;
            this.revisionNumber = revisionNumber;
            this.operatingSystem = operatingSystem;
            this.browserName = browserName;
            this.browserVersion = browserVersion;
            this.exception = exception;
            this.stacktrace = stacktrace;
            this.occurence = occurence;
            this.screenshots = screenshots;
            this.keys = keys;
            this.mouseClicks = mouseClicks;
            this.database = database;
            this.navigationEvents = navigationEvents;
        }
    }
}
