// Moved unchanged from CurrencyList.xaml.cs (left out: see its entry), whose event and the other windows'
// (TemplateHeader, InsertRecpientAddress) use it.
namespace WorkBook.Client.Views.Price
{
    /// <summary>
    /// Carries one value back to whoever opened the window.
    /// </summary>
    public delegate void PassParameters<T>(T para);
}
