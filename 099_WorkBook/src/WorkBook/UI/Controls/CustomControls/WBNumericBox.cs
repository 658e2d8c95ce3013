/*
 * Numeric text box built on WBTextBox. It assigns the inherited InputRegex a pattern of digits,
 * culture separators and optional negative signs, chosen by AllowNegativeNumbers and
 * AllowDecimalNumbers, and rebuilds it when either flag changes. A decimal? Value is kept in step
 * with Text in both directions, with updatingValue stopping each side from echoing the other. When
 * focus leaves a box whose Text is bound, the text is parsed, clamped to MinValue and MaxValue,
 * and rewritten using the binding's StringFormat. Separators and negative signs are computed once,
 * in the static constructor, from the current and UI cultures.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.UI.Controls.CustomControls
{
    public class WBNumericBox : WBTextBox
    {
        /// <summary>
        /// Null means no upper bound. It is read only on LostFocus, where it is cast to decimal,
        /// and a double outside decimal's range makes that cast throw.
        /// </summary>
        public static readonly DependencyProperty MaxValueProperty =
            DependencyProperty.Register("MaxValue", typeof(double?), typeof(WBNumericBox),
            new PropertyMetadata(null));

        public static readonly DependencyProperty MinValueProperty =
            DependencyProperty.Register("MinValue", typeof(double?), typeof(WBNumericBox),
            new PropertyMetadata(null));

        /// <summary>
        /// Both flags default to false. The constructor builds the default pattern itself because
        /// change callbacks do not run for default values.
        /// </summary>
        public static readonly DependencyProperty AllowNegativeNumbersProperty =
            DependencyProperty.Register("AllowNegativeNumbers", typeof(bool), typeof(WBNumericBox),
            new PropertyMetadata(false, AllowNegativeNumberChanged));

        public static readonly DependencyProperty AllowDecimalNumbersProperty =
            DependencyProperty.Register("AllowDecimalNumbers", typeof(bool), typeof(WBNumericBox),
                                        new PropertyMetadata(false, AllowDecimalNumberChanged));

        public bool AllowNegativeNumbers
        {
            get
            {
                return (bool)GetValue(AllowNegativeNumbersProperty);
            }
            set
            {
                SetValue(AllowNegativeNumbersProperty, value);

            }
        }

        public bool AllowDecimalNumbers
        {
            get
            {
                return (bool)GetValue(AllowDecimalNumbersProperty);
            }
            set
            {
                SetValue(AllowDecimalNumbersProperty, value);
            }
        }

        public double? MaxValue
        {
            get
            {
                return (double?)GetValue(MaxValueProperty);
            }
            set
            {
                SetValue(MaxValueProperty, value);
            }
        }

        public double? MinValue
        {
            get
            {
                return (double?)GetValue(MinValueProperty);
            }
            set
            {
                SetValue(MinValueProperty, value);
            }
        }

        /// <summary>
        /// Regex-escaped forms of '.', ',' and the cultures' decimal and group separators, without
        /// duplicates, used as regex alternatives.
        /// </summary>
        public static string[] Separators
        {
            get;
            private set;
        }

        public static string[] NegativeSigns
        {
            get;
            private set;
        }

        /// <summary>
        /// Cultures are read once, the first time the type is used, so later culture changes do not
        /// alter these lists. Example with en-US as both cultures: '.' and ',' already cover its
        /// separators, so Separators is { @"\.", "," } and NegativeSigns holds just the hyphen.
        /// </summary>
        static WBNumericBox()
        {
            List<string> separators = new List<string>();
            separators.Add(".");
            separators.Add(",");


            if (!separators.Contains(CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator))
                separators.Add(CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator);

            if (!separators.Contains(CultureInfo.CurrentUICulture.NumberFormat.NumberGroupSeparator))
                separators.Add(CultureInfo.CurrentUICulture.NumberFormat.NumberGroupSeparator);

            if (!separators.Contains(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))
                separators.Add(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            if (!separators.Contains(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator))
                separators.Add(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator);

            for (int i = 0; i < separators.Count; i++)
            {
                separators[i] = Regex.Escape(separators[i]);
            }

            Separators = separators.ToArray();

            List<string> negatives = new List<string>();
            negatives.Add("-");

            if (!negatives.Contains(CultureInfo.CurrentUICulture.NumberFormat.NegativeSign))
                negatives.Add(CultureInfo.CurrentUICulture.NumberFormat.NegativeSign);

            if (!negatives.Contains(CultureInfo.CurrentCulture.NumberFormat.NegativeSign))
                negatives.Add(CultureInfo.CurrentCulture.NumberFormat.NegativeSign);

            for (int i = 0; i < negatives.Count; i++)
            {
                negatives[i] = Regex.Escape(negatives[i]);
            }

            NegativeSigns = negatives.ToArray();
        }

        /// <summary>
        /// Written from its callers (views bind it two-way to a number): the number the text shows, in the user's
        /// culture; empty text is no value, text that is not (yet) a number leaves it as it was. Setting it shows the
        /// number as text.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(decimal?), typeof(WBNumericBox),
                new PropertyMetadata(null, OnValueChanged));

        /// <summary>
        /// Re-entrancy guard: while OnValueChanged or OnTextChanged is writing, the other skips its
        /// work. So typing "1." stores Value 1 without the box being rewritten to "1".
        /// </summary>
        private bool updatingValue;

        public decimal? Value
        {
            get { return (decimal?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var box = (WBNumericBox)d;
            if (box.updatingValue)
            {
                return;
            }

            box.updatingValue = true;
            try
            {
                var value = (decimal?)e.NewValue;
                // Written in the current culture, so 1.5 shows as "1,5" under de-DE.
                box.Text = value.HasValue ? value.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
            }
            finally
            {
                box.updatingValue = false;
            }
        }

        /// <summary>
        /// Empty text clears Value, and text that does not parse yet, such as a lone "-", leaves
        /// Value unchanged. A leading separator gets a "0" prefix, and a misplaced group separator
        /// is reread as decimal: in en-US "1,5" gives 1.5 while "1,500" gives 1500.
        /// </summary>
        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (updatingValue)
            {
                return;
            }

            decimal parsed;
            decimal? value;
            if (string.IsNullOrEmpty(Text))
            {
                value = null;
            }
            else if (decimal.TryParse(GroupAsDecimalSeparator(Separators.Any(separator => Text.StartsWith(separator)) ? "0" + Text : Text), NumberStyles.Number, CultureInfo.CurrentCulture, out parsed))
            {
                value = parsed;
            }
            else
            {
                return;
            }

            updatingValue = true;
            try
            {
                Value = value;
            }
            finally
            {
                updatingValue = false;
            }
        }

        public WBNumericBox()
        {
            SetRegex(this, AllowNegativeNumbers, AllowDecimalNumbers);
            this.LostFocus += WBNumericBox_LostFocus;
        }

        /// <summary>
        /// Runs only when Text is bound and non-empty. Text that decimal.TryParse rejects is
        /// treated as 0 before clamping. MaxValue is applied before MinValue, so with MaxValue 100
        /// the text "250" becomes 100, and if MinValue exceeds MaxValue the minimum wins. The
        /// result is written back with the binding's StringFormat, and that new text feeds Value
        /// through OnTextChanged.
        /// </summary>
        void WBNumericBox_LostFocus(object sender, RoutedEventArgs e)
        {
            var tbx = (TextBox)sender;
            if (tbx.GetBindingExpression(TextBox.TextProperty) != null && !string.IsNullOrEmpty(tbx.Text))
            {
                var format = tbx.GetBindingExpression(TextBox.TextProperty).ParentBinding.StringFormat;
                string newValue = tbx.Text;
                if (tbx.Text.Length > 0)
                {
                    if (Separators.Any(seprator => tbx.Text.StartsWith(seprator)))
                    {
                        newValue = "0" + newValue;
                    }
                }
                newValue = GroupAsDecimalSeparator(newValue);
                decimal d = 0;
                decimal.TryParse(newValue, out d);

                if (MaxValue.HasValue)
                {
                    if (d > (decimal)MaxValue.Value)
                    {
                        d = (decimal)MaxValue.Value;
                    }
                }
                if (MinValue.HasValue)
                {
                    if (d < (decimal)MinValue.Value)
                    {
                        d = (decimal)MinValue.Value;
                    }
                }

                if (d > decimal.MaxValue)
                {
                    d = decimal.MaxValue;
                }
                if (d < decimal.MinValue)
                {
                    d = decimal.MinValue;
                }

                tbx.Text = d.ToString(format);
            }
        }

        /// <summary>
        /// A group separator that is not followed by exactly three digits, in text with no
        /// decimal separator, was meant as the decimal separator, so "1,5" is read as 1.5.
        /// </summary>
        private static string GroupAsDecimalSeparator(string text)
        {
            var numberFormat = CultureInfo.CurrentCulture.NumberFormat;
            int lastGroup = numberFormat.NumberGroupSeparator.Length > 0 ? text.LastIndexOf(numberFormat.NumberGroupSeparator) : -1;
            // Example in de-DE, where the group separator is ".": "1.5" has one digit after it and
            // no ",", so it becomes "1,5". "12.345" has three digits after it and is left as is,
            // parsing to 12345.
            if (lastGroup >= 0 && !text.Contains(numberFormat.NumberDecimalSeparator)
                && text.Length - lastGroup - numberFormat.NumberGroupSeparator.Length != 3)
            {
                text = text.Substring(0, lastGroup) + numberFormat.NumberDecimalSeparator
                    + text.Substring(lastGroup + numberFormat.NumberGroupSeparator.Length);
            }
            return text;
        }

        /// <summary>
        /// Rebuilds the pattern from the new flag value and the box's current value of the other
        /// flag.
        /// </summary>
        private static void AllowDecimalNumberChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var box = sender as WBNumericBox;
            SetRegex(box, box.AllowNegativeNumbers, (bool)e.NewValue);
        }

        private static void AllowNegativeNumberChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var box = sender as WBNumericBox;
            SetRegex(box, (bool)e.NewValue, box.AllowDecimalNumbers);
        }

        /// <summary>
        /// Every pattern also accepts empty text. Without decimals, only digits match, plus one
        /// leading sign when negatives are allowed. With decimals, each digit may be followed by at
        /// most one separator, and one separator may lead, so "1.2" and ".5" match but "1..2" does
        /// not. A lone separator, or a sign plus a separator, also matches, so partial input like
        /// "-." passes the pattern.
        /// </summary>
        private static void SetRegex(WBNumericBox box, bool allowNegative, bool allowDecimal)
        {
            var sep = string.Format("({0})", string.Join("|", Separators));
            var neg = string.Format("({0})", string.Join("|", NegativeSigns));

            if (allowNegative)
            {
                if (allowDecimal)
                    box.InputRegex = new Regex(@"$^" + "|" + @"^" + neg + "{0,1}" + sep + "?" + @"(\d" + sep + "?)+$" + "|" + "^" + neg + "{0,1}" + sep + "{0,1}$");
                else
                    box.InputRegex = new Regex(@"$^" + "|" + @"(^" + neg + "{0,1}[0-9]*)+$");
            }
            else
            {
                if (allowDecimal)
                    box.InputRegex = new Regex(@"$^" + "|" + @"^" + sep + "?" + @"(\d" + sep + "?)+$" + "|" + "^" + sep + "{0,1}$");
                else
                    box.InputRegex = new Regex(@"$^" + "|" + @"(^[0-9]*)+$");
            }
        }
    }
}
