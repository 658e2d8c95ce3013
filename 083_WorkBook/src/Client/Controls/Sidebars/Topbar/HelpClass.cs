#region Using Directives

using System;

#endregion

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    /// <summary>
    /// HelpClass
    /// </summary>
    public class HelpClass
    {
        /// <summary>
        /// Gets or sets Topic Name
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Gets or sets ImageVideo Link
        /// </summary>
        public string ImageVideoSource { get; set; }

        /// <summary>
        /// Gets or sets Title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets VideoLink
        /// </summary>
        public Uri VideoSource { get; set; }
    }
}
