using System.Windows;

namespace WorkBook.UI.Plugins.Enum121
{
    /// <summary>
    /// The enum data source of enum 121 (in no file of the first commit): the client's job financial settings view
    /// declares it among its resources (Enum121DS) and no file reads a member of it, so it holds nothing of its own.
    /// </summary>
    public class WBEnumDataSource : DependencyObject
    {
    }
}
