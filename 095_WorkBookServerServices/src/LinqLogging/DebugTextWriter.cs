/*
 * Collects text written to it, grouped by the signed-in user. Fragments pile up per user until one
 * containing "-- Context:" arrives. At that point the joined text becomes a timestamped
 * LinqLogItem at the front of that user's list, with the request path added when an HTTP context
 * exists. A static Mutex serialises every Write across all instances, but GetList reads without
 * taking it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Web;
using System.Data.SqlClient;
using WorkBook.Utility.Authentication;


namespace WorkBook.Server.Services.LinqLogging
{
    public class DebugTextWriter : TextWriter
    {
        /// <summary>
        /// Maps a user id to that user's finished entries, kept newest first.
        /// </summary>
        private volatile Dictionary<int, List<LinqLogItem>> LogDic = new Dictionary<int, List<LinqLogItem>>();

        /// <summary>
        /// Because it is static, one mutex guards writes for every DebugTextWriter instance.
        /// </summary>
        private static Mutex mut = new Mutex();

        private Dictionary<int, string> tmpTexts = new Dictionary<int, string>();

        public override void Write(char[] buffer, int index, int count)
        {
            // The time is taken before waiting on the mutex, so it records when the call arrived
            // rather than when it got the lock.
            DateTime timestamp = DateTime.Now;
            mut.WaitOne();
            try
            {
                int uid = WorkBookMembershipProvider.GetCurrentUser().UserID;
                string text = new string(buffer, index, count);
                // Text written with no signed-in user (id 0) or empty text is dropped; the finally
                // block releases the mutex on this early return too.
                if ((uid == 0) || (text == null) || (text == string.Empty))
                {
                    return;
                }
                if (!LogDic.ContainsKey(uid))
                {
                    LogDic.Add(uid, new List<LinqLogItem>());
                }
                // Once a list holds 35 entries, index 34 (the oldest) is removed. Since at most
                // one entry is inserted per call, the list never grows past 35.
                if (LogDic[uid].Count >= 35)
                {
                    LogDic[uid].RemoveAt(34);
                }
                // Fragments build up in tmptext until a "-- Context:" line closes one logged command;
                // each user's fragments are kept apart.
                string tmptext;
                tmpTexts.TryGetValue(uid, out tmptext);
                tmptext = tmptext + text;
                tmpTexts[uid] = tmptext;
                if (text.Contains("-- Context:"))
                {
                    if (HttpContext.Current != null)
                    {
                        // The path is added only to the entry text; the buffer is cleared just
                        // after.
                        tmptext += string.Format("-- Request: {0}", HttpContext.Current.Request.Path);
                    }
                    LinqLogItem newItem = new LinqLogItem();
                    newItem.Text = tmptext;
                    newItem.TimeStamp = timestamp;

                    // Inserting at index 0 keeps the newest first, which is why trimming drops the
                    // last index.
                    LogDic[uid].Insert(0, newItem);

                    tmpTexts[uid] = "";
                }
            }
            finally
            {
                mut.ReleaseMutex();
            }
        }

         
        public override Encoding Encoding
        {
            get { return Encoding.Default; }
        }

        /// <summary>
        /// Returns the live list, not a copy. An unknown user id gets a fresh empty list that is
        /// not stored.
        /// </summary>
        public List<LinqLogItem> GetList(int userId)
        {
            if (LogDic.ContainsKey(userId))
            {
                return LogDic[userId];
            }
            return new List<LinqLogItem>() ;
        }

        
    }
    public class LinqLogItem
    {
       public string Text { get; set; }
       public DateTime TimeStamp { get; set; }
    }
}
