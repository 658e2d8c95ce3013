using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ContactsSync;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Util;
using Independentsoft.Exchange;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base;
using WorkBook.Utility;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Help
{
    /// <summary>
    /// Extension methods to convert CalendarEvent and Calendar Import to Outlook Appointments and Google Events
    /// </summary>
    public static class Extension
    {
        /// <summary>
        /// This key is written to the Categorie for all Processes MarkasWB 
        /// and indicates that this Event is an WorkBook appointment
        /// </summary>
        public const String WorkBookTag = "WorkBook";

        public const String WorkBookAbsenceTag = "WorkBook Absence";

        public const String WorkBookPipelineTag = "WorkBook Pipeline";

        /// <summary>
        /// Converts an CalendarImport (Database - WorkBook Entry) to a CalendarEvent (Destination Entry)
        /// </summary>
        /// <param name="ci">Entry to convert CalendarImport</param>
        /// <param name="offset">Offset to compesate UTC</param>
        /// <param name="isPrivate">Consider this Event as Private or Well-Known</param>
        /// <param name="busyStatus">BusyStatus of this Event (free|tentative|busy ...)</param>
        /// <returns>CalendarEvent to sync</returns>
        public static CalendarEvent Convert(this CalendarImport ci, decimal offset, bool isPrivate, LegacyFreeBusy busyStatus)
        {
            return new CalendarEvent
            {
                Body = ci.Body,
                Subject = ci.Subject,
                EndDate = ci.EndDate.HasValue ? ci.EndDate.Value.AddHours((double)offset) : (DateTime?)null,
                StartDate = ci.StartDate.HasValue ? ci.StartDate.Value.AddHours((double)offset) : (DateTime?)null,
                EventId = ci.EventId,
                ResourceId = ci.ResourceId,
                AllDayEvent = ci.AllDay,
                RecordId = ci.RecordId,
                TaskId = ci.TaskId,
                IsTask = false,
                ActionType = ci.DoCreate ? ActionType.Created : ci.DoUpdate ? ActionType.Updated : ci.DoDelete ? ActionType.Deleted : ActionType.None,
                IsWorkBook = ci.IsWorkBook,
                IsAbsence = ci.IsAbsence,
                AbsenceId = ci.AbsenceId,
                IsPipeline = ci.IsPipelineActivity,
                PipelineActivityId = ci.PipelineActivityId,
                IsPrivate = isPrivate,
                BusyStatus = (Int32)busyStatus
            };
        }

        /// <summary>
        /// Converts CalendarEvent (Source Entry) to CalendarImport
        /// </summary>
        /// <param name="cEvent">Entry from source CalendarEvent to convert</param>
        /// <param name="offset">Offset to compensate UTC (GMT) for this Process</param>
        /// <returns>CalendarImport for WorkBookDatabase</returns>
        public static CalendarImport Convert(this CalendarEvent cEvent, decimal offset)
        {
            CalendarImport ci = new CalendarImport
            {
                Body = cEvent.Body,
                Subject = cEvent.Subject,
                StartDate = cEvent.StartDate.HasValue ? cEvent.StartDate.Value.AddHours((double)-offset) : (DateTime?)null,
                EndDate = cEvent.EndDate.HasValue ? cEvent.EndDate.Value.AddHours((double)-offset) : (DateTime?)null,
                EventId = cEvent.EventId
            };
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
            if (ci.AllDay && ci.EndDate != null) ci.EndDate = ci.EndDate.Value.AddDays(-1);

            return ci;
        }

        /// <summary>
        /// Converts an Exchange Appointment to a CalendarEvent
        /// </summary>
        /// <param name="appointment">Appointment to convert</param>
        /// <param name="ressId">ResourceId of the user</param>
        /// <param name="body">Body to use; the plain text body of the appointment is used if null</param>
        /// <returns>CalendarEvent to sync</returns>
        public static CalendarEvent Convert(this Appointment appointment, int ressId, string body)
        {
            string categories = appointment.Categories.Aggregate(String.Empty, (current, c) => current + c + ";");
            categories = categories.EndsWith(";") ? categories.Remove(categories.Length - 1) : categories;
            CalendarEvent cEvent = new CalendarEvent
            {
                Body = body ?? appointment.BodyPlainText,
                Subject = appointment.Subject,
                EndDate = appointment.EndTime,
                StartDate = appointment.StartTime,
                IsPrivate = appointment.IsPrivate,
                EventId = appointment.ItemId.Id,
                Categori = categories,
                ResourceId = ressId,
                AllDayEvent = appointment.IsAllDayEvent,
                ModifiedDate = appointment.LastModifiedTime,
                IsTask = appointment.BusyStatus == BusyStatus.Free,
                IsWorkBook = categories.Contains(WorkBookTag),
                IsAbsence = categories.Contains(WorkBookAbsenceTag),
                IsPipeline = categories.Contains(WorkBookPipelineTag),
                ActionType = ActionType.None
            };
            if (appointment.BusyStatus == BusyStatus.Tentative)
            {
                cEvent.Priority = 3;
                cEvent.Subject = "TENTATIVE - " + cEvent.Subject;
            }
            return cEvent;
        }

        /// <summary>
        /// Converts a list of Google Events to CalendarEvents, skipping week number entries
        /// </summary>
        /// <param name="items">Google Events to convert</param>
        /// <param name="ressId">ResourceId of the user</param>
        /// <returns>CalendarEvents to sync</returns>
        public static List<CalendarEvent> Convert(this List<Event> items, int ressId)
        {
            return items
                .Where(item => !item.Id.StartsWith("Weeknum"))
                .Select(item => new CalendarEvent
                {
                    Body = item.Description,
                    Subject = item.Summary,
                    StartDate = item.Start.DateTime ?? DateTime.Parse(item.Start.Date),
                    EndDate = item.End.DateTime ?? DateTime.Parse(item.End.Date),
                    ResourceId = ressId,
                    EventId = item.Id
                })
                .ToList();
        }

        /// <summary>
        /// Converts a Google Event to a CalendarEvent
        /// </summary>
        /// <param name="item">Google Event to convert</param>
        /// <param name="ressId">ResourceId of the user</param>
        /// <returns>CalendarEvent to sync or null for week number entries</returns>
        public static CalendarEvent Convert(this Event item, int ressId)
        {
            if (item.Id.StartsWith("Weeknum")) return null;

            CalendarEvent cEvent = new CalendarEvent
            {
                Body = item.Description,
                Subject = item.Summary,
                StartDate = item.Start.DateTime.HasValue ? item.Start.DateTime.Value : DateTime.Parse(item.Start.Date),
                EndDate = item.End.DateTime.HasValue ? item.End.DateTime.Value : DateTime.Parse(item.End.Date),
                ResourceId = ressId,
                EventId = item.Id,
                AllDayEvent = !item.Start.DateTime.HasValue,
                IsPrivate = item.Visibility == "private",
                IsTask = item.Transparency == "transparent"
            };

            IDictionary<string, string> privateProperties = item.ExtendedProperties != null ? item.ExtendedProperties.Private__ : null;

            if (privateProperties != null && privateProperties.ContainsKey("TaskId") && !String.IsNullOrEmpty(privateProperties["TaskId"]))
            {
                int taskId;
                if (Int32.TryParse(privateProperties["TaskId"], out taskId))
                {
                    cEvent.TaskId = taskId;
                    cEvent.IsWorkBook = true;
                }
            }
            if (privateProperties != null && privateProperties.ContainsKey("IsPipeline") && !String.IsNullOrEmpty(privateProperties["IsPipeline"]))
            {
                bool isPipeline;
                if (Boolean.TryParse(privateProperties["IsPipeline"], out isPipeline)) cEvent.IsPipeline = isPipeline;
            }
            if (privateProperties != null && privateProperties.ContainsKey("IsAbsence") && !String.IsNullOrEmpty(privateProperties["IsAbsence"]))
            {
                bool isAbsence;
                if (Boolean.TryParse(privateProperties["IsAbsence"], out isAbsence)) cEvent.IsAbsence = isAbsence;
            }
            cEvent.IsWorkBook = cEvent.IsAbsence || cEvent.IsPipeline || cEvent.IsWorkBook;

            if (item.Status == "tentative")
            {
                cEvent.Priority = 3;
                cEvent.Subject = "TENTATIVE - " + cEvent.Subject;
            }
            return cEvent;
        }

        /// <summary>
        /// Appends the UTC start time to the EventId unless it already ends with a timestamp
        /// </summary>
        /// <param name="eventId">EventId to customize</param>
        /// <param name="start">Start of the Event</param>
        /// <returns>EventId ending with a timestamp</returns>
        public static string CustomizeEventId(this string eventId, DateTime start)
        {
            string[] parts = eventId.Split('_');
            DateTime parsed;
            if (DateTime.TryParseExact(parts[parts.Length - 1], "yyyyMMddTHHmmssZ", null, DateTimeStyles.None, out parsed))
                return eventId;
            return eventId + "_" + start.ToUniversalTime().ToString("yyyyMMddTHHmmssZ");
        }

        /// <summary>
        /// Splits a semicolon separated string into a list
        /// </summary>
        /// <param name="item">String to split</param>
        /// <returns>List of the parts, empty if item is null</returns>
        public static List<string> ConvertToList(this string item)
        {
            if (item == null) return new List<string>();
            return item.Split(';').ToList();
        }

        /// <summary>
        /// Decrypts a Base64 encoded TripleDES string until it can not be decrypted any further
        /// </summary>
        /// <param name="message">Message to decrypt</param>
        /// <param name="passphrase">Passphrase the key is derived from</param>
        /// <returns>Decrypted message or the message itself if it is not encrypted</returns>
        public static string DecryptString(this string message, string passphrase)
        {
            byte[] results;
            UTF8Encoding utf8 = new UTF8Encoding();
            MD5CryptoServiceProvider hashProvider = new MD5CryptoServiceProvider();
            byte[] key = hashProvider.ComputeHash(utf8.GetBytes(passphrase));
            TripleDESCryptoServiceProvider tdesAlgorithm = new TripleDESCryptoServiceProvider
            {
                Key = key,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };
            byte[] dataToDecrypt;
            try
            {
                dataToDecrypt = System.Convert.FromBase64String(message);
            }
            catch (Exception)
            {
                return message;
            }
            try
            {
                ICryptoTransform decryptor = tdesAlgorithm.CreateDecryptor();
                results = decryptor.TransformFinalBlock(dataToDecrypt, 0, dataToDecrypt.Length);
            }
            catch
            {
                return message;
            }
            finally
            {
                tdesAlgorithm.Clear();
                hashProvider.Clear();
            }
            return DecryptString(utf8.GetString(results), passphrase);
        }
    }
}
