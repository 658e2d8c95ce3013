/*
 * Declares a callback type that takes no arguments and returns nothing, named for reloading the
 * sidebar.
 */
using System.Windows.Controls;

namespace WorkBook.Client.Views
{
    public delegate void ReloadSidebar();
}
