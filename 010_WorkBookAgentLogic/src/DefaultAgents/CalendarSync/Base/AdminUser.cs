using log4net.Core;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base
{
    /// <summary>
    /// Administrated User
    /// </summary>
    public class AdminUser
    {
        /// <summary>
        /// Administratored User is Used in this Process
        /// </summary>
        public bool IsUsed { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Domain is only used with exchange users
        /// </summary>
        public string Domain { get; set; }
        /// <summary>
        /// URL is only used with exchange users or imap users
        /// </summary>
        public string URL { get; set; }
        /// <summary>
        /// Version is the Outlook Version that is used in this process.
        /// It is only used with exchange users
        /// </summary>
        public int Version { get; set; }
    }
}
