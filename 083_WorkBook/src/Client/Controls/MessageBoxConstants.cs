namespace WorkBook.Client.Controls
{
    /// <summary>
    /// OKCancel and CancelOK show the same buttons and differ only in their order.
    /// </summary>
    public enum MessageBoxButtons
    {
        /// <summary>
        /// Displays an OK button.
        /// </summary>
        OK,
        /// <summary>
        /// Displays YES and NO buttons.
        /// </summary>
        YesNo,
        /// <summary>
        /// Displays YES, NO and CANCEL buttons.
        /// </summary>
        YesNoCancel,
        /// <summary>
        /// Displays OK and CANCEL buttons.
        /// </summary>
        OKCancel,
        /// <summary>
        /// Displays CANCEL and OK buttons.
        /// </summary>
        CancelOK,
        /// <summary>
        /// Custom Button
        /// </summary>
        Custom
    }

    /// <summary>
    /// None is not first, so the default value is Question rather than no icon.
    /// </summary>
    public enum MessageBoxType
    {
        /// <summary>
        /// Displays a Question Icon
        /// </summary>
        Question,
        /// <summary>
        /// Displays an Information Icon
        /// </summary>
        Information,
        /// <summary>
        /// Displays an Error Icon
        /// </summary>
        Error,
        /// <summary>
        /// Displays no Icon
        /// </summary>
        None,
        /// <summary>
        /// Displays an Warning Icon
        /// </summary>
        Warning        
    }
}
