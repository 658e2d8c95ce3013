using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace WorkBook.Client.Views.Scheduling
{
    /// <summary>
    /// An icon of the scheduling home page (SchedulingHomePage draws one for each menu item of its home page list): the
    /// item's 32-pixel picture over its name, its description as tooltip; clicking it raises <see cref="Clicked"/>, and
    /// the page navigates to <see cref="AppUrl"/>. Written from its caller (no file of the first commit holds it).
    /// </summary>
    public class HomePageItem : Button
    {
        public HomePageItem(int itemId, string itemName, string iconFile, string appUrl, string toolTipDescription, int place)
        {
            this.ItemId = itemId;
            this.AppUrl = appUrl;
            this.Place = place;
            this.Width = 78;
            this.Margin = new Thickness(2);
            this.Background = Brushes.Transparent;
            this.BorderThickness = new Thickness(0);
            this.ToolTip = string.IsNullOrEmpty(toolTipDescription) ? itemName : toolTipDescription;
            var panel = new StackPanel { HorizontalAlignment = HorizontalAlignment.Center };
            if (!string.IsNullOrEmpty(iconFile))
            {
                panel.Children.Add(new Image { Width = 32, Height = 32, Source = new BitmapImage(new Uri(iconFile, UriKind.RelativeOrAbsolute)) });
            }
            panel.Children.Add(new TextBlock { Text = itemName, TextWrapping = TextWrapping.Wrap, TextAlignment = TextAlignment.Center });
            this.Content = panel;
            this.Click += (s, e) =>
            {
                var handler = this.Clicked;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            };
        }

        public event EventHandler Clicked;

        public int ItemId { get; private set; }

        public string AppUrl { get; private set; }

        /// <summary>The group (the first part of the item's place) whose panel holds the icon.</summary>
        public int Place { get; private set; }
    }
}
