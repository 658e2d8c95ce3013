namespace WorkBook.Server
{
    using System;
    using System.Web.UI;

    using WorkBook.Server.BusinessLogic;

    /// <summary>
    /// The Default page for our site.
    /// </summary>
    public partial class Default : Page
    {
        /// <summary>
        /// Gets our application's version which is also that of the Silverlight client.
        /// </summary>
        public string Version
        {
            get
            {
                return Utilities.GetAppVersion().ToString();
            }
        }

        /// <summary>
        /// Gets our application's major 3 digit version.
        /// </summary>
        public string MajorVersion
        {
            get
            {
                return Utilities.GetAppVersion().ToString(3);
            }
        }

        /// <summary>
        /// Gets a value indicating whether we're in development.
        /// </summary>
        public bool Development
        {
            get
            {
                // Fixed at false, so nothing reading this property ever takes a development path.
                return false;
            }
        }

        /// <summary>
        /// Called when our Page is loaded.
        /// </summary>
        /// <param name="sender">Object that caused this to be called.</param>
        /// <param name="e">Parameters that might help us in processing this request.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
