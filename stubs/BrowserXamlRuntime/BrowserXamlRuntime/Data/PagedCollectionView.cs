// Stand-in for System.Windows.Data.PagedCollectionView of the browser-hosted XAML runtime's SDK (System.Windows.Data.dll).
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.Windows.Data
{
    /// <summary>
    /// A sortable, filterable, groupable view over a collection. A source that is not a list is
    /// read once into a list, as the original does.
    /// </summary>
    public class PagedCollectionView : ListCollectionView
    {
        private readonly IEnumerable source;

        public PagedCollectionView(IEnumerable source)
            : base(source as IList ?? (source == null ? throw new ArgumentNullException(nameof(source)) : source.Cast<object>().ToList()))
        {
            this.source = source;
        }

        /// <summary>The number of items in the view, after filtering.</summary>
        public int ItemCount
        {
            get { return Count; }
        }

        /// <summary>The collection that the view was made over.</summary>
        public new IEnumerable SourceCollection
        {
            get { return source; }
        }
    }
}
