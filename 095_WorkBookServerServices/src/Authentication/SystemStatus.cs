using System;

namespace WorkBook.Server.Services.Authentication
{
    /// <summary>
    /// Plain data carrier for the site status; it holds no logic, so the version format in the
    /// comment below is not checked anywhere.
    /// </summary>
    public class SystemStatus
    {
        /// <summary>
        /// Gets or sets the version of the form "12.1.3.11111"
        /// </summary>
        public string Version { set; get; }

        /// <summary>
        /// Gets or sets a value indicating whether the site is closed.
        /// </summary>
        public bool Closed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is demo database.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is demo database; otherwise, <c>false</c>.
        /// </value>
        public bool IsDemoDatabase { get; set; }

    }

}
