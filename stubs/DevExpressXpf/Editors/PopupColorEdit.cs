// Stand-in for DevExpress.Xpf.Editors.PopupColorEdit (no registry serves DevExpress): a colour editor whose drop-down
// lists the named colours; the chosen one is its Color, and closing the drop-down is reported as PopupClosed.
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DevExpress.Xpf.Editors
{
    public class PopupColorEdit : ComboBox
    {
        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register(
            "Color", typeof(Color), typeof(PopupColorEdit),
            new FrameworkPropertyMetadata(Colors.Black, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnColorPropertyChanged));

        public PopupColorEdit()
        {
            // DevExpress's PopupColorEdit drops down colour palettes; this stub lists WPF's named
            // colours instead, and Distinct keeps one entry where two names share a value.
            ItemsSource = typeof(Colors).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Select(p => (Color)p.GetValue(null, null)).Distinct().ToList();
        }

        public Color Color
        {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        public event EventHandler ColorChanged;

        public event EventHandler PopupClosed;

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (SelectedItem is Color)
                Color = (Color)SelectedItem;
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            PopupClosed?.Invoke(this, e);
        }

        private static void OnColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((PopupColorEdit)d).ColorChanged?.Invoke(d, EventArgs.Empty);
        }
    }
}
