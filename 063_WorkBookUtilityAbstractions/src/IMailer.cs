/*
 * Declares a mailer contract with three members: queuing a mail with an optional reference key and
 * type, and sending to one address or to address arrays with cc, bcc and attachments. Each member
 * takes a connection string, and the send methods also take a callback that maps a setting name to
 * its value.
 */
using System.Threading.Tasks;
using System;

namespace WorkBook.Utility.Abstractions {
	public interface IMailer {
		Task QueueMailToSendAsync(string mailTo, string mailCC, string mailFrom, string replyTo, string subject, string body, bool isHtml, int? refKey, int? refType, string connectionString, int[] reports = null);
		Task<string> SendMail(string toAddress, string subject, string body, string connectionString, Func<string, string> getAppSetting, bool isHtml = false, string replyToAddress = null, string ccToAddress = null, bool log = true, bool isPWRequest = false, int? ResourceId = null);
		Task<string> SendMail(string[] toAddress, string subject, string body, string connectionString, Func<string, string> getAppSetting, bool isHtml = false, string fromAddress = null, string[] replyToAddress = null, string[] ccAddresse = null, string[] bccAddress = null, string[] attachments = null, string[] attachmentsFileNames = null, bool log = true, bool isPWRequest = false, int? ResourceId = null);
	}
}
