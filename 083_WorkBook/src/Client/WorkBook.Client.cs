namespace WorkBook.Client
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// This is the typed application context for the client. It exposes the current user as
    /// WorkBook.Server.User.
    /// </summary>
    public sealed class WebContext : WebContextBase
    {
        /// <summary>
        /// Gets the current web context.
        /// </summary>
        public static new WebContext Current
        {
            get
            {
                // The cast throws an InvalidCastException if the current context that was
                // registered is not a WebContext.
                return ((WebContext)(WebContextBase.Current));
            }
        }
        
        /// <summary>
        /// Gets the <see cref="User"/> entity that represents information about the current user of this application.
        /// </summary>
        public new WorkBook.Server.User User
        {
            get
            {
                // The cast throws an InvalidCastException if the authentication service returns a
                // user of some other type.
                return ((WorkBook.Server.User)(base.User));
            }
        }
    }
}
