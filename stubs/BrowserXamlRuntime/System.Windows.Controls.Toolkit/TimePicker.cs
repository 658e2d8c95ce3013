// Stand-in for the browser-hosted XAML runtime toolkit's TimePicker: a text box in which a time of day is typed; Value
// is the date-time whose time it shows (the date part is kept when the time is changed; an empty box is no value).
namespace System.Windows.Controls
{
    using System.Globalization;
    using System.Windows.Input;

    public class TimePicker : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(DateTime?), typeof(TimePicker),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((TimePicker)d).OnValueChanged((DateTime?)e.OldValue, (DateTime?)e.NewValue)));

        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
            "ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<DateTime?>), typeof(TimePicker));

        private readonly TextBox textBox = new TextBox();

        public TimePicker()
        {
            Template = null;
            AddVisualChild(textBox);
            AddLogicalChild(textBox);
            textBox.LostFocus += (s, e) => ReadText();
            textBox.KeyDown += (s, e) =>
            {
                if (e.Key == Key.Enter)
                {
                    ReadText();
                }
            };
            GotFocus += (s, e) =>
            {
                if (!textBox.IsKeyboardFocusWithin)
                {
                    textBox.Focus();
                }
            };
        }

        /// <summary>Raised when Value changed (typed or set).</summary>
        public event RoutedPropertyChangedEventHandler<DateTime?> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        public DateTime? Value
        {
            get { return (DateTime?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>Reads the typed time ("14:30", "2:30 PM", "1430"): the time of Value (or of today) changes; text
        /// that is no time shows Value again.</summary>
        private void ReadText()
        {
            var text = textBox.Text.Trim();
            if (text.Length == 0)
            {
                Value = null;
                return;
            }

            DateTime parsed;
            var culture = CultureInfo.CurrentCulture;
            if (DateTime.TryParse(text, culture, DateTimeStyles.NoCurrentDateDefault, out parsed)
                || DateTime.TryParseExact(text, new[] { "HHmm", "Hmm", "HH", "H" }, culture, DateTimeStyles.NoCurrentDateDefault, out parsed))
            {
                var date = (Value ?? DateTime.Today).Date;
                Value = date + parsed.TimeOfDay;
            }
            ShowValue();
        }

        private void OnValueChanged(DateTime? oldValue, DateTime? newValue)
        {
            ShowValue();
            RaiseEvent(new RoutedPropertyChangedEventArgs<DateTime?>(oldValue, newValue, ValueChangedEvent));
        }

        private void ShowValue()
        {
            textBox.Text = Value.HasValue ? Value.Value.ToString("t", CultureInfo.CurrentCulture) : string.Empty;
        }

        protected override int VisualChildrenCount { get { return 1; } }

        protected override Media.Visual GetVisualChild(int index) { return textBox; }

        protected override Size MeasureOverride(Size constraint)
        {
            textBox.Measure(constraint);
            return textBox.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            textBox.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }
    }
}
