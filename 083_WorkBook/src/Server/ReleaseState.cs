using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server
{
    // The ReleaseState specifies the view the user sees. 
    // It is the same as the state of the website the user is visiting.

    public enum ReleaseState
    {
        /// <summary>
        /// Values start at 1, so the default 0 is not a valid state.
        /// </summary>
        Public = 1, // Normal release state. Corresponds to the www.hostname website.
        Beta = 2, // The user gets access to updated website on beta.hostname.
        Alpha = 3, // The user gets access to updated website on alpha.hostname.
        Demo = 4, // The user gets access to the latest Demo solution.
        All = 5   // The user gets to see everything.
    }
}
