/*
 * Keeps one ProfileSettingDomainContext in a static field, created on first use of the class and
 * shared by all its callers.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using WorkBook.Server.Services;
using WorkBook.Server;

namespace WorkBook.Client.Helper
{
    public static class PageRefHelper
    {
        #region Page Access for Login

        private static ProfileSettingDomainContext profileContext = new ProfileSettingDomainContext();
        #endregion
    }
}
