/*
 * Pairs a user id and a device string with an exception; the string and exception start null and
 * UserId zero until set.
 */
using System;
// using WorkBook.Core.Logic.Models; (namespace held by no part)
using Microsoft.Azure.NotificationHubs;
using Microsoft.Azure.NotificationHubs.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace WorkBook.Core.Module.Services
{
	public class MobilTokenError
	{
		public int UserId { get; set; }
		public string Device { get; set; }
		public Exception exception { get; set; }

	}
}
