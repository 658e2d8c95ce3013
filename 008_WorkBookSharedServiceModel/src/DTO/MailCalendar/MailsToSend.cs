/*
 * Maps rows of table MailsToSend: addressing, subject and body of one mail, a BodyIsHtml flag,
 * Reports, IsSend and ErrorDescription for the send result, and RefKey/RefType for a linked
 * record. RecId is database-generated.
 */
using System;
using ServiceStack.DataAnnotations;
namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
	[Obsolete("Only added for JobManCreateNew rewrite, will be deleted soon. DO NOT USE!")]
	[Alias("MailsToSend")]
	public class MailsToSend
	{		
		[AutoIncrement, PrimaryKey,]
		public int RecId { get; set; }
		public int? RefKey { get; set; }
		public int? RefType { get; set; }
		public string MailTo { get; set; }
		public string MailCC { get; set; }
		public string MailFrom { get; set; }
		public string ReplyTo { get; set; }
		public string Subject { get; set; }
		public string Body { get; set; }
		public bool BodyIsHtml { get; set; }
		public string Reports { get; set; }
		public bool IsSend { get; set; }
		public DateTime? CreateDate { get; set; }
		public string ErrorDescription { get; set; }
	}
}
