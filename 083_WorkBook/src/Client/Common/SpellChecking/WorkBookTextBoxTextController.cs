using System;
using DevExpress.XtraRichEdit.Commands;

namespace WorkBook.Client.Common.SpellChecking
{
    /// <summary>
    /// The shared spell checker's side of the client's text boxes: a text box is held while the checker works on it and
    /// given back when the check completes; ResetReadOnlyCompleted tells of that moment (MainPage's F7 check of a data
    /// grid cell writes the cell's text back to its row then).
    /// </summary>
    public static class WorkBookTextBoxTextController
    {
        static WorkBookTextBoxTextController()
        {
            SpellCheckerHelper.SpellChecker.CheckCompleteFormShowing += (sender, e) => OnResetReadOnlyCompleted();
        }

        public static event EventHandler<EventArgs> ResetReadOnlyCompleted;

        private static void OnResetReadOnlyCompleted()
        {
            var handler = ResetReadOnlyCompleted;
            if (handler != null)
                handler(null, EventArgs.Empty);
        }
    }
}
