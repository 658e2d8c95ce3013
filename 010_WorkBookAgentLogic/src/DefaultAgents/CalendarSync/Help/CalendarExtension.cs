/*
 * Converts calendar data between stored CalendarImport rows, the provider-neutral CalendarEvent,
 * Exchange appointments and Google Calendar events, and holds the category tags that mark items as
 * coming from WorkBook. The CalendarImport conversions shift times by an hour offset in opposite
 * directions, so the two shifts cancel. Small helpers build date-stamped event ids, split category
 * strings and decrypt stored strings. CalendarLogger writes each message to an ILogger; Log also
 * stores it as a row in the import log table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Google.Apis.Calendar.v3.Data;
using Independentsoft.Exchange;
using Microsoft.Extensions.Logging;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Help
{
	public static class CalendarExtension
	{
		/// <summary>
		/// Categories are matched with Contains, and both longer tags contain this one, so absence
		/// and pipeline items are also flagged IsWorkBook.
		/// </summary>
		public const string WorkBookTag = "WorkBook";
		public const string WorkBookAbsenceTag = "WorkBook Absence";
		public const string WorkBookPipelineTag = "WorkBook Pipeline";

		/// <summary>
		/// Times move forward by offset hours, so offset 2 turns 10:00 into 12:00. The first set
		/// flag among DoCreate, DoUpdate and DoDelete picks ActionType, with None when no flag is
		/// set.
		/// </summary>
		public static CalendarEvent Convert(this CalendarImport ci, decimal offset, bool isPrivate, Independentsoft.Exchange.LegacyFreeBusy busyStatus)
		{
			var calEvent = new CalendarEvent
			{
				Body = ci.Body,
				Subject = ci.Subject,
				EndDate = ci.EndDate?.AddHours((double)offset),
				StartDate = ci.StartDate?.AddHours((double)offset),
				EventId = ci.EventId,
				ResourceId = ci.ResourceId,
				AllDayEvent = ci.AllDay,
				RecordId = ci.RecordId,
				TaskId = ci.TaskId,
				IsTask = false,
				ActionType =
					ci.DoCreate
						? ActionType.Created
						: ci.DoUpdate
							? ActionType.Updated
							: ci.DoDelete
								? ActionType.Deleted
								: ActionType.None,
				IsWorkBook = ci.IsWorkBook,
				IsAbsence = ci.IsAbsence,
				AbsenceId = ci.AbsenceId,
				IsPipeline = ci.IsPipelineActivity,
				PipelineActivityId = ci.PipelineActivityId,
				IsPrivate = isPrivate,
				BusyStatus = (int)busyStatus
			};
			return calEvent;
		}

		public static CalendarImport Convert(this CalendarEvent cEvent, decimal offset)
		{
			var ci = new CalendarImport
			{
				Body = cEvent.Body,
				Subject = cEvent.Subject,
				StartDate = cEvent.StartDate?.AddHours(-(double)offset),
				EndDate = cEvent.EndDate?.AddHours(-(double)offset),
				EventId = cEvent.EventId
			};
			// Action flags are copied only for events not from WorkBook; for WorkBook events they
			// keep their initial values.
			if (!cEvent.IsWorkBook)
			{
				ci.DoDelete = cEvent.ActionType == ActionType.Deleted;
				ci.DoUpdate = cEvent.ActionType == ActionType.Updated;
				ci.DoCreate = cEvent.ActionType == ActionType.Created;
			}

			ci.IsPrivat = cEvent.IsPrivate;
			ci.AppointmentCreated = cEvent.Created;
			ci.TaskId = cEvent.TaskId;
			ci.ResourceId = cEvent.ResourceId;
			ci.AllDay = cEvent.AllDayEvent;
			ci.IsRepeating = cEvent.IsRepeating;
			ci.IsWorkBook = cEvent.IsWorkBook;
			ci.IsTask = cEvent.IsTask;
			ci.Priority = cEvent.Priority;
			ci.IsAbsence = cEvent.IsAbsence;
			ci.AbsenceId = cEvent.AbsenceId;
			ci.IsPipelineActivity = cEvent.IsPipeline;
			ci.PipelineActivityId = cEvent.PipelineActivityId;

			// All-day end dates move back one day, so an event ending at the following midnight
			// ends on its own day.
			if (ci.AllDay && ci.EndDate != null)
			{
				ci.EndDate = ci.EndDate.Value.AddDays(-1);
			}

			return ci;
		}

		public static CalendarEvent Convert(this Appointment appointment, int ressId, String body)
		{
			// Categories are joined with ';' and the trailing separator is dropped, so 'A' and 'B'
			// become 'A;B' and no categories give an empty string.
			var cats = appointment.Categories.Aggregate(string.Empty,
				(current, c) => current + c + ";");

			cats = cats.EndsWith(";") ? cats.Remove(cats.Length - 1) : cats;

			var calEvent = new CalendarEvent
			{
				Body = body ?? appointment.BodyPlainText,
				Subject = appointment.Subject,
				EndDate = appointment.EndTime,
				StartDate = appointment.StartTime,
				IsPrivate = appointment.IsPrivate,
				EventId = appointment.ItemId.Id,
				Categori = cats,
				ResourceId = ressId,
				AllDayEvent = appointment.IsAllDayEvent,
				ModifiedDate = appointment.LastModifiedTime,
				IsTask = appointment.BusyStatus == BusyStatus.Free,
				IsWorkBook = cats.Contains(WorkBookTag),
				IsAbsence = cats.Contains(WorkBookAbsenceTag),
				IsPipeline = cats.Contains(WorkBookPipelineTag),
				ActionType = ActionType.None
			};

			// Tentative appointments get priority 3 and a 'TENTATIVE - ' subject prefix; free ones
			// are treated as tasks.
			if (appointment.BusyStatus == BusyStatus.Tentative)
			{
				calEvent.Priority = 3;
				calEvent.Subject = "TENTATIVE - " + calEvent.Subject;
			}

			return calEvent;
		}

		public static List<CalendarEvent> Convert(this List<Event> items, int ressId)
		{
			// Ids starting with 'Weeknum' are dropped. All-day events have no Start.DateTime, so
			// their date string is parsed instead. This list form fills only the basic fields,
			// unlike the single-event Convert.
			return items.Where(item => !item.Id.StartsWith("Weeknum")).Select(item => new CalendarEvent
			{
				Body = item.Description,
				Subject = item.Summary,
				StartDate = item.Start.DateTime ?? DateTime.Parse(item.Start.Date),
				EndDate = item.End.DateTime ?? DateTime.Parse(item.End.Date),
				ResourceId = ressId,
				EventId = item.Id
			}).ToList();
		}


		public static CalendarEvent Convert(this Event item, int ressId)
		{
			if (item.Id.StartsWith("Weeknum"))
			{
				return null;
			}

			var calEvent = new CalendarEvent
			{
				Body = item.Description,
				Subject = item.Summary,
				StartDate = item.Start.DateTime ?? DateTime.Parse(item.Start.Date),
				EndDate = item.End.DateTime ?? DateTime.Parse(item.End.Date),
				ResourceId = ressId,
				EventId = item.Id,
				AllDayEvent = item.Start.DateTime == null,
				IsPrivate = item.Visibility == "private",
				IsTask = item.Transparency == "transparent"
			};

			// WorkBook data is read from the event's private extended properties. A parsable
			// TaskId marks the event as WorkBook, and a property that is missing or fails to parse
			// leaves its field unchanged.
			if (TryGetPrivateProperty(item, nameof(calEvent.TaskId), out string value) && int.TryParse(value, out var taskId))
			{
				calEvent.TaskId = taskId;
				calEvent.IsWorkBook = true;
			}

			if (TryGetPrivateProperty(item, nameof(calEvent.IsPipeline), out string pvalue) && bool.TryParse(pvalue, out var isPipeline))
			{
				calEvent.IsPipeline = isPipeline;
			}

			if (TryGetPrivateProperty(item, nameof(calEvent.IsAbsence), out string avalue) && bool.TryParse(avalue, out var isAbsence))
			{
				calEvent.IsAbsence = isAbsence;
			}

			// An absence or pipeline event counts as WorkBook even without a TaskId.
			calEvent.IsWorkBook = calEvent.IsAbsence || calEvent.IsPipeline || calEvent.IsWorkBook;

			if (item.Status == "tentative")
			{
				calEvent.Priority = 3;
				calEvent.Subject = "TENTATIVE - " + calEvent.Subject;
			}

			return calEvent;
		}

		public static string CustomizeEventId(this string eventId, DateTime start)
		{
			var lastKeys = eventId.Split('_');
			// If the last '_'-separated part already parses in this stamp format, the id is
			// returned unchanged, so repeated calls add the stamp only once. Otherwise the start
			// time in UTC is appended after an underscore.
			if (DateTime.TryParseExact(lastKeys[lastKeys.Count() - 1], "yyyyMMddTHHmmssZ", null, System.Globalization.DateTimeStyles.None, out var res))
			{
				return eventId;
			}

			return eventId + "_" + start.ToUniversalTime().ToString("yyyyMMddTHHmmssZ");
		}

		public static List<string> ConvertToList(this string item)
		{
			// A null string yields an empty list, while an empty string yields a list with one
			// empty entry.
			if (item == null)
				return new List<string>();

			return item.Split(';').ToList();
		}

		public static string DecryptString(this string message, string passphrase)
		{
			byte[] results;
			var utf8 = new UTF8Encoding();

			MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
			// The 3DES key is the MD5 hash of the passphrase's UTF-8 bytes, used with ECB mode and
			// PKCS7 padding.
			byte[] deskey = md5.ComputeHash(utf8.GetBytes(passphrase));
			TripleDESCryptoServiceProvider tdesAlgorithm = new TripleDESCryptoServiceProvider();
			tdesAlgorithm.Key = deskey;
			tdesAlgorithm.Mode = CipherMode.ECB;
			tdesAlgorithm.Padding = PaddingMode.PKCS7;
			byte[] dataToDecrypt;
			try
			{
				dataToDecrypt = System.Convert.FromBase64String(message);
			}
			catch (Exception)
			{
				// Input that is not Base64, or that fails to decrypt, comes back unchanged; this
				// is also what ends the recursion below.
				return message;
			}
			try
			{
				var decryptor = tdesAlgorithm.CreateDecryptor();
				results = decryptor.TransformFinalBlock(dataToDecrypt, 0, dataToDecrypt.Length);
			}
			catch
			{
				return message;
			}
			finally
			{
				// Clear the TripleDes and Hashprovider services of any sensitive information
				tdesAlgorithm.Clear();
				md5.Clear();
			}

			// Each successful pass decrypts the result again, so text encrypted several times with
			// the same passphrase is unwrapped layer by layer until a pass fails.
			return DecryptString(utf8.GetString(results), passphrase);
		}

		internal static bool TryGetPrivateProperty(Event calendarEvent, string name, out string value)
		{
			// Returns false with a null value when the event has no private extended properties or
			// lacks the key.
			var properties = calendarEvent.ExtendedProperties?.Private__;
			if (properties != null && properties.TryGetValue(name, out value))
			{
				return true;
			}

			value = null;
			return false;
		}
	}

	/// <summary>
	/// Ress and ConnectionString must be set before use: Log and Debug both read Ress.RessID, and
	/// Log also opens its own connection.
	/// </summary>
	public class CalendarLogger
	{
		private readonly ILogger logger;

		public string ConnectionString { get; set; }
		public string SessionId { get; set; }
		public Ress Ress { get; set; }
		public string UserAccount { get; internal set; }

		public CalendarLogger(ILogger logger)
		{
			if (logger == null)
				throw new ArgumentNullException(nameof(logger));

			this.logger = logger;
		}

		public void Log(string msg, Exception ex = null)
		{
			// Each call creates its own DataContext and submits one CalendarImportLog row at once,
			// so every message costs a database write.
			using (var dc = new CalendarSyncDataClassesDataContext(new Microsoft.Data.SqlClient.SqlConnection(ConnectionString)))
			{
				var exMsg = ex != null ? ex.Message : null;
				var exToString = ex != null ? ex.ToString() : null;
				var logMsg = $"{DateTime.Now}: {Ress.RessID}/{UserAccount ?? "unavailable"} - {msg}";
				logger.LogInformation(logMsg);

				if (ex != null)
				{
					logger.LogError(ex, "Exception");
				}

				// Any exception also sets CalenderImportLastSyncSuccessful to false on the Ress
				// object.
				if (!string.IsNullOrEmpty(exToString))
				{
					Ress.CalenderImportLastSyncSuccessful = false;
				}

				var logItem = new CalendarImportLog()
				{
					Created = DateTime.Now,
					Exception = exToString,
					ExceptionMessage = exMsg,
					MessageText = msg,
					ResourceId = Ress.RessID,
					SessionId = SessionId
				};

				dc.CalendarImportLogs.InsertOnSubmit(logItem);

				dc.SubmitChanges();
			}
		}

		/// <summary>
		/// Debug goes only to the ILogger at debug level and writes no database row.
		/// </summary>
		public void Debug(string msg)
		{
			var logMsg = $"DEBUG: {DateTime.Now}: {Ress.RessID} - {msg}";
			logger.LogDebug(logMsg);
		}
	}
}
