// using WorkBook.Core.Logic.Models; (namespace held by no part)
using Microsoft.Azure.NotificationHubs;
using Microsoft.Azure.NotificationHubs.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace WorkBook.Core.Module.Services
{
	/// <summary>
	/// Holds the sender, the text and three integer ids; FcmObejct keeps a copy of it as its data
	/// property.
	/// </summary>
	public struct FcmMessage
    {
		public string fromUser { get; set; }
		public string message { get; set; }
		public int conversationId { get; set; }
		public int referenceId { get; set; }
		public int referenceType { get; set; }
	}
	/// <summary>
	/// Carries the same three ids as FcmMessage, but puts the text in the nested aps.alert structs.
	/// </summary>
	public struct ASPNObject
	{
		/// <summary>
		/// Because aps is a field rather than a property, aps.alert.title can be assigned in place.
		/// </summary>
		public Aps aps;
		public int conversationId { get; set; }
		public int referenceId { get; set; }
		public int referenceType { get; set; }
	}
	public struct Aps
	{
		public Alert alert;
		public string sound { get; set; }
		public int badge { get; set; }
	}
	public struct Alert
	{
		public string title { get; set; }
		public string subtitle { get; set; }
		public string body { get; set; }
	}
}
