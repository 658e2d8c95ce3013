/*
 * Implementers provide one member, ReLoadData, which takes no arguments and returns nothing.
 */
namespace WorkBook.Client.Views
{
    public interface IControl
    {
        void ReLoadData();
    }
}
