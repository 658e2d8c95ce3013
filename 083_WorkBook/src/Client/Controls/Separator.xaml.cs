/*
 * A user control whose Type chooses a straight, dotted or slashed separator style. The Loaded
 * handler reads Type only once, so it does not see later changes.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
    public partial class Separator : UserControl
    {
        public enum SeparatorType
        {
            Straight,
            Dot,
            Slash
        }

        public Separator()
        {
            InitializeComponent();
            Loaded += OnSeparatorLoaded;
        }

        /// <summary>
        /// Unset, Type is Straight, the enum's first value (zero).
        /// </summary>
        public SeparatorType Type { get; set; }

        private void OnSeparatorLoaded(object sender, RoutedEventArgs e)
        {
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
