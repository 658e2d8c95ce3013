using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// A query parameter of a WBDomainDataSource (its DataSourceParameters) whose value is the data context's property
    /// named by PropertyName. Written from the views that declare it (no file of the first commit holds it).
    /// </summary>
    public class WBDomainDataSourceParameter : Parameter
    {
        public string PropertyName { get; set; }
    }
}
