/*
 * Helper extensions for the calendar sync. One turns Google Calendar event entries into the shared
 * CalendarEvent records for one resource. The other reverses a Base64 TripleDES string whose key
 * is the MD5 hash of a passphrase. Bad input gives an empty list for null entries, and the
 * untouched message when decoding or decryption fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.GData.Calendar;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent.Base;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent
{
   public static class Extension
    {
       public static List<CalendarEvent> ConvertToCalendarEvents(this IEnumerable<EventEntry> items,int resourceId)
       {
           var calendarEvents = new List<CalendarEvent>();
           if (items == null) { return calendarEvents; }

           // Entries whose EventId contains a percent sign are left out. Each kept entry is also
           // changed in place and gets a fresh GCalSyncEvent.
           foreach (var item in items.Where(x => !x.EventId.Contains("%")))
           {
               item.SyncEvent = new GCalSyncEvent();
             
               CalendarEvent itm = new CalendarEvent();
               // Times, Locations and Categories must each hold at least one element. First throws
               // InvalidOperationException on an empty collection, which ends the whole
               // conversion.
               itm.AllDayEvent = item.Times.First().AllDay;
               itm.Subject = item.Title.Text;
               itm.Body = item.Content.Content;
               itm.Location = item.Locations.First().ValueString;
               itm.Categori = item.Categories.First().Label;
               itm.EventId = item.EventId;
               itm.ResourceId = resourceId;
               itm.EndDate = item.Times.First().EndTime;
               // All-day end times are moved back one day, so a one-day event ending at the start
               // of day D+1 is stored as ending on D.
               if (itm.AllDayEvent) itm.EndDate = itm.EndDate.Value.AddDays(-1);
               itm.StartDate = item.Times.First().StartTime;
               itm.IsPrivate = (item.EventVisibility).Value == "http://schemas.google.com/g/2005#event.private";
               // Catches an end before the start, such as an all-day entry whose end equalled its
               // start and was pushed a day earlier above. The end then becomes the start plus one
               // day.
               if (itm.EndDate < itm.StartDate) itm.EndDate = itm.StartDate.Value.AddDays(1);

               calendarEvents.Add(itm);
           }

           return calendarEvents;

       }

       public static string DecryptString(this string Message, string Passphrase)
       {
           byte[] Results;
           System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();
           System.Security.Cryptography.MD5CryptoServiceProvider HashProvider = new System.Security.Cryptography.MD5CryptoServiceProvider();
           byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes(Passphrase));
           System.Security.Cryptography.TripleDESCryptoServiceProvider TDESAlgorithm = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
           TDESAlgorithm.Key = TDESKey;
           TDESAlgorithm.Mode = System.Security.Cryptography.CipherMode.ECB;
           TDESAlgorithm.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
           byte[] DataToDecrypt = null;
           try
           {
               DataToDecrypt = Convert.FromBase64String(Message);
           }
           catch (Exception)
           {
               // Input that isn't valid Base64 comes back unchanged, and a decryption failure
               // below does the same.
               return Message;
           }
           try
           {
               System.Security.Cryptography.ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
               Results = Decryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
           }
           catch
           {
               return Message;
           }
           finally
           {
               // Clear the TripleDes and Hashprovider services of any sensitive information
               TDESAlgorithm.Clear();
               HashProvider.Clear();
           }
           return UTF8.GetString(Results);
       }
    
    }
}
