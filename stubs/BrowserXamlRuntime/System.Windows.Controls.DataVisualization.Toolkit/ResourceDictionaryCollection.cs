// Stand-in for the browser-hosted XAML runtime toolkit's ResourceDictionaryCollection: the palette of a chart or series,
// one resource dictionary an entry (its "DataPointStyle" is the style of the data points that take that entry).
namespace System.Windows.Controls.DataVisualization
{
    using System.Collections.ObjectModel;

    public class ResourceDictionaryCollection : Collection<ResourceDictionary>
    {
    }
}
