/*
 * Builds a bold headline above a WrapPanel of FavoriteIcon buttons. AddIcon places a new icon at
 * the front or the end of the group, and RemoveIcon, RemoveLastIcon and GetIconCount work on that
 * same panel's children. Each FavoriteIcon turns its button Click into a Clicked event with the
 * icon as sender, so a handler can read the icon's Id, Type and NavigationLocation.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace WorkBook.Client.Controls.FavoriteControl
{
    /// <summary>
    /// One group of icons in the favourite popup (favourites, history, quick add, settings): a headline over the
    /// group's icons, which wrap in rows.
    /// </summary>
    public class FavoriteIconView : UserControl
    {
        private readonly TextBlock headline;
        private readonly WrapPanel icons;

        public FavoriteIconView()
        {
            this.headline = new TextBlock { FontWeight = FontWeights.Bold, Margin = new Thickness(4, 2, 4, 2) };
            this.icons = new WrapPanel { Orientation = Orientation.Horizontal };
            var panel = new StackPanel();
            panel.Children.Add(this.headline);
            panel.Children.Add(this.icons);
            this.Content = panel;
        }

        public string Headline
        {
            get { return this.headline.Text; }
            set { this.headline.Text = value; }
        }

        /// <summary>Adds an icon for a menu item (first in the group when <paramref name="first"/>, else last).</summary>
        public FavoriteIcon AddIcon(int id, int type, string name, string iconFile, string navigationLocation, bool first)
        {
            var icon = new FavoriteIcon(id, type, name, iconFile, navigationLocation);
            if (first)
            {
                // Index 0 puts the new icon ahead of the existing ones and moves them all one
                // place on, so the last child, the one RemoveLastIcon takes, stays at the far end.
                this.icons.Children.Insert(0, icon);
            }
            else
            {
                this.icons.Children.Add(icon);
            }
            return icon;
        }

        /// <summary>Removes the icons of the menu item with this id.</summary>
        public void RemoveIcon(int id)
        {
            // The matches are copied with ToList before any removal, because Children cannot
            // change while it is being enumerated; every icon with this id goes, and an unknown id
            // removes nothing.
            foreach (var icon in this.icons.Children.OfType<FavoriteIcon>().Where(i => i.Id == id).ToList())
            {
                this.icons.Children.Remove(icon);
            }
        }

        public void RemoveLastIcon()
        {
            // An empty group is left as it is, since RemoveAt(-1) would throw.
            if (this.icons.Children.Count > 0)
            {
                this.icons.Children.RemoveAt(this.icons.Children.Count - 1);
            }
        }

        public int GetIconCount()
        {
            return this.icons.Children.Count;
        }
    }

    /// <summary>An icon of a menu item (its picture over its name); clicking it raises <see cref="Clicked"/>.</summary>
    public class FavoriteIcon : Button
    {
        public FavoriteIcon(int id, int type, string name, string iconFile, string navigationLocation)
        {
            this.Id = id;
            this.Type = type;
            this.NavigationLocation = navigationLocation;
            // Every icon takes 78 plus a margin of 2 on each side, 82 in all, so the wrapped rows
            // line up in equal slots.
            this.Width = 78;
            this.Margin = new Thickness(2);
            this.Background = Brushes.Transparent;
            this.BorderThickness = new Thickness(0);
            this.ToolTip = name;
            var panel = new StackPanel { HorizontalAlignment = HorizontalAlignment.Center };
            // Without an icon file the button shows only its name.
            if (!string.IsNullOrEmpty(iconFile))
            {
                // RelativeOrAbsolute lets iconFile be either a path within the application or a
                // full URI.
                panel.Children.Add(new Image { Width = 32, Height = 32, Source = new BitmapImage(new Uri(iconFile, UriKind.RelativeOrAbsolute)) });
            }
            panel.Children.Add(new TextBlock { Text = name, TextWrapping = TextWrapping.Wrap, TextAlignment = TextAlignment.Center });
            this.Content = panel;
            this.Click += (s, e) =>
            {
                // Copying the handler first means the null check and the call use the same
                // delegate.
                var handler = this.Clicked;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            };
        }

        public event EventHandler Clicked;

        public int Id { get; private set; }

        public int Type { get; private set; }

        public string NavigationLocation { get; private set; }
    }
}
