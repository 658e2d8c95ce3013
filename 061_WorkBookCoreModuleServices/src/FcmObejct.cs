using Microsoft.Azure.NotificationHubs;
using Microsoft.Azure.NotificationHubs.Messaging;
// using WorkBook.Core.Logic.Models; (namespace held by no part)
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace WorkBook.Core.Module.Services
{
	/// <summary>
	/// Wraps the message under a "data" member, so the serialized payload nests the fields there.
	/// </summary>
	public struct FcmObejct
	{
		public FcmMessage data { get; set; }
	}
}
