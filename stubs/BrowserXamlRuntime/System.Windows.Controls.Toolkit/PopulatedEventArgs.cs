// Stand-in for the toolkit auto-complete box's Populated event arguments (System.Windows.Controls, the browser runtime's
// input toolkit): the items the box was filled with.
using System.Collections;

namespace System.Windows.Controls
{
    public delegate void PopulatedEventHandler(object sender, PopulatedEventArgs e);

    public class PopulatedEventArgs : RoutedEventArgs
    {
        public PopulatedEventArgs(IEnumerable data)
        {
            Data = data;
        }

        /// <summary>The items the box now offers.</summary>
        public IEnumerable Data { get; private set; }
    }
}
