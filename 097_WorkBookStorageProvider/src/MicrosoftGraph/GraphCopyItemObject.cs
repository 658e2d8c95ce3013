/*
 * Body for a Graph item copy: the new item name and the parent to copy into.
 */
using Microsoft.Graph;

namespace WorkBook.StorageProvider.MicrosoftGraph
{
    public class GraphCopyItemObject
    {
        public string                           name           { get; set; }
        public Microsoft.Graph.ItemReference    parentReference { get; set; }
    }
}
