// Written for the build: the other part of SendMailAgent (the first commit lacks it), the SendMail that Run calls for
// each queued mail. It sends the row through the program's mailer (006's Mailer, as the rest of the program sends
// mail: its mailing settings from the database, the sender "AgentAfsendelseEmail" when the row names none, the agent's
// app settings through GetAppSetting, the send log). Addresses in a row are separated by ',' or ';' as Mailer splits
// them. A row with reports (report ids that Mailer.QueueMailToSendAsync stores comma-separated) fails with the reason:
// no part shows how a queued report is rendered, and no caller in the tree queues one.
using System;
using System.Collections.Generic;
using WorkBook.Utility;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    partial class SendMailAgent
    {
        private void SendMail(MailsToSend mailToSend, string connectionString, Dictionary<int, string> parameters)
        {
            if (!string.IsNullOrEmpty(mailToSend.Reports))
            {
                throw new NotSupportedException("Queued reports can not be attached: " + mailToSend.Reports);
            }

            // Mailer answers null when the mail went out, else the error text.
            var error = new Mailer().SendMail(SplitAddresses(mailToSend.MailTo), mailToSend.Subject, mailToSend.Body, connectionString, GetAppSetting,
                mailToSend.BodyIsHtml, mailToSend.MailFrom, SplitAddresses(mailToSend.ReplyTo), SplitAddresses(mailToSend.MailCC)).GetAwaiter().GetResult();
            if (error != null)
            {
                throw new Exception(error);
            }
        }

        private static string[] SplitAddresses(string addresses)
        {
            return string.IsNullOrEmpty(addresses) ? null : addresses.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
