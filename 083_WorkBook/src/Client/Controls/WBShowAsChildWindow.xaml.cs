/*
 * Wraps a given view in a child window by placing it in row 1 of the layout grid, and a button
 * handler sets a true dialog result.
 */
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// Child window wrapper around any view
    /// </summary>
    public partial class WBShowAsChildWindow : WBChildWindow
    {
      private readonly BaseUserControlView view;

      public WBShowAsChildWindow()
		{
			InitializeComponent();
		}

      public WBShowAsChildWindow(BaseUserControlView view)
      {
         this.view = view;

         // This must run before the view is added, because LayoutRoot is created when the XAML
         // loads.
         InitializeComponent();

         Grid.SetRow(view, 1);
         LayoutRoot.Children.Add(view);
      }

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}
	}
}
