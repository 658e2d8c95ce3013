namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Tells if the menu is live or in design stage still
    /// </summary>
    public enum AppMenuTreeReleaseState
    {
        /// <summary>
        /// It is public and allowed for all
        /// </summary>
        Public = 1,
        /// <summary>
        /// It is in a test stage and most of the menu options are done, but still needs testing and additional fixings
        /// </summary>
        Beta = 2,
        /// <summary>
        /// It is in an alpha stage and still have some basic things that need to be added (default value will now be this)
        /// </summary>
        Alpha = 3,
        /// <summary>
        /// It is only a layout and nothing behind it is implemented (UI only)
        /// </summary>
        Design = 4,
        /// <summary>
        /// Only a concept for demoing, UI just for demo purpose
        /// </summary>
        Concept = 5
    }
}
