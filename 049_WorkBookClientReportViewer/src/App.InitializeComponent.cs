namespace WorkBook.Client.ReportViewer
{
    /// <summary>
    /// App.xaml declares only empty resources. The browser runtime's markup compiler still
    /// generated InitializeComponent for it; WPF's generates none when there is nothing to load.
    /// </summary>
    public partial class App
    {
        private void InitializeComponent()
        {
        }
    }
}
