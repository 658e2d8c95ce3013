// Project references: 010_WorkBookAgentLogic/WorkBook.Agent.Logic.csproj (net48), with Aliases="agents" as in
// tests/WorkBook.Tests.Net48 (folder Agents/). No SQL Server, no mail server.
// Guards the duplicate rule of the OAuth 2.0 mail import: a mail is imported once per owner; its key is the MD5 of
// "owner_messageId_subject_date" (UTF-16, the date to whole seconds), a missing or too early date counting as SQL's
// minimum date, so the key matches the rows already stored.
extern alias agents;

using System;
using System.Data.SqlTypes;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using agents::WorkBook.Agent.Logic.DefaultAgents;
using Xunit;

namespace WorkBook.Tests.Net48.Agents
{
    public class MailImportDuplicateKeyTests
    {
        [Fact]
        public void A_mail_is_keyed_by_owner_message_id_subject_and_date_to_the_second()
        {
            var previous = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                var date = new DateTime(2020, 1, 2, 3, 4, 5);
                byte[] expected;
                using (var md5 = MD5.Create())
                {
                    expected = md5.ComputeHash(Encoding.Unicode.GetBytes("12_<a@b>_Hi_2020-01-02 03:04:05"));
                }

                Assert.Equal(expected, MailImportAgentOauth2.HashUniqueMessageId(12, "<a@b>", "Hi", date));
                // The same mail a few milliseconds later is the same mail.
                Assert.Equal(expected, MailImportAgentOauth2.HashUniqueMessageId(12, "<a@b>", "Hi", date.AddMilliseconds(400)));
                // Another owner imports it on his own; a shared import (no owner) is keyed apart from both.
                Assert.NotEqual(expected, MailImportAgentOauth2.HashUniqueMessageId(13, "<a@b>", "Hi", date));
                Assert.NotEqual(expected, MailImportAgentOauth2.HashUniqueMessageId(null, "<a@b>", "Hi", date));
                // No date and a date before SQL's minimum both count as that minimum.
                Assert.Equal(MailImportAgentOauth2.HashUniqueMessageId(12, "<a@b>", "Hi", SqlDateTime.MinValue.Value),
                    MailImportAgentOauth2.HashUniqueMessageId(12, "<a@b>", "Hi", null));
                Assert.Equal(MailImportAgentOauth2.HashUniqueMessageId(12, "<a@b>", "Hi", null),
                    MailImportAgentOauth2.HashUniqueMessageId(12, "<a@b>", "Hi", DateTime.MinValue));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = previous;
            }
        }

        [Fact]
        public void Mail_login_values_marked_B_are_read_as_base64_utf8()
        {
            Assert.Equal("brugér@example.test", MailImportAgentOauth2.DecodeBase64("B:" + Convert.ToBase64String(Encoding.UTF8.GetBytes("brugér@example.test"))));
            Assert.Equal("plain", MailImportAgentOauth2.DecodeBase64("plain"));
        }
    }
}
