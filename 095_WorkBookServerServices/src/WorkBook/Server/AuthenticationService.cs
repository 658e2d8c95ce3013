using System;
using System.Data.Linq;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Web.Security;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.SessionNotification;
using WorkBook.Utility;
using WorkBook.Utility.Authentication;
using System.Linq.Expressions;
using System.Web.Configuration;

namespace WorkBook.Server
{
    [EnableClientAccess]
    public class AuthenticationService : AuthenticationBase<User>
    {

        /// <summary>
        /// For testing purposes we look into the DB whether a login was 
        /// forced by another dataset. According to this dataset we performe different actions
        /// </summary>
        protected override void IssueAuthenticationToken(System.Security.Principal.IPrincipal principal, bool isPersistent)
        {
            using (AuthenticationDataClassesDataContext db = new AuthenticationDataClassesDataContext(MultiHosting.GetConnectionString(false, false)))
            {

                // Get variable
                string loginRedirect = db.GetSysVal("LoginRedirect");

                // Is this a login redirect?
                if (String.IsNullOrWhiteSpace(loginRedirect) || !loginRedirect.Split(' ')[0].Equals(principal.Identity.Name, StringComparison.InvariantCulture))
                    base.IssueAuthenticationToken(principal, isPersistent);
                else
                {
                    // Issue authentication token
                    IPrincipal zPrincipal = new System.Security.Principal.GenericPrincipal(new System.Security.Principal.GenericIdentity(loginRedirect.Split(' ')[1], "LoginRedirect"), null);
                    base.IssueAuthenticationToken(zPrincipal, isPersistent);
                }
            }
        }

        protected override User GetAuthenticatedUser(System.Security.Principal.IPrincipal principal)
        {
            using (AuthenticationDataClassesDataContext db = new AuthenticationDataClassesDataContext(MultiHosting.GetConnectionString(false, false)))
            {
                // We look for a login redirect
                string loginRedirect = db.GetSysVal("LoginRedirect");

                // Is this a login redirect?
                if (String.IsNullOrWhiteSpace(loginRedirect) || !loginRedirect.Split(' ')[0].Equals(principal.Identity.Name, StringComparison.InvariantCulture))
                    // Return normal authenticated user
                    return base.GetAuthenticatedUser(principal);
                else
                {
                    // Reset redirect variable
                    db.SysVariablers.Single(x => x.VariableNavn == "LoginRedirect").Vaerdi = null;
                    db.SubmitChanges();

                    // Return redirect user
                    IPrincipal zPrincipal = new System.Security.Principal.GenericPrincipal(new System.Security.Principal.GenericIdentity(loginRedirect.Split(' ')[1], "LoginRedirect"), null);
                    return base.GetAuthenticatedUser(zPrincipal);
                }
            }
        }


        protected override bool ValidateUser(string userName, string password)
        {

            bool identity = base.ValidateUser(userName, password);

            // Load the product key if it is not loaded yet
            if (Global.License.LicenseKey == null)
            {
                Global.UpdateLicenseKey(false);
            }
            // Check the if the product key is valid
            if (identity)
            {
                var user = (WorkBook.Utility.Authentication.WorkBookUser)Membership.GetUser(userName);
                if (!Global.License.IsKeyValid()){
                    // Always try to update license as it may have been update since we have download key
                    Global.UpdateLicenseValuesInDatabase();
                   
                    // If admin logout users, otherwise throw error for user
                    if (user.UserAcountType == 1)
                    {
                        SessionNotificationManager.SendToChannel("Logout", "64302");
                    }
                    else
                    {
                        using (var db = new AuthenticationDataClassesDataContext(MultiHosting.GetConnectionString(false, false)))
                        {
                            throw new WorkBookMessageException(db.GetMsgTxt(64304, user.InterfaceLCID));
                        }
                    }
                }

                using (var db = new AuthenticationDataClassesDataContext(MultiHosting.GetConnectionString(false, false)))
                    if (db.Langs.SingleOrDefault(l => l.LCID == user.InterfaceLCID).IsTranslated == false) // IsTranslated is false, when it isn't a full language
                        throw new WorkBookMessageException(db.GetMsgTxt(64479, 1033), 64479); //English messagetext

            }
            return identity;
        }
    }
}
