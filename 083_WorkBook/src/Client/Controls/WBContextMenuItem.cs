using System;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// An entry of a <see cref="WBContextMenu"/>: a header text and the integer value the menu hands back when the
    /// entry is clicked, with an optional icon. Written from its callers: no file of the first commit holds it.
    /// </summary>
    public class WBContextMenuItem : MenuItem
    {
        public WBContextMenuItem(string header, int value)
            : this(header, value, null)
        {
        }

        public WBContextMenuItem(string header, int value, object icon)
        {
            this.Header = header;
            this.Value = value;
            this.Icon = icon;
        }

        public int Value { get; private set; }

        private string displayImage;

        /// <summary>The address of the entry's icon (a resource of the application); the icon shows that image.</summary>
        public string DisplayImage
        {
            get
            {
                return this.displayImage;
            }
            set
            {
                this.displayImage = value;
                this.Icon = string.IsNullOrEmpty(value) ? null : new Image { Source = new BitmapImage(new Uri(value, UriKind.RelativeOrAbsolute)), Width = 16, Height = 16 };
            }
        }
    }
}
