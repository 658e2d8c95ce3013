/*
 * Declares a delegate taking a sender and a mapping string, and a view contract with configure and
 * hot-key events and bool-returning activation of a user control by mapping string.
 */
using System;

namespace Infrastructure.View
{
    public delegate void SubmitChangeHandler(object sender, string uriMapping);

    public interface IContainerControlView
    {
        event EventHandler ConfigureControl;
        event PressHotKeys PressHotKeys;
        bool ActivateUserControl(string uriMapping);
    }
}
