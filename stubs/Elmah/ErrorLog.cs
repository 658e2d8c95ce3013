// Stand-in for ELMAH's Elmah.ErrorLog, ErrorLogEntry and MemoryErrorLog (no registry serves ELMAH for ASP.NET).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;

namespace Elmah
{
    /// <summary>A logged error with the id its log gave it.</summary>
    [Serializable]
    public class ErrorLogEntry
    {
        public ErrorLogEntry(ErrorLog log, string id, Error error)
        {
            Log = log;
            Id = id;
            Error = error;
        }

        public ErrorLog Log { get; private set; }
        public string Id { get; private set; }
        public Error Error { get; private set; }
    }

    /// <summary>
    /// Where errors are logged. GetDefault gives the log of the application: the type configured in the
    /// &lt;elmah&gt;&lt;errorLog type="..." ... /&gt; section (a DictionarySectionHandler; the type is made with the
    /// section's settings), or, with no such section, an in-memory log.
    /// </summary>
    public abstract class ErrorLog
    {
        private static readonly object Sync = new object();
        private static ErrorLog defaultLog;

        public string ApplicationName { get; set; }

        public virtual string Name { get { return GetType().Name; } }

        public abstract string Log(Error error);

        public abstract ErrorLogEntry GetError(string id);

        /// <summary>Fills errorEntryList with one page of errors, newest first; returns how many the log holds.</summary>
        public abstract int GetErrors(int pageIndex, int pageSize, IList errorEntryList);

        public static ErrorLog GetDefault(HttpContext context)
        {
            lock (Sync)
            {
                if (defaultLog == null)
                {
                    defaultLog = CreateFromConfiguration() ?? new MemoryErrorLog();
                    if (string.IsNullOrEmpty(defaultLog.ApplicationName))
                    {
                        defaultLog.ApplicationName = context != null ? context.Request.ApplicationPath : AppDomain.CurrentDomain.FriendlyName;
                    }
                }
                return defaultLog;
            }
        }

        private static ErrorLog CreateFromConfiguration()
        {
            var section = ConfigurationManager.GetSection("elmah/errorLog") as IDictionary;
            if (section == null || !section.Contains("type"))
            {
                return null;
            }
            var type = Type.GetType((string)section["type"], true);
            return (ErrorLog)Activator.CreateInstance(type, new object[] { section });
        }
    }

    /// <summary>Keeps the newest errors (15 unless the configuration's "size" says otherwise) in memory.</summary>
    public sealed class MemoryErrorLog : ErrorLog
    {
        public const int DefaultSize = 15;

        private readonly object sync = new object();
        private readonly LinkedList<ErrorLogEntry> entries = new LinkedList<ErrorLogEntry>();
        private readonly int size;

        public MemoryErrorLog()
            : this(DefaultSize)
        {
        }

        public MemoryErrorLog(int size)
        {
            if (size < 0)
            {
                throw new ArgumentOutOfRangeException("size");
            }
            this.size = size;
        }

        public MemoryErrorLog(IDictionary config)
            : this(config != null && config.Contains("size") ? Convert.ToInt32(config["size"]) : DefaultSize)
        {
        }

        public override string Name { get { return "In-Memory Error Log"; } }

        public override string Log(Error error)
        {
            if (error == null)
            {
                throw new ArgumentNullException("error");
            }
            var copy = (Error)error.Clone();
            copy.ApplicationName = ApplicationName;
            var entry = new ErrorLogEntry(this, Guid.NewGuid().ToString(), copy);
            lock (sync)
            {
                entries.AddFirst(entry);
                while (entries.Count > size)
                {
                    entries.RemoveLast();
                }
            }
            return entry.Id;
        }

        public override ErrorLogEntry GetError(string id)
        {
            lock (sync)
            {
                return entries.FirstOrDefault(e => e.Id == id);
            }
        }

        public override int GetErrors(int pageIndex, int pageSize, IList errorEntryList)
        {
            lock (sync)
            {
                if (errorEntryList != null)
                {
                    foreach (var entry in entries.Skip(pageIndex * pageSize).Take(pageSize))
                    {
                        errorEntryList.Add(entry);
                    }
                }
                return entries.Count;
            }
        }
    }
}
