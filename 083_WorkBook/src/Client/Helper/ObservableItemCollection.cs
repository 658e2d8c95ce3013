/*
 * Declares a parameterless void callback delegate that is visible only within this assembly.
 */
using System.Windows.Controls;

namespace WorkBook.Client.Helper
{
    internal delegate void BindingCollectionChangedCallback();
}
