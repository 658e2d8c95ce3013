/*
 * A WPF user control for a horizontal separator whose style is picked by Type. The constructor
 * loads the XAML content and hooks Loaded, so Type is read only after values set in markup have
 * been applied.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
    public partial class SeparatorHorizontal : UserControl
    {
        public enum SeparatorType
        {
            Straight,
            Dot, 
            Slash
        }

        /// <summary>
        /// A plain property with no change notification, so a value set after Loaded is not seen by
        /// the handler.
        /// </summary>
        public SeparatorType Type { get; set; }

        public SeparatorHorizontal()
        {
            InitializeComponent();
            Loaded += OnSeparatorLoaded;
        }

        private void OnSeparatorLoaded(object sender, RoutedEventArgs e)
        {
            // Branches once per load on the chosen separator style.
            switch (Type)
            {
                case SeparatorType.Straight:
                    break;
                case SeparatorType.Dot:
                    break;
                case SeparatorType.Slash:
                    break;
            }

        }
    }
}
