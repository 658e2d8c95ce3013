// Stand-in for the browser-hosted XAML runtime toolkit's ObjectCollection: a collection of objects, the list that markup
// and code fill with items (a chart series' points, a widget's rows).
namespace System.Windows.Controls
{
    using System.Collections.ObjectModel;

    public class ObjectCollection : Collection<object>
    {
    }
}
