/*
 * Offers two client-invokable account operations built on ASP.NET Membership: changing a password
 * and resetting one by e-mail. DoChangeUserPassword checks the old password, then the policy, then
 * stores the new one, and reports each failure as a WorkBookMessageException carrying a message
 * id. SendPassword never throws for lookup or mail problems and returns a text reply instead.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Net.Mime;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Services.Authentication;
using WorkBook.Utility.Authentication;
using System.Linq.Expressions;
// using WorkBook.Server.BusinessLogic.LowLevelExtensions; (namespace held by no part)

namespace WorkBook.Server.Services
{
    [EnableClientAccess]
    public class LoginDomainService : WorkBookDomainService<AuthenticationDataClassesDataContext>
    {
        /// <summary>
        /// Forms the body text to send to a user
        /// </summary>
        /// <param name="password">The new password</param>
        /// <returns>Text for e-mail</returns>
        private string GetBodyText(string password, int lcid)
        {
            // The localized text for message 64086 is a format string whose {0} placeholder
            // receives the password, in the user's interface language.
            return string.Format(GetMessageByIDWithLcid(64086, lcid), password);
        }

        [Invoke]
        public void DoChangeUserPassword(string username, string oldPassword, string newPassword)
        {
            // A wrong old password fails with message 61091 before the policy check or any change.
            if (Membership.ValidateUser(username, oldPassword))
            {
                // Validate that password fits our policy
                (Membership.Provider as WorkBookMembershipProvider).ValidatePassword(username, newPassword, true);

                // A false return, rather than an exception, is turned into message 63907.
                if (!Membership.Provider.ChangePassword(username, oldPassword, newPassword))
                {
                    throw new WorkBookMessageException(GetMessageByID(63907), 63907);

                }
            }
            else
            {

                throw new WorkBookMessageException(GetMessageByID(61091), 61091);

            }
        }

        [Invoke]
        public string SendPassword(string userLogin)
        {
            // Unknown users and users without an e-mail address get this same reply.
            string returnString = "If you entered a valid username and WorkBook has a valid e-mail for your account, then you will receive an e-mail containing your password.";

            // Fetch user
            WorkBookUser user = (WorkBookUser)Membership.GetUser(userLogin);

            // Only a password that can be mailed to the user's own address is reset.
            if (user != null && !string.IsNullOrEmpty(user.Email))
            {
                string subject = "WorkBook password reminder";
                // ResetPassword runs before any mail is attempted, so the password is already
                // replaced when a later failure is reported.
                string body = GetBodyText(Membership.Provider.ResetPassword(userLogin,null), user.InterfaceLCID);
                int companyID = user.CompId;

                // First throws if no company row matches CompId, and that lands in the same catch
                // as a failed send.
                try
                {
                    // Find responsible person's email
                    WorkBookUser responsible = (WorkBookUser)Membership.GetUser(DataContext.RessSelCompanies.Where(s => s.SelID == companyID).First().SelAnsvarID);

                    BusinessLogic.Utilities.SendMail(user.Email, subject, body, responsible.Email);
                }
                catch (Exception)
                {
                    returnString = "WorkBook was not able to send your password by e-mail. Please contact a WorkBook administrator or WorkBook Support.";
                }
            }
            return returnString;
        }
    }
}
