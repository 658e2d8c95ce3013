/*
 * Carries a built Graph message or MailBee Smtp mailer to the sender.
 */
namespace WorkBook.Utility.Mailing
{
	internal class MailMessageAdapter
	{
		public MailMessageAdapter(object mailMessage)
		{
			MailMessage = mailMessage;
		}

		public object MailMessage { get; }
	}
}
