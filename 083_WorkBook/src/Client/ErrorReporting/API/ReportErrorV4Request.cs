namespace WorkBook.Client.ErrorReporting.API {
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReportErrorV4", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ReportErrorV4Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string LicenseKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string licenseName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string databaseName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int majorVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int minorVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public int buildNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public int revisionNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string operatingSystem;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string browserName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public string browserVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public string exception;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
        public string stacktrace;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=13)]
        public System.DateTime occurence;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=14)]
        public string fullname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=15)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=16)]
        public string emailAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=17)]
        public string silverlightAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=18)]
        public string userDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=19)]
        public bool userReported;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=20)]
        public ScreenShotData[] screenshots;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=21)]
        public KeyData[] keys;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=22)]
        public MouseClickData[] mouseClicks;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=23)]
        public DatabaseQueryesData[] database;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=24)]
        public NavigationData[] navigationEvents;
        
        public ReportErrorV4Request() {
        }
        
        public ReportErrorV4Request(string application, string LicenseKey, string licenseName, string databaseName, int majorVersion, int minorVersion, int buildNumber, int revisionNumber, string operatingSystem, string browserName, string browserVersion, string exception, string stacktrace, System.DateTime occurence, string fullname, string username, string emailAddress, string silverlightAddress, string userDescription, bool userReported, ScreenShotData[] screenshots, KeyData[] keys, MouseClickData[] mouseClicks, DatabaseQueryesData[] database, NavigationData[] navigationEvents) {
            this.application = application;
            this.LicenseKey = LicenseKey;
            this.licenseName = licenseName;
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
            this.fullname = fullname;
            this.username = username;
            this.emailAddress = emailAddress;
            this.silverlightAddress = silverlightAddress;
            this.userDescription = userDescription;
            this.userReported = userReported;
            this.screenshots = screenshots;
            this.keys = keys;
            this.mouseClicks = mouseClicks;
            this.database = database;
            this.navigationEvents = navigationEvents;
        }
    }
}
