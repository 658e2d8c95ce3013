using System;
using WorkBook.Client.ErrorReporting.API;

namespace WorkBook.Client.Common.ErrorReporting
{
    public class Error
    {

        public string LicenseKey
        {
            get;
            set;
        }

        public string LicenseName
        {
            get;
            set;
        }

        public string DatabaseName
        {
            get;
            set;
        }

        public int MajorVersion
        {
            get;
            set;
        }

        public int MinorVersion
        {
            get;
            set;
        }

        public int BuildNumber
        {
            get;
            set;
        }
        public int RevisionNumber
        {
            get;
            set;
        }

        public string OperatingSystem
        {
            get;
            set;
        }

        public string BrowserName
        {
            get;
            set;
        }

        public string BrowserVersion
        {
            get;
            set;
        }

        public string Exception
        {
            get;
            set;
        }

        public string StackTrace
        {
            get;
            set;
        }

        public string FullName
        {
            get;
            set;
        }

        public string UserName
        {
            get;
            set;
        }

        public string EmailAddress
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public bool UserReported
        {
            get;
            set;
        }

        public DateTime Occurence
        {
            get;
            set;
        }

        public ScreenShotData[] Screenshot
        {
            get;
            set;
        }

        public KeyData[] Keys
        {
            get;
            set;
        }

        public MouseClickData[] MouseClicks
        {
            get;
            set;
        }

        public DatabaseQueryesData[] DatabaseQueryes
        {
            get;
            set;
        }

        public NavigationData[] NavigationEvents
        {
            get;
            set;
        }

        public string SilverlightAddress
        {
            get;
            set;
        }
    }
}
