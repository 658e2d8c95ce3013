using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;

namespace WorkBook.RestEngine
{
    /// <summary>
    /// Note helpers that need no service: 074's JobExpenditureService notes each time entry it moves to another activity.
    /// </summary>
    public static class ExtensionsTask
    {
        /// <summary>
        /// Writes one note per time entry id to the Noter table (the entry's id, the writer's initials, the text, its type
        /// and time), on a connection of its own from the host's connection factory. No file shows the table; its columns
        /// are named after the parameters.
        /// </summary>
        public static async Task NoterNote(IEnumerable<int> refIds, string initials, string note, int? noteType, DateTime timestamp)
        {
            using var db = await HostContext.Resolve<IDbConnectionFactory>().OpenDbConnectionAsync();
            foreach (var refId in refIds)
            {
                await db.ExecuteSqlAsync("INSERT INTO Noter (RefId, Initials, Note, NoteType, CreateDate) VALUES (@RefId, @Initials, @Note, @NoteType, @CreateDate)",
                    new { RefId = refId, Initials = initials, Note = note, NoteType = noteType, CreateDate = timestamp });
            }
        }
    }
}
